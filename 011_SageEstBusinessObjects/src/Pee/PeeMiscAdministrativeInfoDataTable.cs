namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Data;
    using System.Xml.Serialization;
	using Sage.EstPervasiveDriver;
	using Sage.EstPervasiveDriver.Record;
	using Sage.EstPervasiveDriver.PInvoke;
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProvider("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeMiscAdministrativeInfoDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord
	{
        
        private DataColumn m_Nxtcasm;

        public event MiscAdministrativeInfoRowChangeEventHandler MiscAdministrativeInfoRowChanged;
        
        public event MiscAdministrativeInfoRowChangeEventHandler MiscAdministrativeInfoRowChanging;
        
        public event MiscAdministrativeInfoRowChangeEventHandler MiscAdministrativeInfoRowDeleted;
        
        public event MiscAdministrativeInfoRowChangeEventHandler MiscAdministrativeInfoRowDeleting;
        
        public PeeMiscAdministrativeInfoDataTable() : 
                base("PeeMiscAdministrativeInfoDataTable") {
            this.InitializeComponent();
            this.InitClass();
            this.CaseSensitive = true;
        }
        internal PeeMiscAdministrativeInfoDataTable(DataTable table) : 
                base(table.TableName) {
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

            this.CaseSensitive = true;
        }
        
        public MiscAdministrativeInfoRow this[int index] {
            get {
                return ((MiscAdministrativeInfoRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn NXTCASMColumn {
            get {
                return this.m_Nxtcasm;
            }
        }

		#region [ IPervasiveRecord Implementation ]

		public int Count {
			get { return this.Rows.Count; }
		}

		public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
			get { return TsioRecordType.Record; }
		}

		public short RecordNumber {
			get { return 9; }
		}

		public Sage.EstPervasiveDriver.DataFileType FileType {
			get { return DataFileType.PeWinEstimate; }
		}
		#endregion
        
        private void InitializeComponent() {
            this.m_Nxtcasm = new System.Data.DataColumn("NXTCASM", typeof(uint), null, System.Data.MappingType.Element);
        }
        private void InitClass() {
            this.Columns.Add(this.m_Nxtcasm);
            this.m_Nxtcasm.AllowDBNull = true;
            this.m_Nxtcasm.Unique = false;
            this.m_Nxtcasm.DefaultValue = ((uint)(1));
        }
        internal void InitVars() {
            this.m_Nxtcasm = base.Columns["NXTCASM"];
        }

        protected override DataTable CreateInstance() {
            return new PeeMiscAdministrativeInfoDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            PeeMiscAdministrativeInfoDataTable cln = ((PeeMiscAdministrativeInfoDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.MiscAdministrativeInfoRowChanged != null)) {
                this.MiscAdministrativeInfoRowChanged(this, new MiscAdministrativeInfoRowChangeEvent(((MiscAdministrativeInfoRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.MiscAdministrativeInfoRowChanging != null)) {
                this.MiscAdministrativeInfoRowChanging(this, new MiscAdministrativeInfoRowChangeEvent(((MiscAdministrativeInfoRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.MiscAdministrativeInfoRowDeleted != null)) {
                this.MiscAdministrativeInfoRowDeleted(this, new MiscAdministrativeInfoRowChangeEvent(((MiscAdministrativeInfoRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.MiscAdministrativeInfoRowDeleting != null)) {
                this.MiscAdministrativeInfoRowDeleting(this, new MiscAdministrativeInfoRowChangeEvent(((MiscAdministrativeInfoRow)(e.Row)), e.Action));
            }
        }

        public MiscAdministrativeInfoRow NewMiscAdministrativeInfoRow() {
            return ((MiscAdministrativeInfoRow)(this.NewRow()));
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new MiscAdministrativeInfoRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(MiscAdministrativeInfoRow);
        }

        public void AddMiscAdministrativeInfoRow(MiscAdministrativeInfoRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveMiscAdministrativeInfoRow(MiscAdministrativeInfoRow row) {
            this.Rows.Remove(row);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MiscAdministrativeInfoRow : DataRow {
            
            private PeeMiscAdministrativeInfoDataTable tablePeeMiscAdministrativeInfoDataTable;

            internal MiscAdministrativeInfoRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeMiscAdministrativeInfoDataTable = ((PeeMiscAdministrativeInfoDataTable)(this.Table));
            }
            
            public uint Nxtcasm {
                get {
                    try {
                        return ((uint)(this[this.tablePeeMiscAdministrativeInfoDataTable.NXTCASMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NXTCASMColumn\' in table \'tablePeeMiscAdministrativeInfoDataTab" +
                                "le\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeMiscAdministrativeInfoDataTable.NXTCASMColumn] = value;
                }
            }

            public bool IsNxtcasmNull() {
                return this.IsNull(this.tablePeeMiscAdministrativeInfoDataTable.NXTCASMColumn);
            }
            
            public void SetNxtcasmNull() {
                this[this.tablePeeMiscAdministrativeInfoDataTable.NXTCASMColumn] = System.Convert.DBNull;
            }
        }
        
        public class MiscAdministrativeInfoRowChangeEvent : EventArgs {
            
            private MiscAdministrativeInfoRow eventRow;
            
            private DataRowAction eventAction;

            public MiscAdministrativeInfoRowChangeEvent(MiscAdministrativeInfoRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public MiscAdministrativeInfoRow Row {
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

        public delegate void MiscAdministrativeInfoRowChangeEventHandler(object sender, MiscAdministrativeInfoRowChangeEvent e);
    }
}
