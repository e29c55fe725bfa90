namespace Sage.Configuration.ParameterFieldDefinitionServiceReference {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParameterDiscreteOrRangeKind", Namespace="http://schemas.datacontract.org/2004/07/Sage.MINOVIO.Core.Reporting")]
    public enum ParameterDiscreteOrRangeKind : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Discrete = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Range = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DiscreteAndRange = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sage.com/Sage.CRE.ServiceContracts.Reporting", ConfigurationName="ParameterFieldDefinitionServiceReference.IParameterFieldDefinitionServic" +
        "e")]
    public interface IParameterFieldDefinitionService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetName", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitio" +
            "nService/GetNameResponse")]
        string GetName(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetParameterFieldName", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefi" +
            "nitionService/GetParameterFieldNameResponse")]
        string GetParameterFieldName(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetReportName", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefin" +
            "itionService/GetReportNameResponse")]
        string GetReportName(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetPromptText", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefin" +
            "itionService/GetPromptTextResponse")]
        string GetPromptText(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetDiscreteOrRangeKind", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFiel" +
            "dDefinitionService/GetDiscreteOrRangeKindResponse")]
        ParameterDiscreteOrRangeKind GetDiscreteOrRangeKind(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/SetAllowNullValue", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDe" +
            "finitionService/SetAllowNullValueResponse")]
        void SetAllowNullValue(string strParameterFieldDefinitionGUID, bool bAllow);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetAllowNullValue", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldD" +
            "efinitionService/GetAllowNullValueResponse")]
        bool GetAllowNullValue(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetEnableAllowEditingDefaultValue", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParamete" +
            "rFieldDefinitionService/GetEnableAllowEditingDefaultValueResponse")]
        bool GetEnableAllowEditingDefaultValue(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetEnableAllowMultipleValue", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFie" +
            "ldDefinitionService/GetEnableAllowMultipleValueResponse")]
        bool GetEnableAllowMultipleValue(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetIsLinked", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefini" +
            "tionService/GetIsLinkedResponse")]
        bool GetIsLinked(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/SetIsOptionalPrompt", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldD" +
            "efinitionService/SetIsOptionalPromptResponse")]
        void SetIsOptionalPrompt(string strParameterFieldDefinitionGUID, bool bOptional);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetIsOptionalPrompt", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFie" +
            "ldDefinitionService/GetIsOptionalPromptResponse")]
        bool GetIsOptionalPrompt(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetInUse", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinit" +
            "ionService/GetInUseResponse")]
        bool GetInUse(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetIsTSRange", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefin" +
            "itionService/GetIsTSRangeResponse")]
        bool GetIsTSRange(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetIsDefaultValueSet", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFiel" +
            "dDefinitionService/GetIsDefaultValueSetResponse")]
        bool GetIsDefaultValueSet(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetNumberOfDefaultValues", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFiel" +
            "dDefinitionService/GetNumberOfDefaultValuesResponse")]
        int GetNumberOfDefaultValues(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetDefaultValues", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterField" +
            "DefinitionService/GetDefaultValuesResponse")]
        string[] GetDefaultValues(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetFirstDefaultValue", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFiel" +
            "dDefinitionService/GetFirstDefaultValueResponse")]
        Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue GetFirstDefaultValue(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetHasCurrentValue", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFiel" +
            "dDefinitionService/GetHasCurrentValueResponse")]
        bool GetHasCurrentValue(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetNumberOfCurrentValues", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameter" +
            "FieldDefinitionService/GetNumberOfCurrentValuesResponse")]
        int GetNumberOfCurrentValues(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/AddCurrentDiscreteValue", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParamet" +
            "erFieldDefinitionService/AddCurrentDiscreteValueResponse")]
        void AddCurrentDiscreteValue(string strParameterFieldDefinitionGUID, Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue ipvValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/AddCurrentRangeValue", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameter" +
            "FieldDefinitionService/AddCurrentRangeValueResponse")]
        void AddCurrentRangeValue(string strParameterFieldDefinitionGUID, Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue ipvStartValue, Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue ipvEndValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/AddNullCurrentDiscreteValue", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParam" +
            "eterFieldDefinitionService/AddNullCurrentDiscreteValueResponse")]
        void AddNullCurrentDiscreteValue(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/ClearCurrentValues", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFie" +
            "ldDefinitionService/ClearCurrentValuesResponse")]
        void ClearCurrentValues(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/ApplyCurrentValues", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFi" +
            "eldDefinitionService/ApplyCurrentValuesResponse")]
        void ApplyCurrentValues(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetCurrentValues", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterField" +
            "DefinitionService/GetCurrentValuesResponse")]
        string[] GetCurrentValues(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/SetCurrentValuesAsStrings", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParam" +
            "eterFieldDefinitionService/SetCurrentValuesAsStringsResponse")]
        void SetCurrentValuesAsStrings(string strParameterFieldDefinitionGUID, string[] listValues);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetCurrentValuesAsStrings", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParam" +
            "eterFieldDefinitionService/GetCurrentValuesAsStringsResponse")]
        string[] GetCurrentValuesAsStrings(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/GetValueType", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterField" +
            "DefinitionService/GetValueTypeResponse")]
        FieldValueType GetValueType(string strParameterFieldDefinitionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterFieldDefinitionSer" +
            "vice/SetCurrentValue", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IParameterField" +
            "DefinitionService/SetCurrentValueResponse")]
        void SetCurrentValue(string strParameterFieldDefinitionGUID, Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue ipvValue);
    }
}
