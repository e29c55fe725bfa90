namespace Sage.Configuration.ParameterRangeValueServiceReference
{


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ParameterRangeValueServiceClient : System.ServiceModel.ClientBase<Sage.Configuration.ParameterRangeValueServiceReference.IParameterRangeValueService>, Sage.Configuration.ParameterRangeValueServiceReference.IParameterRangeValueService
    {
        
        public ParameterRangeValueServiceClient()
        {
        }
        
        public ParameterRangeValueServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public ParameterRangeValueServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ParameterRangeValueServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ParameterRangeValueServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue GetStartValue(string strParameterRangeValueGUID)
        {
            return base.Channel.GetStartValue(strParameterRangeValueGUID);
        }
        
        public Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue GetEndValue(string strParameterRangeValueGUID)
        {
            return base.Channel.GetEndValue(strParameterRangeValueGUID);
        }
    }
}
