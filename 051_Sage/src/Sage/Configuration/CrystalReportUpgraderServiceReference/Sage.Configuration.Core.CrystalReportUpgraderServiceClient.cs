namespace Sage.Configuration.CrystalReportUpgraderServiceReference
{


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CrystalReportUpgraderServiceClient : System.ServiceModel.ClientBase<Sage.Configuration.CrystalReportUpgraderServiceReference.ICrystalReportUpgraderService>, Sage.Configuration.CrystalReportUpgraderServiceReference.ICrystalReportUpgraderService
    {
        
        public CrystalReportUpgraderServiceClient()
        {
        }
        
        public CrystalReportUpgraderServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public CrystalReportUpgraderServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CrystalReportUpgraderServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CrystalReportUpgraderServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public bool UpgradeCrystalReport(string strUpgraderGUID, string strReportFilename, bool bOverwriteReportFile, int nNumberTries)
        {
            return base.Channel.UpgradeCrystalReport(strUpgraderGUID, strReportFilename, bOverwriteReportFile, nNumberTries);
        }
        
        public string GetStatisticsAsXML(string strUpgraderGUID)
        {
            return base.Channel.GetStatisticsAsXML(strUpgraderGUID);
        }
        
        public string GetLogAsXML(string strUpgraderGUID)
        {
            return base.Channel.GetLogAsXML(strUpgraderGUID);
        }
    }
}
