/* Stand-in for the GeneXus .NET runtime: the context of one request (GxContext), its message list, its session,
   the Ajax context and the local conversions of dates and numbers, and the application's settings (Config).
   Written from its callers in this project; the database connection is PostgreSQL through Npgsql. */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using Npgsql;
using GeneXus.Configuration;
namespace GeneXus.Configuration
{
   public class Config
   {
      public static bool GetValueOf( string key , out string value )
      {
         value = ConfigurationManager.AppSettings[key] ?? "";
         return value.Length > 0;
      }
   }
}
namespace GeneXus.Application
{
   public class GxContext
   {
      public HttpContext HttpContext = System.Web.HttpContext.Current;
      public LocalUtil localUtil = new LocalUtil();
      public msglist GX_msglist = new msglist();
      public HttpAjaxContext httpAjaxContext = new HttpAjaxContext();
      public string wjLoc = "";
      public int wjLocDisableFrm, nUserReturn, wbHandled, wbGlbDoneStart;
      public short Gx_err;
      NpgsqlConnection connection;
      static Dictionary<string, string> messages = new Dictionary<string, string> {
         {"GXM_badnum", "Número no válido"}, {"GXM_faildate", "Fecha no válida en %1"} };

      public NpgsqlConnection Connection
      {
         get {
            if ( connection == null )
            {
               Config.GetValueOf("ConnectionString", out string cs);
               connection = new NpgsqlConnection(cs);
               connection.Open();
            }
            return connection;
         }
      }

      public void CloseConnections( )
      {
         connection?.Close();
         connection = null;
      }

      public GxWebSession GetSession( ) => new GxWebSession(HttpContext.Session);
      public string GetRequestMethod( ) => HttpContext.Request.HttpMethod;
      /* No GeneXus client JavaScript exists here: no request is an Ajax one. */
      public bool isAjaxRequest( ) => false;
      public void WriteHtmlText( string s ) => HttpContext.Response.Write(s);
      public void SendWebValue( string s ) => WriteHtmlText(HttpUtility.HtmlEncode(s));
      public GxContext GX_webresponse => this;
      public void AddString( string s ) => WriteHtmlText(s);
      public string GetTheme( ) => "";
      /// <summary>
      /// kbId and theme are ignored in this stub, which always builds Resources/ plus the id plus
      /// .png, while the GeneXus runtime resolves the image for the given theme.
      /// </summary>
      public string GetImagePath( string id , string kbId , string theme ) => "Resources/" + id + ".png";
      public string GetCookie( string name ) => HttpContext.Request.Cookies[name]?.Value ?? "";

      /// <summary>
      /// path, domain and secure are ignored in this stub, whereas the GeneXus runtime sets them on
      /// the cookie.
      /// </summary>
      public short SetCookie( string name , string value , string path , DateTime expires , string domain , int secure )
      {
         HttpCookie cookie = new HttpCookie(name, value);
         if ( expires != DateTime.MinValue ) cookie.Expires = expires;
         HttpContext.Response.Cookies.Set(cookie);
         HttpContext.Request.Cookies.Set(cookie);
         return 0;
      }

      /// <summary>
      /// Only two ids are known to this stub, and any other id comes back as itself; the GeneXus
      /// runtime looks ids up in its localized message resources.
      /// </summary>
      public string GetMessage( string id , params object[] args )
      {
         string s = messages.ContainsKey(id) ? messages[id] : id;
         for ( int i = 0 ; i < args.Length ; i++ ) s = s.Replace("%" + (i + 1), Convert.ToString(args[i]));
         return s;
      }
   }

   public class msglist : List<string>
   {
      public int DisplayMode;
      public void addItem( string s ) => Add(s);
      public void addItem( string s , int type , string att ) => Add(s);
   }

   /* Feeds GeneXus's Ajax client, which does not exist here: in a full-page request these do nothing. */
   public class HttpAjaxContext
   {
      public void ajax_rsp_assign_attri( string cmp , bool sendAjax , string name , string value ) { }
      public void ajax_rsp_assign_sdt_attri( string cmp , bool sendAjax , string name , object value ) { }
      public void ajax_rsp_assign_prop( string cmp , bool sendAjax , string ctrl , string prop , string value ) { }
   }

   public class GxWebSession
   {
      HttpSessionState session;
      public GxWebSession( HttpSessionState session ) { this.session = session; }
      public string Get( string key ) => session[key] as string ?? "";
      public void Set( string key , string value ) => session[key] = value;
   }

   public class LocalUtil
   {
      static CultureInfo inv = CultureInfo.InvariantCulture;

      static DateTime Parse( string s , params string[] formats )
      {
         DateTime d;
         return DateTime.TryParseExact(s.Trim(), formats, inv, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
      }

      static bool IsEmpty( string s ) => s.Replace("/", "").Replace(":", "").Trim().Length == 0;

      /* Format 2 is day/month/two-digit year, as the model's "99/99/99" picture. */
      public DateTime CToD( string s , int fmt ) => Parse(s, "d/M/yy", "d/M/yyyy");
      public DateTime CToT( string s ) => Parse(s, "d/M/yy H:mm", "d/M/yy H:mm:ss", "d/M/yy");
      public short VCDate( string s , int fmt ) => (short)(( IsEmpty(s) || CToD(s, fmt) != DateTime.MinValue ) ? 1 : 0);
      public string DToC( DateTime d , int fmt , string sep ) => d == DateTime.MinValue ? "" : d.ToString("dd" + sep + "MM" + sep + "yy", inv);
      public string Format( DateTime d , string picture ) => d == DateTime.MinValue ? "" : d.ToString(picture.Length > 8 ? "dd/MM/yy HH:mm" : "dd/MM/yy", inv);

      public decimal CToN( string s , string decimalPoint , string thousandSep )
      {
         decimal n;
         return decimal.TryParse(s.Replace(thousandSep, "").Replace(decimalPoint, ".").Trim(), NumberStyles.Number, inv, out n) ? n : 0;
      }
   }
}
