// Stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel): written from the calls of the
// AP compliance screens' export to Excel (060 ExcelExportUtility). Only the interfaces and values that it
// uses; Excel is not here, so no COM class answers to them and the export is offered only where Excel's
// program id is registered.
using System;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignCenter = -4108
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    public enum XlCalculation
    {
        xlCalculationAutomatic = -4105
    }

    /// <summary>Excel itself: its workbooks, the active sheet's cells and columns.</summary>
    public interface Application
    {
        Application Application { get; }
        Workbooks Workbooks { get; }
        Workbook ActiveWorkbook { get; }
        Range Cells { get; }
        Range Columns { get; }
        bool DisplayAlerts { get; set; }
        bool Visible { get; set; }
        XlCalculation Calculation { get; set; }
        void Quit();
    }

    public interface Workbooks
    {
        Workbook Add(object Template);
        Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword,
            object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter,
            object AddToMru, object Local, object CorruptLoad);
    }

    public interface Workbook
    {
        bool Saved { get; set; }
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local);
    }

    /// <summary>A range of cells; its items (a cell, a column) are late bound, as Excel hands them out.</summary>
    public interface Range
    {
        dynamic this[object RowIndex] { get; set; }
        dynamic this[object RowIndex, object ColumnIndex] { get; set; }
    }
}
