namespace Sage.Configuration.ExportOptionsServiceReference
{


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ExportOptionsServiceClient : System.ServiceModel.ClientBase<Sage.Configuration.ExportOptionsServiceReference.IExportOptionsService>, Sage.Configuration.ExportOptionsServiceReference.IExportOptionsService
    {
        
        public ExportOptionsServiceClient()
        {
        }
        
        public ExportOptionsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public ExportOptionsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ExportOptionsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ExportOptionsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public void SetMailToList(string strExportOptionsGUID, string strList)
        {
            base.Channel.SetMailToList(strExportOptionsGUID, strList);
        }
        
        public string GetMailToList(string strExportOptionsGUID)
        {
            return base.Channel.GetMailToList(strExportOptionsGUID);
        }
        
        public void SetMailSubject(string strExportOptionsGUID, string strSubject)
        {
            base.Channel.SetMailSubject(strExportOptionsGUID, strSubject);
        }
        
        public string GetMailSubject(string strExportOptionsGUID)
        {
            return base.Channel.GetMailSubject(strExportOptionsGUID);
        }
        
        public void SetMailMessage(string strExportOptionsGUID, string strMessage)
        {
            base.Channel.SetMailMessage(strExportOptionsGUID, strMessage);
        }
        
        public string GetMailMessage(string strExportOptionsGUID)
        {
            return base.Channel.GetMailMessage(strExportOptionsGUID);
        }
        
        public void SetDestinationType(string strExportOptionsGUID, ExportDestinationType eType)
        {
            base.Channel.SetDestinationType(strExportOptionsGUID, eType);
        }
        
        public ExportDestinationType GetDestinationType(string strExportOptionsGUID)
        {
            return base.Channel.GetDestinationType(strExportOptionsGUID);
        }
        
        public void SetFormatType(string strExportOptionsGUID, ExportFormatType eType)
        {
            base.Channel.SetFormatType(strExportOptionsGUID, eType);
        }
        
        public ExportFormatType GetFormatType(string strExportOptionsGUID)
        {
            return base.Channel.GetFormatType(strExportOptionsGUID);
        }
        
        public void SetHTMLFileName(string strExportOptionsGUID, string strFilename)
        {
            base.Channel.SetHTMLFileName(strExportOptionsGUID, strFilename);
        }
        
        public string GetHTMLFileName(string strExportOptionsGUID)
        {
            return base.Channel.GetHTMLFileName(strExportOptionsGUID);
        }
        
        public void SetXMLFileName(string strExportOptionsGUID, string strFilename)
        {
            base.Channel.SetXMLFileName(strExportOptionsGUID, strFilename);
        }
        
        public string GetXMLFileName(string strExportOptionsGUID)
        {
            return base.Channel.GetXMLFileName(strExportOptionsGUID);
        }
        
        public void SetDiskFileName(string strExportOptionsGUID, string strFilename)
        {
            base.Channel.SetDiskFileName(strExportOptionsGUID, strFilename);
        }
        
        public string GetDiskFileName(string strExportOptionsGUID)
        {
            return base.Channel.GetDiskFileName(strExportOptionsGUID);
        }
    }
}
