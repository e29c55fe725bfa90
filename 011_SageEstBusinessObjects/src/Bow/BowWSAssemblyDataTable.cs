namespace Sage.EstBusinessObjects.Bow {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver.Record;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BowWSAssemblyDataTable : System.Data.DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private WSAssemblyRowChangeEventHandler WSAssemblyRowChangedEvent;
        
        private WSAssemblyRowChangeEventHandler WSAssemblyRowChangingEvent;
        
        private WSAssemblyRowChangeEventHandler WSAssemblyRowDeletedEvent;
        
        private WSAssemblyRowChangeEventHandler WSAssemblyRowDeletingEvent;
        
        private global::System.Data.DataColumn m_Asmoid;
        
        private global::System.Data.DataColumn m_Asmeoid;
        
        private global::System.Data.DataColumn m_Asmseq;
        
        private global::System.Data.DataColumn m_Asmcode;
        
        private global::System.Data.DataColumn m_Asmdesc;
        
        /// <summary>
        ///Represents the method that will handle the <see cref="WSAssemblyRowChanged"/> event.
        ///</summary>
        public event WSAssemblyRowChangeEventHandler WSAssemblyRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.WSAssemblyRowChangedEvent = ((WSAssemblyRowChangeEventHandler)(System.Delegate.Combine(this.WSAssemblyRowChangedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.WSAssemblyRowChangedEvent = ((WSAssemblyRowChangeEventHandler)(System.Delegate.Remove(this.WSAssemblyRowChangedEvent, value)));
            }
        }
        
        /// <summary>
        ///Represents the method that will handle the <see cref="WSAssemblyRowChanging"/> event.
        ///</summary>
        public event WSAssemblyRowChangeEventHandler WSAssemblyRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.WSAssemblyRowChangingEvent = ((WSAssemblyRowChangeEventHandler)(System.Delegate.Combine(this.WSAssemblyRowChangingEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.WSAssemblyRowChangingEvent = ((WSAssemblyRowChangeEventHandler)(System.Delegate.Remove(this.WSAssemblyRowChangingEvent, value)));
            }
        }
        
        /// <summary>
        ///Represents the method that will handle the <see cref="WSAssemblyRowDeleted"/> event.
        ///</summary>
        public event WSAssemblyRowChangeEventHandler WSAssemblyRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.WSAssemblyRowDeletedEvent = ((WSAssemblyRowChangeEventHandler)(System.Delegate.Combine(this.WSAssemblyRowDeletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.WSAssemblyRowDeletedEvent = ((WSAssemblyRowChangeEventHandler)(System.Delegate.Remove(this.WSAssemblyRowDeletedEvent, value)));
            }
        }
        
        /// <summary>
        ///Represents the method that will handle the <see cref="WSAssemblyRowDeleting"/> event.
        ///</summary>
        public event WSAssemblyRowChangeEventHandler WSAssemblyRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.WSAssemblyRowDeletingEvent = ((WSAssemblyRowChangeEventHandler)(System.Delegate.Combine(this.WSAssemblyRowDeletingEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.WSAssemblyRowDeletingEvent = ((WSAssemblyRowChangeEventHandler)(System.Delegate.Remove(this.WSAssemblyRowDeletingEvent, value)));
            }
        }
        
        /// <summary>
        ///Constructories
        ///</summary>
        public BowWSAssemblyDataTable() : 
                base("BowWSAssemblyDataTable") {
            this.InitializeComponent();
            this.InitClass();

            DataColumn[] keyCol = new DataColumn[1];
            keyCol[0] = this.m_Asmoid;
            this.PrimaryKey = keyCol;
        }
        
        internal BowWSAssemblyDataTable(DataTable table) {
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
        
        /// <summary>
        ///Indexer
        ///</summary>
        public WSAssemblyRow this[int index] {
            get {
                return ((WSAssemblyRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn ASMOIDColumn {
            get {
                return this.m_Asmoid;
            }
        }
        
        internal DataColumn ASMEOIDColumn {
            get {
                return this.m_Asmeoid;
            }
        }
        
        internal DataColumn ASMSEQColumn {
            get {
                return this.m_Asmseq;
            }
        }
        
        internal DataColumn ASMCODEColumn {
            get {
                return this.m_Asmcode;
            }
        }
        
        internal DataColumn ASMDESCColumn {
            get {
                return this.m_Asmdesc;
            }
        }

        public int Count
        {
            get { return this.Rows.Count; }
        }


        #region IPervasiveRecord Members

        public TsioRecordType RecordType
        {
            get {
                return TsioRecordType.Record;
            }
        }

        public short RecordNumber
        {
            get { return 6; }
        }
		
        public DataFileType FileType
        {
            get { return DataFileType.BoWinWorkfile; }
        }

        #endregion

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitializeComponent() {
            this.m_Asmoid = new global::System.Data.DataColumn("ASMOID", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Asmeoid = new global::System.Data.DataColumn("ASMEOID", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Asmseq = new global::System.Data.DataColumn("ASMSEQ", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Asmcode = new global::System.Data.DataColumn("ASMCODE", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Asmdesc = new global::System.Data.DataColumn("ASMDESC", typeof(string), null, global::System.Data.MappingType.Element);
            
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitClass() {
            this.Columns.Add(this.m_Asmoid);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Asmoid}, false));
            this.m_Asmoid.AllowDBNull = false;
            this.m_Asmoid.Unique = true;
            this.m_Asmoid.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Asmeoid);
            this.m_Asmeoid.AllowDBNull = true;
            this.m_Asmeoid.Unique = false;
            this.m_Asmeoid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Asmseq);
            this.m_Asmseq.AllowDBNull = true;
            this.m_Asmseq.Unique = false;
            this.m_Asmseq.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Asmcode);
            this.m_Asmcode.AllowDBNull = true;
            this.m_Asmcode.Unique = false;
            this.m_Asmcode.MaxLength = 20;
            this.Columns.Add(this.m_Asmdesc);
            this.m_Asmdesc.AllowDBNull = true;
            this.m_Asmdesc.Unique = false;
            this.m_Asmdesc.MaxLength = 70;
        }
        
        /// <summary>
        ///Internal direct column access
        ///</summary>
        internal void InitVars() {
            this.m_Asmoid = base.Columns["ASMOID"];
            this.m_Asmeoid = base.Columns["ASMEOID"];
            this.m_Asmseq = base.Columns["ASMSEQ"];
            this.m_Asmcode = base.Columns["ASMCODE"];
            this.m_Asmdesc = base.Columns["ASMDESC"];
            
        }

        /// <summary>
        ///Creates a new instance.
        ///</summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new BowWSAssemblyDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override System.Data.DataTable Clone() {
            BowWSAssemblyDataTable cln = ((BowWSAssemblyDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.WSAssemblyRowChangedEvent != null)) {
                this.WSAssemblyRowChangedEvent(this, new WSAssemblyRowChangeEvent(((WSAssemblyRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.WSAssemblyRowChangingEvent != null)) {
                this.WSAssemblyRowChangingEvent(this, new WSAssemblyRowChangeEvent(((WSAssemblyRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.WSAssemblyRowDeletedEvent != null)) {
                this.WSAssemblyRowDeletedEvent(this, new WSAssemblyRowChangeEvent(((WSAssemblyRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.WSAssemblyRowDeletingEvent != null)) {
                this.WSAssemblyRowDeletingEvent(this, new WSAssemblyRowChangeEvent(((WSAssemblyRow)(e.Row)), e.Action));
            }
        }
        

        public WSAssemblyRow NewWSAssemblyRow() {
            return ((WSAssemblyRow)(this.NewRow()));
        }

        /// <summary>
        ///Adds a WSAssemblyRow row.
        ///</summary>
        public WSAssemblyRow AddWSAssemblyRow(double asmoid) {
            WSAssemblyRow rowWSAssemblyRow = ((WSAssemblyRow)(this.NewRow()));
            rowWSAssemblyRow["ASMOID"] = asmoid;
            this.Rows.Add(rowWSAssemblyRow);
            return rowWSAssemblyRow;
        }
        
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new WSAssemblyRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(WSAssemblyRow);
        }
        
        public void AddWSAssemblyRow(WSAssemblyRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveWSAssemblyRow(WSAssemblyRow row) {
            this.Rows.Remove(row);
        }

        public WSAssemblyRow FindByAsmoid(double asmoid)
        {
            return ((WSAssemblyRow)(this.Rows.Find(new object[] {asmoid})));
        }

        #region WSAssemblyRow Class

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WSAssemblyRow : global::System.Data.DataRow {
            
            private BowWSAssemblyDataTable tableBowWSAssemblyDataTable;
            
            internal WSAssemblyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBowWSAssemblyDataTable = ((BowWSAssemblyDataTable)(this.Table));
            }
            
            public double Asmoid {
                get {
                    try {
                        return ((double)(this[this.tableBowWSAssemblyDataTable.ASMOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASMOIDColumn\' in table \'tableBowWSAssemblyDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSAssemblyDataTable.ASMOIDColumn] = value;
                }
            }
            
            public uint Asmeoid {
                get {
                    try {
                        return ((uint)(this[this.tableBowWSAssemblyDataTable.ASMEOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASMEOIDColumn\' in table \'tableBowWSAssemblyDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSAssemblyDataTable.ASMEOIDColumn] = value;
                }
            }
            
            public uint Asmseq {
                get {
                    try {
                        return ((uint)(this[this.tableBowWSAssemblyDataTable.ASMSEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASMSEQColumn\' in table \'tableBowWSAssemblyDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSAssemblyDataTable.ASMSEQColumn] = value;
                }
            }
            
            public string Asmcode {
                get {
                    try {
                        return ((string)(this[this.tableBowWSAssemblyDataTable.ASMCODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASMCODEColumn\' in table \'tableBowWSAssemblyDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSAssemblyDataTable.ASMCODEColumn] = value;
                }
            }
            
            public string Asmdesc {
                get {
                    try {
                        return ((string)(this[this.tableBowWSAssemblyDataTable.ASMDESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASMDESCColumn\' in table \'tableBowWSAssemblyDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSAssemblyDataTable.ASMDESCColumn] = value;
                }
            }
            
            public bool IsAsmeoidNull() {
                return this.IsNull(this.tableBowWSAssemblyDataTable.ASMEOIDColumn);
            }
            
            public void SetAsmeoidNull() {
                this[this.tableBowWSAssemblyDataTable.ASMEOIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAsmseqNull() {
                return this.IsNull(this.tableBowWSAssemblyDataTable.ASMSEQColumn);
            }
            
            public void SetAsmseqNull() {
                this[this.tableBowWSAssemblyDataTable.ASMSEQColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAsmcodeNull() {
                return this.IsNull(this.tableBowWSAssemblyDataTable.ASMCODEColumn);
            }
            
            public void SetAsmcodeNull() {
                this[this.tableBowWSAssemblyDataTable.ASMCODEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAsmdescNull() {
                return this.IsNull(this.tableBowWSAssemblyDataTable.ASMDESCColumn);
            }
            
            public void SetAsmdescNull() {
                this[this.tableBowWSAssemblyDataTable.ASMDESCColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion
        
        #region WSAssemblyRowChangeEvent Class
        ///<summary>
        ///Row event argument class
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WSAssemblyRowChangeEvent : System.EventArgs {
            
            private WSAssemblyRow eventRow;
            
            private DataRowAction eventAction;
            
            public WSAssemblyRowChangeEvent(WSAssemblyRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public WSAssemblyRow Row {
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
        
        #endregion
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void WSAssemblyRowChangeEventHandler(object sender, WSAssemblyRowChangeEvent e);
    }
}
