namespace Sage.Configuration.DatabaseTableServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConnectionInfoType", Namespace="http://schemas.datacontract.org/2004/07/Sage.MINOVIO.Core.Reporting")]
    public enum ConnectionInfoType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQL = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Query = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MetaData = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DBFile = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CRQE = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OLAP = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Universe = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DSL = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BICS = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PQuery = 10,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sage.com/Sage.CRE.ServiceContracts.Reporting", ConfigurationName="DatabaseTableServiceReference.IDatabaseTableService")]
    public interface IDatabaseTableService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/SetLogonI" +
            "nfo", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/SetLogonInfoRespo" +
            "nse")]
        void SetLogonInfo(string strDatabaseTableGUID, string strServerName, string strDatabaseName, string strUserID, string strUserPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/SetDataSou" +
            "rceFromRecordsetXML", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/SetDataSour" +
            "ceFromRecordsetXMLResponse")]
        void SetDataSourceFromRecordsetXML(string strDatabaseTableGUID, string strXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/AddConnect" +
            "ionProperty", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/AddConnectionPr" +
            "opertyResponse")]
        void AddConnectionProperty(string strDatabaseTableGUID, string strName, string strValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/DeleteConne" +
            "ctionProperty", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/DeleteConnecti" +
            "onPropertyResponse")]
        void DeleteConnectionProperty(string strDatabaseTableGUID, string strName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/DeleteAllCo" +
            "nnectionProperties", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/DeleteAllConne" +
            "ctionPropertiesResponse")]
        void DeleteAllConnectionProperties(string strDatabaseTableGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/ApplyLogon" +
            "Info", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/ApplyLogonInfoResp" +
            "onse")]
        void ApplyLogonInfo(string strDatabaseTableGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/TestConnect" +
            "ivity", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/TestConnectivityResp" +
            "onse")]
        bool TestConnectivity(string strDatabaseTableGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/GetName", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/GetNameResponse")]
        string GetName(string strDatabaseTableGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/SetLocatio" +
            "n", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/SetLocationResponse")]
        void SetLocation(string strDatabaseTableGUID, string strLocation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/GetLocatio" +
            "n", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/GetLocationRespons" +
            "e")]
        string GetLocation(string strDatabaseTableGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/SetQualifi" +
            "edName", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/SetQualifiedName" +
            "Response")]
        void SetQualifiedName(string strDatabaseTableGUID, string strQualifiedName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/GetQualifi" +
            "edName", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/GetQualifiedName" +
            "Response")]
        string GetQualifiedName(string strDatabaseTableGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/GetDLLName", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/GetDLLNameResp" +
            "onse")]
        string GetDLLName(string strDatabaseTableGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/GetLogOnSe" +
            "rverName", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/GetLogOnServerNa" +
            "meResponse")]
        string GetLogOnServerName(string strDatabaseTableGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/GetConnect" +
            "ionType", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IDatabaseTableService/GetConnectionType" +
            "Response")]
        Sage.Configuration.DatabaseTableServiceReference.ConnectionInfoType GetConnectionType(string strDatabaseTableGUID);
    }
}
