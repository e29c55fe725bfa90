using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Sage.MINOVIO.Core.Reporting
{
    /// <summary>
    /// Used for un-serializing <see cref="CrystalReportsStatistics"/>.
    ///
    /// An instance of this type will be created by using the constructor and the
    /// properties would be set to the correct values.
    /// </summary>
    public class CrystalReportsStatisticsFormulaChangeEntry
    {
        /// <summary>
        /// Public read/write properties are what XmlSerializer writes and reads back, so renaming
        /// one changes the saved XML.
        /// </summary>
        public string ReportFilename { get; set; }

        public string OldFormulaText { get; set; }

        public string NewFormulaText { get; set; }
    }

    /// <summary>
    /// Provides the ability to record and serialize session data.
    /// </summary>
    public class CrystalReportsStatistics
    {
        public CrystalReportsStatistics()
        {
            ExceptionEntries = new List<CrystalReportsStatisticsExceptionEntry>();
            FormulaChangeEntries = new List<CrystalReportsStatisticsFormulaChangeEntry>();
            SuccessfulReportFilenames = new List<string>();
        }

        /// <summary>
        /// Used to add the passed statistics object into the statistics for this report manager.
        /// </summary>
        /// <param name="source">Other statistics to add in.</param>
        public void Add(CrystalReportsStatistics source)
        {
            // Only this instance's lists are guarded here. The source's lists are read without a
            // lock of their own. Passing this instance as its own source would enumerate a list
            // while appending to it, which throws.
            lock (_lock)
            {
                this.ExceptionEntries.AddRange(source.ExceptionEntries);
                this.FormulaChangeEntries.AddRange(source.FormulaChangeEntries);
                this.SuccessfulReportFilenames.AddRange(source.SuccessfulReportFilenames);
            }
        }

        /// <summary>
        /// Called for recording session data for an exception that occurred when either loading or saving a report.
        /// </summary>
        /// <param name="bLoadingReport"><c>True</c> if this is for a loading exception.</param>
        /// <param name="bSavingReport"><c>True</c> if this is for a saving exception.</param>
        /// <param name="strReportFilename">The filename of the report.</param>
        /// <param name="strRawExceptionMessage">The raw exception message that was received.</param>
        /// <param name="strMessage">The new message used to describe the exception the client received.</param>
        public void LogException(bool bLoadingReport, bool bSavingReport, string strReportFilename, string strRawExceptionMessage, string strMessage)
        {
            lock (_lock)
            {
                // Both flags are stored as given, so an entry can have neither or both set.
                // Nothing here checks them.
                ExceptionEntries.Add(new CrystalReportsStatisticsExceptionEntry()
                {
                    LoadingReport = bLoadingReport,
                    SavingReport = bSavingReport,
                    ReportFilename = strReportFilename,
                    RawExceptionMessage = strRawExceptionMessage,
                    Message = strMessage,
                });
            }
        }

        /// <summary>
        /// Called to record session data about a formula that was changed.
        /// </summary>
        /// <param name="strReportFilename">Filename of the report.</param>
        /// <param name="strOldFormulaText">The old formula text.</param>
        /// <param name="strNewFormulaText">The new formula text.</param>
        public void LogFormulaChange(string strReportFilename, string strOldFormulaText, string strNewFormulaText)
        {
            lock (_lock)
            {
                FormulaChangeEntries.Add(new CrystalReportsStatisticsFormulaChangeEntry()
                {
                    ReportFilename = strReportFilename,
                    OldFormulaText = strOldFormulaText,
                    NewFormulaText = strNewFormulaText,
                });
            }
        }

        /// <summary>
        /// Called to record a session where a report was verified as successful.
        /// </summary>
        /// <param name="strReportFilename">The successful filename.</param>
        public void LogSuccess(string strReportFilename)
        {
            lock (_lock)
            {
                // The same filename can be recorded more than once. For example, two runs merged
                // through Add that both passed "a.rpt" leave two entries.
                SuccessfulReportFilenames.Add(strReportFilename);
            }
        }

        /// <summary>
        /// Return this object serialized as XML.
        /// </summary>
        /// <returns>This object serialized as an XML string.</returns>
        public string GetAsXML()
        {
            // The write runs under the lock, so recording from other threads waits until the
            // lists have been serialized.
            XmlSerializer serializer = new XmlSerializer(typeof(CrystalReportsStatistics));
            StringWriter xmlWriter = new StringWriter();
            lock (_lock)
            {
                serializer.Serialize(xmlWriter, this);
            }
            return xmlWriter.ToString();
        }

        /// <summary>
        /// Used to add the given XML blob of a serialized <see cref="CrystalReportsStatistics"/> object into this object.
        /// </summary>
        /// <param name="strXML"></param>
        public void AddFromXML(string strXML)
        {
            using (TextReader reader = new StringReader(strXML))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(CrystalReportsStatistics));
                // Deserialization uses the constructor first, so the lists exist even when the XML
                // leaves an element out. The entries are then merged through Add, so they are
                // appended after the current ones and duplicates are kept.
                CrystalReportsStatistics statistics = (CrystalReportsStatistics)serializer.Deserialize(reader);
                this.Add(statistics);
            }
        }

        /// <summary>
        /// The lock is static, so one lock is shared by every instance. Recording into separate
        /// instances from different threads therefore still runs one call at a time.
        /// </summary>
        private static readonly Object _lock = new Object();

        /// <summary>
        /// These need a public setter and element types with parameterless constructors so
        /// XmlSerializer can rebuild them. Setting one to null makes the next matching Log or Add
        /// call throw.
        /// </summary>
        public List<CrystalReportsStatisticsExceptionEntry> ExceptionEntries { get; set; }

        public List<CrystalReportsStatisticsFormulaChangeEntry> FormulaChangeEntries { get; set; }

        public List<string> SuccessfulReportFilenames { get; set; }
    };
}
