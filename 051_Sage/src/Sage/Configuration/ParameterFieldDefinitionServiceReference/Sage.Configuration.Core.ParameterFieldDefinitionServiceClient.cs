namespace Sage.Configuration.ParameterFieldDefinitionServiceReference
{



    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ParameterFieldDefinitionServiceClient : System.ServiceModel.ClientBase<Sage.Configuration.ParameterFieldDefinitionServiceReference.IParameterFieldDefinitionService>, Sage.Configuration.ParameterFieldDefinitionServiceReference.IParameterFieldDefinitionService
    {
        
        public ParameterFieldDefinitionServiceClient()
        {
        }
        
        public ParameterFieldDefinitionServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public ParameterFieldDefinitionServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ParameterFieldDefinitionServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ParameterFieldDefinitionServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public string GetName(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetName(strParameterFieldDefinitionGUID);
        }
        
        public string GetParameterFieldName(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetParameterFieldName(strParameterFieldDefinitionGUID);
        }
        
        public string GetReportName(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetReportName(strParameterFieldDefinitionGUID);
        }
        
        public string GetPromptText(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetPromptText(strParameterFieldDefinitionGUID);
        }
        
        public ParameterDiscreteOrRangeKind GetDiscreteOrRangeKind(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetDiscreteOrRangeKind(strParameterFieldDefinitionGUID);
        }
        
        public void SetAllowNullValue(string strParameterFieldDefinitionGUID, bool bAllow)
        {
            base.Channel.SetAllowNullValue(strParameterFieldDefinitionGUID, bAllow);
        }
        
        public bool GetAllowNullValue(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetAllowNullValue(strParameterFieldDefinitionGUID);
        }
        
        public bool GetEnableAllowEditingDefaultValue(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetEnableAllowEditingDefaultValue(strParameterFieldDefinitionGUID);
        }
        
        public bool GetEnableAllowMultipleValue(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetEnableAllowMultipleValue(strParameterFieldDefinitionGUID);
        }
        
        public bool GetIsLinked(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetIsLinked(strParameterFieldDefinitionGUID);
        }
        
        public void SetIsOptionalPrompt(string strParameterFieldDefinitionGUID, bool bOptional)
        {
            base.Channel.SetIsOptionalPrompt(strParameterFieldDefinitionGUID, bOptional);
        }
        
        public bool GetIsOptionalPrompt(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetIsOptionalPrompt(strParameterFieldDefinitionGUID);
        }
        
        public bool GetInUse(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetInUse(strParameterFieldDefinitionGUID);
        }
        
        public bool GetIsTSRange(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetIsTSRange(strParameterFieldDefinitionGUID);
        }
        
        public bool GetIsDefaultValueSet(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetIsDefaultValueSet(strParameterFieldDefinitionGUID);
        }
        
        public int GetNumberOfDefaultValues(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetNumberOfDefaultValues(strParameterFieldDefinitionGUID);
        }
        
        public string[] GetDefaultValues(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetDefaultValues(strParameterFieldDefinitionGUID);
        }
        
        public Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue GetFirstDefaultValue(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetFirstDefaultValue(strParameterFieldDefinitionGUID);
        }
        
        public bool GetHasCurrentValue(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetHasCurrentValue(strParameterFieldDefinitionGUID);
        }
        
        public int GetNumberOfCurrentValues(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetNumberOfCurrentValues(strParameterFieldDefinitionGUID);
        }
        
        public void AddCurrentDiscreteValue(string strParameterFieldDefinitionGUID, Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue ipvValue)
        {
            base.Channel.AddCurrentDiscreteValue(strParameterFieldDefinitionGUID, ipvValue);
        }
        
        public void AddCurrentRangeValue(string strParameterFieldDefinitionGUID, Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue ipvStartValue, Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue ipvEndValue)
        {
            base.Channel.AddCurrentRangeValue(strParameterFieldDefinitionGUID, ipvStartValue, ipvEndValue);
        }
        
        public void AddNullCurrentDiscreteValue(string strParameterFieldDefinitionGUID)
        {
            base.Channel.AddNullCurrentDiscreteValue(strParameterFieldDefinitionGUID);
        }
        
        public void ClearCurrentValues(string strParameterFieldDefinitionGUID)
        {
            base.Channel.ClearCurrentValues(strParameterFieldDefinitionGUID);
        }
        
        public void ApplyCurrentValues(string strParameterFieldDefinitionGUID)
        {
            base.Channel.ApplyCurrentValues(strParameterFieldDefinitionGUID);
        }
        
        public string[] GetCurrentValues(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetCurrentValues(strParameterFieldDefinitionGUID);
        }
        
        public void SetCurrentValuesAsStrings(string strParameterFieldDefinitionGUID, string[] listValues)
        {
            base.Channel.SetCurrentValuesAsStrings(strParameterFieldDefinitionGUID, listValues);
        }
        
        public string[] GetCurrentValuesAsStrings(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetCurrentValuesAsStrings(strParameterFieldDefinitionGUID);
        }
        
        public FieldValueType GetValueType(string strParameterFieldDefinitionGUID)
        {
            return base.Channel.GetValueType(strParameterFieldDefinitionGUID);
        }
        
        public void SetCurrentValue(string strParameterFieldDefinitionGUID, Sage.ELNETIA.DataContracts.Reporting.InternalParameterValue ipvValue)
        {
            base.Channel.SetCurrentValue(strParameterFieldDefinitionGUID, ipvValue);
        }
    }
}
