namespace Sage.Configuration.DatabaseServiceReference
{


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DatabaseServiceClient : System.ServiceModel.ClientBase<Sage.Configuration.DatabaseServiceReference.IDatabaseService>, Sage.Configuration.DatabaseServiceReference.IDatabaseService
    {
        
        public DatabaseServiceClient()
        {
        }
        
        public DatabaseServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public DatabaseServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public DatabaseServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public DatabaseServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public string[] GetDatabaseTables(string strDatabaseGUID)
        {
            return base.Channel.GetDatabaseTables(strDatabaseGUID);
        }
    }
}
