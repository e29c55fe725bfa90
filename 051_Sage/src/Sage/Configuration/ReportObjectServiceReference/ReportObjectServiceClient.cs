namespace Sage.Configuration.ReportObjectServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ReportObjectServiceClient : System.ServiceModel.ClientBase<Sage.Configuration.ReportObjectServiceReference.IReportObjectService>, Sage.Configuration.ReportObjectServiceReference.IReportObjectService {
        public ReportObjectServiceClient() {
        }
        
        public ReportObjectServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReportObjectServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportObjectServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportObjectServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        public string GetName(string strReportObjectGUID) {
            return base.Channel.GetName(strReportObjectGUID);
        }
        
        public Sage.Configuration.ReportObjectServiceReference.ReportObjectKind GetKind(string strReportObjectGUID) {
            return base.Channel.GetKind(strReportObjectGUID);
        }
        
        public string GetAsSubreportObject(string strReportObjectGUID) {
            return base.Channel.GetAsSubreportObject(strReportObjectGUID);
        }
    }
}
