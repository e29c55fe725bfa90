namespace Sage.Configuration.DatabaseServiceReference {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sage.com/Sage.CRE.ServiceContracts.Reporting", ConfigurationName="DatabaseServiceReference.IDatabaseService")]
    public interface IDatabaseService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseService/GetDatabaseTabl" +
            "es", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseService/GetDatabaseTablesResp" +
            "onse")]
        string[] GetDatabaseTables(string strDatabaseGUID);
    }
}
