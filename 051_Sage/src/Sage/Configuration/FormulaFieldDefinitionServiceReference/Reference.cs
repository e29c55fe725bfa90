namespace Sage.Configuration.FormulaFieldDefinitionServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FieldValueType", Namespace="http://schemas.datacontract.org/2004/07/Sage.MINOVIO.Core.Reporting")]
    public enum FieldValueType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Int8sField = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Int8uField = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Int16sField = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Int16uField = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Int32sField = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Int32uField = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumberField = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CurrencyField = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BooleanField = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateField = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimeField = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StringField = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransientMemoField = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersistentMemoField = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BlobField = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTimeField = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BitmapField = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IconField = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PictureField = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OleField = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChartField = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownField = 22,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sage.com/Sage.CRE.ServiceContracts.Reporting", ConfigurationName="FormulaFieldDefinitionServiceReference.IFormulaFieldDefinitionService")]
    public interface IFormulaFieldDefinitionService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IFormulaFieldDefinitionService/" +
            "GetName", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IFormulaFieldDefinitionServic" +
            "e/GetNameResponse")]
        string GetName(string strFormulaFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IFormulaFieldDefinitionService/" +
            "SetText", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IFormulaFieldDefinitionServic" +
            "e/SetTextResponse")]
        void SetText(string strFormulaFieldDefinitionGUID, string strText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IFormulaFieldDefinitionService/" +
            "GetText", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IFormulaFieldDefinitionServic" +
            "e/GetTextResponse")]
        string GetText(string strFormulaFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IFormulaFieldDefinitionService/" +
            "GetValueType", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IFormulaFieldDefinitionS" +
            "ervice/GetValueTypeResponse")]
        FieldValueType GetValueType(string strFormulaFieldDefinitionGUID);
    }
}
