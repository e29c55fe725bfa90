#pragma warning disable 1591

namespace Sage.EstBusinessObjects.AB {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class MasterCompanycustomfieldsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private CompanycustomfieldsRowChangeEventHandler m_CompanycustomfieldsRowChanged;
        private CompanycustomfieldsRowChangeEventHandler m_CompanycustomfieldsRowChanging;
        private CompanycustomfieldsRowChangeEventHandler m_CompanycustomfieldsRowDeleted;
        private CompanycustomfieldsRowChangeEventHandler m_CompanycustomfieldsRowDeleting;
        private global::System.Data.DataColumn m_Udcctid;
        private global::System.Data.DataColumn m_Aalphaf;
        private global::System.Data.DataColumn m_Aalpha1;
        private global::System.Data.DataColumn m_Aalpha2;
        private global::System.Data.DataColumn m_Aalpha3;
        private global::System.Data.DataColumn m_Nnumeri;
        private global::System.Data.DataColumn m_Nnumer1;
        private global::System.Data.DataColumn m_Nnumer2;
        private global::System.Data.DataColumn m_Nnumer3;
        private global::System.Data.DataColumn m_Ccheckb;
        private global::System.Data.DataColumn m_Ccheck1;
        private global::System.Data.DataColumn m_Ccheck2;
        private global::System.Data.DataColumn m_Ccheck3;
        private global::System.Data.DataColumn m_Ddatefi;
        private global::System.Data.DataColumn m_Ddatef1;
        private global::System.Data.DataColumn m_Ddatef2;
        private global::System.Data.DataColumn m_Ddatef3;
        private global::System.Data.DataColumn m_Pphonen;
        private global::System.Data.DataColumn m_Pphone1;
        private global::System.Data.DataColumn m_Pphone2;
        private global::System.Data.DataColumn m_Pphone3;
        private global::System.Data.DataColumn m_Odropdo;
        private global::System.Data.DataColumn m_Odropd1;
        private global::System.Data.DataColumn m_Odropd2;
        private global::System.Data.DataColumn m_Odropd3;

        public MasterCompanycustomfieldsDataTable() {
            this.TableName = "MasterCompanycustomfieldsDataTable";
            this.InitializeComponent();
            this.InitClass();
            this.PrimaryKey = new global::System.Data.DataColumn[] {
                        this.m_Udcctid};
        }
        
