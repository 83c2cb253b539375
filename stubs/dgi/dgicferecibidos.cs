/* Stand-in for DGI's service of the CFEs received by a company (a government server that cannot be had here).
   Asked as dgicferecibidos.aspx?<receptor RUC>,<dd/mm/yy>, it answers, one a line, the CFEs of the file named by the
   setting DGIFile (relative to the site) whose receptor is that RUC and whose date is that day or later. A line of the
   file: receptor RUC;tipo CFE;serie;número;RUC emisor;estado;dd/mm/yy hh:mm;moneda;neto;IVA;total;retenido */
using System;
using System.Globalization;
using System.IO;
using System.Web;
using GeneXus.Configuration;
namespace Dgi
{
   public class dgicferecibidos : IHttpHandler
   {
      public bool IsReusable => false;

      public void ProcessRequest( HttpContext context )
      {
         string[] pars = HttpUtility.UrlDecode(context.Request.Url.Query.TrimStart('?')).Split(',');
         DateTime from = DateTime.ParseExact(pars[1], "dd/MM/yy", CultureInfo.InvariantCulture);
         Config.GetValueOf("DGIFile", out string file);
         file = Path.Combine(HttpRuntime.AppDomainAppPath, file);
         context.Response.ContentType = "text/plain";
         if ( !File.Exists(file) ) return;
         foreach ( string line in File.ReadAllLines(file) )
         {
            string[] f = line.Split(';');
            if ( f.Length >= 12 && f[0].Trim() == pars[0].Trim()
               && DateTime.ParseExact(f[6].Trim(), "dd/MM/yy HH:mm", CultureInfo.InvariantCulture).Date >= from )
            {
               context.Response.Write(line + "\n");
            }
         }
      }
   }
}
