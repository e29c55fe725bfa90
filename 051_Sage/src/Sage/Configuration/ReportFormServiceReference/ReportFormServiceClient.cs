namespace Sage.Configuration.ReportFormServiceReference {
    using System;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ReportFormServiceClient : System.ServiceModel.ClientBase<Sage.Configuration.ReportFormServiceReference.IReportFormService>, Sage.Configuration.ReportFormServiceReference.IReportFormService {
        public ReportFormServiceClient() {
        }
        
        public ReportFormServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReportFormServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportFormServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportFormServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        public System.IntPtr GetWindowHandle(string strReportFormGUID) {
            return base.Channel.GetWindowHandle(strReportFormGUID);
        }
        
        public void Activate(string strReportFormGUID) {
            base.Channel.Activate(strReportFormGUID);
        }
        
        public void Close(string strReportFormGUID) {
            base.Channel.Close(strReportFormGUID);
        }
        
        public void SetReportSource(string strReportFormGUID) {
            base.Channel.SetReportSource(strReportFormGUID);
        }
        
        public void SetReport(string strReportFormGUID, string strReportGUID) {
            base.Channel.SetReport(strReportFormGUID, strReportGUID);
        }
        
        public string GetReport(string strReportFormGUID) {
            return base.Channel.GetReport(strReportFormGUID);
        }
        
        public void SetShowEmailPDFButton(string strReportFormGUID, bool bShow) {
            base.Channel.SetShowEmailPDFButton(strReportFormGUID, bShow);
        }
        
        public bool GetShowEmailPDFButton(string strReportFormGUID) {
            return base.Channel.GetShowEmailPDFButton(strReportFormGUID);
        }
        
        public void SetActivateFormMessage(string strReportFormGUID, int nMessageID) {
            base.Channel.SetActivateFormMessage(strReportFormGUID, nMessageID);
        }
        
        public int GetActivateFormMessage(string strReportFormGUID) {
            return base.Channel.GetActivateFormMessage(strReportFormGUID);
        }
        
        public void SetReportPrintedMessage(string strReportFormGUID, int nMessageID) {
            base.Channel.SetReportPrintedMessage(strReportFormGUID, nMessageID);
        }
        
        public int GetReportPrintedMessage(string strReportFormGUID) {
            return base.Channel.GetReportPrintedMessage(strReportFormGUID);
        }
        
        public void SetFormClosedMessage(string strReportFormGUID, int nMessageID) {
            base.Channel.SetFormClosedMessage(strReportFormGUID, nMessageID);
        }
        
        public int GetFormClosedMessage(string strReportFormGUID) {
            return base.Channel.GetFormClosedMessage(strReportFormGUID);
        }
        
        public void SetIsFormClosed(string strReportFormGUID, bool bIsFormClosed) {
            base.Channel.SetIsFormClosed(strReportFormGUID, bIsFormClosed);
        }
        
        public bool GetIsFormClosed(string strReportFormGUID) {
            return base.Channel.GetIsFormClosed(strReportFormGUID);
        }
        
        public void SetTitleText(string strReportFormGUID, string strTitleText) {
            base.Channel.SetTitleText(strReportFormGUID, strTitleText);
        }
        
        public string GetTitleText(string strReportFormGUID) {
            return base.Channel.GetTitleText(strReportFormGUID);
        }
        
        public void SetParentWindowHandle(string strReportFormGUID, System.IntPtr hwndParent) {
            base.Channel.SetParentWindowHandle(strReportFormGUID, hwndParent);
        }
        
        public System.IntPtr GetParentWindowHandle(string strReportFormGUID) {
            return base.Channel.GetParentWindowHandle(strReportFormGUID);
        }
        
        public void SetVisible(string strReportFormGUID, bool bVisible) {
            base.Channel.SetVisible(strReportFormGUID, bVisible);
        }
        
        public bool GetVisible(string strReportFormGUID) {
            return base.Channel.GetVisible(strReportFormGUID);
        }
        
        public void SetOpacity(string strReportFormGUID, double dOpacity) {
            base.Channel.SetOpacity(strReportFormGUID, dOpacity);
        }
        
        public double GetOpacity(string strReportFormGUID) {
            return base.Channel.GetOpacity(strReportFormGUID);
        }
        
        public void SetKillProxyOnClose(string strReportFormGUID, bool bKillProxyOnClose) {
            base.Channel.SetKillProxyOnClose(strReportFormGUID, bKillProxyOnClose);
        }
        
        public bool GetKillProxyOnClose(string strReportFormGUID) {
            return base.Channel.GetKillProxyOnClose(strReportFormGUID);
        }
        
        public void AddEmailAddress(string strReportFormGUID, string strEmailAddress) {
            base.Channel.AddEmailAddress(strReportFormGUID, strEmailAddress);
        }
        
        public void SetEmailAddresses(string strReportFormGUID, string[] listEmailAddresses) {
            base.Channel.SetEmailAddresses(strReportFormGUID, listEmailAddresses);
        }
        
        public string[] GetEmailAddresses(string strReportFormGUID) {
            return base.Channel.GetEmailAddresses(strReportFormGUID);
        }
        
        public void SetEmailSubjectText(string strReportFormGUID, string strText) {
            base.Channel.SetEmailSubjectText(strReportFormGUID, strText);
        }
        
        public string GetEmailSubjectText(string strReportFormGUID) {
            return base.Channel.GetEmailSubjectText(strReportFormGUID);
        }
        
        public void SetEmailBodyText(string strReportFormGUID, string strText) {
            base.Channel.SetEmailBodyText(strReportFormGUID, strText);
        }
        
        public string GetEmailBodyText(string strReportFormGUID) {
            return base.Channel.GetEmailBodyText(strReportFormGUID);
        }
        
        public void SetEmailAttachmentFilename(string strReportFormGUID, string strFilename) {
            base.Channel.SetEmailAttachmentFilename(strReportFormGUID, strFilename);
        }
        
        public string GetEmailAttachmentFilename(string strReportFormGUID) {
            return base.Channel.GetEmailAttachmentFilename(strReportFormGUID);
        }
    }
}
