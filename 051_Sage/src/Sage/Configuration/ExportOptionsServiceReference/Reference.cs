namespace Sage.Configuration.ExportOptionsServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportDestinationType", Namespace="http://schemas.datacontract.org/2004/07/Sage.MINOVIO.Core.Reporting")]
    public enum ExportDestinationType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EDTEMailMAPI = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EDTDiskFile = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportFormatType", Namespace="http://schemas.datacontract.org/2004/07/Sage.MINOVIO.Core.Reporting")]
    public enum ExportFormatType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFTCrystalReport = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFTRichText = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFTCommaSeparatedValues = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFTTabSeparatedValues = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFTText = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFTWordForWindows = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFTExcel50 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFTExcel50Tabular = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFTExcelWorkbook = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFTPortableDocFormat = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFTHTML32 = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFTHTML40 = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFTXML = 12,
    }
}
