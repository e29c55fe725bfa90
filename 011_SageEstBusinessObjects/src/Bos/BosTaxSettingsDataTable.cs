namespace Sage.EstBusinessObjects.Bos {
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
    public class BosTaxSettingsDataTable : System.Data.DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private TaxSettingsRowChangeEventHandler TaxSettingsRowChangedEvent;
        
        private TaxSettingsRowChangeEventHandler TaxSettingsRowChangingEvent;
        
        private TaxSettingsRowChangeEventHandler TaxSettingsRowDeletedEvent;
        
        private TaxSettingsRowChangeEventHandler TaxSettingsRowDeletingEvent;
        
        private global::System.Data.DataColumn m_Txsetup;
        
        private global::System.Data.DataColumn m_Txpath;
        
        private global::System.Data.DataColumn m_Txgrp;
        
        /// <summary>
        ///Represents the method that will handle the <see cref="TaxSettingsRowChanged"/> event.
        ///</summary>
        public event TaxSettingsRowChangeEventHandler TaxSettingsRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.TaxSettingsRowChangedEvent = ((TaxSettingsRowChangeEventHandler)(System.Delegate.Combine(this.TaxSettingsRowChangedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.TaxSettingsRowChangedEvent = ((TaxSettingsRowChangeEventHandler)(System.Delegate.Remove(this.TaxSettingsRowChangedEvent, value)));
            }
        }
        
        /// <summary>
        ///Represents the method that will handle the <see cref="TaxSettingsRowChanging"/> event.
        ///</summary>
        public event TaxSettingsRowChangeEventHandler TaxSettingsRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.TaxSettingsRowChangingEvent = ((TaxSettingsRowChangeEventHandler)(System.Delegate.Combine(this.TaxSettingsRowChangingEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.TaxSettingsRowChangingEvent = ((TaxSettingsRowChangeEventHandler)(System.Delegate.Remove(this.TaxSettingsRowChangingEvent, value)));
            }
        }
        
        /// <summary>
        ///Represents the method that will handle the <see cref="TaxSettingsRowDeleted"/> event.
        ///</summary>
        public event TaxSettingsRowChangeEventHandler TaxSettingsRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.TaxSettingsRowDeletedEvent = ((TaxSettingsRowChangeEventHandler)(System.Delegate.Combine(this.TaxSettingsRowDeletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.TaxSettingsRowDeletedEvent = ((TaxSettingsRowChangeEventHandler)(System.Delegate.Remove(this.TaxSettingsRowDeletedEvent, value)));
            }
        }
        
        /// <summary>
        ///Represents the method that will handle the <see cref="TaxSettingsRowDeleting"/> event.
        ///</summary>
        public event TaxSettingsRowChangeEventHandler TaxSettingsRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.TaxSettingsRowDeletingEvent = ((TaxSettingsRowChangeEventHandler)(System.Delegate.Combine(this.TaxSettingsRowDeletingEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.TaxSettingsRowDeletingEvent = ((TaxSettingsRowChangeEventHandler)(System.Delegate.Remove(this.TaxSettingsRowDeletingEvent, value)));
            }
        }
        
        /// <summary>
        ///Constructories
        ///</summary>
        public BosTaxSettingsDataTable() : 
                base("BosTaxSettingsDataTable") {
            this.InitializeComponent();
            this.InitClass();
        }

        internal BosTaxSettingsDataTable(DataTable table) {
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

        public TaxSettingsRow this[int index] {
            get {
                return ((TaxSettingsRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn TXSETUPColumn {
            get {
                return this.m_Txsetup;
            }
        }
        
        internal DataColumn TXPATHColumn {
            get {
                return this.m_Txpath;
            }
        }
        
        internal DataColumn TXGRPColumn {
            get {
                return this.m_Txgrp;
            }
        }

        public int Count
        {
            get { return this.Rows.Count; }
        }

        #region IPervasiveRecord Members

        public TsioRecordType RecordType
        {
            get { return TsioRecordType.Record; }
        }

        public short RecordNumber
        {
            get { return 3; }
        }

        public DataFileType FileType
        {
            get { return DataFileType.BoWinStandards; }
        }

        #endregion

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitializeComponent() {
            this.m_Txsetup = new global::System.Data.DataColumn("TXSETUP", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Txpath = new global::System.Data.DataColumn("TXPATH", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Txgrp = new global::System.Data.DataColumn("TXGRP", typeof(string), null, global::System.Data.MappingType.Element);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitClass() {
            this.Columns.Add(this.m_Txsetup);
            this.m_Txsetup.AllowDBNull = true;
            this.m_Txsetup.Unique = false;
            this.m_Txsetup.MaxLength = 10;
            this.Columns.Add(this.m_Txpath);
            this.m_Txpath.AllowDBNull = true;
            this.m_Txpath.Unique = false;
            this.m_Txpath.MaxLength = 260;
            this.Columns.Add(this.m_Txgrp);
            this.m_Txgrp.AllowDBNull = true;
            this.m_Txgrp.Unique = false;
            this.m_Txgrp.MaxLength = 10;
        }
        
        /// <summary>
        ///Internal direct column access
        ///</summary>
        internal void InitVars() {
            this.m_Txsetup = base.Columns["TXSETUP"];
            this.m_Txpath = base.Columns["TXPATH"];
            this.m_Txgrp = base.Columns["TXGRP"];
        }

        /// <summary>
        ///Creates a new instance.
        ///</summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new BosTaxSettingsDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override System.Data.DataTable Clone() {
            BosTaxSettingsDataTable cln = ((BosTaxSettingsDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.TaxSettingsRowChangedEvent != null)) {
                this.TaxSettingsRowChangedEvent(this, new TaxSettingsRowChangeEvent(((TaxSettingsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.TaxSettingsRowChangingEvent != null)) {
                this.TaxSettingsRowChangingEvent(this, new TaxSettingsRowChangeEvent(((TaxSettingsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.TaxSettingsRowDeletedEvent != null)) {
                this.TaxSettingsRowDeletedEvent(this, new TaxSettingsRowChangeEvent(((TaxSettingsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.TaxSettingsRowDeletingEvent != null)) {
                this.TaxSettingsRowDeletingEvent(this, new TaxSettingsRowChangeEvent(((TaxSettingsRow)(e.Row)), e.Action));
            }
        }
        
        public TaxSettingsRow NewTaxSettingsRow() {
            return ((TaxSettingsRow)(this.NewRow()));
        }
        
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new TaxSettingsRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(TaxSettingsRow);
        }
        
        public void AddTaxSettingsRow(TaxSettingsRow row) {
            this.Rows.Add(row);
        }

        public void RemoveTaxSettingsRow(TaxSettingsRow row)
        {
            this.Rows.Remove(row);
        }

        #region TaxSettingsRow Class
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TaxSettingsRow : global::System.Data.DataRow {
            
            private BosTaxSettingsDataTable tableBosTaxSettingsDataTable;
            
            internal TaxSettingsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBosTaxSettingsDataTable = ((BosTaxSettingsDataTable)(this.Table));
            }
            
            public string Txsetup {
                get {
                    try {
                        return ((string)(this[this.tableBosTaxSettingsDataTable.TXSETUPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TXSETUPColumn\' in table \'tableBosTaxSettingsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosTaxSettingsDataTable.TXSETUPColumn] = value;
                }
            }
            
            public string Txpath {
                get {
                    try {
                        return ((string)(this[this.tableBosTaxSettingsDataTable.TXPATHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TXPATHColumn\' in table \'tableBosTaxSettingsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosTaxSettingsDataTable.TXPATHColumn] = value;
                }
            }
            
            public string Txgrp {
                get {
                    try {
                        return ((string)(this[this.tableBosTaxSettingsDataTable.TXGRPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TXGRPColumn\' in table \'tableBosTaxSettingsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosTaxSettingsDataTable.TXGRPColumn] = value;
                }
            }
            
            public bool IsTxsetupNull() {
                return this.IsNull(this.tableBosTaxSettingsDataTable.TXSETUPColumn);
            }
            
            public void SetTxsetupNull() {
                this[this.tableBosTaxSettingsDataTable.TXSETUPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTxpathNull() {
                return this.IsNull(this.tableBosTaxSettingsDataTable.TXPATHColumn);
            }
            
            public void SetTxpathNull() {
                this[this.tableBosTaxSettingsDataTable.TXPATHColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTxgrpNull() {
                return this.IsNull(this.tableBosTaxSettingsDataTable.TXGRPColumn);
            }
            
            public void SetTxgrpNull() {
                this[this.tableBosTaxSettingsDataTable.TXGRPColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion
        
        #region TaxSettingsRowChangeEvent Class
        ///<summary>
        ///Row event argument class
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TaxSettingsRowChangeEvent : System.EventArgs {
            
            private TaxSettingsRow eventRow;
            
            private DataRowAction eventAction;
            
            public TaxSettingsRowChangeEvent(TaxSettingsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public TaxSettingsRow Row {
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
        public delegate void TaxSettingsRowChangeEventHandler(object sender, TaxSettingsRowChangeEvent e);
    }
}
