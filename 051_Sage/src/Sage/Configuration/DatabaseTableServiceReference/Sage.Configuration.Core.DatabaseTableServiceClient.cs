namespace Sage.Configuration.DatabaseTableServiceReference
{


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DatabaseTableServiceClient : System.ServiceModel.ClientBase<Sage.Configuration.DatabaseTableServiceReference.IDatabaseTableService>, Sage.Configuration.DatabaseTableServiceReference.IDatabaseTableService
    {
        
        public DatabaseTableServiceClient()
        {
        }
        
        public DatabaseTableServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public DatabaseTableServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public DatabaseTableServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public DatabaseTableServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public void SetLogonInfo(string strDatabaseTableGUID, string strServerName, string strDatabaseName, string strUserID, string strUserPassword)
        {
            base.Channel.SetLogonInfo(strDatabaseTableGUID, strServerName, strDatabaseName, strUserID, strUserPassword);
        }
        
        public void SetDataSourceFromRecordsetXML(string strDatabaseTableGUID, string strXML)
        {
            base.Channel.SetDataSourceFromRecordsetXML(strDatabaseTableGUID, strXML);
        }
        
        public void AddConnectionProperty(string strDatabaseTableGUID, string strName, string strValue)
        {
            base.Channel.AddConnectionProperty(strDatabaseTableGUID, strName, strValue);
        }
        
        public void DeleteConnectionProperty(string strDatabaseTableGUID, string strName)
        {
            base.Channel.DeleteConnectionProperty(strDatabaseTableGUID, strName);
        }
        
        public void DeleteAllConnectionProperties(string strDatabaseTableGUID)
        {
            base.Channel.DeleteAllConnectionProperties(strDatabaseTableGUID);
        }
        
        public void ApplyLogonInfo(string strDatabaseTableGUID)
        {
            base.Channel.ApplyLogonInfo(strDatabaseTableGUID);
        }
        
        public bool TestConnectivity(string strDatabaseTableGUID)
        {
            return base.Channel.TestConnectivity(strDatabaseTableGUID);
        }
        
        public string GetName(string strDatabaseTableGUID)
        {
            return base.Channel.GetName(strDatabaseTableGUID);
        }
        
        public void SetLocation(string strDatabaseTableGUID, string strLocation)
        {
            base.Channel.SetLocation(strDatabaseTableGUID, strLocation);
        }
        
        public string GetLocation(string strDatabaseTableGUID)
        {
            return base.Channel.GetLocation(strDatabaseTableGUID);
        }
        
        public void SetQualifiedName(string strDatabaseTableGUID, string strQualifiedName)
        {
            base.Channel.SetQualifiedName(strDatabaseTableGUID, strQualifiedName);
        }
        
        public string GetQualifiedName(string strDatabaseTableGUID)
        {
            return base.Channel.GetQualifiedName(strDatabaseTableGUID);
        }
        
        public string GetDLLName(string strDatabaseTableGUID)
        {
            return base.Channel.GetDLLName(strDatabaseTableGUID);
        }
        
        public string GetLogOnServerName(string strDatabaseTableGUID)
        {
            return base.Channel.GetLogOnServerName(strDatabaseTableGUID);
        }
        
        public ConnectionInfoType GetConnectionType(string strDatabaseTableGUID)
        {
            return base.Channel.GetConnectionType(strDatabaseTableGUID);
        }
    }
}
