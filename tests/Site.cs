using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/* A browser on the started site (README: ./start): one session, the form of the last page, posted back as the page's
   buttons post it. And the site's database and folder, where the tests put their data. */
public class Site
{
   public const string Url = "http://127.0.0.1:8090/wwcferecibidos.aspx";
   /// <summary>
   /// Found by walking up from the test binaries to the folder holding web/web.config. If none has
   /// it, the walk reaches the root, where Path.Combine gets null and throws.
   /// </summary>
   public static readonly string Web = Path.Combine(FindRoot(AppDomain.CurrentDomain.BaseDirectory), "web");
   public readonly CookieContainer Cookies = new CookieContainer();
   readonly HttpClient http;
   public HttpResponseMessage Response;
   public string Page = "";
   public Dictionary<string, string> Form = new Dictionary<string, string>();

   /// <summary>
   /// Redirects are not followed, so tests can see the 302 and its Location.
   /// </summary>
   public Site() { http = new HttpClient(new HttpClientHandler {CookieContainer = Cookies, AllowAutoRedirect = false}); }

   static string FindRoot( string dir ) => File.Exists(Path.Combine(dir, "web", "web.config")) ? dir : FindRoot(Path.GetDirectoryName(dir));

   public Site Get( string url = Url ) => Send(http.GetAsync(url));

   /* Posts the form with the event and the fields changed, as a button or Enter (no event) does. */
   public Site Post( string evt , params string[] fields )
   {
      // Every field of the last page is sent again, as a browser would. An empty event is Enter.
      var form = new Dictionary<string, string>(Form) {["_EventName"] = evt};
      // Fields come as name, value pairs; an odd count throws IndexOutOfRangeException.
      for ( int i = 0 ; i < fields.Length ; i += 2 ) form[fields[i]] = fields[i + 1];
      return Send(http.PostAsync(Url, new FormUrlEncodedContent(form)));
   }

   Site Send( System.Threading.Tasks.Task<HttpResponseMessage> request )
   {
      Response = request.Result;
      // Decoded first, so values and messages compare as plain text.
      Page = WebUtility.HtmlDecode(Response.Content.ReadAsStringAsync().Result);
      // The form is rebuilt from each answer: hidden and text inputs, with type before name before
      // value, plus each select's selected option. A name seen twice makes ToDictionary throw.
      Form = Regex.Matches(Page, "<input type=\"(?:hidden|text)\"[^>]*name=\"([^\"]+)\" value=\"([^\"]*)\"").Cast<Match>()
         .Concat(Regex.Matches(Page, "<select id=\"([^\"]+)\".*?<option value=\"([^\"]*)\" selected").Cast<Match>())
         .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
      return this;
   }

   public string Location => Response.Headers.Location?.ToString() ?? "";
   /// <summary>
   /// The text of each ErrorViewer div on the page.
   /// </summary>
   public List<string> Messages => Regex.Matches(Page, "class=\"ErrorViewer\">(.*?)</div>").Cast<Match>().Select(m => m.Groups[1].Value).ToList();

   /* The values of one grid column, row by row. */
   public List<string> Column( string name ) => Form.Where(f => Regex.IsMatch(f.Key, "^" + name + "_\\d{4}$")).OrderBy(f => f.Key).Select(f => f.Value).ToList();

   /// <summary>
   /// A new connection each call. The result is the first column of the first row, and COUNT(*)
   /// comes back as a long.
   /// </summary>
   public static object Sql( string sql )
   {
      using ( var cn = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Database=wwcferecibidos;Username=wwcferecibidos;Password=wwcferecibidos") )
      {
         cn.Open();
         return new NpgsqlCommand(sql, cn).ExecuteScalar();
      }
   }

   /* Empties the tables and adds company 1 (RUC 211234560018, invoicing since 01/10/26) when asked. */
   public static void Reset( bool company = true )
   {
      // All five tables are truncated in one statement, so references among them do not stop it.
      Sql("TRUNCATE CFERecibidos, EmpresaParm, FECab, Proveedor, Empresa");
      if ( company ) Sql("INSERT INTO Empresa VALUES (1, 211234560018, '2026-10-01')");
   }

   /// <summary>
   /// Column order is empresa, tipo, serie, número, RUC emisor, estado, fecha, moneda, neto, IVA,
   /// total, retenido. The default RUC is the supplier GridTests adds.
   /// </summary>
   public static void Cfe( long empresa , string serie , int nro , string estado , string fechaHora , long ruc = 210000000011 , short tipo = 111 , decimal total = 122.61m )
   {
      Sql($"INSERT INTO CFERecibidos VALUES ({empresa}, {tipo}, '{serie}', {nro}, {ruc}, '{estado}', '{fechaHora}', 'UYU', 100.50, 22.11, {total}, 0)");
   }
}
