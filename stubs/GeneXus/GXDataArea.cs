/* Stand-in for the GeneXus .NET runtime: the base of a web panel (GXDataArea, an ASP.NET handler), the base of a
   procedure (GXProcedure) and the HTTP request object. Written from their callers in this project. */
using System;
using System.Web;
using GeneXus.Application;
namespace GeneXus.Http
{
   public abstract class GXDataArea : IHttpHandler
   {
      public GxContext context;
      protected bool IsMain;
      protected short GxWebError;
      string[] pars;
      int nextPar;
      bool ajaxCallMode;

      public bool IsReusable => false;

      public void ProcessRequest( HttpContext httpContext )
      {
         string query = httpContext.Request.Url.Query;
         pars = HttpUtility.UrlDecode(query.Length > 0 ? query.Substring(1) : "").Split(',');
         webExecute();
      }

      public abstract void webExecute( );
      public abstract void initialize( );
      public abstract void initialize_properties( );
      protected abstract void createObjects( );
      public msglist GX_msglist => context.GX_msglist;
      protected string GetNextPar( ) => nextPar < pars.Length ? pars[nextPar++] : "";
      protected bool isAjaxCallMode( ) => ajaxCallMode;
      protected void setAjaxCallMode( ) => ajaxCallMode = true;
      protected string cgiGet( string name ) => context.HttpContext.Request.Form[name] ?? "";
      protected string formatLink( string link ) => link;
      protected string UrlEncode( string s ) => HttpUtility.UrlEncode(s);
      protected void flushBuffer( ) => context.HttpContext.Response.Flush();
   }
}
namespace GeneXus.Http.Server
{
   public class GxHttpRequest
   {
      HttpRequest request;
      public GxHttpRequest( GxContext context ) { request = context.HttpContext.Request; }
      public string Method => request.HttpMethod;
      public string ScriptName => request.FilePath;
      public string QueryString => request.Url.Query.TrimStart('?');
   }
}
namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      public GxContext context;
      public abstract void initialize( );
   }
}
