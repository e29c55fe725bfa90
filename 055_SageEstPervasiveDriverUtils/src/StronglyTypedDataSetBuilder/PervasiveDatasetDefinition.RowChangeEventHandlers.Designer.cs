namespace Sage.EstPervasiveDriverUtils.StronglyTypedDataSetBuilder {
    using System;
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("PervasiveDatasetDefinition")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class PervasiveDatasetDefinition : System.Data.DataSet {
        public delegate void TsioRecordRowChangeEventHandler(object sender, TsioRecordRowChangeEvent e);
        public delegate void TsioRelationshipRowChangeEventHandler(object sender, TsioRelationshipRowChangeEvent e);
        public delegate void TsioRelationshipFieldsRowChangeEventHandler(object sender, TsioRelationshipFieldsRowChangeEvent e);
        public delegate void TsioFileRowChangeEventHandler(object sender, TsioFileRowChangeEvent e);
    }
}

#pragma warning restore 1591
