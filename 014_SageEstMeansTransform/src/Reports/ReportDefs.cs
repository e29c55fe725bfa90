/*
 * Holds the report file name and column widths, and right-aligns text to those widths.
 * FormatStdColumn pads "42" on the left to 15 characters. Text longer than the width comes back
 * unchanged, and null becomes an empty string rather than a padded blank.
 */
using Sage.EstBusinessObjects;
using ZenmeZa;

namespace Sage.EstMeansTransform.Reports
{
    public class ReportDefs
    {
        private const string m_transformFileName     = "MasterFormat Conversion.txt";
        private const int    m_maxPageWidth          = 80;
        private const int    m_maxRowHeaderWidth     = 20;
        private const int    m_maxColWidth           = 15;

        public static string TransformFileName
        {
            get
            {
                return m_transformFileName;
            }
        }

        public static int MaxPageWidth
        {
            get
            {
                return m_maxPageWidth;
            }
        }

        public static int MaxColWidth
        {
            get
            {
                return m_maxColWidth;
            }
        }

        public static int MaxRowHeaderWidth
        {
            get
            {
                return m_maxRowHeaderWidth;
            }
        }

        public static string FormatStdColumn(string text)
        {
            return text != null ? text.PadLeft(MaxColWidth) : "";
        }

        /// <summary>
        /// Same rule as FormatStdColumn, using the 20-character row header width.
        /// </summary>
        public static string FormatRowHeaderColumn(string text)
        {
            return text != null ? text.PadLeft(MaxRowHeaderWidth) : "";
        }
    }
}
