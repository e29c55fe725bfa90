#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalExportFormatType = CrystalDecisions.Shared.ExportFormatType;
using CrystalToolPanelViewType = CrystalDecisions.Windows.Forms.ToolPanelViewType;

#endregion

namespace Sage.MINOVIO.Core.Reporting
{
    /// <summary>
    /// A report (.rpt file) over the report engine's document: loads it, sets up its page, exports
    /// it. The members that need the engine's data connections, parameters or printing end in
    /// NotSupportedException.
    /// </summary>
    [ComVisible(true)]
    public class Report : IReport
    {
        private readonly ReportExportOptions m_exportOptions = new ReportExportOptions();
        private ReportDocument m_reportDocument;

        /// <summary>
        /// The engine's document; made on first use.
        /// </summary>
        public ReportDocument ReportDocument
        {
            get { return m_reportDocument ?? (m_reportDocument = new ReportDocument()); }
            set { m_reportDocument = value; }
        }

        public void Load(string strReportFilename)
        {
            Load(strReportFilename, false, true);
        }

        public void Load(string strReportFilename, bool bReportNeedsUpgradingError)
        {
            Load(strReportFilename, bReportNeedsUpgradingError, true);
        }

        public void Load(string strReportFilename, bool bReportNeedsUpgradingError, bool bDisplayErrorMessage)
        {
            try
            {
                ReportDocument.Load(strReportFilename);
                LastErrorText = null;
            }
            catch (Exception exception)
            {
                LastErrorText = exception.Message;
                if (bDisplayErrorMessage)
                {
                    MessageBox.Show(exception.Message);
                }
                throw;
            }
        }

        public void Close()
        {
            ReportDocument.Close();
        }

        public string Filename
        {
            get { return ReportDocument.FileName; }
        }

        public string Name
        {
            get { return System.IO.Path.GetFileNameWithoutExtension(Filename ?? string.Empty); }
        }

        public string LastErrorText { get; private set; }

        public IExportOptions ExportOptions
        {
            get { return m_exportOptions; }
        }

        /// <summary>
        /// Exports the report to the file that the export options name, in their format.
        /// </summary>
        public void Export(bool bPrompt, int nStartingPageNumber, int nEndingPageNumber)
        {
            if (m_exportOptions.DestinationType != ExportDestinationType.EDTDiskFile)
            {
                throw new NotSupportedException("Reports can only be exported to a disk file.");
            }
            string fileName = m_exportOptions.FormatType == ExportFormatType.EFTHTML32 || m_exportOptions.FormatType == ExportFormatType.EFTHTML40
                ? m_exportOptions.HTMLFileName
                : m_exportOptions.FormatType == ExportFormatType.EFTXML ? m_exportOptions.XMLFileName : m_exportOptions.DiskFileName;
            ReportDocument.ExportToDisk(ConvertExportFormatType(m_exportOptions.FormatType), fileName ?? m_exportOptions.DiskFileName);
        }

        public int PrinterSetupEx(int hWindow)
        {
            return PrinterSetupEx(hWindow, false, 1);
        }

        /// <summary>
        /// Shows the page setup dialog for the report's paper, orientation and margins.
        /// </summary>
        public int PrinterSetupEx(int hWindow, bool bReportPreviewOpen, int nCurrentPageNumber)
        {
            PageSettings pageSettings = new PageSettings();
            pageSettings.Landscape = PaperOrientation == (int)Reporting.PaperOrientation.POLandscape;
            pageSettings.Margins = new Margins(LeftMargin, RightMargin, TopMargin, BottomMargin);
            using (PageSetupDialog dialog = new PageSetupDialog())
            {
                dialog.PageSettings = pageSettings;
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    PaperOrientation = (int)(pageSettings.Landscape ? Reporting.PaperOrientation.POLandscape : Reporting.PaperOrientation.POPortrait);
                    LeftMargin = pageSettings.Margins.Left;
                    RightMargin = pageSettings.Margins.Right;
                    TopMargin = pageSettings.Margins.Top;
                    BottomMargin = pageSettings.Margins.Bottom;
                }
                return (int)result;
            }
        }

