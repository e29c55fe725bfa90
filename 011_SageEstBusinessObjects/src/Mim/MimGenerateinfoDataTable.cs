namespace Sage.EstBusinessObjects.Mim {
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver.Record;
// ATTENTION **** This file is auto generated from the Etools tis.XSD Schema File. **** DO NOT EDIT
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MimGenerateinfoDataTable : System.Data.DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        private GenerateinfoRowChangeEventHandler generateinfoRowChanging;
        
        private GenerateinfoRowChangeEventHandler generateinfoRowChanged;
        
        private GenerateinfoRowChangeEventHandler generateinfoRowDeleting;
        
        private GenerateinfoRowChangeEventHandler generateinfoRowDeleted;
        
        private DataColumn tIACTColumn;
        
        private DataColumn cOSTMColumn;

        private DataColumn lDZEROColumn;
        
        private DataColumn dUPPHSColumn;
        
        private DataColumn dUPITEMColumn;
        
        private DataColumn dUPFORMColumn;
        
        private DataColumn dUPCLASColumn;
        
        private DataColumn dUPWKPKColumn;
        
        private DataColumn tIAUDITColumn;
        
        private DataColumn tIATYPEColumn;
        
        private DataColumn tIPATHColumn;

        private DataColumn aDDOVERColumn;
        
        private DataColumn mFORMATColumn;

        public event GenerateinfoRowChangeEventHandler GenerateinfoRowChanged {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.generateinfoRowChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.generateinfoRowChanged -= value;
            }
        }

        public event GenerateinfoRowChangeEventHandler GenerateinfoRowChanging {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.generateinfoRowChanging += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.generateinfoRowChanging -= value;
            }
        }

        public event GenerateinfoRowChangeEventHandler GenerateinfoRowDeleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.generateinfoRowDeleted += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.generateinfoRowDeleted -= value;
            }
        }

        public event GenerateinfoRowChangeEventHandler GenerateinfoRowDeleting {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.generateinfoRowDeleting += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.generateinfoRowDeleting -= value;
            }
        }

        public MimGenerateinfoDataTable() : 
                base("MimGenerateinfoDataTable") {
            this.InitializeComponent();
            this.InitClass();
        }

        internal MimGenerateinfoDataTable(DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        public GenerateinfoRow this[int index] {
            get {
                return ((GenerateinfoRow)(this.Rows[index]));
            }
        }
        internal System.Data.DataColumn TIACTColumn {
            get {
                return this.tIACTColumn;
            }
        }
        
        internal System.Data.DataColumn COSTMColumn {
            get {
                return this.cOSTMColumn;
            }
        }
        
        internal System.Data.DataColumn LDZEROColumn {
            get {
                return this.lDZEROColumn;
            }
        }
        
        internal System.Data.DataColumn DUPPHSColumn {
            get {
                return this.dUPPHSColumn;
            }
        }
        
        internal System.Data.DataColumn DUPITEMColumn {
            get {
                return this.dUPITEMColumn;
            }
        }
        
        internal System.Data.DataColumn DUPFORMColumn {
            get {
                return this.dUPFORMColumn;
            }
        }
        
        internal System.Data.DataColumn DUPCLASColumn {
            get {
                return this.dUPCLASColumn;
            }
        }
        
        internal System.Data.DataColumn DUPWKPKColumn {
            get {
                return this.dUPWKPKColumn;
            }
        }
        
        internal System.Data.DataColumn TIAUDITColumn {
            get {
                return this.tIAUDITColumn;
            }
        }
        
        internal System.Data.DataColumn TIATYPEColumn {
            get {
                return this.tIATYPEColumn;
            }
        }
        
        internal System.Data.DataColumn TIPATHColumn {
            get {
                return this.tIPATHColumn;
            }
        }
        
        internal System.Data.DataColumn ADDOVERColumn {
            get {
                return this.aDDOVERColumn;
            }
        }
        
        internal System.Data.DataColumn MFORMATColumn {
            get {
                return this.mFORMATColumn;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        private void InitializeComponent() {
            this.tIACTColumn = new System.Data.DataColumn("TIACT", typeof(string), null, System.Data.MappingType.Element);
            this.cOSTMColumn = new System.Data.DataColumn("COSTM", typeof(string), null, System.Data.MappingType.Element);

            this.lDZEROColumn = new System.Data.DataColumn("LDZERO", typeof(bool), null, System.Data.MappingType.Element);
            this.dUPPHSColumn = new System.Data.DataColumn("DUPPHS", typeof(bool), null, System.Data.MappingType.Element);
            this.dUPITEMColumn = new System.Data.DataColumn("DUPITEM", typeof(bool), null, System.Data.MappingType.Element);
            this.dUPFORMColumn = new System.Data.DataColumn("DUPFORM", typeof(bool), null, System.Data.MappingType.Element);
            this.dUPCLASColumn = new System.Data.DataColumn("DUPCLAS", typeof(bool), null, System.Data.MappingType.Element);
            this.dUPWKPKColumn = new System.Data.DataColumn("DUPWKPK", typeof(bool), null, System.Data.MappingType.Element);
            this.tIAUDITColumn = new System.Data.DataColumn("TIAUDIT", typeof(bool), null, System.Data.MappingType.Element);
            this.tIATYPEColumn = new System.Data.DataColumn("TIATYPE", typeof(string), null, System.Data.MappingType.Element);
            this.tIPATHColumn = new System.Data.DataColumn("TIPATH", typeof(string), null, System.Data.MappingType.Element);

            this.aDDOVERColumn = new System.Data.DataColumn("ADDOVER", typeof(bool), null, System.Data.MappingType.Element);
            this.mFORMATColumn = new System.Data.DataColumn("MFORMAT", typeof(bool), null, System.Data.MappingType.Element);
        }

        private void InitClass() {
            this.Columns.Add(this.tIACTColumn);
            this.tIACTColumn.AllowDBNull = true;
            this.tIACTColumn.Unique = false;
            this.tIACTColumn.MaxLength = 1;

            this.Columns.Add(this.cOSTMColumn);
            this.cOSTMColumn.AllowDBNull = true;
            this.cOSTMColumn.Unique = false;
            this.cOSTMColumn.MaxLength = 1;

            this.Columns.Add(this.lDZEROColumn);
            this.lDZEROColumn.AllowDBNull = true;
            this.lDZEROColumn.Unique = false;
            this.lDZEROColumn.DefaultValue = false;

            this.Columns.Add(this.dUPPHSColumn);
            this.dUPPHSColumn.AllowDBNull = true;
            this.dUPPHSColumn.Unique = false;
            this.dUPPHSColumn.DefaultValue = false;

            this.Columns.Add(this.dUPITEMColumn);
            this.dUPITEMColumn.AllowDBNull = true;
            this.dUPITEMColumn.Unique = false;
            this.dUPITEMColumn.DefaultValue = false;

            this.Columns.Add(this.dUPFORMColumn);
            this.dUPFORMColumn.AllowDBNull = true;
            this.dUPFORMColumn.Unique = false;
            this.dUPFORMColumn.DefaultValue = false;

            this.Columns.Add(this.dUPCLASColumn);
            this.dUPCLASColumn.AllowDBNull = true;
            this.dUPCLASColumn.Unique = false;
            this.dUPCLASColumn.DefaultValue = false;

            this.Columns.Add(this.dUPWKPKColumn);
            this.dUPWKPKColumn.AllowDBNull = true;
            this.dUPWKPKColumn.Unique = false;
            this.dUPWKPKColumn.DefaultValue = false;

            this.Columns.Add(this.tIAUDITColumn);
            this.tIAUDITColumn.AllowDBNull = true;
            this.tIAUDITColumn.Unique = false;
            this.tIAUDITColumn.DefaultValue = true;

            this.Columns.Add(this.tIATYPEColumn);
            this.tIATYPEColumn.AllowDBNull = true;
            this.tIATYPEColumn.Unique = false;
            this.tIATYPEColumn.MaxLength = 1;

            this.Columns.Add(this.tIPATHColumn);
            this.tIPATHColumn.AllowDBNull = true;
            this.tIPATHColumn.Unique = false;
            this.tIPATHColumn.MaxLength = 256;

            this.Columns.Add(this.aDDOVERColumn);
            this.aDDOVERColumn.AllowDBNull = true;
            this.aDDOVERColumn.Unique = false;
            this.aDDOVERColumn.DefaultValue = false;

            this.Columns.Add(this.mFORMATColumn);
            this.mFORMATColumn.AllowDBNull = true;
            this.mFORMATColumn.Unique = false;
            this.mFORMATColumn.DefaultValue = true;

        }
        
        internal void InitVars() {
            this.tIACTColumn = base.Columns["TIACT"];
            this.cOSTMColumn = base.Columns["COSTM"];
            this.lDZEROColumn = base.Columns["LDZERO"];
            this.dUPPHSColumn = base.Columns["DUPPHS"];
            this.dUPITEMColumn = base.Columns["DUPITEM"];
            this.dUPFORMColumn = base.Columns["DUPFORM"];
            this.dUPCLASColumn = base.Columns["DUPCLAS"];
            this.dUPWKPKColumn = base.Columns["DUPWKPK"];
            this.tIAUDITColumn = base.Columns["TIAUDIT"];
            this.tIATYPEColumn = base.Columns["TIATYPE"];
            this.tIPATHColumn = base.Columns["TIPATH"];
            this.aDDOVERColumn = base.Columns["ADDOVER"];
            this.mFORMATColumn = base.Columns["MFORMAT"];
        }
        
        protected override DataTable CreateInstance() {
            return new MimGenerateinfoDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            MimGenerateinfoDataTable cln = ((MimGenerateinfoDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.generateinfoRowChanged != null)) {
                this.generateinfoRowChanged(this, new GenerateinfoRowChangeEvent(((GenerateinfoRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.generateinfoRowChanging != null)) {
                this.generateinfoRowChanging(this, new GenerateinfoRowChangeEvent(((GenerateinfoRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.generateinfoRowDeleted != null)) {
                this.generateinfoRowDeleted(this, new GenerateinfoRowChangeEvent(((GenerateinfoRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.generateinfoRowDeleting != null)) {
                this.generateinfoRowDeleting(this, new GenerateinfoRowChangeEvent(((GenerateinfoRow)(e.Row)), e.Action));
            }
        }
        
        public GenerateinfoRow NewGenerateinfoRow() {
            return ((GenerateinfoRow)(this.NewRow()));
        }
        
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new GenerateinfoRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(GenerateinfoRow);
        }
        
        public void AddGenerateinfoRow(GenerateinfoRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveGenerateinfoRow(GenerateinfoRow row) {
            this.Rows.Remove(row);
        }

        #region IPervasiveRecord Members

        public TsioRecordType RecordType {
            get { return TsioRecordType.Record; }
        }
        public  short RecordNumber {
            get { return 2; }
        }
        public DataFileType FileType {
            get { return DataFileType.MiWinMeansData; }
        }

        #endregion

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GenerateinfoRow : System.Data.DataRow {
            
            private MimGenerateinfoDataTable tableMimGenerateinfoDataTable;

            internal GenerateinfoRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMimGenerateinfoDataTable = ((MimGenerateinfoDataTable)(this.Table));
            }
            
            public string Tiact {
                get {
                    try {
                        return ((string)(this[this.tableMimGenerateinfoDataTable.TIACTColumn]));
                    }
                    catch (InvalidCastException e) {
                       throw new StrongTypingException("The value for column \'TIACTColumn\' in table \'tableMimGenerateinfoDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimGenerateinfoDataTable.TIACTColumn] = value;
                }
            }
            
            public string Costm {
                get {
                    try {
                        return ((string)(this[this.tableMimGenerateinfoDataTable.COSTMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'COSTMColumn\' in table \'tableMimGenerateinfoDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimGenerateinfoDataTable.COSTMColumn] = value;
                }
            }
            
            public bool Ldzero {
                get {
                    try {
                        return ((bool)(this[this.tableMimGenerateinfoDataTable.LDZEROColumn]));
                    }
                    catch (InvalidCastException e) {
                       throw new StrongTypingException("The value for column \'LDZEROColumn\' in table \'tableMimGenerateinfoDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimGenerateinfoDataTable.LDZEROColumn] = value;
                }
            }
            
            public bool Dupphs {
                get {
                    try {
                        return ((bool)(this[this.tableMimGenerateinfoDataTable.DUPPHSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DUPPHSColumn\' in table \'tableMimGenerateinfoDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimGenerateinfoDataTable.DUPPHSColumn] = value;
                }
            }
            
            public bool Dupitem {
                get {
                    try {
                        return ((bool)(this[this.tableMimGenerateinfoDataTable.DUPITEMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DUPITEMColumn\' in table \'tableMimGenerateinfoDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimGenerateinfoDataTable.DUPITEMColumn] = value;
                }
            }
            
            public bool Dupform {
                get {
                    try {
                        return ((bool)(this[this.tableMimGenerateinfoDataTable.DUPFORMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DUPFORMColumn\' in table \'tableMimGenerateinfoDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimGenerateinfoDataTable.DUPFORMColumn] = value;
                }
            }
            
            public bool Dupclas {
                get {
                    try {
                        return ((bool)(this[this.tableMimGenerateinfoDataTable.DUPCLASColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DUPCLASColumn\' in table \'tableMimGenerateinfoDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimGenerateinfoDataTable.DUPCLASColumn] = value;
                }
            }
            
            public bool Dupwkpk {
                get {
                    try {
                        return ((bool)(this[this.tableMimGenerateinfoDataTable.DUPWKPKColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DUPWKPKColumn\' in table \'tableMimGenerateinfoDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimGenerateinfoDataTable.DUPWKPKColumn] = value;
                }
            }
            
            public bool Tiaudit {
                get {
                    try {
                        return ((bool)(this[this.tableMimGenerateinfoDataTable.TIAUDITColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TIAUDITColumn\' in table \'tableMimGenerateinfoDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimGenerateinfoDataTable.TIAUDITColumn] = value;
                }
            }
            
            public string Tiatype {
                get {
                    try {
                        return ((string)(this[this.tableMimGenerateinfoDataTable.TIATYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TIATYPEColumn\' in table \'tableMimGenerateinfoDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimGenerateinfoDataTable.TIATYPEColumn] = value;
                }
            }
            
            public string Tipath {
                get {
                    try {
                        return ((string)(this[this.tableMimGenerateinfoDataTable.TIPATHColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TIPATHColumn\' in table \'tableMimGenerateinfoDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimGenerateinfoDataTable.TIPATHColumn] = value;
                }
            }
            public bool Addover {
                get {
                    try {
                        return ((bool)(this[this.tableMimGenerateinfoDataTable.ADDOVERColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ADDOVERColumn\' in table \'tableMimGenerateinfoDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimGenerateinfoDataTable.ADDOVERColumn] = value;
                }
            }
            
            public bool Mformat {
                get {
                    try {
                        return ((bool)(this[this.tableMimGenerateinfoDataTable.MFORMATColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MFORMATColumn\' in table \'tableMimGenerateinfoDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimGenerateinfoDataTable.MFORMATColumn] = value;
                }
            }

            public bool IsTiactNull() {
                return this.IsNull(this.tableMimGenerateinfoDataTable.TIACTColumn);
            }
            
            public void SetTiactNull() {
                this[this.tableMimGenerateinfoDataTable.TIACTColumn] = System.Convert.DBNull;
            }
            
            public bool IsCostmNull() {
                return this.IsNull(this.tableMimGenerateinfoDataTable.COSTMColumn);
            }
            
            public void SetCostmNull() {
                this[this.tableMimGenerateinfoDataTable.COSTMColumn] = System.Convert.DBNull;
            }
            
            public bool IsLdzeroNull() {
                return this.IsNull(this.tableMimGenerateinfoDataTable.LDZEROColumn);
            }
            
            public void SetLdzeroNull() {
                this[this.tableMimGenerateinfoDataTable.LDZEROColumn] = System.Convert.DBNull;
            }
            
            public bool IsDupphsNull() {
                return this.IsNull(this.tableMimGenerateinfoDataTable.DUPPHSColumn);
            }
            
            public void SetDupphsNull() {
                this[this.tableMimGenerateinfoDataTable.DUPPHSColumn] = System.Convert.DBNull;
            }
            
            public bool IsDupitemNull() {
                return this.IsNull(this.tableMimGenerateinfoDataTable.DUPITEMColumn);
            }
            
            public void SetDupitemNull() {
                this[this.tableMimGenerateinfoDataTable.DUPITEMColumn] = System.Convert.DBNull;
            }
            
            public bool IsDupformNull() {
                return this.IsNull(this.tableMimGenerateinfoDataTable.DUPFORMColumn);
            }
            
            public void SetDupformNull() {
                this[this.tableMimGenerateinfoDataTable.DUPFORMColumn] = System.Convert.DBNull;
            }
            
            public bool IsDupclasNull() {
                return this.IsNull(this.tableMimGenerateinfoDataTable.DUPCLASColumn);
            }
            
            public void SetDupclasNull() {
                this[this.tableMimGenerateinfoDataTable.DUPCLASColumn] = System.Convert.DBNull;
            }
            
            public bool IsDupwkpkNull() {
                return this.IsNull(this.tableMimGenerateinfoDataTable.DUPWKPKColumn);
            }
            
            public void SetDupwkpkNull() {
                this[this.tableMimGenerateinfoDataTable.DUPWKPKColumn] = System.Convert.DBNull;
            }
            
            public bool IsTiauditNull() {
                return this.IsNull(this.tableMimGenerateinfoDataTable.TIAUDITColumn);
            }
            
            public void SetTiauditNull() {
                this[this.tableMimGenerateinfoDataTable.TIAUDITColumn] = System.Convert.DBNull;
            }
            
            public bool IsTiatypeNull() {
                return this.IsNull(this.tableMimGenerateinfoDataTable.TIATYPEColumn);
            }
            
            public void SetTiatypeNull() {
                this[this.tableMimGenerateinfoDataTable.TIATYPEColumn] = System.Convert.DBNull;
            }
            
            public bool IsTipathNull() {
                return this.IsNull(this.tableMimGenerateinfoDataTable.TIPATHColumn);
            }
            
            public void SetTipathNull() {
                this[this.tableMimGenerateinfoDataTable.TIPATHColumn] = System.Convert.DBNull;
            }
            
            public bool IsAddoverNull() {
                return this.IsNull(this.tableMimGenerateinfoDataTable.ADDOVERColumn);
            }
            
            public void SetAddoverNull() {
                this[this.tableMimGenerateinfoDataTable.ADDOVERColumn] = System.Convert.DBNull;
            }
            
            public bool IsMformatNull() {
                return this.IsNull(this.tableMimGenerateinfoDataTable.MFORMATColumn);
            }
            
            public void SetMformatNull() {
                this[this.tableMimGenerateinfoDataTable.MFORMATColumn] = System.Convert.DBNull;
            }


        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class GenerateinfoRowChangeEvent : System.EventArgs {
            
            private GenerateinfoRow eventRow;
            
            private System.Data.DataRowAction eventAction;
            
            public GenerateinfoRowChangeEvent(GenerateinfoRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public GenerateinfoRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void GenerateinfoRowChangeEventHandler(object sender, GenerateinfoRowChangeEvent e);
    }
}
