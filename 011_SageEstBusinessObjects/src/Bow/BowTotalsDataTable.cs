namespace Sage.EstBusinessObjects.Bow {
    using System;
    using System.Data;
    using System.Collections;
    using System.Xml.Serialization;
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;


/// <summary>
///Represents the strongly named DataTable class.
///</summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		[Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public partial class BowTotalsDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
			
			private TotalsRowChangeEventHandler totalsRowChanged;
			
			private TotalsRowChangeEventHandler totalsRowChanging;
			
			private TotalsRowChangeEventHandler totalsRowDeleted;
			
			private TotalsRowChangeEventHandler totalsRowDeleting;
			
			private DataColumn m_Trecalc;

			private DataColumn m_Tmest;

			private DataColumn m_Tmunass;

			private DataColumn m_Tmnsent;

			private DataColumn m_Tmsent;

			private DataColumn m_Tmrecv;

			private DataColumn m_Tmselec;

			private DataColumn m_Tmissue;

			private DataColumn m_Tmcitem;

			private DataColumn m_Tmcissu;

			private DataColumn m_Tsest;

			private DataColumn m_Tsunass;

			private DataColumn m_Tsnsent;

			private DataColumn m_Tssent;

			private DataColumn m_Tsrecv;

			private DataColumn m_Tsselec;

			private DataColumn m_Tsissue;

			private DataColumn m_Tscitem;

			private DataColumn m_Tscissu;

			public BowTotalsDataTable() : base("BowTotalsDataTable") {
				this.InitializeComponent();
				this.InitClass();
			}
			
			internal BowTotalsDataTable(DataTable table) : base() {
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
			
			public TotalsRow this[int index] {
				get {
					return ((TotalsRow)(this.Rows[index]));
				}
			}
			
			internal DataColumn TRECALCColumn {
				get {
					return this.m_Trecalc;
				}
			}
			
			internal DataColumn TMESTColumn {
				get {
					return this.m_Tmest;
				}
			}
			
			internal DataColumn TMUNASSColumn {
				get {
					return this.m_Tmunass;
				}
			}
			
			internal DataColumn TMNSENTColumn {
				get {
					return this.m_Tmnsent;
				}
			}
			
			internal DataColumn TMSENTColumn {
				get {
					return this.m_Tmsent;
				}
			}
			
			internal DataColumn TMRECVColumn {
				get {
					return this.m_Tmrecv;
				}
			}
			
			internal DataColumn TMSELECColumn {
				get {
					return this.m_Tmselec;
				}
			}
			
			internal DataColumn TMISSUEColumn {
				get {
					return this.m_Tmissue;
				}
			}
			
			internal DataColumn TMCITEMColumn {
				get {
					return this.m_Tmcitem;
				}
			}
			
			internal DataColumn TMCISSUColumn {
				get {
					return this.m_Tmcissu;
				}
			}
			
			internal DataColumn TSESTColumn {
				get {
					return this.m_Tsest;
				}
			}
			
			internal DataColumn TSUNASSColumn {
				get {
					return this.m_Tsunass;
				}
			}
			
			internal DataColumn TSNSENTColumn {
				get {
					return this.m_Tsnsent;
				}
			}
			
			internal DataColumn TSSENTColumn {
				get {
					return this.m_Tssent;
				}
			}
			
			internal DataColumn TSRECVColumn {
				get {
					return this.m_Tsrecv;
				}
			}
			
			internal DataColumn TSSELECColumn {
				get {
					return this.m_Tsselec;
				}
			}
			
			internal DataColumn TSISSUEColumn {
				get {
					return this.m_Tsissue;
				}
			}
			
			internal DataColumn TSCITEMColumn {
				get {
					return this.m_Tscitem;
				}
			}
			
			internal DataColumn TSCISSUColumn {
				get {
					return this.m_Tscissu;
				}
			}
			
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			
			public event TotalsRowChangeEventHandler TotalsRowChanged {
				add {
					this.totalsRowChanged = (TotalsRowChangeEventHandler)System.Delegate.Combine(this.totalsRowChanged, value);
				}
				remove {
					this.totalsRowChanged = (TotalsRowChangeEventHandler)System.Delegate.Remove(this.totalsRowChanged, value);
				}
			}
			
			public event TotalsRowChangeEventHandler TotalsRowChanging {
				add {
					this.totalsRowChanging = (TotalsRowChangeEventHandler)System.Delegate.Combine(this.totalsRowChanging, value);
				}
				remove {
					this.totalsRowChanging = (TotalsRowChangeEventHandler)System.Delegate.Remove(this.totalsRowChanging, value);
				}
			}
			
			public event TotalsRowChangeEventHandler TotalsRowDeleted {
				add {
					this.totalsRowDeleted = (TotalsRowChangeEventHandler)System.Delegate.Combine(this.totalsRowDeleted, value);
				}
				remove {
					this.totalsRowDeleted = (TotalsRowChangeEventHandler)System.Delegate.Remove(this.totalsRowDeleted, value);
				}
			}
			
			public event TotalsRowChangeEventHandler TotalsRowDeleting {
				add {
					this.totalsRowDeleting = (TotalsRowChangeEventHandler)System.Delegate.Combine(this.totalsRowDeleting, value);
				}
				remove {
					this.totalsRowDeleting = (TotalsRowChangeEventHandler)System.Delegate.Remove(this.totalsRowDeleting, value);
				}
			}

			public TsioRecordType RecordType {
				get { return TsioRecordType.Record; }
			}

			public short RecordNumber {
				get { return (short)2; }
			}

			public DataFileType FileType {
				get { return DataFileType.BoWinWorkfile; }
			}

			private void InitializeComponent() {
				this.m_Trecalc = new DataColumn("TRECALC", typeof(System.UInt16), null);
				this.m_Tmest = new DataColumn("TMEST", typeof(System.Double), null);
				this.m_Tmunass = new DataColumn("TMUNASS", typeof(System.Double), null);
				this.m_Tmnsent = new DataColumn("TMNSENT", typeof(System.Double), null);
				this.m_Tmsent = new DataColumn("TMSENT", typeof(System.Double), null);
				this.m_Tmrecv = new DataColumn("TMRECV", typeof(System.Double), null);
				this.m_Tmselec = new DataColumn("TMSELEC", typeof(System.Double), null);
				this.m_Tmissue = new DataColumn("TMISSUE", typeof(System.Double), null);
				this.m_Tmcitem = new DataColumn("TMCITEM", typeof(System.Double), null);
				this.m_Tmcissu = new DataColumn("TMCISSU", typeof(System.Double), null);
				this.m_Tsest = new DataColumn("TSEST", typeof(System.Double), null);
				this.m_Tsunass = new DataColumn("TSUNASS", typeof(System.Double), null);
				this.m_Tsnsent = new DataColumn("TSNSENT", typeof(System.Double), null);
				this.m_Tssent = new DataColumn("TSSENT", typeof(System.Double), null);
				this.m_Tsrecv = new DataColumn("TSRECV", typeof(System.Double), null);
				this.m_Tsselec = new DataColumn("TSSELEC", typeof(System.Double), null);
				this.m_Tsissue = new DataColumn("TSISSUE", typeof(System.Double), null);
				this.m_Tscitem = new DataColumn("TSCITEM", typeof(System.Double), null);
				this.m_Tscissu = new DataColumn("TSCISSU", typeof(System.Double), null);
			}
			
			private void InitClass() {
				
				this.Columns.Add(this.m_Trecalc);
				this.m_Trecalc.AllowDBNull = true;
				this.m_Trecalc.Unique = false;
         this.m_Trecalc.DefaultValue = 0;

				this.Columns.Add(this.m_Tmest);
				this.m_Tmest.AllowDBNull = true;
				this.m_Tmest.Unique = false;
               this.m_Tmest.DefaultValue = 0;

				this.Columns.Add(this.m_Tmunass);
				this.m_Tmunass.AllowDBNull = true;
				this.m_Tmunass.Unique = false;
               this.m_Tmunass.DefaultValue = 0;

				this.Columns.Add(this.m_Tmnsent);
				this.m_Tmnsent.AllowDBNull = true;
				this.m_Tmnsent.Unique = false;
               this.m_Tmnsent.DefaultValue = 0;

				this.Columns.Add(this.m_Tmsent);
				this.m_Tmsent.AllowDBNull = true;
				this.m_Tmsent.Unique = false;
               this.m_Tmsent.DefaultValue = 0;

				this.Columns.Add(this.m_Tmrecv);
				this.m_Tmrecv.AllowDBNull = true;
				this.m_Tmrecv.Unique = false;
               this.m_Tmrecv.DefaultValue = 0;

				this.Columns.Add(this.m_Tmselec);
				this.m_Tmselec.AllowDBNull = true;
				this.m_Tmselec.Unique = false;
               this.m_Tmselec.DefaultValue = 0;

				this.Columns.Add(this.m_Tmissue);
				this.m_Tmissue.AllowDBNull = true;
				this.m_Tmissue.Unique = false;
               this.m_Tmissue.DefaultValue = 0;

				this.Columns.Add(this.m_Tmcitem);
				this.m_Tmcitem.AllowDBNull = true;
				this.m_Tmcitem.Unique = false;
               this.m_Tmcitem.DefaultValue = 0;

				this.Columns.Add(this.m_Tmcissu);
				this.m_Tmcissu.AllowDBNull = true;
				this.m_Tmcissu.Unique = false;
               this.m_Tmcissu.DefaultValue = 0;

				this.Columns.Add(this.m_Tsest);
				this.m_Tsest.AllowDBNull = true;
				this.m_Tsest.Unique = false;
               this.m_Tsest.DefaultValue = 0;

				this.Columns.Add(this.m_Tsunass);
				this.m_Tsunass.AllowDBNull = true;
				this.m_Tsunass.Unique = false;
               this.m_Tsunass.DefaultValue = 0;

				this.Columns.Add(this.m_Tsnsent);
				this.m_Tsnsent.AllowDBNull = true;
				this.m_Tsnsent.Unique = false;
               this.m_Tsnsent.DefaultValue = 0;

				this.Columns.Add(this.m_Tssent);
				this.m_Tssent.AllowDBNull = true;
				this.m_Tssent.Unique = false;
               this.m_Tssent.DefaultValue = 0;

				this.Columns.Add(this.m_Tsrecv);
				this.m_Tsrecv.AllowDBNull = true;
				this.m_Tsrecv.Unique = false;
               this.m_Tsrecv.DefaultValue = 0;

				this.Columns.Add(this.m_Tsselec);
				this.m_Tsselec.AllowDBNull = true;
				this.m_Tsselec.Unique = false;
               this.m_Tsselec.DefaultValue = 0;

				this.Columns.Add(this.m_Tsissue);
				this.m_Tsissue.AllowDBNull = true;
				this.m_Tsissue.Unique = false;
               this.m_Tsissue.DefaultValue = 0;

				this.Columns.Add(this.m_Tscitem);
				this.m_Tscitem.AllowDBNull = true;
				this.m_Tscitem.Unique = false;
               this.m_Tscitem.DefaultValue = 0;

				this.Columns.Add(this.m_Tscissu);
				this.m_Tscissu.AllowDBNull = true;
				this.m_Tscissu.Unique = false;
               this.m_Tscissu.DefaultValue = 0;

			}
			
			internal void InitVars() {
				this.m_Trecalc = base.Columns["TRECALC"];
				this.m_Tmest = base.Columns["TMEST"];
				this.m_Tmunass = base.Columns["TMUNASS"];
				this.m_Tmnsent = base.Columns["TMNSENT"];
				this.m_Tmsent = base.Columns["TMSENT"];
				this.m_Tmrecv = base.Columns["TMRECV"];
				this.m_Tmselec = base.Columns["TMSELEC"];
				this.m_Tmissue = base.Columns["TMISSUE"];
				this.m_Tmcitem = base.Columns["TMCITEM"];
				this.m_Tmcissu = base.Columns["TMCISSU"];
				this.m_Tsest = base.Columns["TSEST"];
				this.m_Tsunass = base.Columns["TSUNASS"];
				this.m_Tsnsent = base.Columns["TSNSENT"];
				this.m_Tssent = base.Columns["TSSENT"];
				this.m_Tsrecv = base.Columns["TSRECV"];
				this.m_Tsselec = base.Columns["TSSELEC"];
				this.m_Tsissue = base.Columns["TSISSUE"];
				this.m_Tscitem = base.Columns["TSCITEM"];
				this.m_Tscissu = base.Columns["TSCISSU"];
			}
			
			protected override DataTable CreateInstance() {
				return new BowTotalsDataTable();
			}
			
			public IEnumerator GetEnumerator() {
				return this.Rows.GetEnumerator();
			}

			public override DataTable Clone() {
				BowTotalsDataTable dataTable = ((BowTotalsDataTable)(base.Clone()));
				dataTable.InitVars();
				return dataTable;
			}

			/// <summary>
			/// Fires the RowChanged event.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.totalsRowChanged != null)) {
					this.totalsRowChanged(this, new TotalsRowChangeEvent(((TotalsRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Fires the RowChanging event.
			/// </summary>
			protected override void OnRowChanging(DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.totalsRowChanging != null)) {
					this.totalsRowChanging(this, new TotalsRowChangeEvent(((TotalsRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Fires the RowDeleted event.
			/// </summary>
			protected override void OnRowDeleted(DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.totalsRowDeleted != null)) {
					this.totalsRowDeleted(this, new TotalsRowChangeEvent(((TotalsRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Fires the RowDeleting event.
			/// </summary>
			protected override void OnRowDeleting(DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.totalsRowDeleting != null)) {
					this.totalsRowDeleting(this, new TotalsRowChangeEvent(((TotalsRow)(e.Row)), e.Action));
				}
			}

			public TotalsRow NewTotalsRow() {
				return ((TotalsRow)(this.NewRow()));
			}

			protected override DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
				return new TotalsRow(builder);
			}
			
			protected override System.Type GetRowType() {
				return typeof(TotalsRow);
			}

			public void AddTotalsRow(TotalsRow row) {
				this.Rows.Add(row);
			}

			public void RemoveTotalsRow(TotalsRow row) {
				this.Rows.Remove(row);
			}

			/// <summary>
			///Represents strongly named DataRow class.
			///</summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
			public class TotalsRow : DataRow {
				
				private BowTotalsDataTable tableBowTotalsDataTable;

				internal TotalsRow(System.Data.DataRowBuilder rb) : base(rb) {
					this.tableBowTotalsDataTable = (BowTotalsDataTable)(this.Table);
				}

				public ushort Trecalc {
					get {
						try {
							return ((ushort)(this[this.tableBowTotalsDataTable.TRECALCColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TRECALCColumn\' in table \'tableBowTotalsDataTable\' is DBNul" +
									"l.", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TRECALCColumn] = value;
					}
				}
				
				public double Tmest {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TMESTColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TMESTColumn\' in table \'tableBowTotalsDataTable\' is DBNull.", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TMESTColumn] = value;
					}
				}
				
				public double Tmunass {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TMUNASSColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TMUNASSColumn\' in table \'tableBowTotalsDataTable\' is DBNull" +
									".", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TMUNASSColumn] = value;
					}
				}
				
				public double Tmnsent {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TMNSENTColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TMNSENTColumn\' in table \'tableBowTotalsDataTable\' is DBNul" +
									"l.", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TMNSENTColumn] = value;
					}
				}
				
				public double Tmsent {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TMSENTColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TMSENTColumn\' in table \'tableBowTotalsDataTable\' is DBNull" +
									".", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TMSENTColumn] = value;
					}
				}
				
				public double Tmrecv {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TMRECVColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TMRECVColumn\' in table \'tableBowTotalsDataTable\' is DBNull" +
									".", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TMRECVColumn] = value;
					}
				}
				
				public double Tmselec {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TMSELECColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TMSELECColumn\' in table \'tableBowTotalsDataTable\' is DBNul" +
									"l.", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TMSELECColumn] = value;
					}
				}
				
				public double Tmissue {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TMISSUEColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TMISSUEColumn\' in table \'tableBowTotalsDataTable\' is DBNul" +
									"l.", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TMISSUEColumn] = value;
					}
				}
				
				public double Tmcitem {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TMCITEMColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TMCITEMColumn\' in table \'tableBowTotalsDataTable\' is DBNul" +
									"l.", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TMCITEMColumn] = value;
					}
				}
				
				public double Tmcissu {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TMCISSUColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TMCISSUColumn\' in table \'tableBowTotalsDataTable\' is DBNu" +
									"ll.", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TMCISSUColumn] = value;
					}
				}
				
				public double Tsest {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TSESTColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TSESTColumn\' in table \'tableBowTotalsDataTable\' is DBNull.", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TSESTColumn] = value;
					}
				}
				
				public double Tsunass {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TSUNASSColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TSUNASSColumn\' in table \'tableBowTotalsDataTable\' is DBNull" +
									".", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TSUNASSColumn] = value;
					}
				}
				
				public double Tsnsent {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TSNSENTColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TSNSENTColumn\' in table \'tableBowTotalsDataTable\' is DBNul" +
									"l.", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TSNSENTColumn] = value;
					}
				}
				
				public double Tssent {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TSSENTColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TSSENTColumn\' in table \'tableBowTotalsDataTable\' is DBNull" +
									".", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TSSENTColumn] = value;
					}
				}
				
				public double Tsrecv {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TSRECVColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TSRECVColumn\' in table \'tableBowTotalsDataTable\' is DBNull" +
									".", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TSRECVColumn] = value;
					}
				}
				
				public double Tsselec {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TSSELECColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TSSELECColumn\' in table \'tableBowTotalsDataTable\' is DBNul" +
									"l.", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TSSELECColumn] = value;
					}
				}
				
				public double Tsissue {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TSISSUEColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TSISSUEColumn\' in table \'tableBowTotalsDataTable\' is DBNul" +
									"l.", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TSISSUEColumn] = value;
					}
				}
				
				public double Tscitem {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TSCITEMColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TSCITEMColumn\' in table \'tableBowTotalsDataTable\' is DBNul" +
									"l.", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TSCITEMColumn] = value;
					}
				}
				
				public double Tscissu {
					get {
						try {
							return ((double)(this[this.tableBowTotalsDataTable.TSCISSUColumn]));
						}
						catch (InvalidCastException e) {
							throw new StrongTypingException("The value for column \'TSCISSUColumn\' in table \'tableBowTotalsDataTable\' is DBNu" +
									"ll.", e);
						}
					}
					set {
						this[this.tableBowTotalsDataTable.TSCISSUColumn] = value;
					}
				}
				
				public bool IsTrecalcNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TRECALCColumn);
				}

				public void SetTrecalcNull() {
					this[this.tableBowTotalsDataTable.TRECALCColumn] = System.Convert.DBNull;
				}
				
				public bool IsTmestNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TMESTColumn);
				}
				
				public void SetTmestNull() {
					this[this.tableBowTotalsDataTable.TMESTColumn] = System.Convert.DBNull;
				}
				
				public bool IsTmunassNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TMUNASSColumn);
				}
				
				public void SetTmunassNull() {
					this[this.tableBowTotalsDataTable.TMUNASSColumn] = System.Convert.DBNull;
				}
				
				public bool IsTmnsentNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TMNSENTColumn);
				}
				
				public void SetTmnsentNull() {
					this[this.tableBowTotalsDataTable.TMNSENTColumn] = System.Convert.DBNull;
				}
				
				public bool IsTmsentNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TMSENTColumn);
				}
				
				public void SetTmsentNull() {
					this[this.tableBowTotalsDataTable.TMSENTColumn] = System.Convert.DBNull;
				}
				
				public bool IsTmrecvNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TMRECVColumn);
				}
				
				public void SetTmrecvNull() {
					this[this.tableBowTotalsDataTable.TMRECVColumn] = System.Convert.DBNull;
				}
				
				public bool IsTmselecNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TMSELECColumn);
				}
				
				public void SetTmselecNull() {
					this[this.tableBowTotalsDataTable.TMSELECColumn] = System.Convert.DBNull;
				}
				
				public bool IsTmissueNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TMISSUEColumn);
				}
				
				public void SetTmissueNull() {
					this[this.tableBowTotalsDataTable.TMISSUEColumn] = System.Convert.DBNull;
				}
				
				public bool IsTmcitemNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TMCITEMColumn);
				}
				
				public void SetTmcitemNull() {
					this[this.tableBowTotalsDataTable.TMCITEMColumn] = System.Convert.DBNull;
				}
				
				public bool IsTmcissuNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TMCISSUColumn);
				}
				
				public void SetTmcissuNull() {
					this[this.tableBowTotalsDataTable.TMCISSUColumn] = System.Convert.DBNull;
				}
				
				public bool IsTsestNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TSESTColumn);
				}
				
				public void SetTsestNull() {
					this[this.tableBowTotalsDataTable.TSESTColumn] = System.Convert.DBNull;
				}
				
				public bool IsTsunassNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TSUNASSColumn);
				}
				
				public void SetTsunassNull() {
					this[this.tableBowTotalsDataTable.TSUNASSColumn] = System.Convert.DBNull;
				}
				
				public bool IsTsnsentNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TSNSENTColumn);
				}
				
				public void SetTsnsentNull() {
					this[this.tableBowTotalsDataTable.TSNSENTColumn] = System.Convert.DBNull;
				}
				
				public bool IsTssentNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TSSENTColumn);
				}
				
				public void SetTssentNull() {
					this[this.tableBowTotalsDataTable.TSSENTColumn] = System.Convert.DBNull;
				}
				
				public bool IsTsrecvNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TSRECVColumn);
				}
				
				public void SetTsrecvNull() {
					this[this.tableBowTotalsDataTable.TSRECVColumn] = System.Convert.DBNull;
				}
				
				public bool IsTsselecNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TSSELECColumn);
				}
				
				public void SetTsselecNull() {
					this[this.tableBowTotalsDataTable.TSSELECColumn] = System.Convert.DBNull;
				}
				
				public bool IsTsissueNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TSISSUEColumn);
				}
				
				public void SetTsissueNull() {
					this[this.tableBowTotalsDataTable.TSISSUEColumn] = System.Convert.DBNull;
				}
				
				public bool IsTscitemNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TSCITEMColumn);
				}
				
				public void SetTscitemNull() {
					this[this.tableBowTotalsDataTable.TSCITEMColumn] = System.Convert.DBNull;
				}
				
				public bool IsTscissuNull() {
					return this.IsNull(this.tableBowTotalsDataTable.TSCISSUColumn);
				}
				
				public void SetTscissuNull() {
					this[this.tableBowTotalsDataTable.TSCISSUColumn] = System.Convert.DBNull;
				}
			}
			
			/// <summary>
			///Row event argument class.
			///</summary>
			public class TotalsRowChangeEvent : EventArgs {
				
				private TotalsRow eventRow;
				
				private DataRowAction eventAction;
				
				public TotalsRowChangeEvent(TotalsRow row, DataRowAction action) {
					this.eventRow = row;
					this.eventAction = action;
				}
				
				public TotalsRow Row {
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

			public delegate void TotalsRowChangeEventHandler(object sender, TotalsRowChangeEvent e);
    
}
}
