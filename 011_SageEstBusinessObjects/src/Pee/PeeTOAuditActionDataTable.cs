namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Data;
    using System.Xml;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver.Record;

    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeTOAuditActionDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        private DataColumn _Aheader;
        private DataColumn _Actseq;
        private DataColumn _Atype;
        private DataColumn _Apass;
        private DataColumn _Aadate;
        private DataColumn _Aatime;
        private DataColumn _Xmlid29;

        #region Events

        #region TOAuditActionRowChanged

        private TOAuditActionRowChangeEventHandler TOAuditActionRowChangedEvent;

        public event TOAuditActionRowChangeEventHandler TOAuditActionRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.TOAuditActionRowChangedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.TOAuditActionRowChangedEvent -= value;
            }
        }

        #endregion

        #region TOAuditActionRowChanging

        private TOAuditActionRowChangeEventHandler TOAuditActionRowChangingEvent;

        public event TOAuditActionRowChangeEventHandler TOAuditActionRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.TOAuditActionRowChangingEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.TOAuditActionRowChangingEvent -= value;
            }
        }

        #endregion

        #region TOAuditActionRowDeleted

        private TOAuditActionRowChangeEventHandler TOAuditActionRowDeletedEvent;

        public event TOAuditActionRowChangeEventHandler TOAuditActionRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.TOAuditActionRowDeletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.TOAuditActionRowDeletedEvent -= value;
            }
        }

        #endregion

        #region TOAuditActionRowDeleting

        private TOAuditActionRowChangeEventHandler TOAuditActionRowDeletingEvent;

        public event TOAuditActionRowChangeEventHandler TOAuditActionRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.TOAuditActionRowDeletingEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.TOAuditActionRowDeletingEvent -= value;
            }
        }

        #endregion

        #endregion

        public PeeTOAuditActionDataTable() : 
                base("PeeTOAuditActionDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[2];
            pkColumns[0] = this._Aheader;
            pkColumns[1] = this._Actseq;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }

        internal PeeTOAuditActionDataTable(DataTable table) {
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

        public TOAuditActionRow this[int index] {
            get {
                return ((TOAuditActionRow)(this.Rows[index]));
            }
        }

        internal DataColumn AHEADERColumn {
            get {
                return this._Aheader;
            }
        }

        internal DataColumn ACTSEQColumn {
            get {
                return this._Actseq;
            }
        }

        internal DataColumn ATYPEColumn {
            get {
                return this._Atype;
            }
        }

        internal DataColumn APASSColumn {
            get {
                return this._Apass;
            }
        }

        internal DataColumn AADATEColumn {
            get {
                return this._Aadate;
            }
        }

        internal DataColumn AATIMEColumn {
            get {
                return this._Aatime;
            }
        }

        internal DataColumn XMLID29Column {
            get {
                return this._Xmlid29;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        private void InitializeComponent() {
            this._Aheader = new DataColumn(
                        "AHEADER", typeof(System.UInt32), null,
                        MappingType.Element);
            this._Actseq = new DataColumn(
                        "ACTSEQ", typeof(System.UInt32), null,
                        MappingType.Element);
            this._Atype = new DataColumn(
                        "ATYPE", typeof(System.UInt16), null,
                        MappingType.Element);
            this._Apass = new DataColumn(
                        "APASS", typeof(System.UInt32), null,
                        MappingType.Element);
            this._Aadate = new DataColumn(
                        "AADATE", typeof(System.DateTime), null,
                        MappingType.Element);
            this._Aatime = new DataColumn(
                        "AATIME", typeof(System.DateTime), null,
                        MappingType.Element);
            this._Xmlid29 = new DataColumn(
                        "XMLID29", typeof(System.UInt32), null,
                        MappingType.Element);
        }

        private void InitClass() {
            this.Columns.Add(this._Aheader);
            this.Constraints.Add(
                        new UniqueConstraint(
                            "Dataset1Key1",
                            new DataColumn[] {
                                    this._Aheader},
                            false));
            this._Aheader.AllowDBNull = false;
            this._Aheader.Unique = false;
            this._Aheader.DefaultValue = System.Convert.ChangeType(0, typeof(uint));
            this.Columns.Add(this._Actseq);
            this.Constraints.Add(
                        new UniqueConstraint(
                            "Dataset2Key2",
                            new DataColumn[] {
                                    this._Actseq},
                            false));
            this._Actseq.AllowDBNull = false;
            this._Actseq.Unique = false;
            this._Actseq.DefaultValue = System.Convert.ChangeType(0, typeof(uint));
            this.Columns.Add(this._Atype);
            this._Atype.AllowDBNull = true;
            this._Atype.Unique = false;
            this._Atype.DefaultValue = System.Convert.ChangeType(0, typeof(ushort));
            this.Columns.Add(this._Apass);
            this._Apass.AllowDBNull = true;
            this._Apass.Unique = false;
            this._Apass.DefaultValue = System.Convert.ChangeType(0, typeof(uint));
            this.Columns.Add(this._Aadate);
            this._Aadate.AllowDBNull = true;
            this._Aadate.Unique = false;
            this._Aadate.DefaultValue = new System.DateTime(2008, 12, 30, 1, 42, 44);
            this.Columns.Add(this._Aatime);
            this._Aatime.AllowDBNull = true;
            this._Aatime.Unique = false;
            this._Aatime.DefaultValue = new System.DateTime(2008, 12, 30, 1, 42, 44);
            this.Columns.Add(this._Xmlid29);
            this._Xmlid29.AllowDBNull = true;
            this._Xmlid29.Unique = false;
            this._Xmlid29.DefaultValue = System.Convert.ChangeType(0, typeof(uint));
        }

        internal void InitVars() {
            this._Aheader = base.Columns["AHEADER"];
            this._Actseq = base.Columns["ACTSEQ"];
            this._Atype = base.Columns["ATYPE"];
            this._Apass = base.Columns["APASS"];
            this._Aadate = base.Columns["AADATE"];
            this._Aatime = base.Columns["AATIME"];
            this._Xmlid29 = base.Columns["XMLID29"];
        }

        protected override DataTable CreateInstance() {
            return new PeeTOAuditActionDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            PeeTOAuditActionDataTable cln = ((PeeTOAuditActionDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.TOAuditActionRowChangedEvent != null)) {
                this.TOAuditActionRowChangedEvent(this, new TOAuditActionRowChangeEvent(((TOAuditActionRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.TOAuditActionRowChangingEvent != null)) {
                this.TOAuditActionRowChangingEvent(this, new TOAuditActionRowChangeEvent(((TOAuditActionRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.TOAuditActionRowDeletedEvent != null)) {
                this.TOAuditActionRowDeletedEvent(this, new TOAuditActionRowChangeEvent(((TOAuditActionRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.TOAuditActionRowDeletingEvent != null)) {
                this.TOAuditActionRowDeletingEvent(this, new TOAuditActionRowChangeEvent(((TOAuditActionRow)(e.Row)), e.Action));
            }
        }

        public TOAuditActionRow NewTOAuditActionRow() {
            return ((TOAuditActionRow)(this.NewRow()));
        }

        public TOAuditActionRow AddTOAuditActionRow(uint aheader, uint actseq) {
            TOAuditActionRow rowTOAuditActionRow = ((TOAuditActionRow)(this.NewRow()));
            rowTOAuditActionRow.Aheader = aheader;
            rowTOAuditActionRow.Actseq = actseq;
            this.Rows.Add(rowTOAuditActionRow);
            return rowTOAuditActionRow;
        }

        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new TOAuditActionRow(builder);
        }

        protected override System.Type GetRowType() {
            return typeof(TOAuditActionRow);
        }

        public void AddTOAuditActionRow(TOAuditActionRow row) {
            this.Rows.Add(row);
        }

        public void RemoveTOAuditActionRow(TOAuditActionRow row) {
            this.Rows.Remove(row);
        }

        public TOAuditActionRow FindByAheaderActseq(uint aheader, uint actseq) {
            return ((TOAuditActionRow)(this.Rows.Find(new object[] {
                        aheader,
                        actseq})));
        }

        #region IPervasiveRecord members
        public TsioRecordType RecordType { get { return TsioRecordType.Record; } }
        public short RecordNumber { get { return 29; } }
        public Sage.EstPervasiveDriver.DataFileType FileType { get { return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate; } }
        #endregion

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TOAuditActionRow : DataRow {

            private PeeTOAuditActionDataTable tablePeeTOAuditActionDataTable;

            internal TOAuditActionRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeTOAuditActionDataTable = ((PeeTOAuditActionDataTable)(this.Table));
            }

            public uint Aheader {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditActionDataTable.AHEADERColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(
                                    "The value for column \'AHEADERColumn\' in table \'tablePeeTOAuditActionDataTable\' is D" +
                                        "BNull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditActionDataTable.AHEADERColumn] = value;
                }
            }

            public uint Actseq {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditActionDataTable.ACTSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(
                                    "The value for column \'ACTSEQColumn\' in table \'tablePeeTOAuditActionDataTable\' is DBN" +
                                        "ull.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditActionDataTable.ACTSEQColumn] = value;
                }
            }

            public ushort Atype {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeTOAuditActionDataTable.ATYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(
                                    "The value for column \'ATYPEColumn\' in table \'tablePeeTOAuditActionDataTable\' is DBNul" +
                                        "l.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditActionDataTable.ATYPEColumn] = value;
                }
            }

            public uint Apass {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditActionDataTable.APASSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(
                                    "The value for column \'APASSColumn\' in table \'tablePeeTOAuditActionDataTable\' is DBNul" +
                                        "l.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditActionDataTable.APASSColumn] = value;
                }
            }

            public System.DateTime Aadate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePeeTOAuditActionDataTable.AADATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(
                                    "The value for column \'AADATEColumn\' in table \'tablePeeTOAuditActionDataTable\' is DBNull" +
                                        ".", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditActionDataTable.AADATEColumn] = value;
                }
            }

            public System.DateTime Aatime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePeeTOAuditActionDataTable.AATIMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(
                                    "The value for column \'AATIMEColumn\' in table \'tablePeeTOAuditActionDataTable\' is DBNull" +
                                        ".", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditActionDataTable.AATIMEColumn] = value;
                }
            }

            public uint Xmlid29 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeTOAuditActionDataTable.XMLID29Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(
                                    "The value for column \'XMLID29Column\' in table \'tablePeeTOAuditActionDataTable\' is DBNul" +
                                        "l.", e);
                    }
                }
                set {
                    this[this.tablePeeTOAuditActionDataTable.XMLID29Column] = value;
                }
            }

            public bool IsAtypeNull() {
                return this.IsNull(this.tablePeeTOAuditActionDataTable.ATYPEColumn);
            }

            public void SetAtypeNull() {
                this[this.tablePeeTOAuditActionDataTable.ATYPEColumn] = System.Convert.DBNull;
            }

            public bool IsApassNull() {
                return this.IsNull(this.tablePeeTOAuditActionDataTable.APASSColumn);
            }

            public void SetApassNull() {
                this[this.tablePeeTOAuditActionDataTable.APASSColumn] = System.Convert.DBNull;
            }

            public bool IsAadateNull() {
                return this.IsNull(this.tablePeeTOAuditActionDataTable.AADATEColumn);
            }

            public void SetAadateNull() {
                this[this.tablePeeTOAuditActionDataTable.AADATEColumn] = System.Convert.DBNull;
            }

            public bool IsAatimeNull() {
                return this.IsNull(this.tablePeeTOAuditActionDataTable.AATIMEColumn);
            }

            public void SetAatimeNull() {
                this[this.tablePeeTOAuditActionDataTable.AATIMEColumn] = System.Convert.DBNull;
            }

            public bool IsXmlid29Null() {
                return this.IsNull(this.tablePeeTOAuditActionDataTable.XMLID29Column);
            }

            public void SetXmlid29Null() {
                this[this.tablePeeTOAuditActionDataTable.XMLID29Column] = System.Convert.DBNull;
            }
        }

        public class TOAuditActionRowChangeEvent : System.EventArgs {

            private TOAuditActionRow eventRow;

            private System.Data.DataRowAction eventAction;

            public TOAuditActionRowChangeEvent(TOAuditActionRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TOAuditActionRow Row {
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

        public delegate void TOAuditActionRowChangeEventHandler(object sender, TOAuditActionRowChangeEvent e);
    }
}
