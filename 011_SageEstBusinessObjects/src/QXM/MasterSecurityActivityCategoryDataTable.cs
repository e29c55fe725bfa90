using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Data;
using System.ComponentModel;
using System.Collections;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;

namespace Sage.EstBusinessObjects.QXM {
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	[XmlSchemaProvider("GetTypedTableSchema")]
	public class MasterSecurityActivityCategoryDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
		
		private SecurityActivityCategoryRowChangeEventHandler m_RowChanged;
		
		private SecurityActivityCategoryRowChangeEventHandler m_RowChanging;
		
		private SecurityActivityCategoryRowChangeEventHandler m_RowDeleted;
		
		private SecurityActivityCategoryRowChangeEventHandler m_RowDeleting;
		
		private DataColumn m_Sacid;
		
		private DataColumn m_Sacname;
		
		private DataColumn m_Sacdnam;
		
		private DataColumn m_Sacdesc;
		
		private DataColumn m_Sacrord;
		
		private DataColumn m_Sacpaci;
		
		private DataColumn m_Saclnum;
		
		private DataColumn m_Sacrnum;
		
		private DataColumn m_Sacdspl;
		
		private DataColumn m_Sactrck;
		
		private DataColumn m_Sacostm;
		
		private DataColumn m_Sacdstm;
		
		private DataColumn m_Sactstm;
		