        /// <summary>
        ///Initialize a strongly-typed collection
        ///</summary>
        internal MasterCompanycustomfieldsDataTable(global::System.Data.DataTable table) {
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
        
        public CompanycustomfieldsRow this[int index] {
            get {
                return ((CompanycustomfieldsRow)(this.Rows[index]));
            }
        }

        #region automatically generated code

        internal global::System.Data.DataColumn UDCCTIDColumn {
            get {
                return this.m_Udcctid;
            }
        }
        
        internal global::System.Data.DataColumn AALPHAFColumn {
            get {
                return this.m_Aalphaf;
            }
        }
        
        internal global::System.Data.DataColumn AALPHA1Column {
            get {
                return this.m_Aalpha1;
            }
        }
        
        internal global::System.Data.DataColumn AALPHA2Column {
            get {
                return this.m_Aalpha2;
            }
        }
        
        internal global::System.Data.DataColumn AALPHA3Column {
            get {
                return this.m_Aalpha3;
            }
        }
        
        internal global::System.Data.DataColumn NNUMERIColumn {
            get {
                return this.m_Nnumeri;
            }
        }
        
        internal global::System.Data.DataColumn NNUMER1Column {
            get {
                return this.m_Nnumer1;
            }
        }
        
        internal global::System.Data.DataColumn NNUMER2Column {
            get {
                return this.m_Nnumer2;
            }
        }
        
        internal global::System.Data.DataColumn NNUMER3Column {
            get {
                return this.m_Nnumer3;
            }
        }
        
        internal global::System.Data.DataColumn CCHECKBColumn {
            get {
                return this.m_Ccheckb;
            }
        }
        
        internal global::System.Data.DataColumn CCHECK1Column {
            get {
                return this.m_Ccheck1;
            }
        }
        
        internal global::System.Data.DataColumn CCHECK2Column {
            get {
                return this.m_Ccheck2;
            }
        }
        
        internal global::System.Data.DataColumn CCHECK3Column {
            get {
                return this.m_Ccheck3;
            }
        }
        
        internal global::System.Data.DataColumn DDATEFIColumn {
            get {
                return this.m_Ddatefi;
            }
        }
        
        internal global::System.Data.DataColumn DDATEF1Column {
            get {
                return this.m_Ddatef1;
            }
        }
        
        internal global::System.Data.DataColumn DDATEF2Column {
            get {
                return this.m_Ddatef2;
            }
        }
        
        internal global::System.Data.DataColumn DDATEF3Column {
            get {
                return this.m_Ddatef3;
            }
        }
        
        internal global::System.Data.DataColumn PPHONENColumn {
            get {
                return this.m_Pphonen;
            }
        }
        
        internal global::System.Data.DataColumn PPHONE1Column {
            get {
                return this.m_Pphone1;
            }
        }
        
        internal global::System.Data.DataColumn PPHONE2Column {
            get {
                return this.m_Pphone2;
            }
        }
        
        internal global::System.Data.DataColumn PPHONE3Column {
            get {
                return this.m_Pphone3;
            }
        }
        
        internal global::System.Data.DataColumn ODROPDOColumn {
            get {
                return this.m_Odropdo;
            }
        }
        
        internal global::System.Data.DataColumn ODROPD1Column {
            get {
                return this.m_Odropd1;
            }
        }
        
        internal global::System.Data.DataColumn ODROPD2Column {
            get {
                return this.m_Odropd2;
            }
        }
        
        internal global::System.Data.DataColumn ODROPD3Column {
            get {
                return this.m_Odropd3;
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
                return global::Sage.EstPervasiveDriver.DataFileType.AddressBookMaster;
            }
        }
        
        public event CompanycustomfieldsRowChangeEventHandler CompanycustomfieldsRowChanged {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.m_CompanycustomfieldsRowChanged = ((CompanycustomfieldsRowChangeEventHandler)(global::System.Delegate.Combine(this.m_CompanycustomfieldsRowChanged, value)));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.m_CompanycustomfieldsRowChanged = ((CompanycustomfieldsRowChangeEventHandler)(global::System.Delegate.Remove(this.m_CompanycustomfieldsRowChanged, value)));
            }
        }
        
