using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.Record;
using Sage.EstPervasiveDriver.PInvoke;
using System.CodeDom.Compiler;

namespace Sage.EstBusinessObjects.Pee {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [XmlSchemaProvider("GetTypedTableSchema")]
    public class PeeModelFieldDataTable : System.Data.DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        private System.Data.DataColumn m_Mfmdnum;
        private System.Data.DataColumn m_Mflnum;
        private System.Data.DataColumn m_Mftyp;
        private System.Data.DataColumn m_Mfdfml;
        private System.Data.DataColumn m_Mfdflt;
        private System.Data.DataColumn m_Xmlid35;

        /// <summary>
        /// Initializes a new instance of the PeeModelFieldDataTable class.
        /// </summary>
        public PeeModelFieldDataTable() : 
                base("PeeModelFieldDataTable") {
            this.InitializeComponent() ;
            this.InitClass() ;
            System.Data.DataColumn[] keys = new System.Data.DataColumn[3];
            keys[0] = this.m_Mfmdnum;
            keys[1] = this.m_Mflnum;
            keys[2] = this.m_Mftyp;
            this.PrimaryKey = keys;
            this.CaseSensitive = true;
        }

        /// <summary>
        /// Initializes a new instance of the PeeModelFieldDataTable class.
        /// </summary>
        internal PeeModelFieldDataTable(System.Data.DataTable table) {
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

        /// <summary>
        ///Gets the typed MODELFIELD row indexed by Index.
        ///</summary>
        public PeeModelFieldDataTable.ModelFieldRow this[int index] {
            get {
                return ((PeeModelFieldDataTable.ModelFieldRow)(this.Rows[index]));
            }
        }

        /// <summary>
        ///Gets the MFMDNUM column.
        ///</summary>
        internal System.Data.DataColumn MFMDNUMColumn {
            get {
                return this.m_Mfmdnum;
            }
        }

        /// <summary>
        ///Gets the MFLNUM column.
        ///</summary>
        internal System.Data.DataColumn MFLNUMColumn {
            get {
                return this.m_Mflnum;
            }
        }

        /// <summary>
        ///Gets the MFTYP column.
        ///</summary>
        internal System.Data.DataColumn MFTYPColumn {
            get {
                return this.m_Mftyp;
            }
        }

        /// <summary>
        ///Gets the MFDFML column.
        ///</summary>
        internal System.Data.DataColumn MFDFMLColumn {
            get {
                return this.m_Mfdfml;
            }
        }

        /// <summary>
        ///Gets the MFDFLT column.
        ///</summary>
        internal System.Data.DataColumn MFDFLTColumn {
            get {
                return this.m_Mfdflt;
            }
        }

        /// <summary>
        ///Gets the XMLID35 column.
        ///</summary>
        internal System.Data.DataColumn XMLID35Column {
            get {
                return this.m_Xmlid35;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        public TsioRecordType RecordType {
            get {
                return TsioRecordType.Record;
            }
        }

        public short RecordNumber {
            get {
                return 35;
            }
        }

        public DataFileType FileType {
            get {
                return DataFileType.PeWinEstimate;
            }
        }

        /// <summary>
        ///Occurs when a row has been changed.
        ///</summary>
        public event ModelFieldRowChangeEventHandler ModelFieldRowChanged;

        /// <summary>
        ///Occurs when a row is changing.
        ///</summary>
        public event ModelFieldRowChangeEventHandler ModelFieldRowChanging;

        /// <summary>
        ///Occurs when a row is deleted.
        ///</summary>
        public event ModelFieldRowChangeEventHandler ModelFieldRowDeleted;

        /// <summary>
        ///Occurs when a row is deleting.
        ///</summary>
        public event ModelFieldRowChangeEventHandler ModelFieldRowDeleting;

        ///// \cond

        /// <summary>
        ///Creates the columns of PeeModelFieldDataTable.
        ///</summary>
        private void InitializeComponent() {
            this.m_Mfmdnum = new System.Data.DataColumn("MFMDNUM", typeof(System.UInt32));
            this.m_Mflnum = new System.Data.DataColumn("MFLNUM", typeof(System.UInt32));
            this.m_Mftyp = new System.Data.DataColumn("MFTYP", typeof(System.UInt16));
            this.m_Mfdfml = new System.Data.DataColumn("MFDFML", typeof(bool));
            this.m_Mfdflt = new System.Data.DataColumn("MFDFLT", typeof(string));
            this.m_Xmlid35 = new System.Data.DataColumn("XMLID35", typeof(System.UInt32));
        }

        /// <summary>
        ///Initialize class columns and attributes.
        ///</summary>
        private void InitClass() {
            this.Columns.Add(this.m_Mfmdnum);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new System.Data.DataColumn[1] {
                        this.m_Mfmdnum}, false));
            this.m_Mfmdnum.AllowDBNull = false;
            this.m_Mfmdnum.Unique = false;
            this.m_Mfmdnum.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Mflnum);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset2Key2", new System.Data.DataColumn[1] {
                        this.m_Mflnum}, false));
            this.m_Mflnum.AllowDBNull = false;
            this.m_Mflnum.Unique = false;
            this.m_Mflnum.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Mftyp);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset3Key3", new System.Data.DataColumn[1] {
                        this.m_Mftyp}, false));
            this.m_Mftyp.AllowDBNull = false;
            this.m_Mftyp.Unique = false;
            this.m_Mftyp.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Mfdfml);
            this.m_Mfdfml.AllowDBNull = true;
            this.m_Mfdfml.Unique = false;
            this.m_Mfdfml.DefaultValue = false;
            this.Columns.Add(this.m_Mfdflt);
            this.m_Mfdflt.AllowDBNull = true;
            this.m_Mfdflt.Unique = false;
            this.m_Mfdflt.MaxLength = 420;
            this.Columns.Add(this.m_Xmlid35);
            this.m_Xmlid35.AllowDBNull = true;
            this.m_Xmlid35.Unique = false;
            this.m_Xmlid35.DefaultValue = ((uint)(0));
        }

        /// <summary>
        ///Attribute initialization.
        ///</summary>
        internal void InitVars() {
            this.m_Mfmdnum = base.Columns["MFMDNUM"];
            this.m_Mflnum = base.Columns["MFLNUM"];
            this.m_Mftyp = base.Columns["MFTYP"];
            this.m_Mfdfml = base.Columns["MFDFML"];
            this.m_Mfdflt = base.Columns["MFDFLT"];
            this.m_Xmlid35 = base.Columns["XMLID35"];
        }

        /// <summary>
        ///Creates a new instance of this table.
        ///</summary>
        protected override DataTable CreateInstance() {
            return new PeeModelFieldDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            PeeModelFieldDataTable cln = ((PeeModelFieldDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        ///Ruft das auf, wenn eine Zeile geändert wird.
        ///</summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ModelFieldRowChanged != null)) {
                this.ModelFieldRowChanged(this, new ModelFieldRowChangeEvent(((ModelFieldRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        ///Ruft das auf, wenn eine Zeile ändert.
        ///</summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ModelFieldRowChanging != null)) {
                this.ModelFieldRowChanging(this, new ModelFieldRowChangeEvent(((ModelFieldRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        ///Ruft das auf, wenn eine Zeile gelöscht wird.
        ///</summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ModelFieldRowDeleted != null)) {
                this.ModelFieldRowDeleted(this, new ModelFieldRowChangeEvent(((ModelFieldRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        ///Ruft das auf, bevor eine Zeile gelöscht wird.
        ///</summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ModelFieldRowDeleting != null)) {
                this.ModelFieldRowDeleting(this, new ModelFieldRowChangeEvent(((ModelFieldRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        ///Creates a new typed DataRow.
        ///</summary>
        public PeeModelFieldDataTable.ModelFieldRow NewModelFieldRow() {
            return ((PeeModelFieldDataTable.ModelFieldRow)(this.NewRow()));
        }

        /// <summary>
        ///Adds a new row with the given key values and returns it.
        ///</summary>
        public PeeModelFieldDataTable.ModelFieldRow AddModelFieldRow(uint mfmdnum, uint mflnum, ushort mftyp) {
            PeeModelFieldDataTable.ModelFieldRow rowModelFieldRow = this.NewModelFieldRow();
            rowModelFieldRow.Mfmdnum = mfmdnum;
            rowModelFieldRow.Mflnum = mflnum;
            rowModelFieldRow.Mftyp = mftyp;
            this.Rows.Add(rowModelFieldRow);
            return rowModelFieldRow;
        }

        /// <summary>
        ///Creates a typed row from the given builder.
        ///</summary>
        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new PeeModelFieldDataTable.ModelFieldRow(builder);
        }

        /// <summary>
        ///Gets the type of the typed row.
        ///</summary>
        protected override System.Type GetRowType() {
            return typeof(PeeModelFieldDataTable.ModelFieldRow);
        }

        /// <summary>
        ///Typed method to add new rows to this table.
        ///</summary>
        public void AddModelFieldRow(PeeModelFieldDataTable.ModelFieldRow row) {
            this.Rows.Add(row);
        }

        public void RemoveModelFieldRow(PeeModelFieldDataTable.ModelFieldRow row) {
            this.Rows.Remove(row);
        }

        public PeeModelFieldDataTable.ModelFieldRow FindByMfmdnumMflnumMftyp(uint mfmdnum, uint mflnum, ushort mftyp) {
            return ((PeeModelFieldDataTable.ModelFieldRow)(this.Rows.Find(new object[] {
                        mfmdnum,
                        mflnum,
                        mftyp})));
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ModelFieldRow : System.Data.DataRow {
            private PeeModelFieldDataTable tablePeeModelFieldDataTable;

            /// <summary>
            ///DataTable die zugeordnet ist, ist typisiert PeeModelFieldDataTable.
            ///</summary>
            internal ModelFieldRow(System.Data.DataRowBuilder rb)
                        : base(rb) {
                this.tablePeeModelFieldDataTable = ((PeeModelFieldDataTable)(this.Table));
            }

            public uint Mfmdnum {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelFieldDataTable.MFMDNUMColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MFMDNUMColumn\' in table \'tablePeeModelFieldDataTable" +
                            "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFieldDataTable.MFMDNUMColumn] = value;
                }
            }

            public uint Mflnum {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelFieldDataTable.MFLNUMColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MFLNUMColumn\' in table \'tablePeeModelFieldDataTable\' i" +
                            "s DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFieldDataTable.MFLNUMColumn] = value;
                }
            }

            public ushort Mftyp {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeModelFieldDataTable.MFTYPColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MFTYPColumn\' in table \'tablePeeModelFieldDataTable\' is" +
                            " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFieldDataTable.MFTYPColumn] = value;
                }
            }

            public bool Mfdfml {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelFieldDataTable.MFDFMLColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MFDFMLColumn\' in table \'tablePeeModelFieldDataTable\' " +
                            "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFieldDataTable.MFDFMLColumn] = value;
                }
            }

            public string Mfdflt {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelFieldDataTable.MFDFLTColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'MFDFLTColumn\' in table \'tablePeeModelFieldDataTable\' i" +
                            "s DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFieldDataTable.MFDFLTColumn] = value;
                }
            }

            public uint Xmlid35 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelFieldDataTable.XMLID35Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'XMLID35Column\' in table \'tablePeeModelFieldDataTable\' " +
                            "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelFieldDataTable.XMLID35Column] = value;
                }
            }

            /// <summary>
            ///Gets value indicating whether the value for column MFDFMLColumn in table PeeModelFieldDataTable contains a null value.
            ///</summary>
            public bool IsMfdfmlNull() {
                return this.IsNull(this.tablePeeModelFieldDataTable.MFDFMLColumn);
            }

            /// <summary>
            ///Sets the value for column MFDFMLColumn 
            ///to a null value.
            ///</summary>
            public void SetMfdfmlNull() {
                this[this.tablePeeModelFieldDataTable.MFDFMLColumn] = System.Convert.DBNull;
            }

            /// <summary>
            ///Gets value indicating whether the value for column MFDFLTColumn in table PeeModelFieldDataTable contains a null value.
            ///</summary>
            public bool IsMfdfltNull() {
                return this.IsNull(this.tablePeeModelFieldDataTable.MFDFLTColumn);
            }

            /// <summary>
            ///Sets the value for column MFDFLTColumn 
            ///to a null value.
            ///</summary>
            public void SetMfdfltNull() {
                this[this.tablePeeModelFieldDataTable.MFDFLTColumn] = System.Convert.DBNull;
            }

            /// <summary>
            ///Gets value indicating whether the value for column XMLID35Column in table PeeModelFieldDataTable contains a null value.
            ///</summary>
            public bool IsXmlid35Null() {
                return this.IsNull(this.tablePeeModelFieldDataTable.XMLID35Column);
            }

            /// <summary>
            ///Sets the value for column XMLID35Column 
            ///to a null value.
            ///</summary>
            public void SetXmlid35Null() {
                this[this.tablePeeModelFieldDataTable.XMLID35Column] = System.Convert.DBNull;
            }
        }

        public class ModelFieldRowChangeEvent : EventArgs {
            private ModelFieldRow eventRow;
            private DataRowAction eventAction;

            public ModelFieldRowChangeEvent(ModelFieldRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ModelFieldRow Row {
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

        public delegate void ModelFieldRowChangeEventHandler(object sender, ModelFieldRowChangeEvent e);
        ///// \endcond
    }
}
#pragma warning restore 1591
