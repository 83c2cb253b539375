/*
               File: PrcGetEmpresaParm
        Description: Valor de un parámetro de la empresa
*/
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
   /// <summary>
   /// Reads the value of one named parameter of one company from EmpresaParm; a missing parameter
   /// yields an empty string.
   /// </summary>
   public class prcgetempresaparm : GXProcedure
   {
      public prcgetempresaparm( GxContext context )
      {
         this.context = context;
      }

      public void execute( long aP0_EmpresaId ,
                           string aP1_EmpresaParmNombre ,
                           out string aP2_EmpresaParmValor )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9EmpresaParmNombre = aP1_EmpresaParmNombre;
         // The value is set to empty before the query, so a caller can detect an absent row by
         // testing for an empty string, as procesoconsultarcferecibidos does for FechaUlimoCFERec.
         this.AV10EmpresaParmValor = "" ;
         initialize();
         executePrivate();
         aP2_EmpresaParmValor=this.AV10EmpresaParmValor;
      }

      void executePrivate( )
      {
         /* Using cursor P00032 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV9EmpresaParmNombre});
         // The company and the parameter name are both in the WHERE clause, and the break keeps
         // only the first matching row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A14EmpresaParmValor = P00032_A14EmpresaParmValor[0];
            AV10EmpresaParmValor = A14EmpresaParmValor;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
      }

      public override void initialize( )
      {
         // Single-element buffer that getResults fills from column 1 of cursor P00032 as buf[0].
         P00032_A14EmpresaParmValor = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new prcgetempresaparm__default(),
            new Object[][] {
                new Object[] {
               P00032_A14EmpresaParmValor
               }
            }
         );
      }

      private long AV8EmpresaId ;
      private string AV9EmpresaParmNombre ;
      private string AV10EmpresaParmValor ;
      private string A14EmpresaParmValor ;
      private string[] P00032_A14EmpresaParmValor ;
      private DataStoreProvider pr_default ;
   }

   public class prcgetempresaparm__default : DataStoreHelperBase
   {
      public override Cursor[] getCursors( )
      {
         return new Cursor[] {
             new ForEachCursor("P00032", "SELECT EmpresaParmValor FROM EmpresaParm WHERE EmpresaId = :AV8EmpresaId and EmpresaParmNombre = :AV9EmpresaParmNombre ORDER BY EmpresaId, EmpresaParmNombre", new Object[] {new ParDef("AV8EmpresaId"), new ParDef("AV9EmpresaParmNombre")})
         };
      }

      /// <summary>
      /// The cursor argument is not checked because this helper defines only cursor P00032.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
      }

   }

}
