/*
 * Declares the COM-visible object model that callers use to drive a report engine. IReport loads a
 * report file, sets database connections and table locations, refreshes, prints, exports and
 * saves, and exposes its parameters, formulas, sections, export options and page settings.
 * Sections hold report objects, a report object can be viewed as a subreport object, and opening a
 * subreport yields another IReport, so the same interface walks a report tree to any depth.
 * Parameter definitions carry discrete or range values through their own value interfaces.
 * IReportForm describes a window that hosts a report, and the enums fix explicit integer values
 * for use across COM.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Sage.BISQL;

#endregion

namespace Sage.MINOVIO.Core.Reporting
{
    #region IReport

    /// <summary>	
    /// The interface for Report
    /// </summary>
    [ComVisible(true)]
    [Guid("9d63e137-a8f8-4aa1-bcf9-7e984fc1fffc")]
    public interface IReport
    {
        /// <summary>
        /// The three Load overloads differ only in trailing boolean flags, one for the
        /// report-needs-upgrading error and one for displaying an error message.
        /// </summary>
        void Load(string strReportFilename);
        void Load(string strReportFilename, bool bReportNeedsUpgradingError);
        void Load(string strReportFilename, bool bReportNeedsUpgradingError, bool bDisplayErrorMessage);
        void InsertCustomLetterhead();
        void Close();
        void GetVersion(ref int rnMajorVersion, ref int rnMinorVersion);
        /// <summary>
        /// Returns an IReport again, and IsSubreport lets a caller tell the result apart from a
        /// top-level report.
        /// </summary>
        Sage.MINOVIO.Core.Reporting.IReport OpenSubreport(string strSubreportName);
        /// <summary>
        /// The two string arrays are passed by ref, so the callee may replace them with new arrays.
        /// Callers must read them back after the call instead of relying on the arrays they passed
        /// in.
        /// </summary>
        void SetConnectionInformation(string strServerName, string strDatabaseName, string strUserID, string strUserPassword, ref string[] saNamesOfReportsWithOverridenServerNames, ref string[] saOverrideReportServerNames, bool bUseIntegratedSecurity, bool bSetSubreportConnectionInformation, Sage.MINOVIO.Core.Reporting.ConnectionInfoType eType, bool bAllowCustomConnection, bool bUsingDSN);
        void ModifyConnectionInformation(string strServerName, string strUserID, string strUserPassword, string strDataFile, string strDataFileSearchPath, bool bSetSubreportConnectionInformation);
        void SetTableLocation(string strTableName, string strServerName, string strDataFile);
        /// <summary>
        /// The two ref strings are outputs the callee can assign, and the bool result is the only
        /// status this signature gives back.
        /// </summary>
        bool GetSQLConnectionInformation(string strCompanyDataFolder, ref string rstrSQLServerInstanceName, ref string rstrDatabaseName);
        void ModifyTableDBConnections(string strServerName, string strDatabaseName, string strUserID, string strUserPassword, Sage.MINOVIO.Core.Reporting.ConnectionInfoType eConnectionType);
        void Refresh();
        /// <summary>
        /// Export takes explicit starting and ending page numbers as ints, plus a prompt flag.
        /// </summary>
        void Export(bool bPrompt, int nStartingPageNumber, int nEndingPageNumber);
        void SaveAs(string strReportFilename, bool bSaveDataWithReport);
        void SelectPrinter(string strPrinterDriver, string strPrinterName, string strPrinterPort);
        void PrintOut(bool bPrompt);
        void PrintOut(bool bPrompt, int nNumberOfCopies);
        /// <summary>
        /// PrintOut overloads range from no arguments up to full options. This one prints one
        /// contiguous page range, while the next takes a list of ranges.
        /// </summary>
        void PrintOut(bool bPrompt, int nNumberOfCopies, bool bCollated, int nStartPage, int nEndPage);
        /// <summary>
        /// Each Tuple&lt;int,int&gt; in the list carries one pair of page numbers, so several
        /// separate ranges can go in one call.
        /// </summary>
        void PrintOut(bool bPrompt, int nNumberOfCopies, bool bCollated, List<Tuple<int,int>> listPageRanges);
        void PrintOut();
        /// <summary>
        /// The window handle is passed as an int, not an IntPtr. The second overload adds
        /// preview-open state and the current page.
        /// </summary>
        int PrinterSetupEx(int hWindow);
        int PrinterSetupEx(int hWindow, bool bReportPreviewOpen, int nCurrentPageNumber);
        /// <summary>
        /// Apart from the bool result, it reports back through two ref outputs: an error message
        /// and whether the file is a Crystal report.
        /// </summary>
        bool EnsureCrystalReportUpgraded(string strReportFilename, bool bMustBeCrystalReport, ref string rstrErrorMessage, ref bool rbIsCrystalReport, bool bReportError);
        bool DoesReportNeedUpgrade(string strReportFilename);

        /// <summary>
        /// Read-only. The interface gives no way to clear it.
        /// </summary>
        string LastErrorText { get; }
        int MinimumCrystalReportsMajorVersion { get; }
        int MinimumCrystalReportsMinorVersion { get; }
        Sage.MINOVIO.Core.Reporting.IDatabase Database { get; }
        Sage.MINOVIO.Core.Reporting.IParameterFieldDefinition[] ParameterFieldDefinitions { get; }
        Sage.MINOVIO.Core.Reporting.IParameterFieldDefinition GetParameterFieldDefinition(string strParameterName);
        Sage.MINOVIO.Core.Reporting.IFormulaFieldDefinition[] FormulaFieldDefinitions { get; }
        Sage.MINOVIO.Core.Reporting.IFormulaFieldDefinition GetFormulaFieldDefinition(string strFormulaName);        
        Sage.MINOVIO.Core.Reporting.ISection[] Sections { get; }
        Sage.MINOVIO.Core.Reporting.IExportOptions ExportOptions { get; }
        string PrinterName { get; set; }
        int PaperSource { get; set; }
        int PaperSize { get; set; }
        int PaperOrientation { get; set; }
        /// <summary>
        /// Write-only, so a caller cannot read back the date it set.
        /// </summary>
        DateTime PrintDate { set; }
        int TopMargin { get; set; }
        int BottomMargin { get; set; }
        int LeftMargin { get; set; }
        int RightMargin { get; set; }
        string RecordSelectionFormula { get; set; }
        string Filename { get; }
        string Name { get; }
        string ReportTitle { get; set; }
        string KeywordsInReport { get; set; }
        bool IsSubreport { get; }
        /// <summary>
        /// Typed with the LetterheadType enum declared below, whose lowest named value is 1.
        /// </summary>
        Sage.MINOVIO.Core.Reporting.LetterheadType SelectedLetterheadType { get; set; }
        string CustomLetterheadImageFilename { get; set; }     
    }

    #endregion

    #region IReportForm

    /// <summary>
    /// Our interface for Report Form
    /// </summary>
    [ComVisible(true)]
    [Guid("4dd6c5e3-b5ff-4b06-81df-5c27e00b0657")]
    public interface IReportForm
    {
        /// <summary>
        /// Returns the form's own window handle as an IntPtr, while ParentWindowHandle below is the
        /// settable owner handle.
        /// </summary>
        IntPtr GetWindowHandle();
        void Activate();
        void Close();
        void SetReportSource();
        Sage.MINOVIO.Core.Reporting.IReport Report { get; set; }
        bool ShowEmailPDFButton { get; set; }
        /// <summary>
        /// ActivateFormMessage, ReportPrintedMessage and FormClosedMessage are plain settable ints,
        /// and this interface gives them no fixed values.
        /// </summary>
        int ActivateFormMessage { get; set; }
        int ReportPrintedMessage { get; set; }
        int FormClosedMessage { get; set; }
        bool IsFormClosed { get; set; }
        string TitleText { get; set; }
        IntPtr ParentWindowHandle { get; set; }
        bool Visible { get; set; }
        double Opacity { get; set; }
        bool KillProxyOnClose { get; set; }
        void AddEmailAddress(string strEmailAddress);
        /// <summary>
        /// The list itself has a setter, so a caller can replace the whole list as well as add one
        /// address at a time through AddEmailAddress.
        /// </summary>
        List<string> EmailAddresses { get; set; }
        string EmailSubjectText { get; set; }
        string EmailBodyText { get; set; }
        string EmailAttachmentFilename { get; set; }        
    }

    #endregion
    
    #region IDatabaseTable

    /// <summary>
    /// Describes one table in a report's database. Logon values are set with SetLogonInfo and
    /// applied by a separate ApplyLogonInfo call, and named connection properties can be added,
    /// deleted one at a time or deleted all at once.
    /// </summary>
    [ComVisible(true)]
    [Guid("75a60241-07b9-41b5-81d6-a23356a5afa1")]
    public interface IDatabaseTable
    {
        void SetLogonInfo(string strServerName, string strDatabaseName, string strUserID, string strUserPassword);
        /// <summary>
        /// Takes the data as an XML string rather than a live connection.
        /// </summary>
        void SetDataSourceFromRecordsetXML(string strXML);
        void AddConnectionProperty(string strName, string strValue);
        void DeleteConnectionProperty(string strName);
        void DeleteAllConnectionProperties();
        void ApplyLogonInfo();
        bool TestConnectivity();
        string Name { get; }
        string Location { get; set; }
        string QualifiedName { get; set; }
        string DLLName { get; }
        string LogOnServerName { get; }
        Sage.MINOVIO.Core.Reporting.ConnectionInfoType ConnectionType { get; }
    }        
    
    #endregion
    
    #region ISection

    /// <summary>
    /// A section exposes only its name and the report objects it contains.
    /// </summary>
    [ComVisible(true)]
    [Guid("d5374429-c355-44af-9770-26d9651cb4ad")]
    public interface ISection
    {
        string Name { get; }
        IReportObject[] ReportObjects { get; }
    }

    #endregion

    #region IReportObject
    [ComVisible(true)]
    [Guid("ee8858d7-5693-424b-913d-8b2afbe8a8a8")]
    public interface IReportObject
    {
        string Name { get; }
        Sage.MINOVIO.Core.Reporting.ReportObjectKind Kind { get; }
        /// <summary>
        /// The result is meant for objects whose Kind is SubreportObject. This interface does not
        /// define what it returns for other kinds.
        /// </summary>
        Sage.MINOVIO.Core.Reporting.ISubreportObject GetAsSubreportObject();
    }
    #endregion
    
    #region IParameterFieldDefinition

    [ComVisible(true)]
    [Guid("be4eb4d0-071d-44d3-98b7-4020946e5079")]
    public interface IParameterFieldDefinition
    {
        string Name { get; }
        string ParameterFieldName { get; }
        string ReportName { get; }
        string PromptText { get; }
        /// <summary>
        /// Uses the ParameterDiscreteOrRangeKind enum below: Discrete = 0, Range = 1,
        /// DiscreteAndRange = 2.
        /// </summary>
        Sage.MINOVIO.Core.Reporting.ParameterDiscreteOrRangeKind DiscreteOrRangeKind { get; }
        bool AllowNullValue { get; set; }
        bool EnableAllowEditingDefaultValue { get; }
        bool EnableAllowMultipleValue { get; }
        bool IsLinked { get; }
        bool IsOptionalPrompt { get; set; }
        bool InUse { get; }
        bool IsTSRange { get; }
        bool IsDefaultValueSet { get; }
        int NumberOfDefaultValues { get; }
        Sage.MINOVIO.Core.Reporting.IParameterValue[] DefaultValues { get; }
        object FirstDefaultValue { get; }
        bool HasCurrentValue { get; }
        int NumberOfCurrentValues { get; }
        /// <summary>
        /// Current values are built up with the Add methods, cleared with ClearCurrentValues, and
        /// committed with a separate ApplyCurrentValues call.
        /// </summary>
        void AddCurrentDiscreteValue(object oValue);
        void AddCurrentRangeValue(object oStartValue, object oEndValue);
        void AddNullCurrentDiscreteValue();
        void ClearCurrentValues();
        void ApplyCurrentValues();
        Sage.MINOVIO.Core.Reporting.IParameterValue[] CurrentValues { get; }
        /// <summary>
        /// The same current values exposed as strings, readable and settable as a whole sequence.
        /// </summary>
        IEnumerable<string> CurrentValuesAsStrings { get; set; }
        Sage.MINOVIO.Core.Reporting.FieldValueType ValueType { get; }
        void SetCurrentValue(object oValue);
        /// <summary>
        /// Write-only property alongside SetCurrentValue above, both taking a single object.
        /// </summary>
        object CurrentValue { set; }
    }    
    #endregion

    #region IFormulaFieldDefinition
    [ComVisible(true)]
    [Guid("b4d5db7a-bd89-45c0-90d9-03bd8a7aac4e")]
    public interface IFormulaFieldDefinition
    {
        string Name { get; }
        string Text { get; set; }
        Sage.MINOVIO.Core.Reporting.FieldValueType ValueType { get; }
    }    
    #endregion    
    
    #region IParameterValue

    [ComVisible(true)]
    [Guid("a9428db1-eefe-41bd-803b-b2f8256db475")]
    public interface IParameterValue
    {
        string Description { get; }
        /// <summary>
        /// IsRange tells which of the two GetAs methods below matches this value: a range value has
        /// start and end values, and a discrete value has one value.
        /// </summary>
        bool IsRange { get; }
        object DiscreteValue { get; }
        Sage.MINOVIO.Core.Reporting.IParameterDiscreteValue GetAsParameterDiscreteValue();
        Sage.MINOVIO.Core.Reporting.IParameterRangeValue GetAsParameterRangeValue();
    }

    #endregion

    #region IParameterDiscreteValue
    [ComVisible(true)]
    [Guid("d9f32d6e-be2a-4bac-9fa6-8ee0506b8f29")]
    public interface IParameterDiscreteValue
    {
        object DiscreteValue { get; }
    }

    #endregion

    #region IParameterRangeValue
    [ComVisible(true)]
    [Guid("e50b114b-f824-4e4d-9427-14568caaba92")]
    public interface IParameterRangeValue
    {
        object StartValue { get; }
        object EndValue { get; }
    }

    #endregion

    #region ISubreportObject
    [ComVisible(true)]
    [Guid("906759a0-cbe7-48d7-bd49-bee090be9363")]
    public interface ISubreportObject
    {
        string SubreportName { get; }
        /// <summary>
        /// Takes a report name, and like IReport.OpenSubreport it returns an IReport.
        /// </summary>
        IReport OpenSubreport(string strReportName);
    }

    #endregion

    #region IExportOptions
    [ComVisible(true)]
    [Guid("aaf1e1c2-6442-44ab-949d-104b14e1326b")]
    public interface IExportOptions
    {
        string MailToList { get; set; }
        string MailSubject { get; set; }
        string MailMessage { get; set; }
        Sage.MINOVIO.Core.Reporting.ExportDestinationType DestinationType { get; set; }
        Sage.MINOVIO.Core.Reporting.ExportFormatType FormatType { get; set; }
        string HTMLFileName { get; set; }
        string XMLFileName { get; set; }
        string DiskFileName { get; set; }
    }

    #endregion
    
    #region IProxyInformation

    /// <summary>
    /// Tracks a proxy process through a kill-on-close flag, the report it applies to, a read-only
    /// count of open report forms, and a read-only dead flag.
    /// </summary>
    [ComVisible(true)]
    [Guid("8103e9e6-f8a9-4f0a-8673-c723e725c791")]
    public interface IProxyInformation
    {
        bool KillProxyOnReportClose { get; set; }
        Sage.MINOVIO.Core.Reporting.IReport KillProxyOnReportCloseReport { get; set; }
        int NumberReportFormsOpen { get; }
        bool IsProxyDead { get; }
    }
    
    #endregion
    
    #region PageRangeType    
    /// <summary>
    /// Carries no ComVisible or Guid attribute, unlike the other enums declared here.
    /// </summary>
    public enum PageRangeType
    {
        PRAll = 0,
        PRCurrentPage = 1,
        PRPageRanges = 2
    }

    #endregion
    
    #region ToolPanelViewType
    /// <summary>
    /// Unknown is 0, so a default-initialised value of this enum reads as Unknown rather than None.
    /// </summary>
    [ComVisible(true)]
    [Guid("53928df2-54d0-461b-a21d-29fd0aa45723")]
    public enum ToolPanelViewType
    {
        Unknown = 0,
        None = 1,
        GroupTree = 2,
        ParameterPanel = 3
    }

    #endregion
    
    #region ReportObjectKind
    /// <summary>
    /// Values are explicit and contiguous from 0 to 13. The integers are what cross COM, so
    /// existing entries must keep their numbers.
    /// </summary>
    [ComVisible(true)]
    [Guid("5fb2c6a6-1f18-465d-9179-689d13b878ec")]
    public enum ReportObjectKind
    {
        Unknown = 0,
        FieldObject = 1,
        TextObject = 2,
        LineObject = 3,
        BoxObject = 4,
        SubreportObject = 5,
        PictureObject = 6,
        ChartObject = 7,
        CrossTabObject = 8,
        BlobFieldObject = 9,
        MapObject = 10,
        OlapGridObject = 11,
        FieldHeadingObject = 12,
        FlashObject = 13
    }

    #endregion

    #region ParameterDiscreteOrRangeKind
    [ComVisible(true)]
    [Guid("755f19ba-c11c-4127-a04e-ac83a28ee1d1")]
    public enum ParameterDiscreteOrRangeKind
    {
        Discrete = 0,
        Range = 1,
        DiscreteAndRange = 2
    }

    #endregion
    
    #region PaperOrientation
    [ComVisible(true)]
    [Guid("e16c792a-9bc5-4bb8-97ab-71772eb0bb8b")]
    public enum PaperOrientation
    {
        /// <summary>
        /// IReport.PaperOrientation is declared as an int, not as this enum, so callers convert
        /// between them. For example, landscape is 2.
        /// </summary>
        PODefault = 0,
        POPortrait = 1,
        POLandscape = 2
    }

    #endregion

    #region LetterheadType
    [ComVisible(true)]
    [Guid("24b45400-9a26-4341-8079-850e13b0844d")]
    public enum LetterheadType
    {
        /// <summary>
        /// Numbering starts at 1, so default(LetterheadType) is 0, which matches no named member.
        /// </summary>
        None = 1,
        Preprinted = 2,
        Custom = 3
    }
    #endregion
}
