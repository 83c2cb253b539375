/*
               File: type_SdtTransactionContext
        Description: TransactionContext
*/
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Describes the caller of a transaction, written as XML elements: the calling object and URL,
   /// the transaction name and the CallerOnDelete flag. The three strings start empty rather than
   /// null, and the constructor that takes a context ignores it.
   /// </summary>
   public class SdtTransactionContext : GxUserType
   {
      public SdtTransactionContext( )
      {
      }

      public SdtTransactionContext( GxContext context )
      {
      }

      [XmlElement(ElementName = "CallerObject")]
      public string gxTpr_Callerobject { get; set; } = "";

      [XmlElement(ElementName = "CallerOnDelete")]
      public bool gxTpr_Callerondelete { get; set; }

      [XmlElement(ElementName = "CallerURL")]
      public string gxTpr_Callerurl { get; set; } = "";

      [XmlElement(ElementName = "TransactionName")]
      public string gxTpr_Transactionname { get; set; } = "";

   }

}
