namespace Sage.Configuration.ParameterDiscreteValueServiceReference
{


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ParameterDiscreteValueServiceClient : System.ServiceModel.ClientBase<Sage.Configuration.ParameterDiscreteValueServiceReference.IParameterDiscreteValueService>, Sage.Configuration.ParameterDiscreteValueServiceReference.IParameterDiscreteValueService
    {
        
        public ParameterDiscreteValueServiceClient()
        {
        }
        
        public ParameterDiscreteValueServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public ParameterDiscreteValueServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ParameterDiscreteValueServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ParameterDiscreteValueServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue GetDiscreteValue(string strParameterDiscreteValueGUID)
        {
            return base.Channel.GetDiscreteValue(strParameterDiscreteValueGUID);
        }
    }
}
