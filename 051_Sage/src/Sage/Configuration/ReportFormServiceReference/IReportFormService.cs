namespace Sage.Configuration.ReportFormServiceReference {
    using System;
    
    
    /// <summary>
    /// Service contract interface for performing operations of a View to a Report
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sage.example/Sage.CRE.ServiceContracts.Reporting", ConfigurationName="ReportFormServiceReference.IReportFormService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IReportFormService {
        /// <summary>
        /// Gets a Window Handle for the Report Form
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetWindowH" +
            "andle", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetWindowH" +
            "andleResponse")]
        System.IntPtr GetWindowHandle(string strReportFormGUID);
        
        /// <summary>
        /// Activate the Report Form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/Activate", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/Activate" +
            "Response")]
        void Activate(string strReportFormGUID);
        
        /// <summary>
        /// Closes the Report Form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/Close", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/Close" +
            "Response")]
        void Close(string strReportFormGUID);
        
        /// <summary>
        /// Set the report.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetReportSo" +
            "urce", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetReportSo" +
            "urceResponse")]
        void SetReportSource(string strReportFormGUID);
        
        /// <summary>
        /// Set the report.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetReport", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetReport" +
            "Response")]
        void SetReport(string strReportFormGUID, string strReportGUID);
        
        /// <summary>
        /// Gets the report.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetReport", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetReport" +
            "Response")]
        string GetReport(string strReportFormGUID);
        
        /// <summary>
        /// Set whether or not to show the Email PDF button.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetShowEmai" +
            "lPDFButton", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetShowEmai" +
            "lPDFButtonResponse")]
        void SetShowEmailPDFButton(string strReportFormGUID, bool bShow);
        
        /// <summary>
        /// Gets whether or not to show the Email PDF button.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetShowEmai" +
            "lPDFButton", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetShowEmai" +
            "lPDFButtonResponse")]
        bool GetShowEmailPDFButton(string strReportFormGUID);
        
        /// <summary>
        /// Set the Activate Form Message ID.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetActivat" +
            "eFormMessage", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetActivat" +
            "eFormMessageResponse")]
        void SetActivateFormMessage(string strReportFormGUID, int nMessageID);
        
        /// <summary>
        /// Gets Activate Form Message ID.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetActivat" +
            "eFormMessage", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetActivat" +
            "eFormMessageResponse")]
        int GetActivateFormMessage(string strReportFormGUID);
        
        /// <summary>
        /// Set the Report Printed Message ID.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetReport" +
            "PrintedMessage", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetReport" +
            "PrintedMessageResponse")]
        void SetReportPrintedMessage(string strReportFormGUID, int nMessageID);
        
        /// <summary>
        /// Gets Report Printed Message ID.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetReport" +
            "PrintedMessage", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetReport" +
            "PrintedMessageResponse")]
        int GetReportPrintedMessage(string strReportFormGUID);
        
        /// <summary>
        /// Set the Form Closed Message ID.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetFormCl" +
            "osedMessage", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetFormCl" +
            "osedMessageResponse")]
        void SetFormClosedMessage(string strReportFormGUID, int nMessageID);
        
        /// <summary>
        /// Gets Form Closed Message ID.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetFormCl" +
            "osedMessage", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetFormCl" +
            "osedMessageResponse")]
        int GetFormClosedMessage(string strReportFormGUID);
        
        /// <summary>
        /// Sets whether or not the form is closed
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetIsForm" +
            "Closed", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetIsForm" +
            "ClosedResponse")]
        void SetIsFormClosed(string strReportFormGUID, bool bIsFormClosed);
        
        /// <summary>
        /// Gets whether or not the form is closed
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetIsForm" +
            "Closed", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetIsForm" +
            "ClosedResponse")]
        bool GetIsFormClosed(string strReportFormGUID);
        
        /// <summary>
        /// Sets the text to display in the title bar of the report.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetTitleText", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetTitle" +
            "TextResponse")]
        void SetTitleText(string strReportFormGUID, string strTitleText);
        
        /// <summary>
        /// Gets the text to display in the title bar of the report.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetTitleText", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetTitle" +
            "TextResponse")]
        string GetTitleText(string strReportFormGUID);
        
        /// <summary>
        /// Set the parent Window Handle so the form should be Modal to it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetParentW" +
            "indowHandle", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetParentW" +
            "indowHandleResponse")]
        void SetParentWindowHandle(string strReportFormGUID, System.IntPtr hwndParent);
        
        /// <summary>
        /// Gets the parent Window Handle so the form should be Modal to it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetParentW" +
            "indowHandle", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetParentW" +
            "indowHandleResponse")]
        System.IntPtr GetParentWindowHandle(string strReportFormGUID);
        
        /// <summary>
        /// Sets whether or not the form is visible
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetVisible", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetVisib" +
            "leResponse")]
        void SetVisible(string strReportFormGUID, bool bVisible);
        
        /// <summary>
        /// Gets whether or not the form is visible
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetVisible", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetVisib" +
            "leResponse")]
        bool GetVisible(string strReportFormGUID);
        
        /// <summary>
        /// Sets the opacity for the window.  Set to less than 1.0 to make the window transparent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetOpacit" +
            "y", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetOpacit" +
            "yResponse")]
        void SetOpacity(string strReportFormGUID, double dOpacity);
        
        /// <summary>
        /// Gets the opacity for the window.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetOpacit" +
            "y", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetOpacit" +
            "yResponse")]
        double GetOpacity(string strReportFormGUID);
        
        /// <summary>
        /// Sets whether or not to kill the proxy when the form closes
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetKillP" +
            "roxyOnClose", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetKillP" +
            "roxyOnCloseResponse")]
        void SetKillProxyOnClose(string strReportFormGUID, bool bKillProxyOnClose);
        
        /// <summary>
        /// Gets whether or not to kill the proxy when the form closes
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetKillP" +
            "roxyOnClose", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetKillP" +
            "roxyOnCloseResponse")]
        bool GetKillProxyOnClose(string strReportFormGUID);
        
        /// <summary>
        /// Adds an email address to the report form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/AddEmailAd" +
            "dress", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/AddEmailAd" +
            "dressResponse")]
        void AddEmailAddress(string strReportFormGUID, string strEmailAddress);
        
        /// <summary>
        /// Sets email addresses for the report form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetEmailA" +
            "ddresses", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetEmailA" +
            "ddressesResponse")]
        void SetEmailAddresses(string strReportFormGUID, string[] listEmailAddresses);
        
        /// <summary>
        /// Gets email addresses for the report form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetEmailA" +
            "ddresses", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetEmailA" +
            "ddressesResponse")]
        string[] GetEmailAddresses(string strReportFormGUID);
        
        /// <summary>
        /// Sets the email Subject text
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetEmailS" +
            "ubjectText", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetEmailS" +
            "ubjectTextResponse")]
        void SetEmailSubjectText(string strReportFormGUID, string strText);
        
        /// <summary>
        /// Gets the email Subject text
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetEmailS" +
            "ubjectText", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetEmailS" +
            "ubjectTextResponse")]
        string GetEmailSubjectText(string strReportFormGUID);
        
        /// <summary>
        /// Sets the email Body text
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetEmailB" +
            "odyText", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetEmailB" +
            "odyTextResponse")]
        void SetEmailBodyText(string strReportFormGUID, string strText);
        
        /// <summary>
        /// Gets the email Body text
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetEmailB" +
            "odyText", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetEmailB" +
            "odyTextResponse")]
        string GetEmailBodyText(string strReportFormGUID);
        
        /// <summary>
        /// Sets the email attachment filename
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetEmailA" +
            "ttachmentFilename", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/SetEmailA" +
            "ttachmentFilenameResponse")]
        void SetEmailAttachmentFilename(string strReportFormGUID, string strFilename);
        
        /// <summary>
        /// Gets the email attachment filename
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetEmailA" +
            "ttachmentFilename", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportFormService/GetEmailA" +
            "ttachmentFilenameResponse")]
        string GetEmailAttachmentFilename(string strReportFormGUID);
    }
}
