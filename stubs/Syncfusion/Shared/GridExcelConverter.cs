// Stand-in for the Syncfusion grid-to-Excel converter: written from GridUtility.ExportToExcel. It
// writes the cells of a grid model to an Excel workbook (.xls) through NPOI.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Syncfusion.Windows.Forms.Grid;

namespace Syncfusion.GridExcelConverter
{
    [Flags]
    public enum ConverterOptions { Default = 0, RowHeaders = 1, ColumnHeaders = 2, Visible = 4 }

    public class GridExcelConverterControl
    {
        /// <summary>Writes the model's cells to the file: the header row when RowHeaders is set, and only
        /// visible columns when Visible is set; the add-new row is left out. Numbers, dates and booleans keep their type.</summary>
        public void GridToExcel(GridModel model, string fileName, ConverterOptions options)
        {
            bool headers = (options & (ConverterOptions.RowHeaders | ConverterOptions.ColumnHeaders)) != 0;
            bool visibleOnly = (options & ConverterOptions.Visible) != 0;
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            var dateStyle = book.CreateCellStyle();
            dateStyle.DataFormat = book.CreateDataFormat().GetFormat("m/d/yyyy h:mm");
            int outRow = 0;
            for (int r = headers ? 0 : 1; r <= model.Grid.RecordRowCount; r++)
            {
                var row = sheet.CreateRow(outRow++);
                int outCol = 0;
                for (int c = 1; c <= model.ColCount; c++)
                {
                    if (visibleOnly && model.HideCols[c]) continue;
                    var style = model.GetViewStyle(r, c);
                    var cell = row.CreateCell(outCol++);
                    object value = r == 0 ? style.Text : style.CellValue;
                    if (r > 0 && (style.CellValueType == typeof(string) || style.HasValue("Text"))) value = style.Text;
                    if (value == null || value is DBNull) continue;
                    if (value is DateTime) { cell.SetCellValue((DateTime)value); cell.CellStyle = dateStyle; }
                    else if (value is bool) cell.SetCellValue((bool)value);
                    else if (value is IConvertible && !(value is string) && !(value is char)) cell.SetCellValue(Convert.ToDouble(value));
                    else cell.SetCellValue(Convert.ToString(value));
                }
            }
            using (var stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                book.Write(stream);
        }
    }
}
