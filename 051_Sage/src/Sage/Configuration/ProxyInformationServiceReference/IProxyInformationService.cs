namespace Sage.Configuration.ProxyInformationServiceReference {
    using System;
    
    
    /// <summary>
    /// Service contract interface for retrieving information about proxy objects
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sage.example/Sage.CRE.ServiceContracts.Reporting", ConfigurationName="ProxyInformationServiceReference.IProxyInformationService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IProxyInformationService {
        /// <summary>
        /// Tells the proxy whether or not to kill itself when the report form closed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IProxyInformationService/SetKillP" +
            "roxyOnReportClose", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IProxyInformationService/SetKillP" +
            "roxyOnReportCloseResponse")]
        void SetKillProxyOnReportClose(string strProxyInformationGUID, bool bKillProxyOnReportClose);
        
        /// <summary>
        /// Determines whether the proxy will kill itself when the report form closed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IProxyInformationService/GetKillP" +
            "roxyOnReportClose", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IProxyInformationService/GetKillP" +
            "roxyOnReportCloseResponse")]
        bool GetKillProxyOnReportClose(string strProxyInformationGUID);
        
        /// <summary>
        /// Sets the Report.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IProxyInformationService/SetKillP" +
            "roxyOnReportCloseReport", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IProxyInformationService/SetKillP" +
            "roxyOnReportCloseReportResponse")]
        void SetKillProxyOnReportCloseReport(string strProxyInformationGUID, string strReportGUID);
        
        /// <summary>
        /// Gets the Report.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IProxyInformationService/GetKillP" +
            "roxyOnReportCloseReport", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IProxyInformationService/GetKillP" +
            "roxyOnReportCloseReportResponse")]
        string GetKillProxyOnReportCloseReport(string strProxyInformationGUID);
        
        /// <summary>
        /// Gets the number of report form objects that are open, based on report
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IProxyInformationService/GetNumber" +
            "ReportFormsOpen", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IProxyInformationService/GetNumber" +
            "ReportFormsOpenResponse")]
        int GetNumberReportFormsOpen(string strProxyInformationGUID);
    }
}
