using System;
using System.Collections;
using System.IO;
using ZenmeZa;
using Sage.EstMeansTransform.Resources;
using Sage.EstTdk;


namespace Sage.EstMeansTransform.Reports
{
    /// <summary>
    /// Collects the sub-reports and writes them to one file under a heading that carries the
    /// registered owner and the date.
    /// </summary>
    public class TransformReport
    {
        String m_fullPathtoReportFile;
        String m_registeredOwner;
        ArrayList m_reports =
            new ArrayList();
        StreamWriter m_streamWriter;

        /// <summary>
        /// Constructing TdkWrapper here means the owner can be null; applyMainHeading then treats
        /// it as empty.
        /// </summary>
        public TransformReport()
        {
            TdkWrapper tdkWrapper =
                new TdkWrapper();

            m_registeredOwner =
                tdkWrapper.GetRegistrationName();

            m_reports.Add(
                new StatisticsReport());
            m_reports.Add(
                new AddonPhaseRangeClearedReport());
            m_reports.Add(
                new NonMeansItemsConvertedReport());
        }

        /// <summary>
        /// Returns null for a subreport type that is not registered. Callers using an as-cast get
        /// null either way.
        /// </summary>
        public BaseReport GetReport(SubReportType subReportType)
        {
            // Find the report object that has the corresponding
            // subreport type...
            foreach (BaseReport report in
                m_reports)
            {
                if (report.SubReport == subReportType)
                {
                    return report;
                }
            }

            // Unknown subreport request...
            return null;
        }

        public String FullPathToReportFile
        {
            get
            {
                return m_fullPathtoReportFile;
            }
        }

        /// <summary>
        /// Returns false only when the folder or file cannot be opened. Write errors after that are
        /// swallowed and the method still returns true. FileMode.Create overwrites an existing
        /// report.
        /// </summary>
        public Boolean GenerateReport(String fullPathtoReportFolder)
        {
            m_fullPathtoReportFile = null;
            try
            {
                if (!Directory.Exists(fullPathtoReportFolder))
                {
                    // Create the report folder
                    // if it doesn't exist already...
                    Directory.CreateDirectory(fullPathtoReportFolder);
                }

                // Create a full path report name,
                // i.e. c:\MfReports\Transform.rpt...
                // create/overwrite the file as we
                // go along...
                m_fullPathtoReportFile =
                    Path.Combine(
                    fullPathtoReportFolder,
                    ReportDefs.TransformFileName);

                // Open/create report file as we go along...
                FileStream fileStream =
                    File.Open(
                        this.m_fullPathtoReportFile,
                        FileMode.Create);

                m_streamWriter =
                    new StreamWriter(fileStream);
            }
            catch (Exception)
            {
                return false;
            }

            // Apply the main header information, which
            // is essentially the report title, among
            // a few other things...
            applyMainHeading();

            // For each sub report, if it was decided that
            // it should be included in the master report,
            // execute the retrieval process to populate
            // its log and then
            // append the information to the file...
            foreach (BaseReport report in
                m_reports)
            {
                if (report.ShouldAddReport)
                {
                    // Exec fills the report's messages and must run before it is appended.
                    report.Exec();

                    appendReportToFile(report);
                }
            }

            // Flush and close the report file...
            closeReport();

            return true;
        }

        private void appendReportToFile(BaseReport report)
        {
            if (report == null)
            {
                // The parameter name in the exception does not match the argument's name.
                throw new ArgumentNullException("reportEntry");
            }

            if (m_streamWriter == null)
            {
                return;
            }

            try
            {
                // Add a blank line above the heading...
                addNewline();

                if (report.Header != null)
                {
                    addReportHeader(
                        report.Header
                        );
                }

                foreach (String reportMessage in
                    report.Messages)
                {
                    addLogMessage(
                        reportMessage,
                        report.ReportWidth
                        );
                }
            }
            catch (Exception)
            {
                // No-op: swallow report exceptions....
                // This is not something that the user should
                // be interrupted by.
            }
        }

        private void addNewline()
        {
            addLogMessage(
                null,
                1);
        }

        /// <summary>
        /// A null message writes an empty line. Other messages are word-wrapped to maxLineWidth
        /// before being written.
        /// </summary>
        private void addLogMessage(String message, int maxLineWidth)
        {
            if (m_streamWriter == null)
            {
                return;
            }

            try
            {
                if (message != null)
                {
                    // Wrap the line...
                    m_streamWriter.WriteLine(
                        WordWrapper.WordWrap(
                            message,
                            maxLineWidth));
                }
                else
                {
                    m_streamWriter.WriteLine(
                        "");
                }
            }
            catch (Exception)
            {
                // No-op: swallow report exceptions....
                // This is not something that the user should
                // be interrupted by.
            }
        }

        /// <summary>
        /// The writer is set to null in every case, so later writes become no-ops.
        /// </summary>
        private void closeReport()
        {
            try
            {
                if (m_streamWriter != null)
                {
                    m_streamWriter.Close();
                    m_streamWriter = null;
                }
            }
            catch (Exception)
            {
                // No-op: swallow report exceptions....
                // This is not something that the user should
                // be interrupted by.
            }
            finally
            {
                m_streamWriter = null;
            }
        }
        /// <summary>
        /// The heading resource takes {0} as the owner and {1} as the date. Each is padded to half
        /// the width left over. For example, with a page width of 80 and an adjusted heading length
        /// of 30, the pad is 25. PadRight and PadLeft never truncate, so a long owner name widens
        /// the line.
        /// </summary>
        private void applyMainHeading()
        {
            String reportHeading =
                StringTableMgr.GetStringResource(
                ReportResourceString.MainReportHeading);

            int reportHeadingLength =
                reportHeading.Length -
                8;

            string ownerName =
                m_registeredOwner;

            if (ownerName == null)
            {
                ownerName = "";
            }

            String reportDate =
                System.DateTime.Now.ToShortDateString();

            int padSize =
                (ReportDefs.MaxPageWidth -
                    reportHeadingLength) / 2;

            ownerName =
                ownerName.PadRight(padSize);
            reportDate =
                reportDate.PadLeft(padSize);

            reportHeading =
                string.Format(reportHeading,
                    ownerName,
                    reportDate);

            addLogMessage(
                reportHeading,
                ReportDefs.MaxPageWidth);
        }

        /// <summary>
        /// With a page width of 80 and a 12-character heading: charRange is 10, startCol is 35, and
        /// endCol is 47. The heading is left-padded to 47 characters and then followed by a blank
        /// line.
        /// </summary>
        private void addReportHeader(String reportHeading)
        {
            int charRange =
                reportHeading.Length - 2;

            int startCol =
                ReportDefs.MaxPageWidth / 2 -
                charRange / 2;

            int endCol =
                startCol +
                charRange + 2;

            reportHeading = // pad left to center...
                reportHeading.PadLeft(endCol);

            addLogMessage(
                reportHeading,
                ReportDefs.MaxPageWidth);

            addNewline();
        }
    }
}
