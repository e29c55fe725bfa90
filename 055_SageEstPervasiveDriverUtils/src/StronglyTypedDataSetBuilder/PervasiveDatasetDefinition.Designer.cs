#pragma warning disable 1591
namespace Sage.EstPervasiveDriverUtils.StronglyTypedDataSetBuilder {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("PervasiveDatasetDefinition")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class PervasiveDatasetDefinition : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TsioAlternateKeyFieldDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PervasiveDatasetDefinition ds = new PervasiveDatasetDefinition();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TsioAlternateKeyFieldDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
                
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TsioFieldRow : global::System.Data.DataRow {
            
            private TsioFieldDataTable tableTsioField;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TsioFieldRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTsioField = ((TsioFieldDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TsioFieldId {
                get {
                    return ((int)(this[this.tableTsioField.TsioFieldIdColumn]));
                }
                set {
                    this[this.tableTsioField.TsioFieldIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TsioRecordId {
                get {
                    try {
                        return ((int)(this[this.tableTsioField.TsioRecordIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TsioRecordId\' in table \'TsioField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioField.TsioRecordIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short FieldNumber {
                get {
                    try {
                        return ((short)(this[this.tableTsioField.FieldNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FieldNumber\' in table \'TsioField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioField.FieldNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimaryKey {
                get {
                    try {
                        return ((bool)(this[this.tableTsioField.IsPrimaryKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsPrimaryKey\' in table \'TsioField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioField.IsPrimaryKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FieldName {
                get {
                    try {
                        return ((string)(this[this.tableTsioField.FieldNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FieldName\' in table \'TsioField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioField.FieldNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FieldDescription {
                get {
                    try {
                        return ((string)(this[this.tableTsioField.FieldDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FieldDescription\' in table \'TsioField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioField.FieldDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short FieldType {
                get {
                    try {
                        return ((short)(this[this.tableTsioField.FieldTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FieldType\' in table \'TsioField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioField.FieldTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DecimalPrecision {
                get {
                    try {
                        return ((int)(this[this.tableTsioField.DecimalPrecisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DecimalPrecision\' in table \'TsioField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioField.DecimalPrecisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSigned {
                get {
                    try {
                        return ((bool)(this[this.tableTsioField.IsSignedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSigned\' in table \'TsioField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioField.IsSignedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumBytes {
                get {
                    try {
                        return ((int)(this[this.tableTsioField.NumBytesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumBytes\' in table \'TsioField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioField.NumBytesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PropertyName {
                get {
                    try {
                        return ((string)(this[this.tableTsioField.PropertyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PropertyName\' in table \'TsioField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioField.PropertyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PropertyAccessModifier {
                get {
                    try {
                        return ((int)(this[this.tableTsioField.PropertyAccessModifierColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PropertyAccessModifier\' in table \'TsioField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioField.PropertyAccessModifierColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNullable {
                get {
                    try {
                        return ((bool)(this[this.tableTsioField.IsNullableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsNullable\' in table \'TsioField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioField.IsNullableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IncludeInDataTable {
                get {
                    try {
                        return ((bool)(this[this.tableTsioField.IncludeInDataTableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludeInDataTable\' in table \'TsioField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioField.IncludeInDataTableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DefaultValue {
                get {
                    try {
                        return ((string)(this[this.tableTsioField.DefaultValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefaultValue\' in table \'TsioField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioField.DefaultValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string XmlComment {
                get {
                    try {
                        return ((string)(this[this.tableTsioField.XmlCommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XmlComment\' in table \'TsioField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioField.XmlCommentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TsioRecordRow TsioRecordRow {
                get {
                    return ((TsioRecordRow)(this.GetParentRow(this.Table.ParentRelations["TsioRecord_TsioField"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TsioRecord_TsioField"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTsioRecordIdNull() {
                return this.IsNull(this.tableTsioField.TsioRecordIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTsioRecordIdNull() {
                this[this.tableTsioField.TsioRecordIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFieldNumberNull() {
                return this.IsNull(this.tableTsioField.FieldNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFieldNumberNull() {
                this[this.tableTsioField.FieldNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsPrimaryKeyNull() {
                return this.IsNull(this.tableTsioField.IsPrimaryKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsPrimaryKeyNull() {
                this[this.tableTsioField.IsPrimaryKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFieldNameNull() {
                return this.IsNull(this.tableTsioField.FieldNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFieldNameNull() {
                this[this.tableTsioField.FieldNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFieldDescriptionNull() {
                return this.IsNull(this.tableTsioField.FieldDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFieldDescriptionNull() {
                this[this.tableTsioField.FieldDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFieldTypeNull() {
                return this.IsNull(this.tableTsioField.FieldTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFieldTypeNull() {
                this[this.tableTsioField.FieldTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDecimalPrecisionNull() {
                return this.IsNull(this.tableTsioField.DecimalPrecisionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDecimalPrecisionNull() {
                this[this.tableTsioField.DecimalPrecisionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsSignedNull() {
                return this.IsNull(this.tableTsioField.IsSignedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsSignedNull() {
                this[this.tableTsioField.IsSignedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumBytesNull() {
                return this.IsNull(this.tableTsioField.NumBytesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumBytesNull() {
                this[this.tableTsioField.NumBytesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPropertyNameNull() {
                return this.IsNull(this.tableTsioField.PropertyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPropertyNameNull() {
                this[this.tableTsioField.PropertyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPropertyAccessModifierNull() {
                return this.IsNull(this.tableTsioField.PropertyAccessModifierColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPropertyAccessModifierNull() {
                this[this.tableTsioField.PropertyAccessModifierColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsNullableNull() {
                return this.IsNull(this.tableTsioField.IsNullableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsNullableNull() {
                this[this.tableTsioField.IsNullableColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludeInDataTableNull() {
                return this.IsNull(this.tableTsioField.IncludeInDataTableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludeInDataTableNull() {
                this[this.tableTsioField.IncludeInDataTableColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefaultValueNull() {
                return this.IsNull(this.tableTsioField.DefaultValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefaultValueNull() {
                this[this.tableTsioField.DefaultValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsXmlCommentNull() {
                return this.IsNull(this.tableTsioField.XmlCommentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetXmlCommentNull() {
                this[this.tableTsioField.XmlCommentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TsioRelationshipFieldsRow[] GetTsioRelationshipFieldsRowsByTsioField_TsioRelationshipFieldsParent() {
                if ((this.Table.ChildRelations["TsioField_TsioRelationshipFieldsParent"] == null)) {
                    return new TsioRelationshipFieldsRow[0];
                }
                else {
                    return ((TsioRelationshipFieldsRow[])(base.GetChildRows(this.Table.ChildRelations["TsioField_TsioRelationshipFieldsParent"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TsioRelationshipFieldsRow[] GetTsioRelationshipFieldsRowsByTsioField_TsioRelationshipFieldsChild() {
                if ((this.Table.ChildRelations["TsioField_TsioRelationshipFieldsChild"] == null)) {
                    return new TsioRelationshipFieldsRow[0];
                }
                else {
                    return ((TsioRelationshipFieldsRow[])(base.GetChildRows(this.Table.ChildRelations["TsioField_TsioRelationshipFieldsChild"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TsioAlternateKeyFieldRow[] GetTsioAlternateKeyFieldRows() {
                if ((this.Table.ChildRelations["TsioField_TsioAlternateKeyField"] == null)) {
                    return new TsioAlternateKeyFieldRow[0];
                }
                else {
                    return ((TsioAlternateKeyFieldRow[])(base.GetChildRows(this.Table.ChildRelations["TsioField_TsioAlternateKeyField"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TsioFileRow : global::System.Data.DataRow {
            
            private TsioFileDataTable tableTsioFile;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TsioFileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTsioFile = ((TsioFileDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TsioFileId {
                get {
                    return ((int)(this[this.tableTsioFile.TsioFileIdColumn]));
                }
                set {
                    this[this.tableTsioFile.TsioFileIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TsioDatabaseId {
                get {
                    try {
                        return ((int)(this[this.tableTsioFile.TsioDatabaseIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TsioDatabaseId\' in table \'TsioFile\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioFile.TsioDatabaseIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Filename {
                get {
                    try {
                        return ((string)(this[this.tableTsioFile.FilenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Filename\' in table \'TsioFile\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioFile.FilenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TsioDatabaseRow TsioDatabaseRow {
                get {
                    return ((TsioDatabaseRow)(this.GetParentRow(this.Table.ParentRelations["TsioDatabase_TsioFile"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TsioDatabase_TsioFile"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTsioDatabaseIdNull() {
                return this.IsNull(this.tableTsioFile.TsioDatabaseIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTsioDatabaseIdNull() {
                this[this.tableTsioFile.TsioDatabaseIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFilenameNull() {
                return this.IsNull(this.tableTsioFile.FilenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFilenameNull() {
                this[this.tableTsioFile.FilenameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TsioRecordRow[] GetTsioRecordRows() {
                if ((this.Table.ChildRelations["TsioFile_TsioRecord"] == null)) {
                    return new TsioRecordRow[0];
                }
                else {
                    return ((TsioRecordRow[])(base.GetChildRows(this.Table.ChildRelations["TsioFile_TsioRecord"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TsioRecordRow : global::System.Data.DataRow {
            
            private TsioRecordDataTable tableTsioRecord;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TsioRecordRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTsioRecord = ((TsioRecordDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TsioRecordId {
                get {
                    return ((int)(this[this.tableTsioRecord.TsioRecordIdColumn]));
                }
                set {
                    this[this.tableTsioRecord.TsioRecordIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TsioFileId {
                get {
                    return ((int)(this[this.tableTsioRecord.TsioFileIdColumn]));
                }
                set {
                    this[this.tableTsioRecord.TsioFileIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecordName {
                get {
                    try {
                        return ((string)(this[this.tableTsioRecord.RecordNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RecordName\' in table \'TsioRecord\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioRecord.RecordNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short RecordNumber {
                get {
                    return ((short)(this[this.tableTsioRecord.RecordNumberColumn]));
                }
                set {
                    this[this.tableTsioRecord.RecordNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RecordType {
                get {
                    return ((int)(this[this.tableTsioRecord.RecordTypeColumn]));
                }
                set {
                    this[this.tableTsioRecord.RecordTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short StartingFieldNumber {
                get {
                    try {
                        return ((short)(this[this.tableTsioRecord.StartingFieldNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartingFieldNumber\' in table \'TsioRecord\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioRecord.StartingFieldNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataTableName {
                get {
                    try {
                        return ((string)(this[this.tableTsioRecord.DataTableNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataTableName\' in table \'TsioRecord\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioRecord.DataTableNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartialClassFilename {
                get {
                    try {
                        return ((string)(this[this.tableTsioRecord.PartialClassFilenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PartialClassFilename\' in table \'TsioRecord\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioRecord.PartialClassFilenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string XmlComment {
                get {
                    try {
                        return ((string)(this[this.tableTsioRecord.XmlCommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XmlComment\' in table \'TsioRecord\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTsioRecord.XmlCommentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TsioFileRow TsioFileRow {
                get {
                    return ((TsioFileRow)(this.GetParentRow(this.Table.ParentRelations["TsioFile_TsioRecord"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TsioFile_TsioRecord"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecordNameNull() {
                return this.IsNull(this.tableTsioRecord.RecordNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecordNameNull() {
                this[this.tableTsioRecord.RecordNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartingFieldNumberNull() {
                return this.IsNull(this.tableTsioRecord.StartingFieldNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartingFieldNumberNull() {
                this[this.tableTsioRecord.StartingFieldNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataTableNameNull() {
                return this.IsNull(this.tableTsioRecord.DataTableNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataTableNameNull() {
                this[this.tableTsioRecord.DataTableNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartialClassFilenameNull() {
                return this.IsNull(this.tableTsioRecord.PartialClassFilenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartialClassFilenameNull() {
                this[this.tableTsioRecord.PartialClassFilenameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsXmlCommentNull() {
                return this.IsNull(this.tableTsioRecord.XmlCommentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetXmlCommentNull() {
                this[this.tableTsioRecord.XmlCommentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TsioFieldRow[] GetTsioFieldRows() {
                if ((this.Table.ChildRelations["TsioRecord_TsioField"] == null)) {
                    return new TsioFieldRow[0];
                }
                else {
                    return ((TsioFieldRow[])(base.GetChildRows(this.Table.ChildRelations["TsioRecord_TsioField"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TsioRelationshipRow[] GetTsioRelationshipRowsByTsioRecord_TsioParentRelationship() {
                if ((this.Table.ChildRelations["TsioRecord_TsioParentRelationship"] == null)) {
                    return new TsioRelationshipRow[0];
                }
                else {
                    return ((TsioRelationshipRow[])(base.GetChildRows(this.Table.ChildRelations["TsioRecord_TsioParentRelationship"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TsioRelationshipRow[] GetTsioRelationshipRowsByTsioRecord_TsioChildRelationship() {
                if ((this.Table.ChildRelations["TsioRecord_TsioChildRelationship"] == null)) {
                    return new TsioRelationshipRow[0];
                }
                else {
                    return ((TsioRelationshipRow[])(base.GetChildRows(this.Table.ChildRelations["TsioRecord_TsioChildRelationship"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TsioAlternateKeyRow[] GetTsioAlternateKeyRows() {
                if ((this.Table.ChildRelations["TsioRecord_TsioAlternateKey"] == null)) {
                    return new TsioAlternateKeyRow[0];
                }
                else {
                    return ((TsioAlternateKeyRow[])(base.GetChildRows(this.Table.ChildRelations["TsioRecord_TsioAlternateKey"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TsioRelationshipRow : global::System.Data.DataRow {
            
            private TsioRelationshipDataTable tableTsioRelationship;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TsioRelationshipRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTsioRelationship = ((TsioRelationshipDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
