namespace Sage.Configuration.ReportServiceReference {
    using System;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ReportServiceClient : System.ServiceModel.ClientBase<Sage.Configuration.ReportServiceReference.IReportService>, Sage.Configuration.ReportServiceReference.IReportService {
        public ReportServiceClient() {
        }
        
        public ReportServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReportServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        public void Load(string strReportGUID, string strReportFilename) {
            base.Channel.Load(strReportGUID, strReportFilename);
        }
        
        public void Load2(string strReportGUID, string strReportFilename, bool bReportNeedsUpgradingError) {
            base.Channel.Load2(strReportGUID, strReportFilename, bReportNeedsUpgradingError);
        }
        
        public void Load3(string strReportGUID, string strReportFilename, bool bReportNeedsUpgradingError, bool bDisplayErrorMessage) {
            base.Channel.Load3(strReportGUID, strReportFilename, bReportNeedsUpgradingError, bDisplayErrorMessage);
        }
        
        public void Close(string strReportGUID) {
            base.Channel.Close(strReportGUID);
        }
        
        public void GetVersion(string strReportGUID, ref int rnMajorVersion, ref int rnMinorVersion) {
            base.Channel.GetVersion(strReportGUID, ref rnMajorVersion, ref rnMinorVersion);
        }
        
        public string OpenSubreport(string strReportGUID, string strSubreportName) {
            return base.Channel.OpenSubreport(strReportGUID, strSubreportName);
        }
        
        public void SetConnectionInformation(string strReportGUID, string strServerName, string strDatabaseName, string strUserID, string strUserPassword, ref string[] saNamesOfReportsWithOverridenServerNames, ref string[] saOverrideReportServerNames, bool bUseIntegratedSecurity, bool bSetSubreportConnectionInformation, Sage.Configuration.ReportServiceReference.ConnectionInfoType eType, bool bAllowCustomConnection, bool bUsingDSN) {
            base.Channel.SetConnectionInformation(strReportGUID, strServerName, strDatabaseName, strUserID, strUserPassword, ref saNamesOfReportsWithOverridenServerNames, ref saOverrideReportServerNames, bUseIntegratedSecurity, bSetSubreportConnectionInformation, eType, bAllowCustomConnection, bUsingDSN);
        }
        
        public void ModifyConnectionInformation(string strReportGUID, string strServerName, string strUserID, string strUserPassword, string strDataFile, string strDataFileSearchPath, bool bSetSubreportConnectionInformation) {
            base.Channel.ModifyConnectionInformation(strReportGUID, strServerName, strUserID, strUserPassword, strDataFile, strDataFileSearchPath, bSetSubreportConnectionInformation);
        }
        
        public bool GetSQLConnectionInformation(string strReportGUID, string strCompanyDataFolder, ref string rstrSQLServerInstanceName, ref string rstrDatabaseName) {
            return base.Channel.GetSQLConnectionInformation(strReportGUID, strCompanyDataFolder, ref rstrSQLServerInstanceName, ref rstrDatabaseName);
        }
        
        public void ModifyTableDBConnections(string strReportGUID, string strServerName, string strDatabaseName, string strUserID, string strUserPassword, Sage.Configuration.ReportServiceReference.ConnectionInfoType eConnectionType) {
            base.Channel.ModifyTableDBConnections(strReportGUID, strServerName, strDatabaseName, strUserID, strUserPassword, eConnectionType);
        }
        
        public void SetTableLocation(string strReportGUID, string strTableName, string strServerName, string strDataFile) {
            base.Channel.SetTableLocation(strReportGUID, strTableName, strServerName, strDataFile);
        }
        
        public void Refresh(string strReportGUID) {
            base.Channel.Refresh(strReportGUID);
        }
        
        public void Export(string strReportGUID, bool bPrompt, int nStartingPageNumber, int nEndingPageNumber) {
            base.Channel.Export(strReportGUID, bPrompt, nStartingPageNumber, nEndingPageNumber);
        }
        
        public void SaveAs(string strReportGUID, string strReportFilename, bool bSaveDataWithReport) {
            base.Channel.SaveAs(strReportGUID, strReportFilename, bSaveDataWithReport);
        }
        
        public void SelectPrinter(string strReportGUID, string strPrinterDriver, string strPrinterName, string strPrinterPort) {
            base.Channel.SelectPrinter(strReportGUID, strPrinterDriver, strPrinterName, strPrinterPort);
        }
        
        public void PrintOut(string strReportGUID, bool bPrompt) {
            base.Channel.PrintOut(strReportGUID, bPrompt);
        }
        
        public void PrintOut2(string strReportGUID, bool bPrompt, int nNumberOfCopies) {
            base.Channel.PrintOut2(strReportGUID, bPrompt, nNumberOfCopies);
        }
        
        public void PrintOut3(string strReportGUID, bool bPrompt, int nNumberOfCopies, bool bCollated, int nStartPage, int nEndPage) {
            base.Channel.PrintOut3(strReportGUID, bPrompt, nNumberOfCopies, bCollated, nStartPage, nEndPage);
        }
        
        public void PrintOut4(string strReportGUID, bool bPrompt, int nNumberOfCopies, bool bCollated, System.Tuple<int, int>[] listPageRanges) {
            base.Channel.PrintOut4(strReportGUID, bPrompt, nNumberOfCopies, bCollated, listPageRanges);
        }
        
        public void PrintOut5(string strReportGUID) {
            base.Channel.PrintOut5(strReportGUID);
        }
        
        public int PrinterSetupEx(string strReportGUID, int hWindow) {
            return base.Channel.PrinterSetupEx(strReportGUID, hWindow);
        }
        
        public int PrinterSetupEx2(string strReportGUID, int hWindow, bool bReportPreviewOpen, int nCurrentPageNumber) {
            return base.Channel.PrinterSetupEx2(strReportGUID, hWindow, bReportPreviewOpen, nCurrentPageNumber);
        }
        
        public bool EnsureCrystalReportUpgraded(string strReportGUID, string strReportFilename, bool bMustBeCrystalReport, ref string rstrErrorMessage, ref bool rbIsCrystalReport, bool bReportError) {
            return base.Channel.EnsureCrystalReportUpgraded(strReportGUID, strReportFilename, bMustBeCrystalReport, ref rstrErrorMessage, ref rbIsCrystalReport, bReportError);
        }
        
        public bool DoesReportNeedUpgrade(string strReportGUID, string strReportFilename) {
            return base.Channel.DoesReportNeedUpgrade(strReportGUID, strReportFilename);
        }
        
        public string GetLastErrorText(string strReportGUID) {
            return base.Channel.GetLastErrorText(strReportGUID);
        }
        
        public int GetMinimumCrystalReportsMajorVersion(string strReportGUID) {
            return base.Channel.GetMinimumCrystalReportsMajorVersion(strReportGUID);
        }
        
        public int GetMinimumCrystalReportsMinorVersion(string strReportGUID) {
            return base.Channel.GetMinimumCrystalReportsMinorVersion(strReportGUID);
        }
        
        public string GetDatabase(string strReportGUID) {
            return base.Channel.GetDatabase(strReportGUID);
        }
        
        public string[] GetParameterFieldDefinitions(string strReportGUID) {
            return base.Channel.GetParameterFieldDefinitions(strReportGUID);
        }
        
        public string GetParameterFieldDefinition(string strReportGUID, string strParameterName) {
            return base.Channel.GetParameterFieldDefinition(strReportGUID, strParameterName);
        }
        
        public string[] GetFormulaFieldDefinitions(string strReportGUID) {
            return base.Channel.GetFormulaFieldDefinitions(strReportGUID);
        }
        
        public string GetFormulaFieldDefinition(string strReportGUID, string strFormulaName) {
            return base.Channel.GetFormulaFieldDefinition(strReportGUID, strFormulaName);
        }
        
        public string[] GetSections(string strReportGUID) {
            return base.Channel.GetSections(strReportGUID);
        }
        
        public string GetExportOptions(string strReportGUID) {
            return base.Channel.GetExportOptions(strReportGUID);
        }
        
        public void SetPrinterName(string strReportGUID, string strName) {
            base.Channel.SetPrinterName(strReportGUID, strName);
        }
        
        public string GetPrinterName(string strReportGUID) {
            return base.Channel.GetPrinterName(strReportGUID);
        }
        
        public void SetPaperSource(string strReportGUID, int nSource) {
            base.Channel.SetPaperSource(strReportGUID, nSource);
        }
        
        public int GetPaperSource(string strReportGUID) {
            return base.Channel.GetPaperSource(strReportGUID);
        }
        
        public void SetPaperSize(string strReportGUID, int nSize) {
            base.Channel.SetPaperSize(strReportGUID, nSize);
        }
        
        public int GetPaperSize(string strReportGUID) {
            return base.Channel.GetPaperSize(strReportGUID);
        }
        
        public void SetPaperOrientation(string strReportGUID, int nOrientation) {
            base.Channel.SetPaperOrientation(strReportGUID, nOrientation);
        }
        
        public int GetPaperOrientation(string strReportGUID) {
            return base.Channel.GetPaperOrientation(strReportGUID);
        }
        
        public void SetPrintDate(string strReportGUID, System.DateTime dtDate) {
            base.Channel.SetPrintDate(strReportGUID, dtDate);
        }
        
        public void SetTopMargin(string strReportGUID, int nMargin) {
            base.Channel.SetTopMargin(strReportGUID, nMargin);
        }
        
        public int GetTopMargin(string strReportGUID) {
            return base.Channel.GetTopMargin(strReportGUID);
        }
        
        public void SetBottomMargin(string strReportGUID, int nMargin) {
            base.Channel.SetBottomMargin(strReportGUID, nMargin);
        }
        
        public int GetBottomMargin(string strReportGUID) {
            return base.Channel.GetBottomMargin(strReportGUID);
        }
        
        public void SetLeftMargin(string strReportGUID, int nMargin) {
            base.Channel.SetLeftMargin(strReportGUID, nMargin);
        }
        
        public int GetLeftMargin(string strReportGUID) {
            return base.Channel.GetLeftMargin(strReportGUID);
        }
        
        public void SetRightMargin(string strReportGUID, int nMargin) {
            base.Channel.SetRightMargin(strReportGUID, nMargin);
        }
        
        public int GetRightMargin(string strReportGUID) {
            return base.Channel.GetRightMargin(strReportGUID);
        }
        
        public void SetRecordSelectionFormula(string strReportGUID, string strFormula) {
            base.Channel.SetRecordSelectionFormula(strReportGUID, strFormula);
        }
        
        public string GetRecordSelectionFormula(string strReportGUID) {
            return base.Channel.GetRecordSelectionFormula(strReportGUID);
        }
        
        public string GetFilename(string strReportGUID) {
            return base.Channel.GetFilename(strReportGUID);
        }
        
        public string GetName(string strReportGUID) {
            return base.Channel.GetName(strReportGUID);
        }
        
        public void SetReportTitle(string strReportGUID, string strTitle) {
            base.Channel.SetReportTitle(strReportGUID, strTitle);
        }
        
        public string GetReportTitle(string strReportGUID) {
            return base.Channel.GetReportTitle(strReportGUID);
        }
        
        public void SetKeywordsInReport(string strReportGUID, string strKeywords) {
            base.Channel.SetKeywordsInReport(strReportGUID, strKeywords);
        }
        
        public string GetKeywordsInReport(string strReportGUID) {
            return base.Channel.GetKeywordsInReport(strReportGUID);
        }
        
        public bool GetIsSubreport(string strReportGUID) {
            return base.Channel.GetIsSubreport(strReportGUID);
        }
        
        public void SetSelectedLetterheadType(string strReportGUID, Sage.Configuration.ReportServiceReference.LetterheadType eLetterheadType) {
            base.Channel.SetSelectedLetterheadType(strReportGUID, eLetterheadType);
        }
        
        public Sage.Configuration.ReportServiceReference.LetterheadType GetSelectedLetterheadType(string strReportGUID) {
            return base.Channel.GetSelectedLetterheadType(strReportGUID);
        }
        
        public void SetCustomLetterheadImageFilename(string strReportGUID, string strImageFilename) {
            base.Channel.SetCustomLetterheadImageFilename(strReportGUID, strImageFilename);
        }
        
        public string GetCustomLetterheadImageFilename(string strReportGUID) {
            return base.Channel.GetCustomLetterheadImageFilename(strReportGUID);
        }
        
        public void InsertCustomLetterhead(string strReportGUID) {
            base.Channel.InsertCustomLetterhead(strReportGUID);
        }
    }
}
