/*
 * Holds tax group records in a typed DataTable: a required, unique group code of up to ten
 * characters that serves as the primary key, an optional description of up to thirty characters
 * and an optional rate that defaults to zero. The public constructor creates the three columns,
 * adds them with their rules and then sets the key. Clone instead rebinds the column fields by
 * name through InitVars. Every row is built as a TaxGroupRow by NewRowFromBuilder, which is what
 * lets the indexer, the lookups and the typed events cast rows safely.
 */
namespace Sage.EstBusinessObjects.Bos {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Data.SqlTypes;
    using System.Collections;
    using System.ComponentModel;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver;



    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BosTaxGroupDataTable : DataTable, IEnumerable, IPervasiveRecord {
#region Member Variables
        /// <summary>
        /// These fields are set by InitializeComponent for a new table or by InitVars after
        /// cloning, and TaxGroupRow reads them through the internal column properties.
        /// </summary>
        private DataColumn m_Taxgrp;
        private DataColumn m_Taxdesc;
        private DataColumn m_Taxrate;
#endregion
#region Properties
        /// <summary>
        /// Rows.Count includes rows marked deleted but not yet accepted.
        /// </summary>
        public int Count {
            get { return this.Rows.Count; }
        }
        /// <summary>
        /// RecordType, RecordNumber and FileType return constants, so every instance reports the
        /// same record identity through IPervasiveRecord.
        /// </summary>
        public TsioRecordType RecordType {
            get { return TsioRecordType.Record; }
        }
        public short RecordNumber {
            get { return 3; }
        }
        public DataFileType FileType {
            get { return DataFileType.BoWinStandards; }
        }
        /// <summary>
        /// The cast holds because NewRowFromBuilder creates every row as a TaxGroupRow; an index
        /// outside 0 to Count - 1 throws from Rows.
        /// </summary>
        public TaxGroupRow  this[int index] {
            get {
                return ((TaxGroupRow)(this.Rows[index]));
            }
        }
        internal DataColumn TAXGRPColumn {
            get {
                return this.m_Taxgrp;
            }
        }
        internal DataColumn TAXDESCColumn {
            get {
                return this.m_Taxdesc;
            }
        }
        internal DataColumn TAXRATEColumn {
            get {
                return this.m_Taxrate;
            }
        }
#endregion

#region Events
        /// <summary>
        /// Each event is raised only after the matching base handler has run, and it passes the row
        /// already cast to TaxGroupRow.
        /// </summary>
        public delegate void TaxGroupRowChangeEventHandler(object sender, TaxGroupRowChangeEvent e);
        public event TaxGroupRowChangeEventHandler TaxGroupRowChanged;
        public event TaxGroupRowChangeEventHandler TaxGroupRowChanging;
        public event TaxGroupRowChangeEventHandler TaxGroupRowDeleted;
        public event TaxGroupRowChangeEventHandler TaxGroupRowDeleting;
#endregion

#region Methods
        /// <summary>
        /// Order matters: the columns are created, then added to Columns, and only then named as
        /// the key, because a primary key column must already belong to this table.
        /// </summary>
        public BosTaxGroupDataTable() :
                base("BosTaxGroupDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkc = new DataColumn[1];
            pkc[0] = this.m_Taxgrp;
            this.PrimaryKey = pkc;
        }
        /// <summary>
        /// Copies only table-level settings and adds no columns. CaseSensitive, Locale and
        /// Namespace are copied only where they differ from the source's DataSet, so table.DataSet
        /// must not be null.
        /// </summary>
        internal BosTaxGroupDataTable(DataTable table) {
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
        private void InitializeComponent() {
            this.m_Taxgrp = new System.Data.DataColumn("TAXGRP", typeof(string));
            this.m_Taxdesc = new System.Data.DataColumn("TAXDESC", typeof(string));
            this.m_Taxrate = new System.Data.DataColumn("TAXRATE", typeof(double));
        }
        private void InitClass() {
            this.Columns.Add(this.m_Taxgrp);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] { this.m_Taxgrp}, false));
            this.m_Taxgrp.AllowDBNull = false;
            this.m_Taxgrp.Unique = true;
            // With MaxLength set, assigning a code longer than ten characters throws instead of
            // being truncated.
            this.m_Taxgrp.MaxLength = 10;
            this.Columns.Add(this.m_Taxdesc);
            this.m_Taxdesc.AllowDBNull = true;
            this.m_Taxdesc.Unique = false;
            this.m_Taxdesc.MaxLength = 30;
            this.Columns.Add(this.m_Taxrate);
            this.m_Taxrate.AllowDBNull = true;
            this.m_Taxrate.Unique = false;
            // Because of this default, a new row reads Taxrate as 0.0 rather than DBNull until
            // SetTaxrateNull is called.
            this.m_Taxrate.DefaultValue = ((double)(0));
        }
        /// <summary>
        /// Looks the columns up by name in this table's own Columns, so the fields point at the
        /// copies the clone owns.
        /// </summary>
        internal void InitVars() {
            this.m_Taxgrp = base.Columns[ "TAXGRP" ];
            this.m_Taxdesc = base.Columns[ "TAXDESC" ];
            this.m_Taxrate = base.Columns[ "TAXRATE" ];
        }
        /// <summary>
        /// The base Clone calls this, which is why its result can be cast back to
        /// BosTaxGroupDataTable.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new BosTaxGroupDataTable();
        }

        /// <summary>
        /// Yields rows typed as object, deleted rows included, so callers cast each one to
        /// TaxGroupRow.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            BosTaxGroupDataTable cln = ((BosTaxGroupDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.TaxGroupRowChanged != null)) {
                this.TaxGroupRowChanged(this, new TaxGroupRowChangeEvent(((TaxGroupRow)(e.Row)), e.Action));
            }
        }
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.TaxGroupRowChanging != null)) {
                this.TaxGroupRowChanging(this, new TaxGroupRowChangeEvent(((TaxGroupRow)(e.Row)), e.Action));
            }
        }
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.TaxGroupRowDeleted != null)) {
                this.TaxGroupRowDeleted(this, new TaxGroupRowChangeEvent(((TaxGroupRow)(e.Row)), e.Action));
            }
        }
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.TaxGroupRowDeleting != null)) {
                this.TaxGroupRowDeleting(this, new TaxGroupRowChangeEvent(((TaxGroupRow)(e.Row)), e.Action));
            }
        }
        /// <summary>
        /// The returned row is detached and belongs in the table only once it is passed to
        /// AddTaxGroupRow.
        /// </summary>
        public TaxGroupRow NewTaxGroupRow() {
            return ((TaxGroupRow)(this.NewRow()));
        }

        /// <summary>
        /// Sets only the code, so the new row has a null description and a rate of 0.0. Rows.Add
        /// throws a ConstraintException if the code already exists.
        /// </summary>
        public TaxGroupRow AddTaxGroupRow(string taxgrp) {
            TaxGroupRow rowTaxGroupRow = ((TaxGroupRow)(this.NewRow()));
            rowTaxGroupRow.Taxgrp = taxgrp;
            this.Rows.Add(rowTaxGroupRow);
            return rowTaxGroupRow;
        }

        /// <summary>
        /// Returns the typed row for every NewRow call, which all the TaxGroupRow casts in this
        /// class depend on.
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new TaxGroupRow(builder);
        }

        protected override System.Type GetRowType() {
            return typeof(TaxGroupRow);
        }

        public void AddTaxGroupRow(TaxGroupRow row) {
            this.Rows.Add(row);
        }

        public void RemoveTaxGroupRow(TaxGroupRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Rows.Find searches by the primary key set in the public constructor and returns null
        /// when no row has this code.
        /// </summary>
        public TaxGroupRow FindByTaxgrp(string taxgrp) {
            return ((TaxGroupRow)(this.Rows.Find(new object[] {
                        taxgrp})));
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TaxGroupRow : DataRow {
            /// <summary>
            /// Cached once in the constructor, so each property reaches the column fields without
            /// casting Table again.
            /// </summary>
            private BosTaxGroupDataTable tableBosTaxGroupDataTable;
            internal TaxGroupRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableBosTaxGroupDataTable = ((BosTaxGroupDataTable)(this.Table));
            }
            /// <summary>
            /// A DBNull value fails the string cast and is rethrown as StrongTypingException. Since
            /// TAXGRP rejects nulls, this only happens before the row is added.
            /// </summary>
            public string Taxgrp {
                get {
                    try {
                        return ((string)(this[this.tableBosTaxGroupDataTable.TAXGRPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TAXGRPColumn\' in table \'tableBosTaxGroupDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosTaxGroupDataTable.TAXGRPColumn] = value;
                }
            }
            /// <summary>
            /// Check IsTaxdescNull before reading, because a missing description throws instead of
            /// returning null.
            /// </summary>
            public string Taxdesc {
                get {
                    try {
                        return ((string)(this[this.tableBosTaxGroupDataTable.TAXDESCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TAXDESCColumn\' in table \'tableBosTaxGroupDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosTaxGroupDataTable.TAXDESCColumn] = value;
                }
            }
            /// <summary>
            /// Reading the rate throws only after SetTaxrateNull or an explicit DBNull assignment,
            /// since new rows start at 0.0.
            /// </summary>
            public double Taxrate {
                get {
                    try {
                        return ((double)(this[this.tableBosTaxGroupDataTable.TAXRATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TAXRATEColumn\' in table \'tableBosTaxGroupDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosTaxGroupDataTable.TAXRATEColumn] = value;
                }
            }
            public bool IsTaxdescNull() {
                return this.IsNull(this.tableBosTaxGroupDataTable.TAXDESCColumn);
            }
            public void SetTaxdescNull() {
                this[this.tableBosTaxGroupDataTable.TAXDESCColumn] = System.Convert.DBNull;
            }
            public bool IsTaxrateNull() {
                return this.IsNull(this.tableBosTaxGroupDataTable.TAXRATEColumn);
            }
            public void SetTaxrateNull() {
                this[this.tableBosTaxGroupDataTable.TAXRATEColumn] = System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Holds the typed row and its DataRowAction, both fixed at construction, for the four
        /// TaxGroupRow events.
        /// </summary>
        public class TaxGroupRowChangeEvent : EventArgs {
            private TaxGroupRow eventRow;
            private DataRowAction eventAction;
            public TaxGroupRowChangeEvent(TaxGroupRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public TaxGroupRow Row {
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
    }
}
