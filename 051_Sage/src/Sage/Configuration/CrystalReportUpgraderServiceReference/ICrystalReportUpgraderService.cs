namespace Sage.Configuration.CrystalReportUpgraderServiceReference {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sage.com/Sage.CRE.ServiceContracts.Reporting", ConfigurationName="CrystalReportUpgraderServiceReference.ICrystalReportUpgraderService")]
    public interface ICrystalReportUpgraderService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/ICrystalReportUpgraderService/" +
            "UpgradeCrystalReport", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/ICrystalReportUpgraderService/" +
            "UpgradeCrystalReportResponse")]
        bool UpgradeCrystalReport(string strUpgraderGUID, string strReportFilename, bool bOverwriteReportFile, int nNumberTries);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/ICrystalReportUpgraderService/" +
            "GetStatisticsAsXML", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/ICrystalReportUpgraderService/" +
            "GetStatisticsAsXMLResponse")]
        string GetStatisticsAsXML(string strUpgraderGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/ICrystalReportUpgraderService/" +
            "GetLogAsXML", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/ICrystalReportUpgraderService/" +
            "GetLogAsXMLResponse")]
        string GetLogAsXML(string strUpgraderGUID);
    }
}
