namespace Sage.Configuration.ParameterValueServiceReference
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ParameterValueServiceClient : System.ServiceModel.ClientBase<Sage.Configuration.ParameterValueServiceReference.IParameterValueService>, Sage.Configuration.ParameterValueServiceReference.IParameterValueService
    {
        
        public ParameterValueServiceClient()
        {
        }
        
        public ParameterValueServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public ParameterValueServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ParameterValueServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ParameterValueServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public string GetDescription(string strParameterValueGUID)
        {
            return base.Channel.GetDescription(strParameterValueGUID);
        }
        
        public bool GetIsRange(string strParameterValueGUID)
        {
            return base.Channel.GetIsRange(strParameterValueGUID);
        }
        
        public Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue GetDiscreteValue(string strParameterValueGUID)
        {
            return base.Channel.GetDiscreteValue(strParameterValueGUID);
        }
        
        public string GetAsParameterDiscreteValue(string strParameterValueGUID)
        {
            return base.Channel.GetAsParameterDiscreteValue(strParameterValueGUID);
        }
        
        public string GetAsParameterRangeValue(string strParameterValueGUID)
        {
            return base.Channel.GetAsParameterRangeValue(strParameterValueGUID);
        }
    }
}