        public string PrinterName { get; set; }

        public int PaperSource { get; set; }

        public int PaperSize { get; set; }

        public int PaperOrientation { get; set; }

        public DateTime PrintDate { set { } }

        public int TopMargin { get; set; }

        public int BottomMargin { get; set; }

        public int LeftMargin { get; set; }

        public int RightMargin { get; set; }

        public string RecordSelectionFormula { get; set; }

        public string ReportTitle { get; set; }

        public string KeywordsInReport { get; set; }

        public bool IsSubreport { get; private set; }

        public LetterheadType SelectedLetterheadType { get; set; }

        public string CustomLetterheadImageFilename { get; set; }

        public int MinimumCrystalReportsMajorVersion
        {
            get { return 13; }
        }

        public int MinimumCrystalReportsMinorVersion
        {
            get { return 0; }
        }

        #region Members that need the report engine

        public void InsertCustomLetterhead() { throw NoEngine(); }

        public void GetVersion(ref int rnMajorVersion, ref int rnMinorVersion) { throw NoEngine(); }

        public IReport OpenSubreport(string strSubreportName) { throw NoEngine(); }

        public void SetConnectionInformation(string strServerName, string strDatabaseName, string strUserID, string strUserPassword, ref string[] saNamesOfReportsWithOverridenServerNames, ref string[] saOverrideReportServerNames, bool bUseIntegratedSecurity, bool bSetSubreportConnectionInformation, ConnectionInfoType eType, bool bAllowCustomConnection, bool bUsingDSN) { throw NoEngine(); }

        public void ModifyConnectionInformation(string strServerName, string strUserID, string strUserPassword, string strDataFile, string strDataFileSearchPath, bool bSetSubreportConnectionInformation) { throw NoEngine(); }

        public void SetTableLocation(string strTableName, string strServerName, string strDataFile) { throw NoEngine(); }

        public bool GetSQLConnectionInformation(string strCompanyDataFolder, ref string rstrSQLServerInstanceName, ref string rstrDatabaseName) { throw NoEngine(); }

        public void ModifyTableDBConnections(string strServerName, string strDatabaseName, string strUserID, string strUserPassword, ConnectionInfoType eConnectionType) { throw NoEngine(); }

        public void Refresh() { throw NoEngine(); }

        public void SaveAs(string strReportFilename, bool bSaveDataWithReport) { throw NoEngine(); }

        public void SelectPrinter(string strPrinterDriver, string strPrinterName, string strPrinterPort) { throw NoEngine(); }

        public void PrintOut(bool bPrompt) { throw NoEngine(); }

        public void PrintOut(bool bPrompt, int nNumberOfCopies) { throw NoEngine(); }

        public void PrintOut(bool bPrompt, int nNumberOfCopies, bool bCollated, int nStartPage, int nEndPage) { throw NoEngine(); }

        public void PrintOut(bool bPrompt, int nNumberOfCopies, bool bCollated, List<Tuple<int, int>> listPageRanges) { throw NoEngine(); }

        public void PrintOut() { throw NoEngine(); }

        /// <summary>
        /// The engine here takes a report as it loads it: a report (.rpt, the engine's own kind) that its
        /// document loads needs no upgrade; one that doesn't load is refused with the reason.
        /// </summary>
        public bool EnsureCrystalReportUpgraded(string strReportFilename, bool bMustBeCrystalReport, ref string rstrErrorMessage, ref bool rbIsCrystalReport, bool bReportError)
        {
            rbIsCrystalReport = string.Equals(System.IO.Path.GetExtension(strReportFilename), ".rpt", StringComparison.OrdinalIgnoreCase);
            try
            {
                Load(strReportFilename, false, bReportError);
                return true;
            }
            catch (Exception exception)
            {
                rstrErrorMessage = exception.Message;
                return false;
            }
        }

