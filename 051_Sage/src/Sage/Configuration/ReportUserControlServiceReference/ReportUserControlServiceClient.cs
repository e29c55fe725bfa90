namespace Sage.Configuration.ReportUserControlServiceReference {
    using System;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ReportUserControlServiceClient : System.ServiceModel.ClientBase<Sage.Configuration.ReportUserControlServiceReference.IReportUserControlService>, Sage.Configuration.ReportUserControlServiceReference.IReportUserControlService {
        public ReportUserControlServiceClient() {
        }
        
        public ReportUserControlServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReportUserControlServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportUserControlServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportUserControlServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        public int GetLastPageNumber(string strReportUserControlGUID) {
            return base.Channel.GetLastPageNumber(strReportUserControlGUID);
        }
        
        public void SetDisplayToolbar(string strReportUserControlGUID, bool bDisplay) {
            base.Channel.SetDisplayToolbar(strReportUserControlGUID, bDisplay);
        }
        
        public bool GetDisplayToolbar(string strReportUserControlGUID) {
            return base.Channel.GetDisplayToolbar(strReportUserControlGUID);
        }
        
        public void SetToolPanelView(string strReportUserControlGUID, Sage.Configuration.ReportUserControlServiceReference.ToolPanelViewType eType) {
            base.Channel.SetToolPanelView(strReportUserControlGUID, eType);
        }
        
        public Sage.Configuration.ReportUserControlServiceReference.ToolPanelViewType GetToolPanelView(string strReportUserControlGUID) {
            return base.Channel.GetToolPanelView(strReportUserControlGUID);
        }
        
        public void SetEnableRefresh(string strReportUserControlGUID, bool bEnable) {
            base.Channel.SetEnableRefresh(strReportUserControlGUID, bEnable);
        }
        
        public bool GetEnableRefresh(string strReportUserControlGUID) {
            return base.Channel.GetEnableRefresh(strReportUserControlGUID);
        }
        
        public void SetEnableToolTips(string strReportUserControlGUID, bool bEnable) {
            base.Channel.SetEnableToolTips(strReportUserControlGUID, bEnable);
        }
        
        public bool GetEnableToolTips(string strReportUserControlGUID) {
            return base.Channel.GetEnableToolTips(strReportUserControlGUID);
        }
        
        public void SetReuseParameterValuesOnRefresh(string strReportUserControlGUID, bool bReuse) {
            base.Channel.SetReuseParameterValuesOnRefresh(strReportUserControlGUID, bReuse);
        }
        
        public bool GetReuseParameterValuesOnRefresh(string strReportUserControlGUID) {
            return base.Channel.GetReuseParameterValuesOnRefresh(strReportUserControlGUID);
        }
        
        public void SetShowCopyButton(string strReportUserControlGUID, bool bShow) {
            base.Channel.SetShowCopyButton(strReportUserControlGUID, bShow);
        }
        
        public bool GetShowCopyButton(string strReportUserControlGUID) {
            return base.Channel.GetShowCopyButton(strReportUserControlGUID);
        }
        
        public void SetShowGotoPageButton(string strReportUserControlGUID, bool bShow) {
            base.Channel.SetShowGotoPageButton(strReportUserControlGUID, bShow);
        }
        
        public bool GetShowGotoPageButton(string strReportUserControlGUID) {
            return base.Channel.GetShowGotoPageButton(strReportUserControlGUID);
        }
        
        public void SetShowPageNavigateButtons(string strReportUserControlGUID, bool bShow) {
            base.Channel.SetShowPageNavigateButtons(strReportUserControlGUID, bShow);
        }
        
        public bool GetShowPageNavigateButtons(string strReportUserControlGUID) {
            return base.Channel.GetShowPageNavigateButtons(strReportUserControlGUID);
        }
        
        public void SetShowParameterPanelButton(string strReportUserControlGUID, bool bShow) {
            base.Channel.SetShowParameterPanelButton(strReportUserControlGUID, bShow);
        }
        
        public bool GetShowParameterPanelButton(string strReportUserControlGUID) {
            return base.Channel.GetShowParameterPanelButton(strReportUserControlGUID);
        }
        
        public void SetShowPrintButton(string strReportUserControlGUID, bool bShow) {
            base.Channel.SetShowPrintButton(strReportUserControlGUID, bShow);
        }
        
        public bool GetShowPrintButton(string strReportUserControlGUID) {
            return base.Channel.GetShowPrintButton(strReportUserControlGUID);
        }
        
        public void SetShowTextSearchButton(string strReportUserControlGUID, bool bShow) {
            base.Channel.SetShowTextSearchButton(strReportUserControlGUID, bShow);
        }
        
        public bool GetShowTextSearchButton(string strReportUserControlGUID) {
            return base.Channel.GetShowTextSearchButton(strReportUserControlGUID);
        }
        
        public void SetShowZoomButton(string strReportUserControlGUID, bool bShow) {
            base.Channel.SetShowZoomButton(strReportUserControlGUID, bShow);
        }
        
        public bool GetShowZoomButton(string strReportUserControlGUID) {
            return base.Channel.GetShowZoomButton(strReportUserControlGUID);
        }
        
        public System.IntPtr GetWindowHandle(string strReportUserControlGUID) {
            return base.Channel.GetWindowHandle(strReportUserControlGUID);
        }
        
        public void SetOpacity(string strReportUserControlGUID, double dOpacity) {
            base.Channel.SetOpacity(strReportUserControlGUID, dOpacity);
        }
        
        public double GetOpacity(string strReportUserControlGUID) {
            return base.Channel.GetOpacity(strReportUserControlGUID);
        }
        
        public void SetReportSource(string strReportUserControlGUID) {
            base.Channel.SetReportSource(strReportUserControlGUID);
        }
        
        public void RefreshReport(string strReportUserControlGUID) {
            base.Channel.RefreshReport(strReportUserControlGUID);
        }
        
        public void LoadReportDocument(string strReportUserControlGUID, string strReportFilename) {
            base.Channel.LoadReportDocument(strReportUserControlGUID, strReportFilename);
        }
        
        public void RefreshReportDocumentData(string strReportUserControlGUID) {
            base.Channel.RefreshReportDocumentData(strReportUserControlGUID);
        }
        
        public void ExportReport(string strReportUserControlGUID) {
            base.Channel.ExportReport(strReportUserControlGUID);
        }
        
        public void SetReportDocumentTableLocationsAndUserCredentials(string strReportUserControlGUID, string strServerName, string strTableNamePrefix, string strNewTableNamePrefix, string strUserID, string strPassword, bool bIncludeSubReports) {
            base.Channel.SetReportDocumentTableLocationsAndUserCredentials(strReportUserControlGUID, strServerName, strTableNamePrefix, strNewTableNamePrefix, strUserID, strPassword, bIncludeSubReports);
        }
        
        public void ReleaseReport(string strReportUserControlGUID) {
            base.Channel.ReleaseReport(strReportUserControlGUID);
        }
        
        public void ShowFirstPage(string strReportUserControlGUID) {
            base.Channel.ShowFirstPage(strReportUserControlGUID);
        }
        
        public void ShowLastPage(string strReportUserControlGUID) {
            base.Channel.ShowLastPage(strReportUserControlGUID);
        }
        
        public void ShowPreviousPage(string strReportUserControlGUID) {
            base.Channel.ShowPreviousPage(strReportUserControlGUID);
        }
        
        public void ShowNextPage(string strReportUserControlGUID) {
            base.Channel.ShowNextPage(strReportUserControlGUID);
        }
        
        public void Zoom(string strReportUserControlGUID, int nLevel) {
            base.Channel.Zoom(strReportUserControlGUID, nLevel);
        }
        
        public void SetReport(string strReportUserControlGUID, string strReportGUID) {
            base.Channel.SetReport(strReportUserControlGUID, strReportGUID);
        }
        
        public string GetReport(string strReportUserControlGUID) {
            return base.Channel.GetReport(strReportUserControlGUID);
        }
        
        public void SetShowCloseButton(string strReportUserControlGUID, bool bShow) {
            base.Channel.SetShowCloseButton(strReportUserControlGUID, bShow);
        }
        
        public bool GetShowCloseButton(string strReportUserControlGUID) {
            return base.Channel.GetShowCloseButton(strReportUserControlGUID);
        }
        
        public void SetShowRefreshButton(string strReportUserControlGUID, bool bShow) {
            base.Channel.SetShowRefreshButton(strReportUserControlGUID, bShow);
        }
        
        public bool GetShowRefreshButton(string strReportUserControlGUID) {
            return base.Channel.GetShowRefreshButton(strReportUserControlGUID);
        }
        
        public void SetEnableDrillDown(string strReportUserControlGUID, bool bEnable) {
            base.Channel.SetEnableDrillDown(strReportUserControlGUID, bEnable);
        }
        
        public bool GetEnableDrillDown(string strReportUserControlGUID) {
            return base.Channel.GetEnableDrillDown(strReportUserControlGUID);
        }
        
        public void SetDisplayBackgroundEdge(string strReportUserControlGUID, bool bDisplay) {
            base.Channel.SetDisplayBackgroundEdge(strReportUserControlGUID, bDisplay);
        }
        
        public bool GetDisplayBackgroundEdge(string strReportUserControlGUID) {
            return base.Channel.GetDisplayBackgroundEdge(strReportUserControlGUID);
        }
        
        public void SetShowExportButton(string strReportUserControlGUID, bool bShow) {
            base.Channel.SetShowExportButton(strReportUserControlGUID, bShow);
        }
        
        public bool GetShowExportButton(string strReportUserControlGUID) {
            return base.Channel.GetShowExportButton(strReportUserControlGUID);
        }
        
        public int GetCurrentPageNumber(string strReportUserControlGUID) {
            return base.Channel.GetCurrentPageNumber(strReportUserControlGUID);
        }
    }
}
