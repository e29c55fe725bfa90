// Stand-in for CrystalDecisions.Shared (the kinds of report objects, export formats, page
// requests): written from the report viewer control's calls.
namespace CrystalDecisions.Shared
{
    /// <summary>The kind of an object placed in a report section.</summary>
    public enum ReportObjectKind
    {
        FieldObject,
        TextObject,
        SubreportObject
    }

    /// <summary>The file format a report is exported to.</summary>
    public enum ExportFormatType
    {
        CrystalReport,
        RichText,
        WordForWindows,
        Excel,
        ExcelWorkbook,
        PortableDocFormat,
        HTML32,
        HTML40,
        Text,
        CharacterSeparatedValues,
        TabSeperatedText,
        Xml
    }

    /// <summary>Which pages of a report the format engine is asked about.</summary>
    public class ReportPageRequestContext
    {
    }
}
