/* Stand-in for the GeneXus .NET runtime's HTTP client (GeneXus.Http.Client.GxHttpClient): a GET request, its answer
   as text (none when it fails). Written from its callers in this project. */
using System.Net;
using System.Text;
using GeneXus.Application;
namespace GeneXus.Http.Client
{
   public class GxHttpClient
   {
      string response = "";

      public GxHttpClient( GxContext context ) { }

      public void Execute( string method , string url )
      {
         try
         {
            response = new WebClient {Encoding = Encoding.UTF8}.DownloadString(url);
         }
         catch ( WebException )
         {
            response = "";
         }
      }

      public override string ToString( ) => response;
   }
}
