namespace Sage.Configuration.ParameterValueServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sage.com/Sage.CRE.ServiceContracts.Reporting", ConfigurationName="ParameterValueServiceReference.IParameterValueService")]
    public interface IParameterValueService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterValueService/GetD" +
            "escription", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterValueService/G" +
            "etDescriptionResponse")]
        string GetDescription(string strParameterValueGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterValueService/Get" +
            "IsRange", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterValueService/GetI" +
            "sRangeResponse")]
        bool GetIsRange(string strParameterValueGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterValueService/Get" +
            "DiscreteValue", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterValueServic" +
            "e/GetDiscreteValueResponse")]
        Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue GetDiscreteValue(string strParameterValueGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterValueService/Get" +
            "AsParameterDiscreteValue", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterValueSe" +
            "rvice/GetAsParameterDiscreteValueResponse")]
        string GetAsParameterDiscreteValue(string strParameterValueGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterValueService/Get" +
            "AsParameterRangeValue", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterValue" +
            "Service/GetAsParameterRangeValueResponse")]
        string GetAsParameterRangeValue(string strParameterValueGUID);
    }
}
