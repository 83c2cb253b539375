/*
               File: type_SdtContext
        Description: Context
*/
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Session context holding the chosen company's EmpresaId and EmpresaRUC; loadcontext keeps it
   /// in the session as XML, and an EmpresaId of zero means no company is set.
   /// </summary>
   public class SdtContext : GxUserType
   {
      public SdtContext( )
      {
      }

      public SdtContext( GxContext context )
      {
      }

      [XmlElement(ElementName = "EmpresaId")]
      public long gxTpr_Empresaid { get; set; }

      [XmlElement(ElementName = "EmpresaRUC")]
      public long gxTpr_Empresaruc { get; set; }

   }

}
