namespace Sage.Configuration.ReportServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LetterheadType", Namespace="http://schemas.datacontract.org/2004/07/Sage.MINOVIO.Core.Reporting")]
    public enum LetterheadType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Preprinted = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Custom = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sage.com/Sage.CRE.ServiceContracts.Reporting", ConfigurationName="ReportServiceReference.IReportService")]
    public interface IReportService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/Load", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/LoadResponse")]
        void Load(string strReportGUID, string strReportFilename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/Load2", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/Load2Response")]
        void Load2(string strReportGUID, string strReportFilename, bool bReportNeedsUpgradingError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/Load3", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/Load3Response")]
        void Load3(string strReportGUID, string strReportFilename, bool bReportNeedsUpgradingError, bool bDisplayErrorMessage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/Close", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/CloseResponse")]
        void Close(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetVersion", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetVersionRespo" +
            "nse")]
        void GetVersion(string strReportGUID, ref int rnMajorVersion, ref int rnMinorVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/OpenSubreport", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/OpenSubreportRes" +
            "ponse")]
        string OpenSubreport(string strReportGUID, string strSubreportName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetConnectionIn" +
            "formation", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetConnectionInformat" +
            "ionResponse")]
        void SetConnectionInformation(string strReportGUID, string strServerName, string strDatabaseName, string strUserID, string strUserPassword, ref string[] saNamesOfReportsWithOverridenServerNames, ref string[] saOverrideReportServerNames, bool bUseIntegratedSecurity, bool bSetSubreportConnectionInformation, Sage.Configuration.ReportServiceReference.ConnectionInfoType eType, bool bAllowCustomConnection, bool bUsingDSN);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/ModifyConnec" +
            "tionInformation", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/ModifyConnection" +
            "InformationResponse")]
        void ModifyConnectionInformation(string strReportGUID, string strServerName, string strUserID, string strUserPassword, string strDataFile, string strDataFileSearchPath, bool bSetSubreportConnectionInformation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetSQLConnect" +
            "ionInformation", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetSQLConnectionIn" +
            "formationResponse")]
        bool GetSQLConnectionInformation(string strReportGUID, string strCompanyDataFolder, ref string rstrSQLServerInstanceName, ref string rstrDatabaseName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/ModifyTableDBC" +
            "onnections", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/ModifyTableDBConnecti" +
            "onsResponse")]
        void ModifyTableDBConnections(string strReportGUID, string strServerName, string strDatabaseName, string strUserID, string strUserPassword, Sage.Configuration.ReportServiceReference.ConnectionInfoType eConnectionType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetTableLocati" +
            "on", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetTableLocationRespon" +
            "se")]
        void SetTableLocation(string strReportGUID, string strTableName, string strServerName, string strDataFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/Refresh", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/RefreshResponse")]
        void Refresh(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/Export", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/ExportResponse")]
        void Export(string strReportGUID, bool bPrompt, int nStartingPageNumber, int nEndingPageNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SaveAs", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SaveAsResponse")]
        void SaveAs(string strReportGUID, string strReportFilename, bool bSaveDataWithReport);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SelectPrinter", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SelectPrinterResponse")]
        void SelectPrinter(string strReportGUID, string strPrinterDriver, string strPrinterName, string strPrinterPort);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/PrintOut", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/PrintOutResponse")]
        void PrintOut(string strReportGUID, bool bPrompt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/PrintOut2", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/PrintOut2Response")]
        void PrintOut2(string strReportGUID, bool bPrompt, int nNumberOfCopies);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/PrintOut3", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/PrintOut3Response")]
        void PrintOut3(string strReportGUID, bool bPrompt, int nNumberOfCopies, bool bCollated, int nStartPage, int nEndPage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/PrintOut4", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/PrintOut4Response")]
        void PrintOut4(string strReportGUID, bool bPrompt, int nNumberOfCopies, bool bCollated, System.Tuple<int, int>[] listPageRanges);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/PrintOut5", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/PrintOut5Response")]
        void PrintOut5(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/PrinterSetu" +
            "pEx", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/PrinterSetupExResponse")]
        int PrinterSetupEx(string strReportGUID, int hWindow);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/PrinterSetu" +
            "pEx2", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/PrinterSetupEx2Response")]
        int PrinterSetupEx2(string strReportGUID, int hWindow, bool bReportPreviewOpen, int nCurrentPageNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/EnsureCrysta" +
            "lReportUpgraded", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/EnsureCrystalReportU" +
            "pgradedResponse")]
        bool EnsureCrystalReportUpgraded(string strReportGUID, string strReportFilename, bool bMustBeCrystalReport, ref string rstrErrorMessage, ref bool rbIsCrystalReport, bool bReportError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/DoesReportNee" +
            "dUpgrade", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/DoesReportNeedUpgradeR" +
            "esponse")]
        bool DoesReportNeedUpgrade(string strReportGUID, string strReportFilename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetLastErrorT" +
            "ext", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetLastErrorTextResponse")]
        string GetLastErrorText(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetMinimum" +
            "CrystalReportsMajorVersion", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetMinimumCrysta" +
            "lReportsMajorVersionResponse")]
        int GetMinimumCrystalReportsMajorVersion(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetMinimum" +
            "CrystalReportsMinorVersion", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetMinimumCrysta" +
            "lReportsMinorVersionResponse")]
        int GetMinimumCrystalReportsMinorVersion(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetDatabase" +
            "", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetDatabaseResponse")]
        string GetDatabase(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetParamete" +
            "rFieldDefinitions", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetParameterFiel" +
            "dDefinitionsResponse")]
        string[] GetParameterFieldDefinitions(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetParamete" +
            "rFieldDefinition", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetParameterFiel" +
            "dDefinitionResponse")]
        string GetParameterFieldDefinition(string strReportGUID, string strParameterName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetFormulaF" +
            "ieldDefinitions", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetFormulaFieldDef" +
            "initionsResponse")]
        string[] GetFormulaFieldDefinitions(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetFormulaF" +
            "ieldDefinition", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetFormulaFieldDef" +
            "initionResponse")]
        string GetFormulaFieldDefinition(string strReportGUID, string strFormulaName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetSections" +
            "", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetSectionsResponse")]
        string[] GetSections(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetExportOp" +
            "tions", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetExportOptionsResp" +
            "onse")]
        string GetExportOptions(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetPrinter" +
            "Name", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetPrinterNameRespons" +
            "e")]
        void SetPrinterName(string strReportGUID, string strName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetPrinter" +
            "Name", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetPrinterNameRespo" +
            "nse")]
        string GetPrinterName(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetPaperSo" +
            "urce", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetPaperSourceRe" +
            "sponse")]
        void SetPaperSource(string strReportGUID, int nSource);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetPaperSo" +
            "urce", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetPaperSourceR" +
            "esponse")]
        int GetPaperSource(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetPaperSi" +
            "ze", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetPaperSizeResp" +
            "onse")]
        void SetPaperSize(string strReportGUID, int nSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetPaperSi" +
            "ze", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetPaperSizeRe" +
            "sponse")]
        int GetPaperSize(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetPaperO" +
            "rientation", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetPaperOrie" +
            "ntationResponse")]
        void SetPaperOrientation(string strReportGUID, int nOrientation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetPaperO" +
            "rientation", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetPaperOrien" +
            "tationResponse")]
        int GetPaperOrientation(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetPrintDa" +
            "te", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetPrintDateRe" +
            "sponse")]
        void SetPrintDate(string strReportGUID, System.DateTime dtDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetTopMarg" +
            "in", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetTopMarginResp" +
            "onse")]
        void SetTopMargin(string strReportGUID, int nMargin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetTopMarg" +
            "in", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetTopMarginRes" +
            "ponse")]
        int GetTopMargin(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetBottomMa" +
            "rgin", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetBottomMargin" +
            "Response")]
        void SetBottomMargin(string strReportGUID, int nMargin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetBottomM" +
            "argin", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetBottomMargi" +
            "nResponse")]
        int GetBottomMargin(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetLeftMarg" +
            "in", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetLeftMarginRes" +
            "ponse")]
        void SetLeftMargin(string strReportGUID, int nMargin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetLeftMarg" +
            "in", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetLeftMarginRe" +
            "sponse")]
        int GetLeftMargin(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetRightMa" +
            "rgin", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetRightMargin" +
            "Response")]
        void SetRightMargin(string strReportGUID, int nMargin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetRightM" +
            "argin", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetRightMargi" +
            "nResponse")]
        int GetRightMargin(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetRecordS" +
            "electionFormula", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetRecordSelec" +
            "tionFormulaResponse")]
        void SetRecordSelectionFormula(string strReportGUID, string strFormula);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetRecordS" +
            "electionFormula", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetRecordSelectio" +
            "nFormulaResponse")]
        string GetRecordSelectionFormula(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetFilename" +
            "", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetFilenameResponse")]
        string GetFilename(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetName", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetNameResponse")]
        string GetName(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetReportTi" +
            "tle", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetReportTitleRe" +
            "sponse")]
        void SetReportTitle(string strReportGUID, string strTitle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetReportT" +
            "itle", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetReportTitleR" +
            "esponse")]
        string GetReportTitle(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetKeywords" +
            "InReport", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetKeywordsInRepo" +
            "rtResponse")]
        void SetKeywordsInReport(string strReportGUID, string strKeywords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetKeywords" +
            "InReport", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetKeywordsInRep" +
            "ortResponse")]
        string GetKeywordsInReport(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetIsSubrep" +
            "ort", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetIsSubreportRe" +
            "sponse")]
        bool GetIsSubreport(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetSelecte" +
            "dLetterheadType", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetSelectedLetter" +
            "headTypeResponse")]
        void SetSelectedLetterheadType(string strReportGUID, Sage.Configuration.ReportServiceReference.LetterheadType eLetterheadType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetSelecte" +
            "dLetterheadType", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetSelectedLette" +
            "rheadTypeResponse")]
        Sage.Configuration.ReportServiceReference.LetterheadType GetSelectedLetterheadType(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetCustomLe" +
            "tterheadImageFilename", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/SetCustomLetter" +
            "headImageFilenameResponse")]
        void SetCustomLetterheadImageFilename(string strReportGUID, string strImageFilename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetCustomL" +
            "etterheadImageFilename", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/GetCustomLette" +
            "rheadImageFilenameResponse")]
        string GetCustomLetterheadImageFilename(string strReportGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/InsertCusto" +
            "mLetterhead", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportService/InsertCustomLetterhea" +
            "dResponse")]
        void InsertCustomLetterhead(string strReportGUID);
    }
}
