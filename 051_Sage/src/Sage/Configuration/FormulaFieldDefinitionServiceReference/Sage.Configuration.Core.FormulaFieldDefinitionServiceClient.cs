namespace Sage.Configuration.FormulaFieldDefinitionServiceReference
{



    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FormulaFieldDefinitionServiceClient : System.ServiceModel.ClientBase<Sage.Configuration.FormulaFieldDefinitionServiceReference.IFormulaFieldDefinitionService>, Sage.Configuration.FormulaFieldDefinitionServiceReference.IFormulaFieldDefinitionService
    {
        
        public FormulaFieldDefinitionServiceClient()
        {
        }
        
        public FormulaFieldDefinitionServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public FormulaFieldDefinitionServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public FormulaFieldDefinitionServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public FormulaFieldDefinitionServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public string GetName(string strFormulaFieldDefinitionGUID)
        {
            return base.Channel.GetName(strFormulaFieldDefinitionGUID);
        }
        
        public void SetText(string strFormulaFieldDefinitionGUID, string strText)
        {
            base.Channel.SetText(strFormulaFieldDefinitionGUID, strText);
        }
        
        public string GetText(string strFormulaFieldDefinitionGUID)
        {
            return base.Channel.GetText(strFormulaFieldDefinitionGUID);
        }
        
        public FieldValueType GetValueType(string strFormulaFieldDefinitionGUID)
        {
            return base.Channel.GetValueType(strFormulaFieldDefinitionGUID);
        }
    }
}
