/*
 * Tests the received-CFE grid. Seeded builds one fixed data set and loads the page, then each test
 * reads grid columns by control name to check the rows, supplier mail, FE match, paging, filters,
 * the Display click and the Ajax new-row answer.
 */
using System.Linq;
using Xunit;

/* The grid: the company's CFEs with supplier and FE match, filters, paging, Display click and the Ajax new row. */
public class GridTests
{
   /// <summary>
   /// Company 1 gets CFEs 1–12, with series B from 9 on, estado BE for 3, 6, 9 and 12, and dates
   /// from 2026-11-01 to 2026-11-12. Company 2 gets 13 and 14, which must not show. FECab id 77
   /// matches CFE 3.
   /// </summary>
   static Site Seeded( )
   {
      Site.Reset();
      Site.Sql("INSERT INTO Empresa VALUES (2, 219999999999, '2026-01-01')");
      Site.Sql("INSERT INTO Proveedor VALUES (210000000011, 'Proveedor Uno', 'uno@example.com')");
      for ( int i = 1 ; i <= 12 ; i++ ) Site.Cfe(1, i > 8 ? "B" : "A", i, i % 3 == 0 ? "BE" : "AE", $"2026-11-{i:00} 10:30");
      Site.Cfe(2, "A", 13, "AE", "2026-11-01 10:30");
      Site.Cfe(2, "A", 14, "AE", "2026-11-01 10:30");
      Site.Sql("INSERT INTO FECab VALUES (1, '2026-11-03', 77, 111, 'A', 3, 210000000011, 1, 0, 0, 0, 122.61, 122.61, 'AE')");
      return new Site().Get();
   }

   [Fact]
   public void ListsTheCompanyRowsWithSupplierAndFEMatch()
   {
      var site = Seeded();
      // With ten rows a page, the first page shows CFEs 1 to 10. Index 2 is CFE 3, which has an FE
      // match; index 1 is CFE 2, which has none and shows id 0.
      Assert.Equal(Enumerable.Range(1, 10).Select(i => i.ToString()), site.Column("CFERECNRO"));
      Assert.All(site.Column("vPROVEEDORMAIL"), m => Assert.Equal("uno@example.com", m));
      Assert.Equal("AE", site.Column("vFEESTADOENTREEMPRESAS")[2]);
      Assert.Contains("Comprobante Aceptado", site.Page);
      Assert.Equal("77", site.Column("vFECABID")[2]);
      Assert.Equal("0", site.Column("vFECABID")[1]);
      Assert.NotEqual(site.Column("vDISPLAY")[1], site.Column("vDISPLAY")[2]);
   }

   [Fact]
   public void PagesForwardAndBack()
   {
      var site = Seeded().Post("EGRIDPAGING.", "GRIDPAGING", "NEXT");
      Assert.Equal(new[] {"11", "12"}, site.Column("CFERECNRO"));
      site.Post("EGRIDPAGING.", "GRIDPAGING", "PREV");
      Assert.Equal(10, site.Column("CFERECNRO").Count);
   }

   [Fact]
   public void DisplayClickOpensTheMatchingFERecordOnly()
   {
      // Row suffix 0003 is CFE 3, and the redirect carries 1, the FE date 2026-11-03 as 20261103,
      // and id 77. CFE 2 has no match, so its click stays on the page with status 200.
      var site = Seeded().Post("EVDISPLAY.CLICK.0003");
      Assert.Equal(302, (int)site.Response.StatusCode);
      Assert.EndsWith("aceptarcomprobantew.aspx?1,20261103,77", site.Location);
      site = new Site().Get().Post("EVDISPLAY.CLICK.0002");
      Assert.Equal(200, (int)site.Response.StatusCode);
   }

   [Fact]
   public void FiltersNarrowTheRows()
   {
      var site = Seeded().Post("", "vCFERECSERIE", "B");
      Assert.Equal(new[] {"9", "10", "11", "12"}, site.Column("CFERECNRO"));
      // Filters posted earlier stay in effect, which is why this post clears the series
      // explicitly.
      site.Post("", "vCFERECSERIE", "", "vCFERECESTADO", "BE");
      Assert.Equal(new[] {"3", "6", "9", "12"}, site.Column("CFERECNRO"));
   }

   [Fact]
   public void AllMeansAllAndFechaHastaTakesTheWholeDay()
   {
      // T and 0 narrow nothing, and Hasta 02/11/26 still keeps CFE 2 from 10:30 that day.
      var site = Seeded().Post("", "vCFERECESTADO", "T", "vFEIDDOCTIPOCFE", "0", "vCFERECFECHAHASTA", "02/11/26");
      Assert.Equal(new[] {"1", "2"}, site.Column("CFERECNRO"));
      site.Post("", "vFEIDDOCTIPOCFE", "112");
      Assert.Empty(site.Column("CFERECNRO"));
      site.Post("", "vFEIDDOCTIPOCFE", "0", "vCFERECFECHAHASTA", "", "vCFERECFECHADESDE", "12/11/26");
      Assert.Equal(new[] {"12"}, site.Column("CFERECNRO"));
   }

   [Fact]
   public void AjaxNewRowAnswersTheRows()
   {
      var site = new Site().Get(Site.Url + "?gxajaxNewRow_Grid,2,1,0001");
      Assert.StartsWith("{", site.Page);
      Assert.Contains("\"vDISPLAY_0001\"", site.Page);
      Assert.Contains("\"vFEFECHAALTA_0002\"", site.Page);
   }
}
