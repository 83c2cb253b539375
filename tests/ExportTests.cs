/*
 * Tests the export action. It seeds CFEs, optionally posts a filter, posts DOEXPORT, expects a 302
 * redirect to the new .xlsx and reads that file back with EPPlus; the last test breaks file
 * creation and expects one message instead.
 */
using System;
using System.IO;
using OfficeOpenXml;
using Xunit;

/* The export image: the filtered list as an .xlsx under the site. */
public class ExportTests
{
   /// <summary>
   /// Seeds CFEs 1 to 5 of company 1, series A for 1–3 and B for 4–5, each dated 2026-11-0i at
   /// 10:30 with total 100 + i, so CFE 5 has total 105.
   /// </summary>
   static Site Seeded( )
   {
      Site.Reset();
      for ( int i = 1 ; i <= 5 ; i++ ) Site.Cfe(1, i <= 3 ? "A" : "B", i, "AE", $"2026-11-0{i} 10:30", total: 100 + i);
      return new Site().Get();
   }

   /* The file that the export redirected to. */
   static Stream Download( Site site ) => site.Get(new Uri(new Uri(Site.Url), site.Location).ToString()).Response.Content.ReadAsStreamAsync().Result;

   [Fact]
   public void DownloadsTheFilteredRows()
   {
      // Series B keeps CFEs 4 and 5, so the sheet ends on row 3, which holds CFE 5; EPPlus reads
      // numbers back as double.
      var site = Seeded().Post("", "vCFERECSERIE", "B").Post("E'DOEXPORT'.");
      Assert.Equal(302, (int)site.Response.StatusCode);
      using ( var package = new ExcelPackage(Download(site)) )
      {
         var sheet = package.Workbook.Worksheets[1];
         Assert.Equal(3, sheet.Dimension.End.Row);
         Assert.Equal("Serie", sheet.Cells[1, 2].Value);
         Assert.Equal("B", sheet.Cells[2, 2].Value);
         Assert.Equal(5.0, sheet.Cells[3, 3].Value);
         Assert.Equal(new DateTime(2026, 11, 5, 10, 30, 0), sheet.Cells[3, 5].GetValue<DateTime>());
         Assert.Equal(105.0, sheet.Cells[3, 10].Value);
      }
   }

   [Fact]
   public void WritesMoreRowsThanAShortCounts()
   {
      Site.Reset();
      Site.Sql("INSERT INTO CFERecibidos SELECT 1, 111, 'A', n, 210000000011, 'AE', '2026-11-01 10:30', 'UYU', 100.50, 22.11, 122.61, 0 FROM generate_series(1, 32800) n");
      var site = new Site().Get().Post("E'DOEXPORT'.");
      Assert.Equal(302, (int)site.Response.StatusCode);
      using ( var package = new ExcelPackage(Download(site)) )
      {
         // The title row plus 32,800 records gives 32,801 rows.
         Assert.Equal(32801, package.Workbook.Worksheets[1].Dimension.End.Row);
      }
   }

   [Fact]
   public void FailureShowsTheErrorInsteadOfRedirecting()
   {
      var site = Seeded();
      string folder = Path.Combine(Site.Web, "PublicTempStorage");
      if ( Directory.Exists(folder) ) Directory.Delete(folder, true);
      // A plain file in place of the PublicTempStorage folder makes creating the export's folder
      // fail; the finally block removes that file for later tests.
      File.WriteAllText(folder, "");
      try
      {
         site.Post("E'DOEXPORT'.");
         Assert.Equal(200, (int)site.Response.StatusCode);
         Assert.Single(site.Messages);
      }
      finally
      {
         File.Delete(folder);
      }
   }
}
