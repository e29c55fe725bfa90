namespace Sage.EstBusinessObjects.Mim {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Collections;
    using Sage.EstBusinessObjects.Mim;
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [Serializable()]
    [XmlSchemaProvider("GetTypedTableSchema")]
    public class MimCityCostindexDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private CityCostindexRowChangeEventHandler eventCityCostindexRowChanged;
        
        private CityCostindexRowChangeEventHandler eventCityCostindexRowChanging;
        
        private CityCostindexRowChangeEventHandler eventCityCostindexRowDeleted;
        
        private CityCostindexRowChangeEventHandler eventCityCostindexRowDeleting;
        
        private System.Data.DataColumn columnMYSTATE;
        
        private System.Data.DataColumn columnMYCITY;
        
        private System.Data.DataColumn columnMYCCI;

        public event CityCostindexRowChangeEventHandler CityCostindexRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.eventCityCostindexRowChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.eventCityCostindexRowChanged -= value;
            }
        }

        public event CityCostindexRowChangeEventHandler CityCostindexRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.eventCityCostindexRowChanging += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.eventCityCostindexRowChanging -= value;
            }
        }

        public event CityCostindexRowChangeEventHandler CityCostindexRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.eventCityCostindexRowDeleted += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.eventCityCostindexRowDeleted -= value;
            }
        }

        public event CityCostindexRowChangeEventHandler CityCostindexRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.eventCityCostindexRowDeleting += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.eventCityCostindexRowDeleting -= value;
            }
        }

        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void CityCostindexRowChangeEventHandler(object sender, CityCostindexRowChangeEvent e);
        
        /// <summary>
        ///Represents strongly named System.Data.DataRow.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CityCostindexRow : DataRow {
            
            private MimCityCostindexDataTable tableMimCityCostindexDataTable;
            
            internal CityCostindexRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableMimCityCostindexDataTable = ((MimCityCostindexDataTable)(this.Table));
            }

            public string Mystate {
                get {
                    try {
                        return ((string)(this[this.tableMimCityCostindexDataTable.MYSTATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MYSTATEColumn\' in table \'tableMimCityCostindexDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimCityCostindexDataTable.MYSTATEColumn] = value;
                }
            }

            public string Mycity {
                get {
                    try {
                        return ((string)(this[this.tableMimCityCostindexDataTable.MYCITYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MYCITYColumn\' in table \'tableMimCityCostindexDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimCityCostindexDataTable.MYCITYColumn] = value;
                }
            }

            public bool Mycci {
                get {
                    try {
                        return ((bool)(this[this.tableMimCityCostindexDataTable.MYCCIColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MYCCIColumn\' in table \'tableMimCityCostindexDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimCityCostindexDataTable.MYCCIColumn] = value;
                }
            }

            public bool IsMystateNull() {
                return this.IsNull(this.tableMimCityCostindexDataTable.MYSTATEColumn);
            }

            public void SetMystateNull() {
                this[this.tableMimCityCostindexDataTable.MYSTATEColumn] = System.Convert.DBNull;
            }

            public bool IsMycityNull() {
                return this.IsNull(this.tableMimCityCostindexDataTable.MYCITYColumn);
            }

            public void SetMycityNull() {
                this[this.tableMimCityCostindexDataTable.MYCITYColumn] = System.Convert.DBNull;
            }

            public bool IsMycciNull() {
                return this.IsNull(this.tableMimCityCostindexDataTable.MYCCIColumn);
            }

            public void SetMycciNull() {
                this[this.tableMimCityCostindexDataTable.MYCCIColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CityCostindexRowChangeEvent : EventArgs {
            
            private CityCostindexRow eventRow;
            
            private DataRowAction eventAction;
            
            public CityCostindexRowChangeEvent(CityCostindexRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public CityCostindexRow Row {
                get {
                    return this.eventRow;
                }
            }

            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Initializes a new instance of MimCityCostindexDataTable class.
        ///</summary>
        public MimCityCostindexDataTable() : 
                base("MimCityCostindexDataTable") {
            this.InitializeComponent();
            this.InitClass();
        }
        
        /// <summary>
        ///Initialize a MimCityCostindexDataTable instance with an
        /// existing DataTable instance.
        ///</summary>
        internal MimCityCostindexDataTable(DataTable table) {
            this.TableName = table.TableName;

            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }

            if (table.Locale.ToString() != table.DataSet.Locale.ToString()) {
                this.Locale = table.Locale;
            }

            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }

            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public CityCostindexRow this[int index] {
            get {
                return ((CityCostindexRow)(this.Rows[index]));
            }
        }

        internal DataColumn MYSTATEColumn {
            get {
                return this.columnMYSTATE;
            }
        }

        internal DataColumn MYCITYColumn {
            get {
                return this.columnMYCITY;
            }
        }
        
        internal DataColumn MYCCIColumn {
            get {
                return this.columnMYCCI;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        #region IPervasiveRecordImplementation
            public TsioRecordType RecordType { get { return TsioRecordType.Record; } }
            public short RecordNumber { get { return 1; } }
            public DataFileType FileType { get { return DataFileType.MiWinMeansData; } }
        #endregion IPervasiveRecordImplementation


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitializeComponent() {
            this.columnMYSTATE = new DataColumn("MYSTATE", typeof(string), null);
            this.columnMYCITY = new DataColumn("MYCITY", typeof(string), null);
            this.columnMYCCI = new DataColumn("MYCCI", typeof(bool), null);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitClass() {
            base.Columns.Add(this.columnMYSTATE);
            base.Columns.Add(this.columnMYCITY);
            base.Columns.Add(this.columnMYCCI);
            this.columnMYSTATE.AllowDBNull = true;
            this.columnMYSTATE.Unique = false;
            this.columnMYSTATE.MaxLength = 30;
            this.columnMYCITY.AllowDBNull = true;
            this.columnMYCITY.Unique = false;
            this.columnMYCITY.MaxLength = 30;
            this.columnMYCCI.AllowDBNull = true;
            this.columnMYCCI.Unique = false;
            this.columnMYCCI.DefaultValue = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal void InitVars() {
            this.columnMYSTATE = base.Columns["MYSTATE"];
            this.columnMYCITY = base.Columns["MYCITY"];
            this.columnMYCCI = base.Columns["MYCCI"];
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override DataTable CreateInstance() {
            return new MimCityCostindexDataTable();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public override DataTable Clone() {
            MimCityCostindexDataTable cln = ((MimCityCostindexDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.eventCityCostindexRowChanged != null)) {
                this.eventCityCostindexRowChanged(this, new CityCostindexRowChangeEvent(((CityCostindexRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.eventCityCostindexRowChanging != null)) {
                this.eventCityCostindexRowChanging(this, new CityCostindexRowChangeEvent(((CityCostindexRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.eventCityCostindexRowDeleted != null)) {
                this.eventCityCostindexRowDeleted(this, new CityCostindexRowChangeEvent(((CityCostindexRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.eventCityCostindexRowDeleting != null)) {
                this.eventCityCostindexRowDeleting(this, new CityCostindexRowChangeEvent(((CityCostindexRow)(e.Row)), e.Action));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public CityCostindexRow NewCityCostindexRow() {
            return ((CityCostindexRow)(this.NewRow()));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new CityCostindexRow(builder);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override global::System.Type GetRowType() {
            return typeof(CityCostindexRow);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public void AddCityCostindexRow(CityCostindexRow row) {
            this.Rows.Add(row);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public void RemoveCityCostindexRow(CityCostindexRow row) {
            this.Rows.Remove(row);
        }
    }
}
