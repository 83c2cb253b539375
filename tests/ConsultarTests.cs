using System.IO;
using Xunit;

/* "Consultar recibidos": the CFEs that DGI (its stand-in, reading web/App_Data/dgi-cfe.txt) holds for the company. */
public class ConsultarTests
{
   /// <summary>
   /// Overwrites the file each time, so a second call replaces the first set; with no arguments the
   /// file is empty.
   /// </summary>
   static void Dgi( params string[] lines )
   {
      Directory.CreateDirectory(Path.Combine(Site.Web, "App_Data"));
      File.WriteAllLines(Path.Combine(Site.Web, "App_Data", "dgi-cfe.txt"), lines);
   }

   const string Cfe1 = "211234560018;111;C;1;210000000022;AE;02/11/26 09:00;UYU;100.00;22.00;122.00;0.00";
   const string Cfe2 = "211234560018;111;C;2;210000000022;AE;05/11/26 09:00;USD;200.00;44.00;244.00;1.50";
   const string Other = "219999999999;111;C;4;210000000022;AE;09/11/26 09:00;UYU;1.00;0.22;1.22;0.00";

   [Fact]
   public void BringsTheCompanyCFEsAndTheirNewestDate()
   {
      Site.Reset();
      Dgi(Cfe1, Cfe2, "211234560018;101;C;3;210000000022;BE;09/11/26 18:15;UYU;10.00;2.20;12.20;0.00", Other);
      var site = new Site().Get().Post("E'CONSULTAR RECIBIDOS'.");
      // Other is absent because its receptor RUC differs. The newest date of the three, 09/11/26,
      // is both shown and stored as FechaUlimoCFERec.
      Assert.Equal(new[] {"3", "1", "2"}, site.Column("CFERECNRO"));
      Assert.Contains("Utimo CFE Sincronizado: 09/11/26", site.Messages);
      Assert.Equal("09/11/26", Site.Sql("SELECT EmpresaParmValor FROM EmpresaParm WHERE EmpresaId = 1 AND EmpresaParmNombre = 'FechaUlimoCFERec'"));
   }

   [Fact]
   public void AgainBringsNoDuplicateAndUpdatesTheEstado()
   {
      Site.Reset();
      Dgi(Cfe1, Cfe2);
      new Site().Get().Post("E'CONSULTAR RECIBIDOS'.");
      Dgi(Cfe1, Cfe2.Replace(";AE;", ";BE;"));
      new Site().Get().Post("E'CONSULTAR RECIBIDOS'.");
      // There are two rows, not four, because the second run updated CFE 2 from AE to BE instead
      // of adding it again.
      Assert.Equal(2L, Site.Sql("SELECT COUNT(*) FROM CFERecibidos"));
      Assert.Equal("BE", Site.Sql("SELECT CFERecEstado FROM CFERecibidos WHERE CFERecNro = 2"));
   }

   [Fact]
   public void NothingAtDgiShowsTheStartOfInvoicing()
   {
      Site.Reset();
      Dgi();
      var site = new Site().Get().Post("E'CONSULTAR RECIBIDOS'.");
      Assert.Contains("Utimo CFE Sincronizado: 01/10/26", site.Messages);
   }
}
