namespace Sage.Configuration.ExportOptionsServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sage.com/Sage.CRE.ServiceContracts.Reporting", ConfigurationName="ExportOptionsServiceReference.IExportOptionsService")]
    public interface IExportOptionsService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/SetMailToL" +
            "ist", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/SetMailToLis" +
            "tResponse")]
        void SetMailToList(string strExportOptionsGUID, string strList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/GetMailToL" +
            "ist", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/GetMailToLis" +
            "tResponse")]
        string GetMailToList(string strExportOptionsGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/SetMailSubjec" +
            "t", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/SetMailSubject" +
            "Response")]
        void SetMailSubject(string strExportOptionsGUID, string strSubject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/GetMailSubjec" +
            "t", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/GetMailSubject" +
            "Response")]
        string GetMailSubject(string strExportOptionsGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/SetMailMessag" +
            "e", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/SetMailMessageR" +
            "esponse")]
        void SetMailMessage(string strExportOptionsGUID, string strMessage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/GetMailMessag" +
            "e", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/GetMailMessageR" +
            "esponse")]
        string GetMailMessage(string strExportOptionsGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/SetDestinati" +
            "onType", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/SetDestina" +
            "tionTypeResponse")]
        void SetDestinationType(string strExportOptionsGUID, ExportDestinationType eType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/GetDestinati" +
            "onType", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/GetDestina" +
            "tionTypeResponse")]
        ExportDestinationType GetDestinationType(string strExportOptionsGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/SetFormatTyp" +
            "e", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/SetFormatType" +
            "Response")]
        void SetFormatType(string strExportOptionsGUID, ExportFormatType eType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/GetFormatTyp" +
            "e", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/GetFormatType" +
            "Response")]
        ExportFormatType GetFormatType(string strExportOptionsGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/SetHTMLFile" +
            "Name", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/SetHTMLFile" +
            "NameResponse")]
        void SetHTMLFileName(string strExportOptionsGUID, string strFilename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/GetHTMLFile" +
            "Name", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/GetHTMLFile" +
            "NameResponse")]
        string GetHTMLFileName(string strExportOptionsGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/SetXMLFileN" +
            "ame", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/SetXMLFileNa" +
            "meResponse")]
        void SetXMLFileName(string strExportOptionsGUID, string strFilename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/GetXMLFileN" +
            "ame", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/GetXMLFileNa" +
            "meResponse")]
        string GetXMLFileName(string strExportOptionsGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/SetDiskFile" +
            "Name", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/SetDiskFile" +
            "NameResponse")]
        void SetDiskFileName(string strExportOptionsGUID, string strFilename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/GetDiskFile" +
            "Name", ReplyAction="http://sage.com/Sage.CRE.ServiceContracts.Reporting/IExportOptionsService/GetDiskFile" +
            "NameResponse")]
        string GetDiskFileName(string strExportOptionsGUID);
    }
}