		public event SecurityActivityCategoryRowChangeEventHandler SecurityActivityCategoryRowChanged {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.m_RowChanged += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.m_RowChanged -= value;
			}
		}
		
		public event SecurityActivityCategoryRowChangeEventHandler SecurityActivityCategoryRowChanging {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.m_RowChanging += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.m_RowChanging -= value;
			}
		}
		
		public event SecurityActivityCategoryRowChangeEventHandler SecurityActivityCategoryRowDeleted {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.m_RowDeleted += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.m_RowDeleted -= value;
			}
		}
		
		public event SecurityActivityCategoryRowChangeEventHandler SecurityActivityCategoryRowDeleting {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.m_RowDeleting += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.m_RowDeleting -= value;
			}
		}
		
		public MasterSecurityActivityCategoryDataTable() : 
				base("MasterSecurityActivityCategoryDataTable") {
			this.InitializeComponent();
			this.InitClass();
			this.PrimaryKey = new DataColumn[] { this.m_Sacid };
		}
		
		internal MasterSecurityActivityCategoryDataTable(DataTable table) {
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
		
		public SecurityActivityCategoryRow this[int index] {
			get {
				return ((SecurityActivityCategoryRow)(this.Rows[index]));
			}
		}
		
		internal DataColumn SACIDColumn {
			get {
				return this.m_Sacid;
			}
		}
		
		internal DataColumn SACNAMEColumn {
			get {
				return this.m_Sacname;
			}
		}
		
		internal DataColumn SACDNAMColumn {
			get {
				return this.m_Sacdnam;
			}
		}
		
		internal DataColumn SACDESCColumn {
			get {
				return this.m_Sacdesc;
			}
		}
		
		internal DataColumn SACRORDColumn {
			get {
				return this.m_Sacrord;
			}
		}
		
		internal DataColumn SACPACIColumn {
			get {
				return this.m_Sacpaci;
			}
		}
		
		internal DataColumn SACLNUMColumn {
			get {
				return this.m_Saclnum;
			}
		}
		
		internal DataColumn SACRNUMColumn {
			get {
				return this.m_Sacrnum;
			}
		}
		
		internal DataColumn SACDSPLColumn {
			get {
				return this.m_Sacdspl;
			}
		}
		
		internal DataColumn SACTRCKColumn {
			get {
				return this.m_Sactrck;
			}
		}
		
		internal DataColumn SACOSTMColumn {
			get {
				return this.m_Sacostm;
			}
		}
		
		internal DataColumn SACDSTMColumn {
			get {
				return this.m_Sacdstm;
			}
		}
		
		internal DataColumn SACTSTMColumn {
			get {
				return this.m_Sactstm;
			}
		}
		
		public int Count {
			get {
				return this.Rows.Count;
			}
		}
		
		#region IPervasiveRecord
		public TsioRecordType RecordType {
			get {
				return TsioRecordType.Record;
			}
		}
		
		public short RecordNumber {
			get {
				return 8;
			}
		}
		
		public DataFileType FileType {
			get {
				return DataFileType.SecurityQXM;
			}
		}
		#endregion IPervasiveRecord
		
		private void InitializeComponent() {
			this.m_Sacid = new DataColumn(@"SACID", typeof(string), null, MappingType.Element);
			this.m_Sacname = new DataColumn(@"SACNAME", typeof(string), null, MappingType.Element);
			this.m_Sacdnam = new DataColumn(@"SACDNAM", typeof(string), null, MappingType.Element);
			this.m_Sacdesc = new DataColumn(@"SACDESC", typeof(string), null, MappingType.Element);
			this.m_Sacrord = new DataColumn(@"SACRORD", typeof(double), null, MappingType.Element);
			this.m_Sacpaci = new DataColumn(@"SACPACI", typeof(string), null, MappingType.Element);
			this.m_Saclnum = new DataColumn(@"SACLNUM", typeof(double), null, MappingType.Element);
			this.m_Sacrnum = new DataColumn(@"SACRNUM", typeof(double), null, MappingType.Element);
			this.m_Sacdspl = new DataColumn(@"SACDSPL", typeof(bool), null, MappingType.Element);
			this.m_Sactrck = new DataColumn(@"SACTRCK", typeof(bool), null, MappingType.Element);
			this.m_Sacostm = new DataColumn(@"SACOSTM", typeof(string), null, MappingType.Element);
			this.m_Sacdstm = new DataColumn(@"SACDSTM", typeof(System.DateTime), null, MappingType.Element);
			this.m_Sactstm = new DataColumn(@"SACTSTM", typeof(System.DateTime), null, MappingType.Element);
		}
		
		private void InitClass() {
			this.Columns.Add(this.m_Sacid);
			this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] { this.m_Sacid }, false));
			this.m_Sacid.AllowDBNull = false;
			this.m_Sacid.Unique = true;
			this.m_Sacid.MaxLength = 50;
			this.Columns.Add(this.m_Sacname);
			this.m_Sacname.AllowDBNull = true;
			this.m_Sacname.Unique = false;
			this.m_Sacname.MaxLength = 80;
			this.Columns.Add(this.m_Sacdnam);
			this.m_Sacdnam.AllowDBNull = true;
			this.m_Sacdnam.Unique = false;
			this.m_Sacdnam.MaxLength = 200;
			this.Columns.Add(this.m_Sacdesc);
			this.m_Sacdesc.AllowDBNull = true;
			this.m_Sacdesc.Unique = false;
			this.m_Sacdesc.MaxLength = 500;
			this.Columns.Add(this.m_Sacrord);
			this.m_Sacrord.AllowDBNull = true;
			this.m_Sacrord.Unique = false;
			this.m_Sacrord.DefaultValue = ((double)(0));
			this.Columns.Add(this.m_Sacpaci);
			this.m_Sacpaci.AllowDBNull = true;
			this.m_Sacpaci.Unique = false;
			this.m_Sacpaci.MaxLength = 50;
			this.Columns.Add(this.m_Saclnum);
			this.m_Saclnum.AllowDBNull = true;
			this.m_Saclnum.Unique = false;
			this.m_Saclnum.DefaultValue = ((double)(0));
			this.Columns.Add(this.m_Sacrnum);
			this.m_Sacrnum.AllowDBNull = true;
			this.m_Sacrnum.Unique = false;
			this.m_Sacrnum.DefaultValue = ((double)(0));
			this.Columns.Add(this.m_Sacdspl);
			this.m_Sacdspl.AllowDBNull = true;
			this.m_Sacdspl.Unique = false;
			this.m_Sacdspl.DefaultValue = ((bool)(false));
			this.Columns.Add(this.m_Sactrck);
			this.m_Sactrck.AllowDBNull = true;
			this.m_Sactrck.Unique = false;
			this.m_Sactrck.DefaultValue = ((bool)(false));
			this.Columns.Add(this.m_Sacostm);
			this.m_Sacostm.AllowDBNull = true;
			this.m_Sacostm.Unique = false;
			this.m_Sacostm.MaxLength = 20;
			this.Columns.Add(this.m_Sacdstm);
			this.m_Sacdstm.AllowDBNull = true;
			this.m_Sacdstm.Unique = false;
			this.m_Sacdstm.DefaultValue = ((object)(new System.DateTime(2008, 12, 29, 18, 37, 9)));
			this.Columns.Add(this.m_Sactstm);
			this.m_Sactstm.AllowDBNull = true;
			this.m_Sactstm.Unique = false;
			this.m_Sactstm.DefaultValue = ((object)(new System.DateTime(2008, 12, 29, 18, 37, 9)));
		}
		
		internal void InitVars() {
			this.m_Sacid = base.Columns["SACID"];
			this.m_Sacname = base.Columns["SACNAME"];
			this.m_Sacdnam = base.Columns["SACDNAM"];
			this.m_Sacdesc = base.Columns["SACDESC"];
			this.m_Sacrord = base.Columns["SACRORD"];
			this.m_Sacpaci = base.Columns["SACPACI"];
			this.m_Saclnum = base.Columns["SACLNUM"];
			this.m_Sacrnum = base.Columns["SACRNUM"];
			this.m_Sacdspl = base.Columns["SACDSPL"];
			this.m_Sactrck = base.Columns["SACTRCK"];
			this.m_Sacostm = base.Columns["SACOSTM"];
			this.m_Sacdstm = base.Columns["SACDSTM"];
			this.m_Sactstm = base.Columns["SACTSTM"];
		}
		
		protected override DataTable CreateInstance() {
			return new MasterSecurityActivityCategoryDataTable();
		}
		
		public System.Collections.IEnumerator GetEnumerator() {
			return this.Rows.GetEnumerator();
		}
		
		public override DataTable Clone() {
			MasterSecurityActivityCategoryDataTable cln = ((MasterSecurityActivityCategoryDataTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		protected override void OnRowChanged(DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this.m_RowChanged != null)) {
				this.m_RowChanged(this, new SecurityActivityCategoryRowChangeEvent(((SecurityActivityCategoryRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowChanging(DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if ((this.m_RowChanging != null)) {
				this.m_RowChanging(this, new SecurityActivityCategoryRowChangeEvent(((SecurityActivityCategoryRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleted(DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.m_RowDeleted != null)) {
				this.m_RowDeleted(this, new SecurityActivityCategoryRowChangeEvent(((SecurityActivityCategoryRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleting(DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.m_RowDeleting != null)) {
				this.m_RowDeleting(this, new SecurityActivityCategoryRowChangeEvent(((SecurityActivityCategoryRow)(e.Row)), e.Action));
			}
		}
		
		public SecurityActivityCategoryRow NewSecurityActivityCategoryRow() {
			return ((SecurityActivityCategoryRow)(this.NewRow()));
		}

		public SecurityActivityCategoryRow AddSecurityActivityCategoryRow(string sacid) {
			SecurityActivityCategoryRow rowSecurityActivityCategoryRow = ((SecurityActivityCategoryRow)(this.NewRow()));
			rowSecurityActivityCategoryRow.Sacid = sacid;
			this.Rows.Add(rowSecurityActivityCategoryRow);
			return rowSecurityActivityCategoryRow;
		}
		
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
			return new SecurityActivityCategoryRow(builder);
		}
		
		protected override System.Type GetRowType() {
			return typeof(SecurityActivityCategoryRow);
		}

		public void AddSecurityActivityCategoryRow(SecurityActivityCategoryRow row) {
			this.Rows.Add(row);
		}
		
		public void RemoveSecurityActivityCategoryRow(SecurityActivityCategoryRow row) {
			this.Rows.Remove(row);
		}

		public SecurityActivityCategoryRow FindBySacid(string sacid) {
			return ((SecurityActivityCategoryRow)(this.Rows.Find(new object[] { sacid })));
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class SecurityActivityCategoryRow : DataRow {
			
			private MasterSecurityActivityCategoryDataTable tableMasterSecurityActivityCategoryDataTable;
			
			internal SecurityActivityCategoryRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableMasterSecurityActivityCategoryDataTable = ((MasterSecurityActivityCategoryDataTable)(this.Table));
			}

			public string Sacid {
				get {
					try {
						return ((string)(this[this.tableMasterSecurityActivityCategoryDataTable.SACIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SACIDColumn\' in table \'tableMasterSecurityActivityCategoryDataTable\'" +
								" is DBNull.", e);
					}
				}
				set {
					this[this.tableMasterSecurityActivityCategoryDataTable.SACIDColumn] = value;
				}
			}
			
			public string Sacname {
				get {
					try {
						return ((string)(this[this.tableMasterSecurityActivityCategoryDataTable.SACNAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SACNAMEColumn\' in table \'tableMasterSecurityActivityCategoryDataTab" +
								"le\' is DBNull.", e);
					}
				}
				set {
					this[this.tableMasterSecurityActivityCategoryDataTable.SACNAMEColumn] = value;
				}
			}
			
			public string Sacdnam {
				get {
					try {
						return ((string)(this[this.tableMasterSecurityActivityCategoryDataTable.SACDNAMColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SACDNAMColumn\' in table \'tableMasterSecurityActivityCategoryData" +
								"Table\' is DBNull.", e);
					}
				}
				set {
					this[this.tableMasterSecurityActivityCategoryDataTable.SACDNAMColumn] = value;
				}
			}
			
			public string Sacdesc {
				get {
					try {
						return ((string)(this[this.tableMasterSecurityActivityCategoryDataTable.SACDESCColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SACDESCColumn\' in table \'tableMasterSecurityActivityCategoryData" +
								"Table\' is DBNull.", e);
					}
				}
				set {
					this[this.tableMasterSecurityActivityCategoryDataTable.SACDESCColumn] = value;
				}
			}
			
			public double Sacrord {
				get {
					try {
						return ((double)(this[this.tableMasterSecurityActivityCategoryDataTable.SACRORDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SACRORDColumn\' in table \'tableMasterSecurityActivityCategoryDataT" +
								"able\' is DBNull.", e);
					}
				}
				set {
					this[this.tableMasterSecurityActivityCategoryDataTable.SACRORDColumn] = value;
				}
			}
			
			public string Sacpaci {
				get {
					try {
						return ((string)(this[this.tableMasterSecurityActivityCategoryDataTable.SACPACIColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SACPACIColumn\' in table \'tableMasterSecurityActivityCategoryData" +
								"Table\' is DBNull.", e);
					}
				}
				set {
					this[this.tableMasterSecurityActivityCategoryDataTable.SACPACIColumn] = value;
				}
			}
			
			public double Saclnum {
				get {
					try {
						return ((double)(this[this.tableMasterSecurityActivityCategoryDataTable.SACLNUMColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SACLNUMColumn\' in table \'tableMasterSecurityActivityCategoryData" +
								"Table\' is DBNull.", e);
					}
				}
				set {
					this[this.tableMasterSecurityActivityCategoryDataTable.SACLNUMColumn] = value;
				}
			}
			
			public double Sacrnum {
				get {
					try {
						return ((double)(this[this.tableMasterSecurityActivityCategoryDataTable.SACRNUMColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SACRNUMColumn\' in table \'tableMasterSecurityActivityCategoryData" +
								"Table\' is DBNull.", e);
					}
				}
				set {
					this[this.tableMasterSecurityActivityCategoryDataTable.SACRNUMColumn] = value;
				}
			}
			
			public bool Sacdspl {
				get {
					try {
						return ((bool)(this[this.tableMasterSecurityActivityCategoryDataTable.SACDSPLColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SACDSPLColumn\' in table \'tableMasterSecurityActivityCategoryData" +
								"Table\' is DBNull.", e);
					}
				}
				set {
					this[this.tableMasterSecurityActivityCategoryDataTable.SACDSPLColumn] = value;
				}
			}
			
			public bool Sactrck {
				get {
					try {
						return ((bool)(this[this.tableMasterSecurityActivityCategoryDataTable.SACTRCKColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SACTRCKColumn\' in table \'tableMasterSecurityActivityCategoryData" +
								"Table\' is DBNull.", e);
					}
				}
				set {
					this[this.tableMasterSecurityActivityCategoryDataTable.SACTRCKColumn] = value;
				}
			}
			
			public string Sacostm {
				get {
					try {
						return ((string)(this[this.tableMasterSecurityActivityCategoryDataTable.SACOSTMColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SACOSTMColumn\' in table \'tableMasterSecurityActivityCategoryD" +
								"ataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableMasterSecurityActivityCategoryDataTable.SACOSTMColumn] = value;
				}
			}
			
			public System.DateTime Sacdstm {
				get {
					try {
						return ((global::System.DateTime)(this[this.tableMasterSecurityActivityCategoryDataTable.SACDSTMColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SACDSTMColumn\' in table \'tableMasterSecurityActivityCategoryD" +
								"ataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableMasterSecurityActivityCategoryDataTable.SACDSTMColumn] = value;
				}
			}
			
			public System.DateTime Sactstm {
				get {
					try {
						return ((global::System.DateTime)(this[this.tableMasterSecurityActivityCategoryDataTable.SACTSTMColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SACTSTMColumn\' in table \'tableMasterSecurityActivityCategoryD" +
								"ataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableMasterSecurityActivityCategoryDataTable.SACTSTMColumn] = value;
				}
			}
			
			public bool IsSacnameNull() {
				return this.IsNull(this.tableMasterSecurityActivityCategoryDataTable.SACNAMEColumn);
			}

			public void SetSacnameNull() {
				this[this.tableMasterSecurityActivityCategoryDataTable.SACNAMEColumn] = System.Convert.DBNull;
			}
			
			public bool IsSacdnamNull() {
				return this.IsNull(this.tableMasterSecurityActivityCategoryDataTable.SACDNAMColumn);
			}
			
			public void SetSacdnamNull() {
				this[this.tableMasterSecurityActivityCategoryDataTable.SACDNAMColumn] = System.Convert.DBNull;
			}
			
			public bool IsSacdescNull() {
				return this.IsNull(this.tableMasterSecurityActivityCategoryDataTable.SACDESCColumn);
			}
			
			public void SetSacdescNull() {
				this[this.tableMasterSecurityActivityCategoryDataTable.SACDESCColumn] = System.Convert.DBNull;
			}
			
			public bool IsSacrordNull() {
				return this.IsNull(this.tableMasterSecurityActivityCategoryDataTable.SACRORDColumn);
			}
			
			public void SetSacrordNull() {
				this[this.tableMasterSecurityActivityCategoryDataTable.SACRORDColumn] = System.Convert.DBNull;
			}
			
			public bool IsSacpaciNull() {
				return this.IsNull(this.tableMasterSecurityActivityCategoryDataTable.SACPACIColumn);
			}
			
			public void SetSacpaciNull() {
				this[this.tableMasterSecurityActivityCategoryDataTable.SACPACIColumn] = System.Convert.DBNull;
			}
			
			public bool IsSaclnumNull() {
				return this.IsNull(this.tableMasterSecurityActivityCategoryDataTable.SACLNUMColumn);
			}
			
			public void SetSaclnumNull() {
				this[this.tableMasterSecurityActivityCategoryDataTable.SACLNUMColumn] = System.Convert.DBNull;
			}
			
			public bool IsSacrnumNull() {
				return this.IsNull(this.tableMasterSecurityActivityCategoryDataTable.SACRNUMColumn);
			}
			
			public void SetSacrnumNull() {
				this[this.tableMasterSecurityActivityCategoryDataTable.SACRNUMColumn] = System.Convert.DBNull;
			}
			
			public bool IsSacdsplNull() {
				return this.IsNull(this.tableMasterSecurityActivityCategoryDataTable.SACDSPLColumn);
			}
			
			public void SetSacdsplNull() {
				this[this.tableMasterSecurityActivityCategoryDataTable.SACDSPLColumn] = System.Convert.DBNull;
			}
			
			public bool IsSactrckNull() {
				return this.IsNull(this.tableMasterSecurityActivityCategoryDataTable.SACTRCKColumn);
			}
			
			public void SetSactrckNull() {
				this[this.tableMasterSecurityActivityCategoryDataTable.SACTRCKColumn] = System.Convert.DBNull;
			}
			
			public bool IsSacostmNull() {
				return this.IsNull(this.tableMasterSecurityActivityCategoryDataTable.SACOSTMColumn);
			}
			
			public void SetSacostmNull() {
				this[this.tableMasterSecurityActivityCategoryDataTable.SACOSTMColumn] = System.Convert.DBNull;
			}
			
			public bool IsSacdstmNull() {
				return this.IsNull(this.tableMasterSecurityActivityCategoryDataTable.SACDSTMColumn);
			}
			
			public void SetSacdstmNull() {
				this[this.tableMasterSecurityActivityCategoryDataTable.SACDSTMColumn] = System.Convert.DBNull;
			}
			
			public bool IsSactstmNull() {
				return this.IsNull(this.tableMasterSecurityActivityCategoryDataTable.SACTSTMColumn);
			}
			
			public void SetSactstmNull() {
				this[this.tableMasterSecurityActivityCategoryDataTable.SACTSTMColumn] = System.Convert.DBNull;
			}
		}
		
		public class SecurityActivityCategoryRowChangeEvent : EventArgs {
			
			private SecurityActivityCategoryRow eventRow;
			
			private DataRowAction eventAction;
			
			public SecurityActivityCategoryRowChangeEvent(SecurityActivityCategoryRow row, DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			public SecurityActivityCategoryRow Row {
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
		
		public delegate void SecurityActivityCategoryRowChangeEventHandler(object sender, SecurityActivityCategoryRowChangeEvent e);
	}
}
