namespace Sage.Configuration.ProxyInformationServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ProxyInformationServiceClient : System.ServiceModel.ClientBase<Sage.Configuration.ProxyInformationServiceReference.IProxyInformationService>, Sage.Configuration.ProxyInformationServiceReference.IProxyInformationService {
        public ProxyInformationServiceClient() {
        }
        
        public ProxyInformationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public ProxyInformationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProxyInformationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProxyInformationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        public void SetKillProxyOnReportClose(string strProxyInformationGUID, bool bKillProxyOnReportClose) {
            base.Channel.SetKillProxyOnReportClose(strProxyInformationGUID, bKillProxyOnReportClose);
        }
        
        public bool GetKillProxyOnReportClose(string strProxyInformationGUID) {
            return base.Channel.GetKillProxyOnReportClose(strProxyInformationGUID);
        }
        
        public void SetKillProxyOnReportCloseReport(string strProxyInformationGUID, string strReportGUID) {
            base.Channel.SetKillProxyOnReportCloseReport(strProxyInformationGUID, strReportGUID);
        }
        
        public string GetKillProxyOnReportCloseReport(string strProxyInformationGUID) {
            return base.Channel.GetKillProxyOnReportCloseReport(strProxyInformationGUID);
        }
        
        public int GetNumberReportFormsOpen(string strProxyInformationGUID) {
            return base.Channel.GetNumberReportFormsOpen(strProxyInformationGUID);
        }
    }
}
