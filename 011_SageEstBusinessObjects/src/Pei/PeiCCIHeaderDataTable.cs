namespace Sage.EstBusinessObjects.Pei {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.CompilerServices;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeiCCIHeaderDataTable : System.Data.DataTable, System.Collections.IEnumerable, IPervasiveRecord {

        private CCIHeaderRowChangeEventHandler CCIHeaderRowChangedEvent;

        private CCIHeaderRowChangeEventHandler CCIHeaderRowChangingEvent;

        private CCIHeaderRowChangeEventHandler CCIHeaderRowDeletedEvent;

        private CCIHeaderRowChangeEventHandler CCIHeaderRowDeletingEvent;

        private System.Data.DataColumn m_Flag;

        private System.Data.DataColumn m_City;

        private System.Data.DataColumn m_Ccihead;

        private System.Data.DataColumn m_Cinotes;

        private System.Data.DataColumn m_Cidesc;

        private System.Data.DataColumn m_Xmlid04;

        public event CCIHeaderRowChangeEventHandler CCIHeaderRowChanged {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.CCIHeaderRowChangedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.CCIHeaderRowChangedEvent -= value;
            }
        }

        public event CCIHeaderRowChangeEventHandler CCIHeaderRowChanging {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.CCIHeaderRowChangingEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.CCIHeaderRowChangingEvent -= value;
            }
        }

        public event CCIHeaderRowChangeEventHandler CCIHeaderRowDeleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.CCIHeaderRowDeletedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.CCIHeaderRowDeletedEvent -= value;
            }
        }

        public event CCIHeaderRowChangeEventHandler CCIHeaderRowDeleting {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.CCIHeaderRowDeletingEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.CCIHeaderRowDeletingEvent -= value;
            }
        }

        public PeiCCIHeaderDataTable() : 
                base("PeiCCIHeaderDataTable") {
            this.InitializeComponent();
            this.InitClass();
            System.Data.DataColumn[] pkColumns = new System.Data.DataColumn[2];
            pkColumns[0] = this.m_Flag;
            pkColumns[1] = this.m_City;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }

        internal PeiCCIHeaderDataTable(System.Data.DataTable table) {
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

        public CCIHeaderRow this[int index] {
            get {
                return ((CCIHeaderRow)(this.Rows[index]));
            }
        }

        internal System.Data.DataColumn FLAGColumn {
            get {
                return this.m_Flag;
            }
        }

        internal System.Data.DataColumn CITYColumn {
            get {
                return this.m_City;
            }
        }

        internal System.Data.DataColumn CCIHEADColumn {
            get {
                return this.m_Ccihead;
            }
        }

        internal System.Data.DataColumn CINOTESColumn {
            get {
                return this.m_Cinotes;
            }
        }

        internal System.Data.DataColumn CIDESCColumn {
            get {
                return this.m_Cidesc;
            }
        }

        internal System.Data.DataColumn XMLID04Column {
            get {
                return this.m_Xmlid04;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        // implement the IPervasiveRecord interface
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        public short RecordNumber {
            get {
                return 4;
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.PeWinItem;
            }
        }

        private void InitializeComponent() {
            this.m_Flag = new System.Data.DataColumn("FLAG", typeof(uint), null, System.Data.MappingType.Element);
            this.m_City = new System.Data.DataColumn("CITY", typeof(string), null, System.Data.MappingType.Element);
            this.m_Ccihead = new System.Data.DataColumn("CCIHEAD", typeof(double), null, System.Data.MappingType.Element);
            this.m_Cinotes = new System.Data.DataColumn("CINOTES", typeof(string), null, System.Data.MappingType.Element);
            this.m_Cidesc = new System.Data.DataColumn("CIDESC", typeof(string), null, System.Data.MappingType.Element);
            this.m_Xmlid04 = new System.Data.DataColumn("XMLID04", typeof(uint), null, System.Data.MappingType.Element);
        }

        private void InitClass() {
            base.Columns.Add(this.m_Flag);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new System.Data.DataColumn[] {
                            this.m_Flag}, false));
            this.m_Flag.AllowDBNull = false;
            this.m_Flag.Unique = false;
            this.m_Flag.DefaultValue = ((uint)(0));
            base.Columns.Add(this.m_City);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset2Key2", new System.Data.DataColumn[] {
                            this.m_City}, false));
            this.m_City.AllowDBNull = false;
            this.m_City.Unique = false;
            this.m_City.MaxLength = 60;
            base.Columns.Add(this.m_Ccihead);
            this.m_Ccihead.AllowDBNull = true;
            this.m_Ccihead.Unique = false;
            this.m_Ccihead.DefaultValue = ((double)(0));
            base.Columns.Add(this.m_Cinotes);
            this.m_Cinotes.AllowDBNull = true;
            this.m_Cinotes.Unique = false;
            this.m_Cinotes.MaxLength = 1520;
            base.Columns.Add(this.m_Cidesc);
            this.m_Cidesc.AllowDBNull = true;
            this.m_Cidesc.Unique = false;
            this.m_Cidesc.MaxLength = 70;
            base.Columns.Add(this.m_Xmlid04);
            this.m_Xmlid04.AllowDBNull = true;
            this.m_Xmlid04.Unique = false;
            this.m_Xmlid04.DefaultValue = ((uint)(0));
        }

        internal void InitVars() {
            this.m_Flag = base.Columns["FLAG"];
            this.m_City = base.Columns["CITY"];
            this.m_Ccihead = base.Columns["CCIHEAD"];
            this.m_Cinotes = base.Columns["CINOTES"];
            this.m_Cidesc = base.Columns["CIDESC"];
            this.m_Xmlid04 = base.Columns["XMLID04"];
        }

        protected override System.Data.DataTable CreateInstance() {
            return new PeiCCIHeaderDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override System.Data.DataTable Clone() {
            PeiCCIHeaderDataTable cln = ((PeiCCIHeaderDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.CCIHeaderRowChangedEvent != null)) {
                this.CCIHeaderRowChangedEvent(this, new CCIHeaderRowChangeEvent(((CCIHeaderRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.CCIHeaderRowChangingEvent != null)) {
                this.CCIHeaderRowChangingEvent(this, new CCIHeaderRowChangeEvent(((CCIHeaderRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.CCIHeaderRowDeletedEvent != null)) {
                this.CCIHeaderRowDeletedEvent(this, new CCIHeaderRowChangeEvent(((CCIHeaderRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.CCIHeaderRowDeletingEvent != null)) {
                this.CCIHeaderRowDeletingEvent(this, new CCIHeaderRowChangeEvent(((CCIHeaderRow)(e.Row)), e.Action));
            }
        }

        public CCIHeaderRow NewCCIHeaderRow() {
            return ((CCIHeaderRow)(this.NewRow()));
        }

        public CCIHeaderRow AddCCIHeaderRow(uint flag, string city) {
            CCIHeaderRow rowCCIHeaderRow = ((CCIHeaderRow)(this.NewRow()));
            rowCCIHeaderRow.Flag = flag;
            rowCCIHeaderRow.City = city;
            this.Rows.Add(rowCCIHeaderRow);
            return rowCCIHeaderRow;
        }

        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new CCIHeaderRow(builder);
        }

        protected override System.Type GetRowType() {
            return typeof(CCIHeaderRow);
        }

        public void AddCCIHeaderRow(CCIHeaderRow row) {
            this.Rows.Add(row);
        }

        public void RemoveCCIHeaderRow(CCIHeaderRow row) {
            this.Rows.Remove(row);
        }

        public CCIHeaderRow FindByFlagCity(uint flag, string city) {
            return ((CCIHeaderRow)(this.Rows.Find(new object[] {
                        flag,
                        city})));
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CCIHeaderRow : System.Data.DataRow {

            private PeiCCIHeaderDataTable tablePeiCCIHeaderDataTable;

            internal CCIHeaderRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeiCCIHeaderDataTable = ((PeiCCIHeaderDataTable)(this.Table));
            }

            public uint Flag {
                get {
                    try {
                        return ((uint)(this[this.tablePeiCCIHeaderDataTable.FLAGColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'FLAGColumn\' in table \'tablePeiCCIHeaderDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIHeaderDataTable.FLAGColumn] = value;
                }
            }

            public string City {
                get {
                    try {
                        return ((string)(this[this.tablePeiCCIHeaderDataTable.CITYColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'CITYColumn\' in table \'tablePeiCCIHeaderDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIHeaderDataTable.CITYColumn] = value;
                }
            }

            public double Ccihead {
                get {
                    try {
                        return ((double)(this[this.tablePeiCCIHeaderDataTable.CCIHEADColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'CCIHEADColumn\' in table \'tablePeiCCIHeaderDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIHeaderDataTable.CCIHEADColumn] = value;
                }
            }

            public string Cinotes {
                get {
                    try {
                        return ((string)(this[this.tablePeiCCIHeaderDataTable.CINOTESColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'CINOTESColumn\' in table \'tablePeiCCIHeaderDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIHeaderDataTable.CINOTESColumn] = value;
                }
            }

            public string Cidesc {
                get {
                    try {
                        return ((string)(this[this.tablePeiCCIHeaderDataTable.CIDESCColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'CIDESCColumn\' in table \'tablePeiCCIHeaderDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIHeaderDataTable.CIDESCColumn] = value;
                }
            }

            public uint Xmlid04 {
                get {
                    try {
                        return ((uint)(this[this.tablePeiCCIHeaderDataTable.XMLID04Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'XMLID04Column\' in table \'tablePeiCCIHeaderDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeiCCIHeaderDataTable.XMLID04Column] = value;
                }
            }

            public bool IsCciheadNull() {
                return this.IsNull(this.tablePeiCCIHeaderDataTable.CCIHEADColumn);
            }

            public void SetCciheadNull() {
                this[this.tablePeiCCIHeaderDataTable.CCIHEADColumn] = System.Convert.DBNull;
            }

            public bool IsCinotesNull() {
                return this.IsNull(this.tablePeiCCIHeaderDataTable.CINOTESColumn);
            }

            public void SetCinotesNull() {
                this[this.tablePeiCCIHeaderDataTable.CINOTESColumn] = System.Convert.DBNull;
            }

            public bool IsCidescNull() {
                return this.IsNull(this.tablePeiCCIHeaderDataTable.CIDESCColumn);
            }

            public void SetCidescNull() {
                this[this.tablePeiCCIHeaderDataTable.CIDESCColumn] = System.Convert.DBNull;
            }

            public bool IsXmlid04Null() {
                return this.IsNull(this.tablePeiCCIHeaderDataTable.XMLID04Column);
            }

            public void SetXmlid04Null() {
                this[this.tablePeiCCIHeaderDataTable.XMLID04Column] = System.Convert.DBNull;
            }
        }

        public class CCIHeaderRowChangeEvent : System.EventArgs {

            private CCIHeaderRow eventRow;

            private System.Data.DataRowAction eventAction;

            public CCIHeaderRowChangeEvent(CCIHeaderRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public CCIHeaderRow Row {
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

        public delegate void CCIHeaderRowChangeEventHandler(object sender, CCIHeaderRowChangeEvent e);
    }
}