        /// <summary>
        /// The engine here reads one kind of report, its own (.rpt), as it loads it: no report needs an upgrade.
        /// </summary>
        public bool DoesReportNeedUpgrade(string strReportFilename)
        {
            return false;
        }

        public IDatabase Database { get { throw NoEngine(); } }

        public IParameterFieldDefinition[] ParameterFieldDefinitions { get { throw NoEngine(); } }

        public IParameterFieldDefinition GetParameterFieldDefinition(string strParameterName) { throw NoEngine(); }

        public IFormulaFieldDefinition[] FormulaFieldDefinitions { get { throw NoEngine(); } }

        public IFormulaFieldDefinition GetFormulaFieldDefinition(string strFormulaName) { throw NoEngine(); }

        public ISection[] Sections { get { throw NoEngine(); } }

        private static Exception NoEngine()
        {
            return new NotSupportedException("The report engine can't do this here.");
        }

        #endregion

        #region Conversions

        /// <summary>
        /// The tool panel view of the viewer control as the COM enumeration.
        /// </summary>
        public static ToolPanelViewType ConvertDotNetToRDCToolPanelViewType(CrystalToolPanelViewType toolPanelView)
        {
            switch (toolPanelView)
            {
                case CrystalToolPanelViewType.None:
                    return ToolPanelViewType.None;
                case CrystalToolPanelViewType.GroupTree:
                    return ToolPanelViewType.GroupTree;
                case CrystalToolPanelViewType.ParameterPanel:
                    return ToolPanelViewType.ParameterPanel;
                default:
                    return ToolPanelViewType.Unknown;
            }
        }

        /// <summary>
        /// The COM tool panel view as the viewer control's; Unknown shows no panel.
        /// </summary>
        public static CrystalToolPanelViewType ConvertRDCToDotNetToolPanelViewType(ToolPanelViewType toolPanelView)
        {
            switch (toolPanelView)
            {
                case ToolPanelViewType.GroupTree:
                    return CrystalToolPanelViewType.GroupTree;
                case ToolPanelViewType.ParameterPanel:
                    return CrystalToolPanelViewType.ParameterPanel;
                default:
                    return CrystalToolPanelViewType.None;
            }
        }

        private static CrystalExportFormatType ConvertExportFormatType(ExportFormatType formatType)
        {
            switch (formatType)
            {
                case ExportFormatType.EFTRichText:
                    return CrystalExportFormatType.RichText;
                case ExportFormatType.EFTCommaSeparatedValues:
                    return CrystalExportFormatType.CharacterSeparatedValues;
                case ExportFormatType.EFTTabSeparatedValues:
                    return CrystalExportFormatType.TabSeperatedText;
                case ExportFormatType.EFTText:
                    return CrystalExportFormatType.Text;
                case ExportFormatType.EFTWordForWindows:
                    return CrystalExportFormatType.WordForWindows;
                case ExportFormatType.EFTExcel50:
                case ExportFormatType.EFTExcel50Tabular:
                    return CrystalExportFormatType.Excel;
                case ExportFormatType.EFTExcelWorkbook:
                    return CrystalExportFormatType.ExcelWorkbook;
                case ExportFormatType.EFTPortableDocFormat:
                    return CrystalExportFormatType.PortableDocFormat;
                case ExportFormatType.EFTHTML32:
                    return CrystalExportFormatType.HTML32;
                case ExportFormatType.EFTHTML40:
                    return CrystalExportFormatType.HTML40;
                case ExportFormatType.EFTXML:
                    return CrystalExportFormatType.Xml;
                default:
                    return CrystalExportFormatType.CrystalReport;
            }
        }

        #endregion

        /// <summary>
        /// Where and in which format the report is exported.
        /// </summary>
        private class ReportExportOptions : IExportOptions
        {
            public string MailToList { get; set; }

            public string MailSubject { get; set; }

            public string MailMessage { get; set; }

            public ExportDestinationType DestinationType { get; set; }

            public ExportFormatType FormatType { get; set; }

            public string HTMLFileName { get; set; }

            public string XMLFileName { get; set; }

            public string DiskFileName { get; set; }
        }
    }
}
