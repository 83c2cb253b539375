/*
 * Each test empties the tables through Site.Reset, seeds rows where needed, then drives the page
 * with one Site, whose cookie container carries the session between its Get and Post calls.
 * Assertions read the decoded page, its parsed form fields, grid columns and redirect location.
 */
using System.Linq;
using Xunit;

/* Opening the page, its start (authorization, company) and the grid state kept in the session. */
public class PageTests
{
   [Fact]
   public void OpensForTheCompanyWithTitleFiltersAndEmptyGrid()
   {
      Site.Reset();
      var site = new Site().Get();
      Assert.Equal(200, (int)site.Response.StatusCode);
      Assert.Contains("Listado de comprobantes Externos DGI", site.Page);
      foreach ( string filter in new[] {"vCFERECRUCEMISOR", "vFEIDDOCTIPOCFE", "vCFERECSERIE", "vCFERECNRO", "vCFERECESTADO", "vCFERECFECHADESDE", "vCFERECFECHAHASTA"} )
      {
         Assert.True(site.Form.ContainsKey(filter), filter);
      }
      Assert.Contains("<option value=\"282\">Resguardo (Cont)</option>", site.Page);
      // Reset left CFERecibidos empty, so no CFERECNRO_nnnn fields exist.
      Assert.Empty(site.Column("CFERECNRO"));
      Assert.NotNull(site.Cookies.GetCookies(new System.Uri(Site.Url))["GX_SESSION_ID"]);
   }

   [Fact]
   public void WithoutCompanyRedirectsToNotAuthorized()
   {
      Site.Reset(company: false);
      var site = new Site().Get();
      // The 302 is seen here because Site turns off automatic redirects.
      Assert.Equal(302, (int)site.Response.StatusCode);
      Assert.EndsWith("notauthorized.aspx?WWCFERecibidos", site.Location);
   }

   [Fact]
   public void FiltersAndPageComeBackFromTheSessionOnGet()
   {
      Site.Reset();
      // Twelve rows with series A; the second page holding only 11 and 12 means ten rows per page.
      for ( int i = 1 ; i <= 12 ; i++ ) Site.Cfe(1, "A", i, "AE", "2026-11-01 10:00");
      var site = new Site().Get();
      site.Post("", "vCFERECSERIE", "A").Post("EGRIDPAGING.", "GRIDPAGING", "NEXT");
      // A plain Get posts nothing, so the filter and page must come back from the session.
      site.Get();
      Assert.Equal("A", site.Form["vCFERECSERIE"]);
      Assert.Equal(new[] {"11", "12"}, site.Column("CFERECNRO"));
   }

   [Fact]
   public void BadInputShowsTheMessagesOfTheCode()
   {
      Site.Reset();
      var site = new Site().Get().Post("", "vCFERECFECHADESDE", "31/02/26", "vCFERECRUCEMISOR", "-5");
      Assert.Contains("Fecha no válida en CFERec Fecha Desde", site.Messages);
      Assert.Contains("Número no válido", site.Messages);
   }
}
