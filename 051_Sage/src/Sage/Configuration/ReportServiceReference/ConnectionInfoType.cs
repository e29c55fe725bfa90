namespace Sage.Configuration.ReportServiceReference {
    using System.Runtime.Serialization;
    
    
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
}
