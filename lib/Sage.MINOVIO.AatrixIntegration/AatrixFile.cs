using System;
using System.IO;
using System.Text.RegularExpressions;
using Sage.MINOVIO.AatrixIntegration.Assemblers;

namespace Sage.MINOVIO.AatrixIntegration
{
    /// <summary>
    /// The base of a module's generator of the file of year-end form records: the company folder,
    /// the file, the period (start and end dates, year, quarter, month) and the viewer's key.
    /// </summary>
    public abstract class AatrixFileGenerator
    {
        protected string m_dataPath;
        protected string m_outputPath;
        protected string m_startDate;
        protected string m_endDate;
        protected int m_year;
        protected int m_quarter;
        protected int m_month;
        protected string m_key;

        protected AatrixFileGenerator(string dataPath, string outputPath, string startDate, string endDate, int year, int quarter, int month, string key)
        {
            m_dataPath = dataPath;
            m_outputPath = outputPath;
            m_startDate = startDate;
            m_endDate = endDate;
            m_year = year;
            m_quarter = quarter;
            m_month = month;
            m_key = key;
        }

        /// <summary>The version of the file's layout.</summary>
        protected string VER
        {
            get { return "1"; }
        }

        /// <summary>The period of the forms: start date, end date, year, quarter, month.</summary>
        protected string DAT
        {
            get { return string.Join(Assembler.Separator, new string[] { m_startDate, m_endDate, m_year.ToString(), m_quarter.ToString(), m_month.ToString() }); }
        }

        /// <summary>
        /// The kind of a taxpayer ID: "1" an employer ID (12-3456789), "2" a social security number
        /// (123-45-6789); the default kind for one written otherwise.
        /// </summary>
        protected static string DetermineTIN_Type(string tin, string defaultType)
        {
            tin = (tin ?? string.Empty).Trim();
            if (Regex.IsMatch(tin, @"^\d{3}-\d{2}-\d{4}$"))
            {
                return "2";
            }
            if (Regex.IsMatch(tin, @"^\d{2}-\d{7}$"))
            {
                return "1";
            }
            return defaultType;
        }
    }

    /// <summary>
    /// The file of year-end form records that the forms viewer opens: a header (layout version and
    /// period), then one line per record (see <see cref="Assembler"/>).
    /// </summary>
    public class AatrixUniversalFile
    {
        private readonly StreamWriter _writer;

        public AatrixUniversalFile(string path, string key)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            _writer = new StreamWriter(path, false);
        }

        public void WriteAufHeader(string version, string period)
        {
            _writer.WriteLine("VER" + Assembler.Separator + version);
            _writer.WriteLine("DAT" + Assembler.Separator + period);
        }

        public void WriteAufRecord(string record)
        {
            _writer.WriteLine(record);
        }

        public void CloseAufFile()
        {
            _writer.Close();
        }
    }
}
