namespace Sage.Configuration.ReportUserControlServiceReference {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ToolPanelViewType", Namespace="http://schemas.datacontract.org/2004/07/Sage.MINOVIO.Core.Reporting")]
    public enum ToolPanelViewType : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        GroupTree = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ParameterPanel = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sage.com/Sage.CRE.ServiceContracts.Reporting", ConfigurationName="ReportUserControlServiceReference.IReportUserControlService")]
    public interface IReportUserControlService {

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetLastPag" +
            "eNumber", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetLastPag" +
            "eNumberResponse")]
        int GetLastPageNumber(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetDisplayT" +
            "oolbar", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetDisplayT" +
            "oolbarResponse")]
        void SetDisplayToolbar(string strReportUserControlGUID, bool bDisplay);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetDisplayT" +
            "oolbar", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetDisplayT" +
            "oolbarResponse")]
        bool GetDisplayToolbar(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetToolPane" +
            "lView", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetToolPane" +
            "lViewResponse")]
        void SetToolPanelView(string strReportUserControlGUID, ToolPanelViewType eType);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetToolPane" +
            "lView", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetToolPane" +
            "lViewResponse")]
        ToolPanelViewType GetToolPanelView(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetEnableRe" +
            "fresh", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetEnableRe" +
            "freshResponse")]
        void SetEnableRefresh(string strReportUserControlGUID, bool bEnable);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetEnableRe" +
            "fresh", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetEnableRe" +
            "freshResponse")]
        bool GetEnableRefresh(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetEnableTo" +
            "olTips", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetEnableTo" +
            "olTipsResponse")]
        void SetEnableToolTips(string strReportUserControlGUID, bool bEnable);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetEnableTo" +
            "olTips", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetEnableTo" +
            "olTipsResponse")]
        bool GetEnableToolTips(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetReuseP" +
            "arameterValuesOnRefresh", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetReuseP" +
            "arameterValuesOnRefreshResponse")]
        void SetReuseParameterValuesOnRefresh(string strReportUserControlGUID, bool bReuse);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetReuseP" +
            "arameterValuesOnRefresh", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetReuseP" +
            "arameterValuesOnRefreshResponse")]
        bool GetReuseParameterValuesOnRefresh(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowCop" +
            "yButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowCop" +
            "yButtonResponse")]
        void SetShowCopyButton(string strReportUserControlGUID, bool bShow);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowCop" +
            "yButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowCop" +
            "yButtonResponse")]
        bool GetShowCopyButton(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowGot" +
            "oPageButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowGot" +
            "oPageButtonResponse")]
        void SetShowGotoPageButton(string strReportUserControlGUID, bool bShow);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowGot" +
            "oPageButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowGot" +
            "oPageButtonResponse")]
        bool GetShowGotoPageButton(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowPag" +
            "eNavigateButtons", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowPag" +
            "eNavigateButtonsResponse")]
        void SetShowPageNavigateButtons(string strReportUserControlGUID, bool bShow);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowPag" +
            "eNavigateButtons", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowPag" +
            "eNavigateButtonsResponse")]
        bool GetShowPageNavigateButtons(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowPar" +
            "ameterPanelButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowPar" +
            "ameterPanelButtonResponse")]
        void SetShowParameterPanelButton(string strReportUserControlGUID, bool bShow);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowPar" +
            "ameterPanelButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowPar" +
            "ameterPanelButtonResponse")]
        bool GetShowParameterPanelButton(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowPri" +
            "ntButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowPri" +
            "ntButtonResponse")]
        void SetShowPrintButton(string strReportUserControlGUID, bool bShow);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowPri" +
            "ntButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowPri" +
            "ntButtonResponse")]
        bool GetShowPrintButton(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowTex" +
            "tSearchButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowTex" +
            "tSearchButtonResponse")]
        void SetShowTextSearchButton(string strReportUserControlGUID, bool bShow);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowTex" +
            "tSearchButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowTex" +
            "tSearchButtonResponse")]
        bool GetShowTextSearchButton(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowZoo" +
            "mButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowZoo" +
            "mButtonResponse")]
        void SetShowZoomButton(string strReportUserControlGUID, bool bShow);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowZoo" +
            "mButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowZoo" +
            "mButtonResponse")]
        bool GetShowZoomButton(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetWindowHa" +
            "ndle", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetWindowHa" +
            "ndleResponse")]
        System.IntPtr GetWindowHandle(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetOpacity", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetOpacityRe" +
            "sponse")]
        void SetOpacity(string strReportUserControlGUID, double dOpacity);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetOpacity", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetOpacityRe" +
            "sponse")]
        double GetOpacity(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetReportSo" +
            "urce", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetReportSo" +
            "urceResponse")]
        void SetReportSource(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/RefreshRepo" +
            "rt", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/RefreshRepo" +
            "rtResponse")]
        void RefreshReport(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/LoadReport" +
            "Document", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/LoadReport" +
            "DocumentResponse")]
        void LoadReportDocument(string strReportUserControlGUID, string strReportFilename);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/RefreshRepo" +
            "rtDocumentData", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/RefreshRepo" +
            "rtDocumentDataResponse")]
        void RefreshReportDocumentData(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/ExportRepo" +
            "rt", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/ExportRepo" +
            "rtResponse")]
        void ExportReport(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetReportDo" +
            "cumentTableLocationsAndUserCredentials", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetReportDo" +
            "cumentTableLocationsAndUserCredentialsResponse")]
        void SetReportDocumentTableLocationsAndUserCredentials(string strReportUserControlGUID, string strServerName, string strTableNamePrefix, string strNewTableNamePrefix, string strUserID, string strPassword, bool bIncludeSubReports);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/ReleaseRep" +
            "ort", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/ReleaseRep" +
            "ortResponse")]
        void ReleaseReport(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/ShowFirstP" +
            "age", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/ShowFirstP" +
            "ageResponse")]
        void ShowFirstPage(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/ShowLastPag" +
            "e", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/ShowLastPag" +
            "eResponse")]
        void ShowLastPage(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/ShowPrevio" +
            "usPage", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/ShowPrevio" +
            "usPageResponse")]
        void ShowPreviousPage(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/ShowNextPag" +
            "e", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/ShowNextPag" +
            "eResponse")]
        void ShowNextPage(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/Zoom", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/ZoomRespo" +
            "nse")]
        void Zoom(string strReportUserControlGUID, int nLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetReport", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetReportRe" +
            "sponse")]
        void SetReport(string strReportUserControlGUID, string strReportGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetReport", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetReportRes" +
            "ponse")]
        string GetReport(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowClo" +
            "seButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowClo" +
            "seButtonResponse")]
        void SetShowCloseButton(string strReportUserControlGUID, bool bShow);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowClo" +
            "seButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowClo" +
            "seButtonResponse")]
        bool GetShowCloseButton(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowRef" +
            "reshButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowRef" +
            "reshButtonResponse")]
        void SetShowRefreshButton(string strReportUserControlGUID, bool bShow);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowRef" +
            "reshButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowRef" +
            "reshButtonResponse")]
        bool GetShowRefreshButton(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetEnableDr" +
            "illDown", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetEnableDr" +
            "illDownResponse")]
        void SetEnableDrillDown(string strReportUserControlGUID, bool bEnable);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetEnableDr" +
            "illDown", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetEnableDr" +
            "illDownResponse")]
        bool GetEnableDrillDown(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetDisplayB" +
            "ackgroundEdge", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetDisplayB" +
            "ackgroundEdgeResponse")]
        void SetDisplayBackgroundEdge(string strReportUserControlGUID, bool bDisplay);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetDisplayB" +
            "ackgroundEdge", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetDisplayB" +
            "ackgroundEdgeResponse")]
        bool GetDisplayBackgroundEdge(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowExp" +
            "ortButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/SetShowExp" +
            "ortButtonResponse")]
        void SetShowExportButton(string strReportUserControlGUID, bool bShow);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowExp" +
            "ortButton", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetShowExp" +
            "ortButtonResponse")]
        bool GetShowExportButton(string strReportUserControlGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetCurrent" +
            "PageNumber", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IReportUserControlService/GetCurrent" +
            "PageNumberResponse")]
        int GetCurrentPageNumber(string strReportUserControlGUID);
    }
}
