/*
               File: PrcGetDatosEmisor
        Description: Datos del emisor (proveedor)
*/
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
   /// <summary>
   /// Looks up one supplier by its RUC and returns its name and mail; when no supplier matches,
   /// both outputs are empty strings.
   /// </summary>
   public class prcgetdatosemisor : GXProcedure
   {
      public prcgetdatosemisor( GxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// initialize runs on every call, so the cursor buffers and the data store provider are
      /// rebuilt each time. The outputs are copied only after executePrivate, from fields that were
      /// first set to empty.
      /// </summary>
      public void execute( long aP0_ProveedorRUC ,
                           out string aP1_ProveedorNombre ,
                           out string aP2_ProveedorMail )
      {
         this.AV8ProveedorRUC = aP0_ProveedorRUC;
         this.AV9ProveedorNombre = "" ;
         this.AV10ProveedorMail = "" ;
         initialize();
         executePrivate();
         aP1_ProveedorNombre=this.AV9ProveedorNombre;
         aP2_ProveedorMail=this.AV10ProveedorMail;
      }

      void executePrivate( )
      {
         /* Using cursor P00022 */
         pr_default.execute(0, new Object[] {AV8ProveedorRUC});
         // The break ends the loop after the first row, so only one supplier is read even if
         // several share the RUC. With no row the body never runs and the outputs keep their empty
         // values.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A11ProveedorNombre = P00022_A11ProveedorNombre[0];
            A12ProveedorMail = P00022_A12ProveedorMail[0];
            AV9ProveedorNombre = A11ProveedorNombre;
            AV10ProveedorMail = A12ProveedorMail;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
      }

      public override void initialize( )
      {
         // These buffers must stay in the order getResults uses: column 1 goes to buf[0], the name
         // array, and column 2 to buf[1], the mail array. Each holds one value, overwritten for
         // every fetched row.
         P00022_A11ProveedorNombre = new string[] {""} ;
         P00022_A12ProveedorMail = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new prcgetdatosemisor__default(),
            new Object[][] {
                new Object[] {
               P00022_A11ProveedorNombre, P00022_A12ProveedorMail
               }
            }
         );
      }

      private long AV8ProveedorRUC ;
      private string AV9ProveedorNombre ;
      private string AV10ProveedorMail ;
      private string A11ProveedorNombre ;
      private string A12ProveedorMail ;
      private string[] P00022_A11ProveedorNombre ;
      private string[] P00022_A12ProveedorMail ;
      private DataStoreProvider pr_default ;
   }

   public class prcgetdatosemisor__default : DataStoreHelperBase
   {
      public override Cursor[] getCursors( )
      {
         return new Cursor[] {
             new ForEachCursor("P00022", "SELECT ProveedorNombre, ProveedorMail FROM Proveedor WHERE ProveedorRUC = :AV8ProveedorRUC ORDER BY ProveedorRUC", new Object[] {new ParDef("AV8ProveedorRUC")})
         };
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
         ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
      }

   }

}
