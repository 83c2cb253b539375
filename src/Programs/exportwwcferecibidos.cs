/*
               File: ExportWWCFERecibidos
        Description: Exportar a Excel los comprobantes recibidos
*/
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Office;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
   /// <summary>
   /// Writes the received CFEs that match the given filters into a new spreadsheet. The sheet gets
   /// a title row and then one row per record that cursor 0 returns. On success the caller receives
   /// the file's path relative to the site; when the Excel document reports an error, the path is
   /// empty and the error text is returned instead.
   /// </summary>
   public class exportwwcferecibidos : GXProcedure
   {
      public exportwwcferecibidos( GxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// Copies the arguments into fields and clears both outputs. initialize must run before
      /// executePrivate, because the Excel document and the data store are only created there. The
      /// outputs are read back from the fields afterwards.
      /// </summary>
      public void execute( long aP0_EmpresaID ,
                           short aP1_FEIDDocTipoCFE ,
                           string aP2_CFERecSerie ,
                           long aP3_CFERecNro ,
                           DateTime aP4_CFERecFechaDesde ,
                           DateTime aP5_CFERecFechaHasta ,
                           string aP6_CFERecEstado ,
                           long aP7_CFERecRUCEmisor ,
                           out string aP8_Filename ,
                           out string aP9_ErrorMessage )
      {
         this.AV8EmpresaID = aP0_EmpresaID;
         this.AV9FEIDDocTipoCFE = aP1_FEIDDocTipoCFE;
         this.AV10CFERecSerie = aP2_CFERecSerie;
         this.AV11CFERecNro = aP3_CFERecNro;
         this.AV12CFERecFechaDesde = aP4_CFERecFechaDesde;
         this.AV13CFERecFechaHasta = aP5_CFERecFechaHasta;
         this.AV14CFERecEstado = aP6_CFERecEstado;
         this.AV15CFERecRUCEmisor = aP7_CFERecRUCEmisor;
         this.AV16Filename = "" ;
         this.AV17ErrorMessage = "" ;
         initialize();
         executePrivate();
         aP8_Filename=this.AV16Filename;
         aP9_ErrorMessage=this.AV17ErrorMessage;
      }

      void executePrivate( )
      {
         // The GUID in its "N" form is 32 hex digits without hyphens, so each call gets its own
         // name, for example PublicTempStorage/WWCFERecibidos followed by those digits and .xlsx.
         // This relative path is also what the caller receives.
         AV16Filename = "PublicTempStorage/WWCFERecibidos" + Guid.NewGuid( ).ToString("N") + ".xlsx";
         AV18ExcelDocument.Open(AV16Filename);
         // When the file could not be opened, the export stops before any query is run; S111 has
         // already cleared the path and set the message.
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         // Row 1 holds the titles, so the first record lands on row 2; the eleven titles follow
         // the column order that the loop below writes.
         AV19CellRow = 1;
         AV18ExcelDocument.get_Cells(AV19CellRow, 1).Text = "Tipo CFE";
         AV18ExcelDocument.get_Cells(AV19CellRow, 2).Text = "Serie";
         AV18ExcelDocument.get_Cells(AV19CellRow, 3).Text = "Número";
         AV18ExcelDocument.get_Cells(AV19CellRow, 4).Text = "Estado";
         AV18ExcelDocument.get_Cells(AV19CellRow, 5).Text = "Fecha Hora";
         AV18ExcelDocument.get_Cells(AV19CellRow, 6).Text = "RUC Emisor";
         AV18ExcelDocument.get_Cells(AV19CellRow, 7).Text = "Moneda";
         AV18ExcelDocument.get_Cells(AV19CellRow, 8).Text = "Neto";
         AV18ExcelDocument.get_Cells(AV19CellRow, 9).Text = "IVA";
         AV18ExcelDocument.get_Cells(AV19CellRow, 10).Text = "Total";
         AV18ExcelDocument.get_Cells(AV19CellRow, 11).Text = "Retenido";
         // The filter values reach cursor 0 ahead of execute, together with one code per value in
         // the same order, so the statement it runs can depend on them; the company id is passed
         // only to execute.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV9FEIDDocTipoCFE ,
                                              AV10CFERecSerie ,
                                              AV11CFERecNro ,
                                              AV12CFERecFechaDesde ,
                                              AV13CFERecFechaHasta ,
                                              AV14CFERecEstado ,
                                              AV15CFERecRUCEmisor } ,
                                              new int[]{
                                              2, 7, 4, 8, 8, 7, 4
                                              }
         });
         /* Using cursor H007H2 of WWCFERecibidos: the rows of its grid */
         pr_default.execute(0, new Object[] {AV8EmpresaID, AV9FEIDDocTipoCFE, AV10CFERecSerie, AV11CFERecNro, AV12CFERecFechaDesde, AV13CFERecFechaHasta, AV14CFERecEstado, AV15CFERecRUCEmisor});
         // Status 101 means there is no current row. The P00052 one-element buffers hold the
         // current record after execute and after each readNext, so they are read before readNext
         // moves on.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The row counter is an int, so large results still fit: 32,800 records end on row
            // 32,801, past the 32,767 that a short can hold.
            AV19CellRow = (int)(AV19CellRow+1);
            AV18ExcelDocument.get_Cells(AV19CellRow, 1).Number = P00052_A487CFERecTipoCFE[0];
            AV18ExcelDocument.get_Cells(AV19CellRow, 2).Text = P00052_A477CFERecSerie[0];
            AV18ExcelDocument.get_Cells(AV19CellRow, 3).Number = P00052_A478CFERecNro[0];
            AV18ExcelDocument.get_Cells(AV19CellRow, 4).Text = P00052_A485CFERecEstado[0];
            AV18ExcelDocument.get_Cells(AV19CellRow, 5).Date = P00052_A486CFERecFechaHora[0];
            AV18ExcelDocument.get_Cells(AV19CellRow, 6).Number = P00052_A479CFERecRUCEmisor[0];
            AV18ExcelDocument.get_Cells(AV19CellRow, 7).Text = P00052_A480CFERecMoneda[0];
            AV18ExcelDocument.get_Cells(AV19CellRow, 8).Number = P00052_A481CFERecTotalNeto[0];
            AV18ExcelDocument.get_Cells(AV19CellRow, 9).Number = P00052_A482CFERecTotalIva[0];
            AV18ExcelDocument.get_Cells(AV19CellRow, 10).Number = P00052_A483CFERecMontoTotal[0];
            AV18ExcelDocument.get_Cells(AV19CellRow, 11).Number = P00052_A484CFERecTotalRetenido[0];
            pr_default.readNext(0);
         }
         // The cursor is closed before saving, whether or not rows were found; with no rows the
         // file holds only the title row.
         pr_default.close(0);
         AV18ExcelDocument.Save();
         S111 ();
         if ( returnInSub )
         {
            return;
         }
         // On success the document is closed here; on each error path S111 closes it instead, so
         // it is closed once either way.
         AV18ExcelDocument.Close();
      }

      /// <summary>
      /// Runs after Open and after Save. A non-zero ErrCode empties the path, copies the error
      /// description, closes the document and sets returnInSub, which the caller tests so that it
      /// returns at once.
      /// </summary>
      protected void S111( )
      {
         /* 'CHECKSTATUS' Routine */
         if ( AV18ExcelDocument.ErrCode != 0 )
         {
            AV16Filename = "";
            AV17ErrorMessage = AV18ExcelDocument.ErrDescription;
            AV18ExcelDocument.Close();
            returnInSub = true;
         }
      }

      public override void initialize( )
      {
         AV18ExcelDocument = new ExcelDocumentI();
         P00052_A483CFERecMontoTotal = new decimal[1] ;
         P00052_A479CFERecRUCEmisor = new long[1] ;
         P00052_A478CFERecNro = new long[1] ;
         P00052_A477CFERecSerie = new string[] {""} ;
         P00052_A487CFERecTipoCFE = new short[1] ;
         P00052_A484CFERecTotalRetenido = new decimal[1] ;
         P00052_A482CFERecTotalIva = new decimal[1] ;
         P00052_A481CFERecTotalNeto = new decimal[1] ;
         P00052_A480CFERecMoneda = new string[] {""} ;
         P00052_A486CFERecFechaHora = new DateTime[] {DateTime.MinValue} ;
         P00052_A485CFERecEstado = new string[] {""} ;
         P00052_A1EmpresaId = new long[1] ;
         // The buffers are positional: the data store's getResults fills them in the order they
         // are passed here, so adding or moving one means changing both.
         pr_default = new DataStoreProvider(context, new wwcferecibidos__default(),
            new Object[][] {
                new Object[] {
               P00052_A483CFERecMontoTotal, P00052_A479CFERecRUCEmisor, P00052_A478CFERecNro, P00052_A477CFERecSerie, P00052_A487CFERecTipoCFE, P00052_A484CFERecTotalRetenido, P00052_A482CFERecTotalIva, P00052_A481CFERecTotalNeto, P00052_A480CFERecMoneda, P00052_A486CFERecFechaHora,
               P00052_A485CFERecEstado, P00052_A1EmpresaId
               }
            }
         );
      }

      private short AV9FEIDDocTipoCFE ;
      private int AV19CellRow ;
      private long AV8EmpresaID , AV11CFERecNro , AV15CFERecRUCEmisor ;
      private string AV10CFERecSerie , AV14CFERecEstado , AV16Filename , AV17ErrorMessage ;
      private DateTime AV12CFERecFechaDesde , AV13CFERecFechaHasta ;
      private bool returnInSub ;
      private decimal[] P00052_A483CFERecMontoTotal , P00052_A484CFERecTotalRetenido , P00052_A482CFERecTotalIva , P00052_A481CFERecTotalNeto ;
      private long[] P00052_A479CFERecRUCEmisor , P00052_A478CFERecNro , P00052_A1EmpresaId ;
      private string[] P00052_A477CFERecSerie , P00052_A480CFERecMoneda , P00052_A485CFERecEstado ;
      private short[] P00052_A487CFERecTipoCFE ;
      private DateTime[] P00052_A486CFERecFechaHora ;
      private ExcelDocumentI AV18ExcelDocument ;
      private DataStoreProvider pr_default ;
   }

}
