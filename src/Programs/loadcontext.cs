/*
               File: LoadContext
        Description: Load Context
*/
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
   /// <summary>
   /// Gives the session's context. When the session has no company, it fills in the first company
   /// and writes that choice back to the session, so later calls skip the query.
   /// </summary>
   public class loadcontext : GXProcedure
   {
      public loadcontext( GxContext context )
      {
         this.context = context;
      }

      public void execute( out SdtContext aP0_Context )
      {
         this.AV8Context = new SdtContext(context) ;
         initialize();
         executePrivate();
         aP0_Context=this.AV8Context;
      }

      /// <summary>
      /// Wraps execute for callers that want a return value; the out result passes through the
      /// aP0_Context field.
      /// </summary>
      public SdtContext executeUdp( )
      {
         execute(out aP0_Context);
         return aP0_Context ;
      }

      void executePrivate( )
      {
         AV9Session = context.GetSession();
         // The context is rebuilt from the XML under the session key "Context" on each call, so
         // changes to the returned object reach later calls only when they are written back with
         // Set.
         AV8Context.FromXml(AV9Session.Get("Context"), "");
         // A zero EmpresaId means the session has no company yet. The cursor returns at most one
         // row, the one with the lowest EmpresaId, and when the table is empty the id stays zero.
         if ( AV8Context.gxTpr_Empresaid == 0 )
         {
            /* Using cursor P00012 */
            pr_default.execute(0);
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpresaId = P00012_A1EmpresaId[0];
               A169EmpresaRUC = P00012_A169EmpresaRUC[0];
               AV8Context.gxTpr_Empresaid = A1EmpresaId;
               AV8Context.gxTpr_Empresaruc = A169EmpresaRUC;
               AV9Session.Set("Context", AV8Context.ToXml(false, true, "Context", "cfe.renriTro.com.uy"));
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
         }
      }

      public override void initialize( )
      {
         P00012_A1EmpresaId = new long[1] ;
         P00012_A169EmpresaRUC = new long[1] ;
         pr_default = new DataStoreProvider(context, new loadcontext__default(),
            new Object[][] {
                new Object[] {
               P00012_A1EmpresaId, P00012_A169EmpresaRUC
               }
            }
         );
      }

      private long A1EmpresaId ;
      private long A169EmpresaRUC ;
      private long[] P00012_A1EmpresaId ;
      private long[] P00012_A169EmpresaRUC ;
      private SdtContext aP0_Context ;
      private SdtContext AV8Context ;
      private GxWebSession AV9Session ;
      private DataStoreProvider pr_default ;
   }

   /// <summary>
   /// Holds the single cursor P00012. getResults copies its two columns, EmpresaId and EmpresaRUC,
   /// into buffers 0 and 1, which is the order initialize passes them in.
   /// </summary>
   public class loadcontext__default : DataStoreHelperBase
   {
      public override Cursor[] getCursors( )
      {
         return new Cursor[] {
             new ForEachCursor("P00012", "SELECT EmpresaId, EmpresaRUC FROM Empresa ORDER BY EmpresaId LIMIT 1", new Object[] {})
         };
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         ((long[]) buf[0])[0] = rslt.getLong(1) ;
         ((long[]) buf[1])[0] = rslt.getLong(2) ;
      }

   }

}
