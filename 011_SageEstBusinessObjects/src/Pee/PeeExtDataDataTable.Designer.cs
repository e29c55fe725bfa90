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
	public class PeeExtDataDataTable : System.Data.DataTable, System.Collections.IEnumerable, IPervasiveRecord {
		private System.Data.DataColumn m_Extid;
		private System.Data.DataColumn m_Extseq;
		private System.Data.DataColumn m_Extdata;

		/// <summary>
		/// Initializes a new instance of the PeeExtDataDataTable class.
		/// </summary>
		public PeeExtDataDataTable() : 
				base("PeeExtDataDataTable") {
			this.InitializeComponent() ;
			this.InitClass() ;
			DataColumn[] keys = new DataColumn[2];
 			keys[0] = m_Extid;
 			keys[1] = m_Extseq;
 			this.PrimaryKey = keys;
			this.CaseSensitive = true;
		}

		/// <summary>
		/// Initializes a new instance of the PeeExtDataDataTable class.
		/// </summary>
		internal PeeExtDataDataTable(System.Data.DataTable table) 	{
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
		///Gets the typed EXTDATA row indexed by Index.
		///</summary>
		public ExtDataRow this[int index] {
			get {
				return ((ExtDataRow)(this.Rows[index]));
			}
		}

		/// <summary>
		///Gets the EXTID column.
		///</summary>
		internal System.Data.DataColumn EXTIDColumn {
			get {
				return this.m_Extid;
			}
		}

		/// <summary>
		///Gets the EXTSEQ column.
		///</summary>
		internal System.Data.DataColumn EXTSEQColumn {
			get {
				return this.m_Extseq;
			}
		}

		/// <summary>
		///Gets the EXTDATA column.
		///</summary>
		internal System.Data.DataColumn EXTDATAColumn {
			get {
				return this.m_Extdata;
			}
		}
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        public TsioRecordType RecordType 
        {
            get {
                return TsioRecordType.Record;
            }
        }

        public short RecordNumber 
        {
            get {
                return 16;
            }
        }

        public DataFileType FileType 
        {
            get 
            {
                return DataFileType.PeWinEstimate;
            }
        }

		/// <summary>
		///Occurs when a row has been changed.
		///</summary>
		public event ExtDataRowChangeEventHandler ExtDataRowChanged;

		/// <summary>
		///Occurs when a row is changing.
		///</summary>
		public event ExtDataRowChangeEventHandler ExtDataRowChanging;

		/// <summary>
		///Occurs when a row is deleted.
		///</summary>
		public event ExtDataRowChangeEventHandler ExtDataRowDeleted;

		/// <summary>
		///Occurs when a row is deleting.
		///</summary>
		public event ExtDataRowChangeEventHandler ExtDataRowDeleting;

		///// \cond

		/// <summary>
		///Creates the columns of PeeExtDataDataTable.
		///</summary>
		private void InitializeComponent() {
			this.m_Extid = new DataColumn("EXTID", typeof(uint));
			this.m_Extseq = new DataColumn("EXTSEQ", typeof(uint));
			this.m_Extdata = new DataColumn("EXTDATA", typeof(string));
		}

		/// <summary>
		///Initialize class columns and attributes.
		///</summary>
		private void InitClass() {
			base.Columns.Add(this.m_Extid);
			base.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[1] {
						this.m_Extid}, false));
			this.m_Extid.AllowDBNull = false;
			this.m_Extid.Unique = false;
            this.m_Extid.DefaultValue = ((uint)(0));
			base.Columns.Add(this.m_Extseq);
			base.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[1] {
						this.m_Extseq}, false));
			this.m_Extseq.AllowDBNull = false;
			this.m_Extseq.Unique = false;
            this.m_Extseq.DefaultValue = ((uint)(0));
			base.Columns.Add(this.m_Extdata);
			this.m_Extdata.AllowDBNull = true;
			this.m_Extdata.Unique = false;
			this.m_Extdata.MaxLength = 1520;
		}

		/// <summary>
		///Attribute initialization.
		///</summary>
		internal void InitVars() {
			this.m_Extid = ((DataColumn)(base.Columns["EXTID"]));
			this.m_Extseq = ((DataColumn)(base.Columns["EXTSEQ"]));
			this.m_Extdata = ((DataColumn)(base.Columns["EXTDATA"]));
		}


		/// <summary>
		///Creates a new instance of this table.
		///</summary>
		protected override DataTable CreateInstance() {
			return new PeeExtDataDataTable();
		}

		public System.Collections.IEnumerator GetEnumerator() {
			return this.Rows.GetEnumerator();
		}

		public override DataTable Clone() {
			PeeExtDataDataTable cln = ((PeeExtDataDataTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}

		/// <summary>
		///Ruft das auf, wenn eine Zeile geändert wird.
		///</summary>
		protected override void OnRowChanged(DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this.ExtDataRowChanged != null)) {
				this.ExtDataRowChanged(this, new ExtDataRowChangeEvent(((ExtDataRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		///Ruft das auf, wenn eine Zeile ändert.
		///</summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if ((this.ExtDataRowChanging != null)) {
				this.ExtDataRowChanging(this, new ExtDataRowChangeEvent(((ExtDataRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		///Ruft das auf, wenn eine Zeile gelöscht wird.
		///</summary>
		protected override void OnRowDeleted(DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.ExtDataRowDeleted != null)) {
				this.ExtDataRowDeleted(this, new ExtDataRowChangeEvent(((ExtDataRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		///Ruft das auf, bevor eine Zeile gelöscht wird.
		///</summary>
		protected override void OnRowDeleting(DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.ExtDataRowDeleting != null)) {
				this.ExtDataRowDeleting(this, new ExtDataRowChangeEvent(((ExtDataRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		///Creates a new typed DataRow.
		///</summary>
		public ExtDataRow NewExtDataRow() {
			return ((ExtDataRow)(this.NewRow()));
		}

		/// <summary>
		///Adds a new row with the given key values and returns it.
		///</summary>
		public ExtDataRow AddExtDataRow(uint extid, uint extseq) {
			ExtDataRow rowExtDataRow = this.NewExtDataRow();
			rowExtDataRow.Extid = extid;
			rowExtDataRow.Extseq = extseq;
			this.Rows.Add(rowExtDataRow);
			return rowExtDataRow;
		}

		/// <summary>
		///Creates a typed row from the given builder.
		///</summary>
		protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
			return new ExtDataRow(builder);
		}

		/// <summary>
		///Gets the type of the typed row.
		///</summary>
		protected override System.Type GetRowType() {
			return typeof(ExtDataRow);
		}

		/// <summary>
		///Typed method to add new rows to this table.
		///</summary>
		public void AddExtDataRow(ExtDataRow row) {
			this.Rows.Add(row);
		}

		public void RemoveExtDataRow(ExtDataRow row) {
			this.Rows.Remove(row);
		}
		public ExtDataRow FindByExtidExtseq(uint extid, uint extseq) {
			return ((ExtDataRow)(this.Rows.Find(new object[] {
						extid,
						extseq})));
		}
		
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class ExtDataRow : System.Data.DataRow {
			private PeeExtDataDataTable tablePeeExtDataDataTable;

			/// <summary>
			///DataTable die zugeordnet ist, ist typisiert PeeExtDataDataTable.
			///</summary>
			internal ExtDataRow(System.Data.DataRowBuilder rb)
						: base(rb) {
				this.tablePeeExtDataDataTable = ((PeeExtDataDataTable)(this.Table));
			}

			public uint Extid {
				get {
					try {
						return ((uint)(this[this.tablePeeExtDataDataTable.EXTIDColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'EXTIDColumn\' in table \'tablePeeExtDataDataTable\' is " +
								"DBNull.", e);
					}
				}
				set {
					this[this.tablePeeExtDataDataTable.EXTIDColumn] = value;
				}
			}

			public uint Extseq {
				get {
					try {
						return ((uint)(this[this.tablePeeExtDataDataTable.EXTSEQColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'EXTSEQColumn\' in table \'tablePeeExtDataDataTable\' is" +
								" DBNull.", e);
					}
				}
				set {
					this[this.tablePeeExtDataDataTable.EXTSEQColumn] = value;
				}
			}

			public string Extdata {
				get {
					try {
						return ((string)(this[this.tablePeeExtDataDataTable.EXTDATAColumn]));
					}
					catch (System.InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'EXTDATAColumn\' in table \'tablePeeExtDataDataTable\' is" +
								" DBNull.", e);
					}
				}
				set {
					this[this.tablePeeExtDataDataTable.EXTDATAColumn] = value;
				}
			}

			/// <summary>
			///Gets value indicating whether the value for column EXTDATAColumn in table PeeExtDataDataTable contains a null value.
			///</summary>
			public bool IsExtdataNull() {
				return this.IsNull(this.tablePeeExtDataDataTable.EXTDATAColumn);
			}
			
			/// <summary>
			///Sets the value for column EXTDATAColumn 
			///to a null value.
			///</summary>
			public void SetExtdataNull() {
				this[this.tablePeeExtDataDataTable.EXTDATAColumn] = System.Convert.DBNull;
			}
		}
        
		public class ExtDataRowChangeEvent : EventArgs {
			private ExtDataRow eventRow;
			private DataRowAction eventAction;

			public ExtDataRowChangeEvent(ExtDataRow row, DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}

			public ExtDataRow Row {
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

		public delegate void ExtDataRowChangeEventHandler(object sender, ExtDataRowChangeEvent e);
		///// \endcond
	}
}
#pragma warning restore 1591
