/*
 * Holds shared static values for the Excel export code: column padding, error message texts, the
 * file extension, the font name and Excel number-format codes. The export code reads the padding,
 * font, extension and format codes straight from these fields. The fields are static but not
 * readonly, so any code in the assembly can change them.
 */
namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    internal class Constants
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, so callers use the
        /// static fields directly.
        /// </summary>
        private Constants() { }

        #region Commonly Used Strings

        /// <summary>
        /// Extra width added to a header or cell text length when the exporter widens a column; for
        /// example, a 7-character header gives a width of 9.
        /// </summary>
        public static int COLUMN_PADDING = 2;

        /// <summary>
        /// Message incorrect Excel validation 
        /// </summary>
        public static string MESSAGE_MSEXCEL_2002 = "The system did not correctly create an Excel file.\r\nExcel 2003 must be installed in order\r\nto export Fabrikam reports to Excel.";

        public static string ERROR_CREATE = "Error in Create method.";
        public static string ERROR_ADD_WORKSHEET = "Error adding worksheet.";
        public static string ERROR_ADD_STYLE = "Error adding style.";
        public static string ERROR_ADD_COLUMN = "Error adding column.";
        public static string ERROR_ADD_ROW = "Error adding row.";
        public static string ERROR_ADD_CELL = "Error adding cell.";
        public static string ERROR_ADD_STYLEID = "Error adding style id.";
        public static string ERROR_GET_STYLEID = "Error getting style id.";
        public static string ERROR_PREVIOUS_ERROR = "Excel Exporter: Previous error condition exists.";

        public static string EXTENSION_XLS = ".xls";

        public static string DEFAULT_FONT = "Calibri";
        public static string DOLLAR_SIGN = "$";
        public static string PERCENT_SIGN = "%";

        //formatting
        public static string COMMA_NUMBER_FORMAT_0_DEC = "#,##0";
        /// <summary>
        /// This format is chosen for Double cells whose grid format is N2, so 1234.5 shows as
        /// 1,234.50.
        /// </summary>
        public static string COMMA_NUMBER_FORMAT_2_DEC = "#,##0.00";

        /// <summary>
        /// The @ code makes Excel treat the cell as text, and the exporter applies it to
        /// string-typed cells.
        /// </summary>
        public static string TEXT_NUMBER_FORMAT = "@";
        public static string DATE_NUMBER_FORMAT = "m/d/yyyy";
        public static string GENERAL_NUMBER_FORMAT = "General";

        public static string ZERO_FORMAT = "0";


        #endregion

    }

}
