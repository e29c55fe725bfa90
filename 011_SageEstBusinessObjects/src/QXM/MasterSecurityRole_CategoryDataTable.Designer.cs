namespace Sage.EstBusinessObjects.QXM {
    using System;
    using System.Data;
    using System.Xml;

    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MasterSecurityRole_CategoryDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        private SecurityRole_CategoryRowChangeEventHandler SecurityRole_CategoryRowChangedEvent;
        private SecurityRole_CategoryRowChangeEventHandler SecurityRole_CategoryRowChangingEvent;
        private SecurityRole_CategoryRowChangeEventHandler SecurityRole_CategoryRowDeletedEvent;
        private SecurityRole_CategoryRowChangeEventHandler SecurityRole_CategoryRowDeletingEvent;

        private System.Data.DataColumn columnSRSACRI;
        private System.Data.DataColumn columnSRSACCI;
        private System.Data.DataColumn columnSRSACOS;
        private System.Data.DataColumn columnSRSACDS;
        private System.Data.DataColumn columnSRSACTS;
        
        public event SecurityRole_CategoryRowChangeEventHandler SecurityRole_CategoryRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SecurityRole_CategoryRowChangedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SecurityRole_CategoryRowChangedEvent -= value;
            }
        }
        
        public event SecurityRole_CategoryRowChangeEventHandler SecurityRole_CategoryRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SecurityRole_CategoryRowChangingEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SecurityRole_CategoryRowChangingEvent -= value;
            }
        }
        
        public event SecurityRole_CategoryRowChangeEventHandler SecurityRole_CategoryRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SecurityRole_CategoryRowDeletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SecurityRole_CategoryRowDeletedEvent -= value;
            }
        }
        
        public event SecurityRole_CategoryRowChangeEventHandler SecurityRole_CategoryRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SecurityRole_CategoryRowDeletingEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SecurityRole_CategoryRowDeletingEvent -= value;
            }
        }

        public MasterSecurityRole_CategoryDataTable() : 
                base("MasterSecurityRole_CategoryDataTable") {
            this.InitializeComponent();
            this.InitClass();
            this.PrimaryKey = new System.Data.DataColumn[] {
                        this.columnSRSACRI,
                        this.columnSRSACCI};
        }

        internal MasterSecurityRole_CategoryDataTable(DataTable table) {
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
        
        public SecurityRole_CategoryRow this[int index] {
            get {
                return ((SecurityRole_CategoryRow)(this.Rows[index]));
            }
        }

        internal System.Data.DataColumn SRSACRIColumn {
            get {
                return this.columnSRSACRI;
            }
        }
        
        internal System.Data.DataColumn SRSACCIColumn {
            get {
                return this.columnSRSACCI;
            }
        }
        
        internal System.Data.DataColumn SRSACOSColumn {
            get {
                return this.columnSRSACOS;
            }
        }
        
        internal System.Data.DataColumn SRSACDSColumn {
            get {
                return this.columnSRSACDS;
            }
        }
        
        internal System.Data.DataColumn SRSACTSColumn {
            get {
                return this.columnSRSACTS;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }

        public short RecordNumber {
            get { return 10; }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType {
            get { return Sage.EstPervasiveDriver.DataFileType.SecurityQXM;  }
        }

        private void InitializeComponent() {
            this.columnSRSACRI = new System.Data.DataColumn("SRSACRI", typeof(string));
            this.columnSRSACCI = new System.Data.DataColumn("SRSACCI", typeof(string));
            this.columnSRSACOS = new System.Data.DataColumn("SRSACOS", typeof(string));
            this.columnSRSACDS = new System.Data.DataColumn("SRSACDS", typeof(System.DateTime));
            this.columnSRSACTS = new System.Data.DataColumn("SRSACTS", typeof(System.DateTime));
        }
        
        private void InitClass() {
            this.Columns.Add(this.columnSRSACRI);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new System.Data.DataColumn[] {
                            this.columnSRSACRI}, false));
            this.columnSRSACRI.AllowDBNull = false;
            this.columnSRSACRI.Unique = false;
			this.columnSRSACRI.MaxLength = 50;
			this.Columns.Add(this.columnSRSACCI);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset2Key2", new System.Data.DataColumn[] {
                            this.columnSRSACCI}, false));
            this.columnSRSACCI.AllowDBNull = false;
            this.columnSRSACCI.Unique = false;
			this.columnSRSACCI.MaxLength = 50;
			this.Columns.Add(this.columnSRSACOS);
            this.columnSRSACOS.AllowDBNull = true;
            this.columnSRSACOS.Unique = false;
			this.columnSRSACOS.MaxLength = 20;
			this.Columns.Add(this.columnSRSACDS);
            this.columnSRSACDS.AllowDBNull = true;
            this.columnSRSACDS.Unique = false;
			this.columnSRSACDS.DefaultValue = ((object)(System.DateTime.Parse("12/29/2008 6:37:09 PM", System.Globalization.CultureInfo.InvariantCulture)));
			this.Columns.Add(this.columnSRSACTS);
            this.columnSRSACTS.AllowDBNull = true;
            this.columnSRSACTS.Unique = false;
            this.columnSRSACTS.DefaultValue = ((object)(System.DateTime.Parse("12/29/2008 6:37:09 PM", System.Globalization.CultureInfo.InvariantCulture)));
		}
        
        internal void InitVars() {
            this.columnSRSACRI = base.Columns["SRSACRI"];
            this.columnSRSACCI = base.Columns["SRSACCI"];
            this.columnSRSACOS = base.Columns["SRSACOS"];
            this.columnSRSACDS = base.Columns["SRSACDS"];
            this.columnSRSACTS = base.Columns["SRSACTS"];
        }
        
        protected override DataTable CreateInstance() {
            return new MasterSecurityRole_CategoryDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            MasterSecurityRole_CategoryDataTable cln = ((MasterSecurityRole_CategoryDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SecurityRole_CategoryRowChangedEvent != null)) {
                this.SecurityRole_CategoryRowChangedEvent(this, new SecurityRole_CategoryRowChangeEvent(((SecurityRole_CategoryRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SecurityRole_CategoryRowChangingEvent != null)) {
                this.SecurityRole_CategoryRowChangingEvent(this, new SecurityRole_CategoryRowChangeEvent(((SecurityRole_CategoryRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SecurityRole_CategoryRowDeletedEvent != null)) {
                this.SecurityRole_CategoryRowDeletedEvent(this, new SecurityRole_CategoryRowChangeEvent(((SecurityRole_CategoryRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SecurityRole_CategoryRowDeletingEvent != null)) {
                this.SecurityRole_CategoryRowDeletingEvent(this, new SecurityRole_CategoryRowChangeEvent(((SecurityRole_CategoryRow)(e.Row)), e.Action));
            }
        }
        
        public SecurityRole_CategoryRow NewSecurityRole_CategoryRow() {
            return ((SecurityRole_CategoryRow)(this.NewRow()));
        }
        
        public SecurityRole_CategoryRow AddSecurityRole_CategoryRow(string srsacri, string srsacci) {
            SecurityRole_CategoryRow rowSecurityRole_CategoryRow = ((SecurityRole_CategoryRow)(this.NewRow()));
            rowSecurityRole_CategoryRow.Srsacri = srsacri;
            rowSecurityRole_CategoryRow.Srsacci = srsacci;
            this.Rows.Add(rowSecurityRole_CategoryRow);
            return rowSecurityRole_CategoryRow;
        }

        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new SecurityRole_CategoryRow(builder);
        }
        
        protected override System.Type GetRowType() {
            return typeof(SecurityRole_CategoryRow);
        }
        
        public void AddSecurityRole_CategoryRow(SecurityRole_CategoryRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveSecurityRole_CategoryRow(SecurityRole_CategoryRow row) {
            this.Rows.Remove(row);
        }
        
        public SecurityRole_CategoryRow FindBySrsacriSrsacci(string srsacri, string srsacci) {
            return ((SecurityRole_CategoryRow)(this.Rows.Find(new object[] {
                        srsacri,
                        srsacci})));
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]  
        public class SecurityRole_CategoryRow : DataRow {
            private MasterSecurityRole_CategoryDataTable tableMasterSecurityRole_CategoryDataTable;
            
            internal SecurityRole_CategoryRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasterSecurityRole_CategoryDataTable = ((MasterSecurityRole_CategoryDataTable)(this.Table));
            }
            
            public string Srsacri {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityRole_CategoryDataTable.SRSACRIColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'SRSACRIColumn\' in table \'tableMasterSecurityRole_CategoryDataTa" +
                                "ble\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRole_CategoryDataTable.SRSACRIColumn] = value;
                }
            }
            
            public string Srsacci {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityRole_CategoryDataTable.SRSACCIColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'SRSACCIColumn\' in table \'tableMasterSecurityRole_CategoryDataTa" +
                                "ble\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRole_CategoryDataTable.SRSACCIColumn] = value;
                }
            }
            
            public string Srsacos {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityRole_CategoryDataTable.SRSACOSColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'SRSACOSColumn\' in table \'tableMasterSecurityRole_CategoryDataTa" +
                                "ble\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRole_CategoryDataTable.SRSACOSColumn] = value;
                }
            }
            
            public System.DateTime Srsacds {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterSecurityRole_CategoryDataTable.SRSACDSColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'SRSACDSColumn\' in table \'tableMasterSecurityRole_CategoryDataTa" +
                                "ble\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRole_CategoryDataTable.SRSACDSColumn] = value;
                }
            }
            
            public System.DateTime Srsacts {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMasterSecurityRole_CategoryDataTable.SRSACTSColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'SRSACTSColumn\' in table \'tableMasterSecurityRole_CategoryDataTa" +
                                "ble\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityRole_CategoryDataTable.SRSACTSColumn] = value;
                }
            }
            
            public bool IsSrsacosNull() {
                return this.IsNull(this.tableMasterSecurityRole_CategoryDataTable.SRSACOSColumn);
            }
            
            public void SetSrsacosNull() {
                this[this.tableMasterSecurityRole_CategoryDataTable.SRSACOSColumn] = System.Convert.DBNull;
            }
            
            public bool IsSrsacdsNull() {
                return this.IsNull(this.tableMasterSecurityRole_CategoryDataTable.SRSACDSColumn);
            }
            
            public void SetSrsacdsNull() {
                this[this.tableMasterSecurityRole_CategoryDataTable.SRSACDSColumn] = System.Convert.DBNull;
            }
            
            public bool IsSrsactsNull() {
                return this.IsNull(this.tableMasterSecurityRole_CategoryDataTable.SRSACTSColumn);
            }
            
            public void SetSrsactsNull() {
                this[this.tableMasterSecurityRole_CategoryDataTable.SRSACTSColumn] = System.Convert.DBNull;
            }
        }
        
        public class SecurityRole_CategoryRowChangeEvent : EventArgs {
            
            private SecurityRole_CategoryRow eventRow;
            
            private DataRowAction eventAction;
            
            public SecurityRole_CategoryRowChangeEvent(SecurityRole_CategoryRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SecurityRole_CategoryRow Row {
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
        
        public delegate void SecurityRole_CategoryRowChangeEventHandler(object sender, SecurityRole_CategoryRowChangeEvent e);
    }
}
