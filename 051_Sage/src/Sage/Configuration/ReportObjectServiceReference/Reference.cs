namespace Sage.Configuration.ReportObjectServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Service contract interface for performing operations on Report Object instances
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sage.example/Sage.CRE.ServiceContracts.Reporting", ConfigurationName="ReportObjectServiceReference.IReportObjectService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IReportObjectService {
        
        /// <summary>
        /// Gets the name of the report object
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportObjectService/GetName", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportObjectService/GetName" +
            "Response")]
        string GetName(string strReportObjectGUID);
        
        /// <summary>
        /// Gets the kind of object that the report object is
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportObjectService/GetKind", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportObjectService/GetKind" +
            "Response")]
        Sage.Configuration.ReportObjectServiceReference.ReportObjectKind GetKind(string strReportObjectGUID);
        
        /// <summary>
        /// Retrieves the reference to a subreportobject as a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportObjectService/GetAsSub" +
            "reportObject", ReplyAction="http://sage.example/Sage.CRE.ServiceContracts.Reporting/IReportObjectService/GetAsSub" +
            "reportObjectResponse")]
        string GetAsSubreportObject(string strReportObjectGUID);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportObjectKind", Namespace="http://schemas.datacontract.org/2004/07/Sage.MINOVIO.Core.Reporting")]
    public enum ReportObjectKind : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FieldObject = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TextObject = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LineObject = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BoxObject = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SubreportObject = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PictureObject = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChartObject = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CrossTabObject = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BlobFieldObject = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MapObject = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OlapGridObject = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FieldHeadingObject = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FlashObject = 13,
    }
}
