/* Stand-in for the GeneXus .NET runtime's Excel document object (GeneXus.Office.ExcelDocumentI): a new .xlsx file
   under the site, written through EPPlus. Written from its callers in this project. */
using System;
using System.IO;
using System.Web;
using OfficeOpenXml;
namespace GeneXus.Office
{
   public class ExcelDocumentI
   {
      FileInfo file;
      ExcelPackage package;
      ExcelWorksheet sheet;
      public short ErrCode;
      public string ErrDescription = "";

      short Fail( Exception e )
      {
         ErrCode = 1;
         ErrDescription = e.Message;
         return ErrCode;
      }

      public short Open( string fileName )
      {
         try
         {
            file = new FileInfo(Path.Combine(HttpRuntime.AppDomainAppPath, fileName));
            file.Directory.Create();
            package = new ExcelPackage(file);
            sheet = package.Workbook.Worksheets.Add("Sheet1");
            return 0;
         }
         catch ( Exception e )
         {
            return Fail(e);
         }
      }

      public ExcelCells get_Cells( int row , int col ) => new ExcelCells(sheet.Cells[row, col]);

      public short Save( )
      {
         try
         {
            package.Save();
            return 0;
         }
         catch ( Exception e )
         {
            return Fail(e);
         }
      }

      public void Close( ) => package?.Dispose();
   }

   public class ExcelCells
   {
      ExcelRange cell;
      public ExcelCells( ExcelRange cell ) { this.cell = cell; }
      public string Text { set { cell.Value = value; } }
      public decimal Number { set { cell.Value = value; } }
      public DateTime Date { set { cell.Value = value; cell.Style.Numberformat.Format = "dd/mm/yy hh:mm"; } }
   }
}
