/*
               File: IsAuthorized
        Description: Is Authorized
*/
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
   /// <summary>
   /// Answers whether the current session may run a program: it loads the session context and
   /// authorizes only when that context holds a non-zero company id.
   /// </summary>
   public class isauthorized : GXProcedure
   {
      public isauthorized( GxContext context )
      {
         this.context = context;
      }

      public void execute( string aP0_PgmName ,
                           out bool aP1_IsAuthorized )
      {
         this.AV8PgmName = aP0_PgmName;
         this.AV9IsAuthorized = false ;
         initialize();
         executePrivate();
         aP1_IsAuthorized=this.AV9IsAuthorized;
      }

      void executePrivate( )
      {
         AV10Context = new loadcontext(context ).executeUdp( );
         // loadcontext falls back to the first Empresa row when the session has no company, so
         // this is false when neither source gives one.
         AV9IsAuthorized = (bool)(AV10Context.gxTpr_Empresaid!=0);
      }

      public override void initialize( )
      {
         AV10Context = new SdtContext(context);
      }

      private string AV8PgmName ;
      private bool AV9IsAuthorized ;
      private SdtContext AV10Context ;
   }

}
