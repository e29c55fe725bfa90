namespace Sage.Configuration.ParameterDiscreteValueServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sage.com/Sage.CRE.ServiceContracts.Reporting", ConfigurationName="ParameterDiscreteValueServiceReference.IParameterDiscreteValueService")]
    public interface IParameterDiscreteValueService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterDiscreteValueServi" +
            "ce/GetDiscreteValue", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterDiscret" +
            "eValueService/GetDiscreteValueResponse")]
        Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue GetDiscreteValue(string strParameterDiscreteValueGUID);
    }
}
