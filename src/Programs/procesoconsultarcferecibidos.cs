/*
               File: ProcesoConsultarCFERecibidos
        Description: Consulta a DGI de los CFE recibidos por la empresa
*/
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Fetches from the service at DGIServiceURL the CFE received by one company since a start date.
   /// It inserts or refreshes each one in CFERecibidos and saves the latest date seen in the
   /// company parameter FechaUlimoCFERec for the next run.
   /// </summary>
   public class procesoconsultarcferecibidos : GXProcedure
   {
      public procesoconsultarcferecibidos( GxContext context )
      {
         this.context = context;
      }

      public void execute( long aP0_EmpresaId )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursor P00042 */
         pr_default.execute(0, new Object[] {AV8EmpresaId});
         // Only the first Empresa row is read. If none matches, AV9EmpresaRUC and AV10FechaDesde
         // keep their defaults (0 and DateTime.MinValue), and the request is still sent.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A169EmpresaRUC = P00042_A169EmpresaRUC[0];
            A171EmpresaComienzoFacturacion = P00042_A171EmpresaComienzoFacturacion[0];
            AV9EmpresaRUC = A169EmpresaRUC;
            AV10FechaDesde = A171EmpresaComienzoFacturacion;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // When present, the stored parameter replaces the billing start date as the lower bound.
         // The name must match the literal that cursor P00044 writes, or every run would start
         // again from the billing start.
         new prcgetempresaparm(context ).execute(  AV8EmpresaId,  "FechaUlimoCFERec", out  AV11FechaStr) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11FechaStr)) )
         {
            AV10FechaDesde = context.localUtil.CToD( AV11FechaStr, 2);
         }
         Config.GetValueOf("DGIServiceURL", out AV12URL);
         // The query string is the RUC, written by Str with no decimals and trimmed of its
         // padding, then a comma, then the start date as day/month/two-digit year. For example, a
         // RUC of 214567890012 gives ?214567890012, followed by the date.
         AV13HttpClient.Execute("GET", AV12URL+"?"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9EmpresaRUC), 12, 0))+","+context.localUtil.DToC( AV10FechaDesde, 2, "/"));
         AV14Lines = StringUtil.Split( AV13HttpClient.ToString(), "\n");
         // MinValue means that no CFE date has been seen yet; it is tested after the loop.
         AV15FechaUltimo = DateTime.MinValue;
         AV19GXV1 = 1;
         // Collection positions are 1-based (Item(i) reads this[i-1]), so the loop runs from 1 to
         // Count inclusive.
         while ( AV19GXV1 <= AV14Lines.Count )
         {
            AV16Line = AV14Lines.Item(AV19GXV1);
            AV17Fields = StringUtil.Split( AV16Line, ";");
            // Positions 2 to 12 are read, so a line needs at least 12 fields. The first field is
            // unused and extra fields are ignored. Shorter lines, such as an empty one after a
            // final newline, are skipped without error.
            if ( AV17Fields.Count >= 12 )
            {
               // The explicit casts from decimal to short and long throw OverflowException when
               // the number is out of range, which ends the run.
               A487CFERecTipoCFE = (short)(NumberUtil.Val( AV17Fields.Item(2), "."));
               A477CFERecSerie = StringUtil.Trim( AV17Fields.Item(3));
               A478CFERecNro = (long)(NumberUtil.Val( AV17Fields.Item(4), "."));
               A479CFERecRUCEmisor = (long)(NumberUtil.Val( AV17Fields.Item(5), "."));
               A485CFERecEstado = StringUtil.Trim( AV17Fields.Item(6));
               A486CFERecFechaHora = context.localUtil.CToT( AV17Fields.Item(7));
               A480CFERecMoneda = StringUtil.Trim( AV17Fields.Item(8));
               A481CFERecTotalNeto = NumberUtil.Val( AV17Fields.Item(9), ".");
               A482CFERecTotalIva = NumberUtil.Val( AV17Fields.Item(10), ".");
               A483CFERecMontoTotal = NumberUtil.Val( AV17Fields.Item(11), ".");
               A484CFERecTotalRetenido = NumberUtil.Val( AV17Fields.Item(12), ".");
               /* Using cursor P00043 */
               pr_default.execute(1, new Object[] {AV8EmpresaId, A487CFERecTipoCFE, A477CFERecSerie, A478CFERecNro, A479CFERecRUCEmisor, A485CFERecEstado, A486CFERecFechaHora, A480CFERecMoneda, A481CFERecTotalNeto, A482CFERecTotalIva, A483CFERecMontoTotal, A484CFERecTotalRetenido});
               // Lines may arrive in any order, so the latest date and time among the stored lines
               // is kept rather than the last line's.
               if ( A486CFERecFechaHora > AV15FechaUltimo )
               {
                  AV15FechaUltimo = A486CFERecFechaHora;
               }
            }
            AV19GXV1 = (int)(AV19GXV1+1);
         }
         // The parameter changes only when at least one line was stored. DToC drops the time, so
         // the next run starts at that whole day and fetches its CFE again, which P00043 updates
         // rather than duplicating.
         if ( ! (DateTime.MinValue==AV15FechaUltimo) )
         {
            AV18FechaUltimoStr = context.localUtil.DToC( AV15FechaUltimo, 2, "/");
            /* Using cursor P00044 */
            pr_default.execute(2, new Object[] {AV8EmpresaId, AV18FechaUltimoStr});
         }
      }

      public override void initialize( )
      {
         AV13HttpClient = new GxHttpClient( context);
         P00042_A169EmpresaRUC = new long[1] ;
         P00042_A171EmpresaComienzoFacturacion = new DateTime[] {DateTime.MinValue} ;
         // The buffer lists follow the cursor order in getCursors. P00042 fills two arrays, while
         // P00043 and P00044 return no rows and get empty lists.
         pr_default = new DataStoreProvider(context, new procesoconsultarcferecibidos__default(),
            new Object[][] {
                new Object[] {
               P00042_A169EmpresaRUC, P00042_A171EmpresaComienzoFacturacion
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short A487CFERecTipoCFE ;
      private int AV19GXV1 ;
      private long AV8EmpresaId , AV9EmpresaRUC , A169EmpresaRUC , A478CFERecNro , A479CFERecRUCEmisor ;
      private decimal A481CFERecTotalNeto , A482CFERecTotalIva , A483CFERecMontoTotal , A484CFERecTotalRetenido ;
      private string AV11FechaStr , AV12URL , AV16Line , AV18FechaUltimoStr , A477CFERecSerie , A485CFERecEstado , A480CFERecMoneda ;
      private DateTime AV10FechaDesde , AV15FechaUltimo , A171EmpresaComienzoFacturacion , A486CFERecFechaHora ;
      private long[] P00042_A169EmpresaRUC ;
      private DateTime[] P00042_A171EmpresaComienzoFacturacion ;
      private GxSimpleCollection<string> AV14Lines , AV17Fields ;
      private GxHttpClient AV13HttpClient ;
      private DataStoreProvider pr_default ;
   }

   public class procesoconsultarcferecibidos__default : DataStoreHelperBase
   {
      public override Cursor[] getCursors( )
      {
         Object[] prmP00043 = new Object[] {
         new ParDef("AV8EmpresaId") ,
         new ParDef("A487CFERecTipoCFE") ,
         new ParDef("A477CFERecSerie") ,
         new ParDef("A478CFERecNro") ,
         new ParDef("A479CFERecRUCEmisor") ,
         new ParDef("A485CFERecEstado") ,
         new ParDef("A486CFERecFechaHora") ,
         new ParDef("A480CFERecMoneda") ,
         new ParDef("A481CFERecTotalNeto") ,
         new ParDef("A482CFERecTotalIva") ,
         new ParDef("A483CFERecMontoTotal") ,
         new ParDef("A484CFERecTotalRetenido")
         } ;
         // P00043 and P00044 are PostgreSQL upserts: on a conflict over their key columns they
         // update the row instead of failing. A CFE received again gets its new state and amounts,
         // and the parameter row is created once and then overwritten.
         return new Cursor[] {
             new ForEachCursor("P00042", "SELECT EmpresaRUC, EmpresaComienzoFacturacion FROM Empresa WHERE EmpresaId = :AV8EmpresaId ORDER BY EmpresaId", new Object[] {new ParDef("AV8EmpresaId")})
            ,new UpdateCursor("P00043", "INSERT INTO CFERecibidos(EmpresaId, CFERecTipoCFE, CFERecSerie, CFERecNro, CFERecRUCEmisor, CFERecEstado, CFERecFechaHora, CFERecMoneda, CFERecTotalNeto, CFERecTotalIva, CFERecMontoTotal, CFERecTotalRetenido) VALUES(:AV8EmpresaId, :A487CFERecTipoCFE, :A477CFERecSerie, :A478CFERecNro, :A479CFERecRUCEmisor, :A485CFERecEstado, :A486CFERecFechaHora, :A480CFERecMoneda, :A481CFERecTotalNeto, :A482CFERecTotalIva, :A483CFERecMontoTotal, :A484CFERecTotalRetenido) ON CONFLICT (EmpresaId, CFERecTipoCFE, CFERecSerie, CFERecNro, CFERecRUCEmisor) DO UPDATE SET CFERecEstado = EXCLUDED.CFERecEstado, CFERecFechaHora = EXCLUDED.CFERecFechaHora, CFERecMoneda = EXCLUDED.CFERecMoneda, CFERecTotalNeto = EXCLUDED.CFERecTotalNeto, CFERecTotalIva = EXCLUDED.CFERecTotalIva, CFERecMontoTotal = EXCLUDED.CFERecMontoTotal, CFERecTotalRetenido = EXCLUDED.CFERecTotalRetenido", prmP00043)
            ,new UpdateCursor("P00044", "INSERT INTO EmpresaParm(EmpresaId, EmpresaParmNombre, EmpresaParmValor) VALUES(:AV8EmpresaId, 'FechaUlimoCFERec', :AV18FechaUltimoStr) ON CONFLICT (EmpresaId, EmpresaParmNombre) DO UPDATE SET EmpresaParmValor = EXCLUDED.EmpresaParmValor", new Object[] {new ParDef("AV8EmpresaId"), new ParDef("AV18FechaUltimoStr")})
         };
      }

      /// <summary>
      /// Only cursor P00042 returns rows, so cursor is not checked. Column 1, the RUC, goes to
      /// buf[0], and column 2, the billing start date, goes to buf[1].
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         ((long[]) buf[0])[0] = rslt.getLong(1) ;
         ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
      }

   }

}
