/*
               File: type_SdtGridState_FilterValue
        Description: GridState.FilterValue
*/
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One filter value of a grid state, held as text that starts empty rather than null and written
   /// as a Value element.
   /// </summary>
   public class SdtGridState_FilterValue : GxUserType
   {
      public SdtGridState_FilterValue( )
      {
      }

      public SdtGridState_FilterValue( GxContext context )
      {
      }

      [XmlElement(ElementName = "Value")]
      public string gxTpr_Value { get; set; } = "";

   }

}
