namespace Sage.Configuration.SectionServiceReference {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sage.com/Sage.CRE.ServiceContracts.Reporting", ConfigurationName="SectionServiceReference.ISectionService")]
    public interface ISectionService {

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/ISectionService/GetName", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/ISectionService/GetNameResponse" +
            "")]
        string GetName(string strSectionGUID);

        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/ISectionService/GetReportObjects", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/ISectionService/GetReportObject" +
            "sResponse")]
        string[] GetReportObjects(string strSectionGUID);
    }
}
