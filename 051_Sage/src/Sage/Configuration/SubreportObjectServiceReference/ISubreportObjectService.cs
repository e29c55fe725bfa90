namespace Sage.Configuration.SubreportObjectServiceReference {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sage.com/Sage.CRE.ServiceContracts.Reporting", ConfigurationName="SubreportObjectServiceReference.ISubreportObjectService")]
    public interface ISubreportObjectService {

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/ISubreportObjectService/GetSubre" +
            "portName", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/ISubreportObjectService/GetSubre" +
            "portNameResponse")]
        string GetSubreportName(string strSubreportObjectGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/ISubreportObjectService/OpenSubr" +
            "eport", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/ISubreportObjectService/OpenSubr" +
            "eportResponse")]
        string OpenSubreport(string strSubreportObjectGUID, string strReportName);
    }
}
