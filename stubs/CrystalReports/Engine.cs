// Stand-in for CrystalDecisions.CrystalReports.Engine (the report document, its database tables,
// sections and objects): written from the report viewer control's calls. There is no report
// engine here: a document remembers the .rpt file it loaded and has no tables or sections, and
// laying out or exporting pages ends in NotSupportedException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>A report file opened for viewing, printing or export.</summary>
    public class ReportDocument : IDisposable
    {
        private readonly Database m_database = new Database();
        private readonly ReportDefinition m_reportDefinition = new ReportDefinition();
        private readonly FormatEngine m_formatEngine = new FormatEngine();

        /// <summary>The loaded report file, or null before Load.</summary>
        public string FileName { get; private set; }

        public Database Database { get { return m_database; } }

        public ReportDefinition ReportDefinition { get { return m_reportDefinition; } }

        public FormatEngine FormatEngine { get { return m_formatEngine; } }

        /// <summary>Opens the report file; a FileNotFoundException when it is missing.</summary>
        public void Load(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("The report file was not found.", fileName);
            }
            FileName = fileName;
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            throw new NotSupportedException(FormatEngine.NoEngineMessage);
        }

        public void Close()
        {
            FileName = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>Lays out a report's pages.</summary>
    public class FormatEngine
    {
        internal const string NoEngineMessage = "The Crystal Reports engine is not installed; reports can't be laid out or exported.";

        public int GetLastPageNumber(ReportPageRequestContext context)
        {
            throw new NotSupportedException(NoEngineMessage);
        }
    }

    /// <summary>The data a report reads.</summary>
    public class Database
    {
        private readonly Tables m_tables = new Tables();

        public Tables Tables { get { return m_tables; } }
    }

    /// <summary>A collection of a report's parts.</summary>
    public class SCRCollection : IEnumerable
    {
        protected readonly List<object> m_items = new List<object>();

        public int Count { get { return m_items.Count; } }

        public IEnumerator GetEnumerator()
        {
            return m_items.GetEnumerator();
        }
    }

    /// <summary>The database tables of a report.</summary>
    public class Tables : SCRCollection
    {
    }

    /// <summary>The layout of a report.</summary>
    public class ReportDefinition
    {
        private readonly Sections m_sections = new Sections();

        public Sections Sections { get { return m_sections; } }
    }

    public class Sections : SCRCollection
    {
    }

    /// <summary>A band of a report and the objects placed in it.</summary>
    public class Section
    {
        private readonly ReportObjects m_reportObjects = new ReportObjects();

        public ReportObjects ReportObjects { get { return m_reportObjects; } }
    }

    public class ReportObjects : SCRCollection
    {
    }

    /// <summary>An object placed in a report section.</summary>
    public class ReportObject
    {
        public ReportObjectKind Kind { get; protected set; }
    }

    /// <summary>A report placed inside another one.</summary>
    public class SubreportObject : ReportObject
    {
        public SubreportObject()
        {
            Kind = ReportObjectKind.SubreportObject;
        }

        public string SubreportName { get; set; }

        public ReportDocument OpenSubreport(string subreportName)
        {
            throw new NotSupportedException(FormatEngine.NoEngineMessage);
        }
    }
}