        public event CompanycustomfieldsRowChangeEventHandler CompanycustomfieldsRowChanging {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.m_CompanycustomfieldsRowChanging = ((CompanycustomfieldsRowChangeEventHandler)(global::System.Delegate.Combine(this.m_CompanycustomfieldsRowChanging, value)));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.m_CompanycustomfieldsRowChanging = ((CompanycustomfieldsRowChangeEventHandler)(global::System.Delegate.Remove(this.m_CompanycustomfieldsRowChanging, value)));
            }
        }
        
        public event CompanycustomfieldsRowChangeEventHandler CompanycustomfieldsRowDeleted {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.m_CompanycustomfieldsRowDeleted = ((CompanycustomfieldsRowChangeEventHandler)(global::System.Delegate.Combine(this.m_CompanycustomfieldsRowDeleted, value)));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.m_CompanycustomfieldsRowDeleted = ((CompanycustomfieldsRowChangeEventHandler)(global::System.Delegate.Remove(this.m_CompanycustomfieldsRowDeleted, value)));
            }
        }
        
        public event CompanycustomfieldsRowChangeEventHandler CompanycustomfieldsRowDeleting {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.m_CompanycustomfieldsRowDeleting = ((CompanycustomfieldsRowChangeEventHandler)(global::System.Delegate.Combine(this.m_CompanycustomfieldsRowDeleting, value)));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.m_CompanycustomfieldsRowDeleting = ((CompanycustomfieldsRowChangeEventHandler)(global::System.Delegate.Remove(this.m_CompanycustomfieldsRowDeleting, value)));
            }
        }
        
        private void InitializeComponent() {
            this.m_Udcctid = new global::System.Data.DataColumn("UDCCTID", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Aalphaf = new global::System.Data.DataColumn("AALPHAF", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Aalpha1 = new global::System.Data.DataColumn("AALPHA1", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Aalpha2 = new global::System.Data.DataColumn("AALPHA2", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Aalpha3 = new global::System.Data.DataColumn("AALPHA3", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Nnumeri = new global::System.Data.DataColumn("NNUMERI", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Nnumer1 = new global::System.Data.DataColumn("NNUMER1", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Nnumer2 = new global::System.Data.DataColumn("NNUMER2", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Nnumer3 = new global::System.Data.DataColumn("NNUMER3", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Ccheckb = new global::System.Data.DataColumn("CCHECKB", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Ccheck1 = new global::System.Data.DataColumn("CCHECK1", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Ccheck2 = new global::System.Data.DataColumn("CCHECK2", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Ccheck3 = new global::System.Data.DataColumn("CCHECK3", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Ddatefi = new global::System.Data.DataColumn("DDATEFI", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            this.m_Ddatef1 = new global::System.Data.DataColumn("DDATEF1", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            this.m_Ddatef2 = new global::System.Data.DataColumn("DDATEF2", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            this.m_Ddatef3 = new global::System.Data.DataColumn("DDATEF3", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            this.m_Pphonen = new global::System.Data.DataColumn("PPHONEN", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pphone1 = new global::System.Data.DataColumn("PPHONE1", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pphone2 = new global::System.Data.DataColumn("PPHONE2", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pphone3 = new global::System.Data.DataColumn("PPHONE3", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Odropdo = new global::System.Data.DataColumn("ODROPDO", typeof(short), null, global::System.Data.MappingType.Element);
            this.m_Odropd1 = new global::System.Data.DataColumn("ODROPD1", typeof(short), null, global::System.Data.MappingType.Element);
            this.m_Odropd2 = new global::System.Data.DataColumn("ODROPD2", typeof(short), null, global::System.Data.MappingType.Element);
            this.m_Odropd3 = new global::System.Data.DataColumn("ODROPD3", typeof(short), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            base.Columns.Add(this.m_Udcctid);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Udcctid}, false));
            this.m_Udcctid.AllowDBNull = false;
            this.m_Udcctid.Unique = true;
            this.m_Udcctid.MaxLength = 36;
            base.Columns.Add(this.m_Aalphaf);
            this.m_Aalphaf.AllowDBNull = true;
            this.m_Aalphaf.Unique = false;
            this.m_Aalphaf.MaxLength = 30;
            base.Columns.Add(this.m_Aalpha1);
            this.m_Aalpha1.AllowDBNull = true;
            this.m_Aalpha1.Unique = false;
            this.m_Aalpha1.MaxLength = 30;
            base.Columns.Add(this.m_Aalpha2);
            this.m_Aalpha2.AllowDBNull = true;
            this.m_Aalpha2.Unique = false;
            this.m_Aalpha2.MaxLength = 30;
            base.Columns.Add(this.m_Aalpha3);
            this.m_Aalpha3.AllowDBNull = true;
            this.m_Aalpha3.Unique = false;
            this.m_Aalpha3.MaxLength = 30;
            base.Columns.Add(this.m_Nnumeri);
            this.m_Nnumeri.AllowDBNull = true;
            this.m_Nnumeri.Unique = false;
            this.m_Nnumeri.DefaultValue = ((double)(0));
            base.Columns.Add(this.m_Nnumer1);
            this.m_Nnumer1.AllowDBNull = true;
            this.m_Nnumer1.Unique = false;
            this.m_Nnumer1.DefaultValue = ((double)(0));
            base.Columns.Add(this.m_Nnumer2);
            this.m_Nnumer2.AllowDBNull = true;
            this.m_Nnumer2.Unique = false;
            this.m_Nnumer2.DefaultValue = ((double)(0));
            base.Columns.Add(this.m_Nnumer3);
            this.m_Nnumer3.AllowDBNull = true;
            this.m_Nnumer3.Unique = false;
            this.m_Nnumer3.DefaultValue = ((double)(0));
            base.Columns.Add(this.m_Ccheckb);
            this.m_Ccheckb.AllowDBNull = true;
            this.m_Ccheckb.Unique = false;
            this.m_Ccheckb.DefaultValue = false;
            base.Columns.Add(this.m_Ccheck1);
            this.m_Ccheck1.AllowDBNull = true;
            this.m_Ccheck1.Unique = false;
            this.m_Ccheck1.DefaultValue = false;
            base.Columns.Add(this.m_Ccheck2);
            this.m_Ccheck2.AllowDBNull = true;
            this.m_Ccheck2.Unique = false;
            this.m_Ccheck2.DefaultValue = false;
            base.Columns.Add(this.m_Ccheck3);
            this.m_Ccheck3.AllowDBNull = true;
            this.m_Ccheck3.Unique = false;
            this.m_Ccheck3.DefaultValue = false;
            base.Columns.Add(this.m_Ddatefi);
            this.m_Ddatefi.AllowDBNull = true;
            this.m_Ddatefi.Unique = false;
            this.m_Ddatefi.DefaultValue = global::System.DateTime.Parse("12/29/2008 3:39:56 PM", global::System.Globalization.CultureInfo.InvariantCulture);
            base.Columns.Add(this.m_Ddatef1);
            this.m_Ddatef1.AllowDBNull = true;
            this.m_Ddatef1.Unique = false;
            this.m_Ddatef1.DefaultValue = global::System.DateTime.Parse("12/29/2008 3:39:56 PM", global::System.Globalization.CultureInfo.InvariantCulture);
            base.Columns.Add(this.m_Ddatef2);
            this.m_Ddatef2.AllowDBNull = true;
            this.m_Ddatef2.Unique = false;
            this.m_Ddatef2.DefaultValue = global::System.DateTime.Parse("12/29/2008 3:39:56 PM", global::System.Globalization.CultureInfo.InvariantCulture);
            base.Columns.Add(this.m_Ddatef3);
            this.m_Ddatef3.AllowDBNull = true;
            this.m_Ddatef3.Unique = false;
            this.m_Ddatef3.DefaultValue = global::System.DateTime.Parse("12/29/2008 3:39:56 PM", global::System.Globalization.CultureInfo.InvariantCulture);
            base.Columns.Add(this.m_Pphonen);
            this.m_Pphonen.AllowDBNull = true;
            this.m_Pphonen.Unique = false;
            this.m_Pphonen.MaxLength = 15;
            base.Columns.Add(this.m_Pphone1);
            this.m_Pphone1.AllowDBNull = true;
            this.m_Pphone1.Unique = false;
            this.m_Pphone1.MaxLength = 15;
            base.Columns.Add(this.m_Pphone2);
            this.m_Pphone2.AllowDBNull = true;
            this.m_Pphone2.Unique = false;
            this.m_Pphone2.MaxLength = 15;
            base.Columns.Add(this.m_Pphone3);
            this.m_Pphone3.AllowDBNull = true;
            this.m_Pphone3.Unique = false;
            this.m_Pphone3.MaxLength = 15;
            base.Columns.Add(this.m_Odropdo);
            this.m_Odropdo.AllowDBNull = true;
            this.m_Odropdo.Unique = false;
            this.m_Odropdo.DefaultValue = ((short)(1));
            base.Columns.Add(this.m_Odropd1);
            this.m_Odropd1.AllowDBNull = true;
            this.m_Odropd1.Unique = false;
            this.m_Odropd1.DefaultValue = ((short)(1));
            base.Columns.Add(this.m_Odropd2);
            this.m_Odropd2.AllowDBNull = true;
            this.m_Odropd2.Unique = false;
            this.m_Odropd2.DefaultValue = ((short)(1));
            base.Columns.Add(this.m_Odropd3);
            this.m_Odropd3.AllowDBNull = true;
            this.m_Odropd3.Unique = false;
            this.m_Odropd3.DefaultValue = ((short)(1));
        }

        #endregion
        
		internal void InitVars()
		{
            this.m_Udcctid = base.Columns["UDCCTID"];
            this.m_Aalphaf = base.Columns["AALPHAF"];
            this.m_Aalpha1 = base.Columns["AALPHA1"];
            this.m_Aalpha2 = base.Columns["AALPHA2"];
            this.m_Aalpha3 = base.Columns["AALPHA3"];
            this.m_Nnumeri = base.Columns["NNUMERI"];
            this.m_Nnumer1 = base.Columns["NNUMER1"];
            this.m_Nnumer2 = base.Columns["NNUMER2"];
            this.m_Nnumer3 = base.Columns["NNUMER3"];
            this.m_Ccheckb = base.Columns["CCHECKB"];
            this.m_Ccheck1 = base.Columns["CCHECK1"];
            this.m_Ccheck2 = base.Columns["CCHECK2"];
            this.m_Ccheck3 = base.Columns["CCHECK3"];
            this.m_Ddatefi = base.Columns["DDATEFI"];
            this.m_Ddatef1 = base.Columns["DDATEF1"];
            this.m_Ddatef2 = base.Columns["DDATEF2"];
            this.m_Ddatef3 = base.Columns["DDATEF3"];
            this.m_Pphonen = base.Columns["PPHONEN"];
            this.m_Pphone1 = base.Columns["PPHONE1"];
            this.m_Pphone2 = base.Columns["PPHONE2"];
            this.m_Pphone3 = base.Columns["PPHONE3"];
            this.m_Odropdo = base.Columns["ODROPDO"];
            this.m_Odropd1 = base.Columns["ODROPD1"];
            this.m_Odropd2 = base.Columns["ODROPD2"];
            this.m_Odropd3 = base.Columns["ODROPD3"];
		}

        protected override global::System.Data.DataTable CreateInstance() {
            return new MasterCompanycustomfieldsDataTable();
        }
        
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
		
		public override global::System.Data.DataTable Clone()
		{
			MasterCompanycustomfieldsDataTable cln = ((MasterCompanycustomfieldsDataTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}

        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.m_CompanycustomfieldsRowChanged != null)) {
                this.m_CompanycustomfieldsRowChanged(this, new CompanycustomfieldsRowChangeEvent(((CompanycustomfieldsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.m_CompanycustomfieldsRowChanging != null)) {
                this.m_CompanycustomfieldsRowChanging(this, new CompanycustomfieldsRowChangeEvent(((CompanycustomfieldsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.m_CompanycustomfieldsRowDeleted != null)) {
                this.m_CompanycustomfieldsRowDeleted(this, new CompanycustomfieldsRowChangeEvent(((CompanycustomfieldsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.m_CompanycustomfieldsRowDeleting != null)) {
                this.m_CompanycustomfieldsRowDeleting(this, new CompanycustomfieldsRowChangeEvent(((CompanycustomfieldsRow)(e.Row)), e.Action));
            }
        }

        public CompanycustomfieldsRow NewCompanycustomfieldsRow() {
            return ((CompanycustomfieldsRow)(this.NewRow()));
        }

        public CompanycustomfieldsRow AddCompanycustomfieldsRow(string udcctid) {
            CompanycustomfieldsRow rowCompanycustomfieldsRow = ((CompanycustomfieldsRow)(this.NewRow()));
            rowCompanycustomfieldsRow.Udcctid = udcctid;
            this.Rows.Add(rowCompanycustomfieldsRow);
            return rowCompanycustomfieldsRow;
        }
        
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new CompanycustomfieldsRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(CompanycustomfieldsRow);
        }

        public void AddCompanycustomfieldsRow(CompanycustomfieldsRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveCompanycustomfieldsRow(CompanycustomfieldsRow row) {
            this.Rows.Remove(row);
        }
        
        public CompanycustomfieldsRow FindByUdcctid(string udcctid) {
            return ((CompanycustomfieldsRow)(this.Rows.Find(new object[] {
                        udcctid})));
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CompanycustomfieldsRow : global::System.Data.DataRow {
            
            private MasterCompanycustomfieldsDataTable tableMasterCompanycustomfieldsDataTable;
            /// <summary>
            ///Constructor
            ///</summary>
            internal CompanycustomfieldsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasterCompanycustomfieldsDataTable = ((MasterCompanycustomfieldsDataTable)(this.Table));
            }
            
            public string Udcctid {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((string)(this[this.tableMasterCompanycustomfieldsDataTable.UDCCTIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UDCCTIDColumn\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.UDCCTIDColumn] = value;
                }
            }
            
            public string Aalphaf {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((string)(this[this.tableMasterCompanycustomfieldsDataTable.AALPHAFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AALPHAFColumn\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.AALPHAFColumn] = value;
                }
            }
            
            public string Aalpha1 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((string)(this[this.tableMasterCompanycustomfieldsDataTable.AALPHA1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AALPHA1Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.AALPHA1Column] = value;
                }
            }
            
            public string Aalpha2 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((string)(this[this.tableMasterCompanycustomfieldsDataTable.AALPHA2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AALPHA2Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.AALPHA2Column] = value;
                }
            }
            
            public string Aalpha3 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((string)(this[this.tableMasterCompanycustomfieldsDataTable.AALPHA3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AALPHA3Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.AALPHA3Column] = value;
                }
            }
            
            public double Nnumeri {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((double)(this[this.tableMasterCompanycustomfieldsDataTable.NNUMERIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NNUMERIColumn\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.NNUMERIColumn] = value;
                }
            }
            
            public double Nnumer1 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((double)(this[this.tableMasterCompanycustomfieldsDataTable.NNUMER1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NNUMER1Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.NNUMER1Column] = value;
                }
            }
            
            public double Nnumer2 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((double)(this[this.tableMasterCompanycustomfieldsDataTable.NNUMER2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NNUMER2Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.NNUMER2Column] = value;
                }
            }
            
            public double Nnumer3 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((double)(this[this.tableMasterCompanycustomfieldsDataTable.NNUMER3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NNUMER3Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.NNUMER3Column] = value;
                }
            }
            
            public bool Ccheckb {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((bool)(this[this.tableMasterCompanycustomfieldsDataTable.CCHECKBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCHECKBColumn\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.CCHECKBColumn] = value;
                }
            }
            
            public bool Ccheck1 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((bool)(this[this.tableMasterCompanycustomfieldsDataTable.CCHECK1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCHECK1Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.CCHECK1Column] = value;
                }
            }
            
            public bool Ccheck2 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((bool)(this[this.tableMasterCompanycustomfieldsDataTable.CCHECK2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCHECK2Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.CCHECK2Column] = value;
                }
            }
            
            public bool Ccheck3 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((bool)(this[this.tableMasterCompanycustomfieldsDataTable.CCHECK3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCHECK3Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.CCHECK3Column] = value;
                }
            }
            
            public System.DateTime Ddatefi {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMasterCompanycustomfieldsDataTable.DDATEFIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DDATEFIColumn\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.DDATEFIColumn] = value;
                }
            }
            
            public System.DateTime Ddatef1 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMasterCompanycustomfieldsDataTable.DDATEF1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DDATEF1Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.DDATEF1Column] = value;
                }
            }
            
            public System.DateTime Ddatef2 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMasterCompanycustomfieldsDataTable.DDATEF2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DDATEF2Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.DDATEF2Column] = value;
                }
            }
            
            public System.DateTime Ddatef3 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMasterCompanycustomfieldsDataTable.DDATEF3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DDATEF3Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.DDATEF3Column] = value;
                }
            }
            
            public string Pphonen {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((string)(this[this.tableMasterCompanycustomfieldsDataTable.PPHONENColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PPHONENColumn\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.PPHONENColumn] = value;
                }
            }
            
            public string Pphone1 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((string)(this[this.tableMasterCompanycustomfieldsDataTable.PPHONE1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PPHONE1Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.PPHONE1Column] = value;
                }
            }
            
            public string Pphone2 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((string)(this[this.tableMasterCompanycustomfieldsDataTable.PPHONE2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PPHONE2Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.PPHONE2Column] = value;
                }
            }
            
            public string Pphone3 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((string)(this[this.tableMasterCompanycustomfieldsDataTable.PPHONE3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PPHONE3Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.PPHONE3Column] = value;
                }
            }
            
            public short Odropdo {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((short)(this[this.tableMasterCompanycustomfieldsDataTable.ODROPDOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ODROPDOColumn\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.ODROPDOColumn] = value;
                }
            }
            
            public short Odropd1 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((short)(this[this.tableMasterCompanycustomfieldsDataTable.ODROPD1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ODROPD1Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.ODROPD1Column] = value;
                }
            }
            
            public short Odropd2 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((short)(this[this.tableMasterCompanycustomfieldsDataTable.ODROPD2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ODROPD2Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.ODROPD2Column] = value;
                }
            }
            
            public short Odropd3 {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    try {
                        return ((short)(this[this.tableMasterCompanycustomfieldsDataTable.ODROPD3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ODROPD3Column\' in table \'tableMasterCompanycustomfieldsDataTable\' is DBNull." +
                                "", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tableMasterCompanycustomfieldsDataTable.ODROPD3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAalphafNull() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.AALPHAFColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAalphafNull() {
                this[this.tableMasterCompanycustomfieldsDataTable.AALPHAFColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAalpha1Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.AALPHA1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAalpha1Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.AALPHA1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAalpha2Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.AALPHA2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAalpha2Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.AALPHA2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAalpha3Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.AALPHA3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAalpha3Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.AALPHA3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNnumeriNull() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.NNUMERIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNnumeriNull() {
                this[this.tableMasterCompanycustomfieldsDataTable.NNUMERIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNnumer1Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.NNUMER1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNnumer1Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.NNUMER1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNnumer2Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.NNUMER2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNnumer2Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.NNUMER2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNnumer3Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.NNUMER3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNnumer3Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.NNUMER3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCcheckbNull() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.CCHECKBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCcheckbNull() {
                this[this.tableMasterCompanycustomfieldsDataTable.CCHECKBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCcheck1Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.CCHECK1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCcheck1Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.CCHECK1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCcheck2Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.CCHECK2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCcheck2Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.CCHECK2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCcheck3Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.CCHECK3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCcheck3Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.CCHECK3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDdatefiNull() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.DDATEFIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDdatefiNull() {
                this[this.tableMasterCompanycustomfieldsDataTable.DDATEFIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDdatef1Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.DDATEF1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDdatef1Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.DDATEF1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDdatef2Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.DDATEF2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDdatef2Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.DDATEF2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDdatef3Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.DDATEF3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDdatef3Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.DDATEF3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPphonenNull() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.PPHONENColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPphonenNull() {
                this[this.tableMasterCompanycustomfieldsDataTable.PPHONENColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPphone1Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.PPHONE1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPphone1Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.PPHONE1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPphone2Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.PPHONE2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPphone2Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.PPHONE2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPphone3Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.PPHONE3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPphone3Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.PPHONE3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOdropdoNull() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.ODROPDOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOdropdoNull() {
                this[this.tableMasterCompanycustomfieldsDataTable.ODROPDOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOdropd1Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.ODROPD1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOdropd1Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.ODROPD1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOdropd2Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.ODROPD2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOdropd2Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.ODROPD2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOdropd3Null() {
                return this.IsNull(this.tableMasterCompanycustomfieldsDataTable.ODROPD3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOdropd3Null() {
                this[this.tableMasterCompanycustomfieldsDataTable.ODROPD3Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CompanycustomfieldsRowChangeEvent : global::System.EventArgs {
            
            private CompanycustomfieldsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public CompanycustomfieldsRowChangeEvent(CompanycustomfieldsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public CompanycustomfieldsRow Row {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return this.eventAction;
                }
            }
        }

        public delegate void CompanycustomfieldsRowChangeEventHandler(object sender, CompanycustomfieldsRowChangeEvent e);
    }
}

#pragma warning restore 1591
