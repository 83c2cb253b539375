/*
               File: type_SdtGridState
        Description: GridState
*/
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// State of a grid: its current page number and a list of filter values, written as FilterValue
   /// items inside FilterValues. A new instance starts with an empty, non-null list.
   /// </summary>
   public class SdtGridState : GxUserType
   {
      public SdtGridState( )
      {
      }

      public SdtGridState( GxContext context )
      {
      }

      [XmlElement(ElementName = "CurrentPage")]
      public short gxTpr_Currentpage { get; set; }

      [XmlArray(ElementName = "FilterValues")]
      [XmlArrayItem(ElementName = "FilterValue")]
      public GXBaseCollection<SdtGridState_FilterValue> gxTpr_Filtervalues { get; set; } = new GXBaseCollection<SdtGridState_FilterValue>();

   }

}
