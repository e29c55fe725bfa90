namespace Sage.Configuration.ParameterRangeValueServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sage.com/Sage.CRE.ServiceContracts.Reporting", ConfigurationName="ParameterRangeValueServiceReference.IParameterRangeValueService")]
    public interface IParameterRangeValueService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterRangeValueService" +
            "/GetStartValue", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterRangeValueSe" +
            "rvice/GetStartValueResponse")]
        Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue GetStartValue(string strParameterRangeValueGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterRangeValueService" +
            "/GetEndValue", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterRangeValueSer" +
            "vice/GetEndValueResponse")]
        Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue GetEndValue(string strParameterRangeValueGUID);
    }
}
