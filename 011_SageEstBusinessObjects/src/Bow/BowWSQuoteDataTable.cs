namespace Sage.EstBusinessObjects.Bow {
    using System;
    using System.Data;
    using System.Xml;
    using System.Xml.Schema;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BowWSQuoteDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private global::Sage.EstBusinessObjects.Bow.BowWSQuoteDataTable.WSQuoteRowChangeEventHandler ce;
        
        private global::Sage.EstBusinessObjects.Bow.BowWSQuoteDataTable.WSQuoteRowChangeEventHandler cf;
        
        private global::Sage.EstBusinessObjects.Bow.BowWSQuoteDataTable.WSQuoteRowChangeEventHandler cg;
        
        private global::Sage.EstBusinessObjects.Bow.BowWSQuoteDataTable.WSQuoteRowChangeEventHandler ci;

        private System.Data.DataColumn m_Qoid;
        
        private System.Data.DataColumn m_Qsum;
        
        private System.Data.DataColumn m_Qvendor;
        
        private System.Data.DataColumn m_Qvndrid;
        
        private System.Data.DataColumn m_Qstat;
        
        private System.Data.DataColumn m_Qtotal;
        
        private System.Data.DataColumn m_QlumpQuote;
        
        private System.Data.DataColumn m_Qdatetx;
        
        private System.Data.DataColumn m_Qdaterx;
        
        private System.Data.DataColumn m_Qponum;
        
        private System.Data.DataColumn m_QpccntQuote;
        
        private System.Data.DataColumn m_QtojcQuote;
        
        public event WSQuoteRowChangeEventHandler WSQuoteRowChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ce = ((WSQuoteRowChangeEventHandler)(System.Delegate.Combine(this.ce, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ce = ((WSQuoteRowChangeEventHandler)(System.Delegate.Remove(this.ce, value)));
            }
        }
        
        public event WSQuoteRowChangeEventHandler WSQuoteRowChanging {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.cf = ((WSQuoteRowChangeEventHandler)(System.Delegate.Combine(this.cf, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.cf = ((WSQuoteRowChangeEventHandler)(System.Delegate.Remove(this.cf, value)));
            }
        }
        
        public event WSQuoteRowChangeEventHandler WSQuoteRowDeleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.cg = ((WSQuoteRowChangeEventHandler)(System.Delegate.Combine(this.cg, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.cg = ((WSQuoteRowChangeEventHandler)(System.Delegate.Remove(this.cg, value)));
            }
        }
        
        public event WSQuoteRowChangeEventHandler WSQuoteRowDeleting {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ci = ((WSQuoteRowChangeEventHandler)(System.Delegate.Combine(this.ci, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ci = ((WSQuoteRowChangeEventHandler)(System.Delegate.Remove(this.ci, value)));
            }
        }
        
        public BowWSQuoteDataTable() : 
                base("BowWSQuoteDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[1];
            pkColumns[0] = this.m_Qoid;
            this.PrimaryKey = pkColumns;
        }
        
        internal BowWSQuoteDataTable(DataTable table) {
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

        public WSQuoteRow this[int index] {
            get {
                return ((WSQuoteRow)(this.Rows[index]));
            }
        }
        
        internal System.Data.DataColumn QOIDColumn {
            get {
                return this.m_Qoid;
            }
        }
        
        internal System.Data.DataColumn QSUMColumn {
            get {
                return this.m_Qsum;
            }
        }
        
        internal System.Data.DataColumn QVENDORColumn {
            get {
                return this.m_Qvendor;
            }
        }
        
        internal System.Data.DataColumn QVNDRIDColumn {
            get {
                return this.m_Qvndrid;
            }
        }
        
        internal System.Data.DataColumn QSTATColumn {
            get {
                return this.m_Qstat;
            }
        }
        
        internal System.Data.DataColumn QTOTALColumn {
            get {
                return this.m_Qtotal;
            }
        }
        
        internal System.Data.DataColumn QLUMPQuoteColumn {
            get {
                return this.m_QlumpQuote;
            }
        }
        
        internal System.Data.DataColumn QDATETXColumn {
            get {
                return this.m_Qdatetx;
            }
        }
        
        internal System.Data.DataColumn QDATERXColumn {
            get {
                return this.m_Qdaterx;
            }
        }
        
        internal System.Data.DataColumn QPONUMColumn {
            get {
                return this.m_Qponum;
            }
        }
        
        internal System.Data.DataColumn QPCCNTQuoteColumn {
            get {
                return this.m_QpccntQuote;
            }
        }
        
        internal System.Data.DataColumn QTOJCQuoteColumn {
            get {
                return this.m_QtojcQuote;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        public short RecordNumber {
            get {
                return 3;
            }
        }

        public global::Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return global::Sage.EstPervasiveDriver.DataFileType.BoWinWorkfile;
            }
        }

        private void InitializeComponent() {
            this.m_Qoid = new System.Data.DataColumn("QOID", typeof(uint));
            this.m_Qsum = new System.Data.DataColumn("QSUM", typeof(string));
            this.m_Qvendor = new System.Data.DataColumn("QVENDOR", typeof(string));
            this.m_Qvndrid = new System.Data.DataColumn("QVNDRID", typeof(uint));
            this.m_Qstat = new System.Data.DataColumn("QSTAT", typeof(System.UInt16));
            this.m_Qtotal = new System.Data.DataColumn("QTOTAL", typeof(double));
            this.m_QlumpQuote = new System.Data.DataColumn("QLUMPQuote", typeof(bool));
            this.m_Qdatetx = new System.Data.DataColumn("QDATETX", typeof(System.DateTime));
            this.m_Qdaterx = new System.Data.DataColumn("QDATERX", typeof(System.DateTime));
            this.m_Qponum = new System.Data.DataColumn("QPONUM", typeof(string));
            this.m_QpccntQuote = new System.Data.DataColumn("QPCCNTQuote", typeof(bool));
            this.m_QtojcQuote = new System.Data.DataColumn("QTOJCQuote", typeof(bool));
        }
        
        private void InitClass() {
            base.Columns.Add(this.m_Qoid);
            System.Data.Constraint staticConstraint = new System.Data.UniqueConstraint("Dataset1Key1", new System.Data.DataColumn[] {
                                    this.m_Qoid}, false);
            this.Constraints.Add(staticConstraint);
            this.m_Qoid.AllowDBNull = false;
            this.m_Qoid.Unique = true;
            this.m_Qoid.DefaultValue = ((uint)(0));
            base.Columns.Add(this.m_Qsum);
            this.m_Qsum.AllowDBNull = true;
            this.m_Qsum.Unique = false;
            this.m_Qsum.MaxLength = 70;
            base.Columns.Add(this.m_Qvendor);
            this.m_Qvendor.AllowDBNull = true;
            this.m_Qvendor.Unique = false;
            this.m_Qvendor.MaxLength = 40;
            base.Columns.Add(this.m_Qvndrid);
            this.m_Qvndrid.AllowDBNull = true;
            this.m_Qvndrid.Unique = false;
            this.m_Qvndrid.DefaultValue = ((uint)(0));
            base.Columns.Add(this.m_Qstat);
            this.m_Qstat.AllowDBNull = true;
            this.m_Qstat.Unique = false;
            this.m_Qstat.DefaultValue = ((ushort)(0));
            base.Columns.Add(this.m_Qtotal);
            this.m_Qtotal.AllowDBNull = true;
            this.m_Qtotal.Unique = false;
            this.m_Qtotal.DefaultValue = ((double)(0));
            base.Columns.Add(this.m_QlumpQuote);
            this.m_QlumpQuote.AllowDBNull = true;
            this.m_QlumpQuote.Unique = false;
            this.m_QlumpQuote.DefaultValue = false;
            base.Columns.Add(this.m_Qdatetx);
            this.m_Qdatetx.AllowDBNull = true;
            this.m_Qdatetx.Unique = false;
            this.m_Qdatetx.DefaultValue = new System.DateTime(2008, 12, 29, 15, 59, 7);
            base.Columns.Add(this.m_Qdaterx);
            this.m_Qdaterx.AllowDBNull = true;
            this.m_Qdaterx.Unique = false;
            this.m_Qdaterx.DefaultValue = new System.DateTime(2008, 12, 29, 15, 59, 7);
            base.Columns.Add(this.m_Qponum);
            this.m_Qponum.AllowDBNull = true;
            this.m_Qponum.Unique = false;
            this.m_Qponum.MaxLength = 12;
            base.Columns.Add(this.m_QpccntQuote);
            this.m_QpccntQuote.AllowDBNull = true;
            this.m_QpccntQuote.Unique = false;
            this.m_QpccntQuote.DefaultValue = false;
            base.Columns.Add(this.m_QtojcQuote);
            this.m_QtojcQuote.AllowDBNull = true;
            this.m_QtojcQuote.Unique = false;
            this.m_QtojcQuote.DefaultValue = false;
        }

        internal void InitVars() {
            this.m_Qoid = base.Columns["QOID"];
            this.m_Qsum = base.Columns["QSUM"];
            this.m_Qvendor = base.Columns["QVENDOR"];
            this.m_Qvndrid = base.Columns["QVNDRID"];
            this.m_Qstat = base.Columns["QSTAT"];
            this.m_Qtotal = base.Columns["QTOTAL"];
            this.m_QlumpQuote = base.Columns["QLUMPQuote"];
            this.m_Qdatetx = base.Columns["QDATETX"];
            this.m_Qdaterx = base.Columns["QDATERX"];
            this.m_Qponum = base.Columns["QPONUM"];
            this.m_QpccntQuote = base.Columns["QPCCNTQuote"];
            this.m_QtojcQuote = base.Columns["QTOJCQuote"];
        }

        protected override global::System.Data.DataTable CreateInstance() {
            return new BowWSQuoteDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            BowWSQuoteDataTable cln = ((BowWSQuoteDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ce != null)) {
                this.ce(this, new WSQuoteRowChangeEvent(((WSQuoteRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.cf != null)) {
                this.cf(this, new WSQuoteRowChangeEvent(((WSQuoteRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.cg != null)) {
                this.cg(this, new WSQuoteRowChangeEvent(((WSQuoteRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ci != null)) {
                this.ci(this, new WSQuoteRowChangeEvent(((WSQuoteRow)(e.Row)), e.Action));
            }
        }
        
        public WSQuoteRow NewWSQuoteRow() {
            return ((WSQuoteRow)(this.NewRow()));
        }

        public WSQuoteRow AddWSQuoteRow(uint qoid) {
            WSQuoteRow rowWSQuoteRow = ((WSQuoteRow)(this.NewRow()));
            rowWSQuoteRow.Qoid = qoid;
            this.Rows.Add(rowWSQuoteRow);
            return rowWSQuoteRow;
        }
        
        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new WSQuoteRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(WSQuoteRow);
        }
        
        
        public void AddWSQuoteRow(WSQuoteRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveWSQuoteRow(WSQuoteRow row) {
            this.Rows.Remove(row);
        }
        
        public WSQuoteRow FindByQoid(uint qoid) {
            return ((WSQuoteRow)(this.Rows.Find(new object[] {
                        qoid})));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WSQuoteRow : System.Data.DataRow {
            
            private BowWSQuoteDataTable tableBowWSQuoteDataTable;
            
            internal WSQuoteRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBowWSQuoteDataTable = ((BowWSQuoteDataTable)(this.Table));
            }
            
            public uint Qoid {
                get {
                    try {
                        return ((uint)(this[this.tableBowWSQuoteDataTable.QOIDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'QOIDColumn\' in table \'tableBowWSQuoteDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteDataTable.QOIDColumn] = value;
                }
            }
            
            public string Qsum {
                get {
                    try {
                        return ((string)(this[this.tableBowWSQuoteDataTable.QSUMColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'QSUMColumn\' in table \'tableBowWSQuoteDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteDataTable.QSUMColumn] = value;
                }
            }
            
            public string Qvendor {
                get {
                    try {
                        return ((string)(this[this.tableBowWSQuoteDataTable.QVENDORColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'QVENDORColumn\' in table \'tableBowWSQuoteDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteDataTable.QVENDORColumn] = value;
                }
            }
            
            public uint Qvndrid {
                get {
                    try {
                        return ((uint)(this[this.tableBowWSQuoteDataTable.QVNDRIDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'QVNDRIDColumn\' in table \'tableBowWSQuoteDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteDataTable.QVNDRIDColumn] = value;
                }
            }
            
            public ushort Qstat {
                get {
                    try {
                        return ((ushort)(this[this.tableBowWSQuoteDataTable.QSTATColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'QSTATColumn\' in table \'tableBowWSQuoteDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteDataTable.QSTATColumn] = value;
                }
            }
            
            public double Qtotal {
                get {
                    try {
                        return ((double)(this[this.tableBowWSQuoteDataTable.QTOTALColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'QTOTALColumn\' in table \'tableBowWSQuoteDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteDataTable.QTOTALColumn] = value;
                }
            }
            
            public bool QlumpQuote {
                get {
                    try {
                        return ((bool)(this[this.tableBowWSQuoteDataTable.QLUMPQuoteColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'QLUMPQuoteColumn\' in table \'tableBowWSQuoteDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteDataTable.QLUMPQuoteColumn] = value;
                }
            }
            
            public System.DateTime Qdatetx {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBowWSQuoteDataTable.QDATETXColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'QDATETXColumn\' in table \'tableBowWSQuoteDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteDataTable.QDATETXColumn] = value;
                }
            }
            
            public System.DateTime Qdaterx {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBowWSQuoteDataTable.QDATERXColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'QDATERXColumn\' in table \'tableBowWSQuoteDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteDataTable.QDATERXColumn] = value;
                }
            }
            
            public string Qponum {
                get {
                    try {
                        return ((string)(this[this.tableBowWSQuoteDataTable.QPONUMColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'QPONUMColumn\' in table \'tableBowWSQuoteDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteDataTable.QPONUMColumn] = value;
                }
            }
            
            public bool QpccntQuote {
                get {
                    try {
                        return ((bool)(this[this.tableBowWSQuoteDataTable.QPCCNTQuoteColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'QPCCNTQuoteColumn\' in table \'tableBowWSQuoteDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteDataTable.QPCCNTQuoteColumn] = value;
                }
            }
            
            public bool QtojcQuote {
                get {
                    try {
                        return ((bool)(this[this.tableBowWSQuoteDataTable.QTOJCQuoteColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'QTOJCQuoteColumn\' in table \'tableBowWSQuoteDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableBowWSQuoteDataTable.QTOJCQuoteColumn] = value;
                }
            }
            
            public bool IsQsumNull() {
                return this.IsNull(this.tableBowWSQuoteDataTable.QSUMColumn);
            }
            
            public void SetQsumNull() {
                this[this.tableBowWSQuoteDataTable.QSUMColumn] = System.Convert.DBNull;
            }
            
            public bool IsQvendorNull() {
                return this.IsNull(this.tableBowWSQuoteDataTable.QVENDORColumn);
            }
            
            public void SetQvendorNull() {
                this[this.tableBowWSQuoteDataTable.QVENDORColumn] = System.Convert.DBNull;
            }
            
            public bool IsQvndridNull() {
                return this.IsNull(this.tableBowWSQuoteDataTable.QVNDRIDColumn);
            }
            
            public void SetQvndridNull() {
                this[this.tableBowWSQuoteDataTable.QVNDRIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsQstatNull() {
                return this.IsNull(this.tableBowWSQuoteDataTable.QSTATColumn);
            }
            
            public void SetQstatNull() {
                this[this.tableBowWSQuoteDataTable.QSTATColumn] = System.Convert.DBNull;
            }
            
            public bool IsQtotalNull() {
                return this.IsNull(this.tableBowWSQuoteDataTable.QTOTALColumn);
            }
            
            public void SetQtotalNull() {
                this[this.tableBowWSQuoteDataTable.QTOTALColumn] = System.Convert.DBNull;
            }
            
            public bool IsQlumpQuoteNull() {
                return this.IsNull(this.tableBowWSQuoteDataTable.QLUMPQuoteColumn);
            }
            
            public void SetQlumpQuoteNull() {
                this[this.tableBowWSQuoteDataTable.QLUMPQuoteColumn] = System.Convert.DBNull;
            }
            
            public bool IsQdatetxNull() {
                return this.IsNull(this.tableBowWSQuoteDataTable.QDATETXColumn);
            }
            
            public void SetQdatetxNull() {
                this[this.tableBowWSQuoteDataTable.QDATETXColumn] = System.Convert.DBNull;
            }
            
            public bool IsQdaterxNull() {
                return this.IsNull(this.tableBowWSQuoteDataTable.QDATERXColumn);
            }
            
            public void SetQdaterxNull() {
                this[this.tableBowWSQuoteDataTable.QDATERXColumn] = System.Convert.DBNull;
            }
            
            public bool IsQponumNull() {
                return this.IsNull(this.tableBowWSQuoteDataTable.QPONUMColumn);
            }
            
            public void SetQponumNull() {
                this[this.tableBowWSQuoteDataTable.QPONUMColumn] = System.Convert.DBNull;
            }
            
            public bool IsQpccntQuoteNull() {
                return this.IsNull(this.tableBowWSQuoteDataTable.QPCCNTQuoteColumn);
            }
            
            public void SetQpccntQuoteNull() {
                this[this.tableBowWSQuoteDataTable.QPCCNTQuoteColumn] = System.Convert.DBNull;
            }
            
            public bool IsQtojcQuoteNull() {
                return this.IsNull(this.tableBowWSQuoteDataTable.QTOJCQuoteColumn);
            }
            
            public void SetQtojcQuoteNull() {
                this[this.tableBowWSQuoteDataTable.QTOJCQuoteColumn] = System.Convert.DBNull;
            }
        }
        
        public class WSQuoteRowChangeEvent : System.EventArgs {
            
            private WSQuoteRow eventRow;
            
            private System.Data.DataRowAction eventAction;
            
            public WSQuoteRowChangeEvent(WSQuoteRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public WSQuoteRow Row {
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
        
        public delegate void WSQuoteRowChangeEventHandler(object sender, WSQuoteRowChangeEvent e);
    }
}
