#pragma warning restore 1591

namespace Sage.EstBusinessObjects.QXM {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MasterSecurityUserDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private SecurityUserRowChangeEventHandler securityUserRowChanged;
        
        private SecurityUserRowChangeEventHandler securityUserRowChanging;
        
        private SecurityUserRowChangeEventHandler securityUserRowDeleted;
        
        private SecurityUserRowChangeEventHandler securityUserRowDeleting;

        private global::System.Data.DataColumn columnSUUSRID;

        private global::System.Data.DataColumn columnSUUSRNM;

        private global::System.Data.DataColumn columnSUPWHSH;

        private global::System.Data.DataColumn columnSUDESC;

        private global::System.Data.DataColumn columnSUINIT;

        private global::System.Data.DataColumn columnSUDSBL;

        private global::System.Data.DataColumn columnSULCKD;

        private global::System.Data.DataColumn columnSUSYSUR;

        private global::System.Data.DataColumn columnSULWUSR;

        private global::System.Data.DataColumn columnSULDUSR;

        private global::System.Data.DataColumn columnSUGUID;

        private global::System.Data.DataColumn columnSUOSTMP;
        
        private global::System.Data.DataColumn columnSUDSTMP;
        
        private global::System.Data.DataColumn columnSUTSTMP;
        
        /// <summary>
        ///Represents the DataTable MasterSecurityUserDataTable.
        ///</summary>
        public MasterSecurityUserDataTable() {
            this.TableName = "MasterSecurityUserDataTable";
            this.InitializeComponent();
            this.InitClass();
            global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[1];
            pkColumns[0] = this.columnSUUSRID;
            this.PrimaryKey = pkColumns;
        }

        /// <summary>
        ///Initializes a new instance of MasterSecurityUserDataTable class with the given table.
        ///</summary>
        internal MasterSecurityUserDataTable(global::System.Data.DataTable table) {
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
        
        /// <summary>
        ///Gets the number of rows in this table.
        ///</summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        ///Gets the column SUUSRID.
        ///</summary>
        internal global::System.Data.DataColumn SUUSRIDColumn {
            get {
                return this.columnSUUSRID;
            }
        }
        
        /// <summary>
        ///Gets the column SUUSRNM.
        ///</summary>
        internal global::System.Data.DataColumn SUUSRNMColumn {
            get {
                return this.columnSUUSRNM;
            }
        }
        
        /// <summary>
        ///Gets the column SUPWHSH.
        ///</summary>
        internal global::System.Data.DataColumn SUPWHSHColumn {
            get {
                return this.columnSUPWHSH;
            }
        }
        
        /// <summary>
        ///Gets the column SUDESC.
        ///</summary>
        internal global::System.Data.DataColumn SUDESCColumn {
            get {
                return this.columnSUDESC;
            }
        }
        
        /// <summary>
        ///Gets the column SUINIT.
        ///</summary>
        internal global::System.Data.DataColumn SUINITColumn {
            get {
                return this.columnSUINIT;
            }
        }
        
        /// <summary>
        ///Gets the column SUDSBL.
        ///</summary>
        internal global::System.Data.DataColumn SUDSBLColumn {
            get {
                return this.columnSUDSBL;
            }
        }
        
        /// <summary>
        ///Gets the column SULCKD.
        ///</summary>
        internal global::System.Data.DataColumn SULCKDColumn {
            get {
                return this.columnSULCKD;
            }
        }
        
        /// <summary>
        ///Gets the column SUSYSUR.
        ///</summary>
        internal global::System.Data.DataColumn SUSYSURColumn {
            get {
                return this.columnSUSYSUR;
            }
        }

        /// <summary>
        ///Gets the column SULWUSR.
        ///</summary>
        internal global::System.Data.DataColumn SULWUSRColumn
        {
            get
            {
                return this.columnSULWUSR;
            }
        }

        /// <summary>
        ///Gets the column SULDUSR.
        ///</summary>
        internal global::System.Data.DataColumn SULDUSRColumn
        {
            get
            {
                return this.columnSULDUSR;
            }
        }

        /// <summary>
        ///Gets the column SUGUID.
        ///</summary>
        internal global::System.Data.DataColumn SUGUIDColumn
        {
            get
            {
                return this.columnSUGUID;
            }
        }

        /// <summary>
        ///Gets the column SUOSTMP.
        ///</summary>
        internal global::System.Data.DataColumn SUOSTMPColumn
        {
            get
            {
                return this.columnSUOSTMP;
            }
        }
        
        /// <summary>
        ///Gets the column SUDSTMP.
        ///</summary>
        internal global::System.Data.DataColumn SUDSTMPColumn {
            get {
                return this.columnSUDSTMP;
            }
        }
        
        /// <summary>
        ///Gets the column SUTSTMP.
        ///</summary>
        internal global::System.Data.DataColumn SUTSTMPColumn {
            get {
                return this.columnSUTSTMP;
            }
        }
        
        /// <summary>
        ///Gets the typed DataRow in the given index.
        ///</summary>
        public SecurityUserRow this[int index] {
            get {
                return ((SecurityUserRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// Occurs after a DataRow has been changed successfully.
        /// </summary>
        public event SecurityUserRowChangeEventHandler SecurityUserRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.securityUserRowChanged = ((SecurityUserRowChangeEventHandler)(global::System.Delegate.Combine(this.securityUserRowChanged, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.securityUserRowChanged = ((SecurityUserRowChangeEventHandler)(global::System.Delegate.Remove(this.securityUserRowChanged, value)));
            }
        }
        
        /// <summary>
        /// Occurs when a DataRow is changing.
        /// </summary>
        public event SecurityUserRowChangeEventHandler SecurityUserRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.securityUserRowChanging = ((SecurityUserRowChangeEventHandler)(global::System.Delegate.Combine(this.securityUserRowChanging, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.securityUserRowChanging = ((SecurityUserRowChangeEventHandler)(global::System.Delegate.Remove(this.securityUserRowChanging, value)));
            }
        }
        
        /// <summary>
        /// Occurs after a DataRow has been deleted.
        /// </summary>
        public event SecurityUserRowChangeEventHandler SecurityUserRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.securityUserRowDeleted = ((SecurityUserRowChangeEventHandler)(global::System.Delegate.Combine(this.securityUserRowDeleted, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.securityUserRowDeleted = ((SecurityUserRowChangeEventHandler)(global::System.Delegate.Remove(this.securityUserRowDeleted, value)));
            }
        }
        
        /// <summary>
        /// Occurs when a DataRow is being deleted.
        /// </summary>
        public event SecurityUserRowChangeEventHandler SecurityUserRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.securityUserRowDeleting = ((SecurityUserRowChangeEventHandler)(global::System.Delegate.Combine(this.securityUserRowDeleting, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.securityUserRowDeleting = ((SecurityUserRowChangeEventHandler)(global::System.Delegate.Remove(this.securityUserRowDeleting, value)));
            }
        }
        
        /// <summary>
        /// Add a SecurityUserRow to the table.
        /// </summary>
        public void AddSecurityUserRow(SecurityUserRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Creates a new SecurityUserRow with the table's schema.
        /// </summary>
        public SecurityUserRow NewSecurityUserRow() {
            return ((SecurityUserRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Add a new SecurityUserRow to the table.
        /// </summary>
        public SecurityUserRow AddSecurityUserRow(string suusrid) {
            SecurityUserRow rowSecurityUserRow = ((SecurityUserRow)(this.NewRow()));
            rowSecurityUserRow.Suusrid = suusrid;
            this.Rows.Add(rowSecurityUserRow);
            return rowSecurityUserRow;
        }
        
        /// <summary>
        /// Gets the SecurityUserRow with the specified id.
        /// </summary>
        public SecurityUserRow FindBySuusrid(string suusrid) {
            return ((SecurityUserRow)(this.Rows.Find(new object[] {
                        suusrid})));
        }
        
        /// <summary>
        /// Gets a type safe enumerator.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// Duplicate the table structure including all the constraints.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            MasterSecurityUserDataTable cln = ((MasterSecurityUserDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.securityUserRowChanged != null)) {
                this.securityUserRowChanged(this, new SecurityUserRowChangeEvent(((SecurityUserRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.securityUserRowChanging != null)) {
                this.securityUserRowChanging(this, new SecurityUserRowChangeEvent(((SecurityUserRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.securityUserRowDeleted != null)) {
                this.securityUserRowDeleted(this, new SecurityUserRowChangeEvent(((SecurityUserRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.securityUserRowDeleting != null)) {
                this.securityUserRowDeleting(this, new SecurityUserRowChangeEvent(((SecurityUserRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Remove a SecurityUserRow from the table.
        /// </summary>
        public void RemoveSecurityUserRow(SecurityUserRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// This method is called by the base class when creating a new instance of the Table. 
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new MasterSecurityUserDataTable();
        }
        
        /// <summary>
        /// Creates a typed row from the given builder.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new SecurityUserRow(builder);
        }
        
        /// <summary>
        /// Gets the type of the rows held by this table.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(SecurityUserRow);
        }
        
        internal void InitVars() {
            this.columnSUUSRID = base.Columns["SUUSRID"];
            this.columnSUUSRNM = base.Columns["SUUSRNM"];
            this.columnSUPWHSH = base.Columns["SUPWHSH"];
            this.columnSUDESC = base.Columns["SUDESC"];
            this.columnSUINIT = base.Columns["SUINIT"];
            this.columnSUDSBL = base.Columns["SUDSBL"];
            this.columnSULCKD = base.Columns["SULCKD"];
            this.columnSUSYSUR = base.Columns["SUSYSUR"];
            this.columnSULWUSR = base.Columns["SULWUSR"];
            this.columnSULDUSR = base.Columns["SULDUSR"];
            this.columnSUGUID = base.Columns["SUGUID"];
            this.columnSUOSTMP = base.Columns["SUOSTMP"];
            this.columnSUDSTMP = base.Columns["SUDSTMP"];
            this.columnSUTSTMP = base.Columns["SUTSTMP"];
        }
        
        private void InitializeComponent() {
            this.columnSUUSRID = new global::System.Data.DataColumn("SUUSRID", typeof(global::System.String));
            this.columnSUUSRNM = new global::System.Data.DataColumn("SUUSRNM", typeof(global::System.String));
            this.columnSUPWHSH = new global::System.Data.DataColumn("SUPWHSH", typeof(global::System.String));
            this.columnSUDESC = new global::System.Data.DataColumn("SUDESC", typeof(global::System.String));
            this.columnSUINIT = new global::System.Data.DataColumn("SUINIT", typeof(global::System.String));
            this.columnSUDSBL = new global::System.Data.DataColumn("SUDSBL", typeof(global::System.Boolean));
            this.columnSULCKD = new global::System.Data.DataColumn("SULCKD", typeof(global::System.Boolean));
            this.columnSUSYSUR = new global::System.Data.DataColumn("SUSYSUR", typeof(global::System.Boolean));
            this.columnSULWUSR = new global::System.Data.DataColumn("SULWUSR", typeof(global::System.String));
            this.columnSULDUSR = new global::System.Data.DataColumn("SULDUSR", typeof(global::System.String));
            this.columnSUGUID = new global::System.Data.DataColumn("SUGUID", typeof(global::System.String));
            this.columnSUOSTMP = new global::System.Data.DataColumn("SUOSTMP", typeof(global::System.String));
            this.columnSUDSTMP = new global::System.Data.DataColumn("SUDSTMP", typeof(global::System.DateTime));
            this.columnSUTSTMP = new global::System.Data.DataColumn("SUTSTMP", typeof(global::System.DateTime));
        }
        
        private void InitClass() {
            base.Columns.Add(this.columnSUUSRID);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.columnSUUSRID}, false));
            this.columnSUUSRID.AllowDBNull = false;
            this.columnSUUSRID.Unique = true;
            this.columnSUUSRID.MaxLength = 50;

            base.Columns.Add(this.columnSUUSRNM);
            this.columnSUUSRNM.AllowDBNull = true;
            this.columnSUUSRNM.Unique = false;
            this.columnSUUSRNM.MaxLength = 20;

            base.Columns.Add(this.columnSUPWHSH);
            this.columnSUPWHSH.AllowDBNull = true;
            this.columnSUPWHSH.Unique = false;
            this.columnSUPWHSH.MaxLength = 80;

            base.Columns.Add(this.columnSUDESC);
            this.columnSUDESC.AllowDBNull = true;
            this.columnSUDESC.Unique = false;
            this.columnSUDESC.MaxLength = 500;

            base.Columns.Add(this.columnSUINIT);
            this.columnSUINIT.AllowDBNull = true;
            this.columnSUINIT.Unique = false;
            this.columnSUINIT.MaxLength = 80;

            base.Columns.Add(this.columnSUDSBL);
            this.columnSUDSBL.AllowDBNull = true;
            this.columnSUDSBL.Unique = false;
            this.columnSUDSBL.DefaultValue = ((bool)(System.Convert.ChangeType("False", typeof(bool))));

            base.Columns.Add(this.columnSULCKD);
            this.columnSULCKD.AllowDBNull = true;
            this.columnSULCKD.Unique = false;
            this.columnSULCKD.DefaultValue = ((bool)(System.Convert.ChangeType("False", typeof(bool))));

            base.Columns.Add(this.columnSUSYSUR);
            this.columnSUSYSUR.AllowDBNull = true;
            this.columnSUSYSUR.Unique = false;
            this.columnSUSYSUR.DefaultValue = ((bool)(System.Convert.ChangeType("False", typeof(bool))));

            base.Columns.Add(this.columnSULWUSR);
            this.columnSULWUSR.AllowDBNull = true;
            this.columnSULWUSR.Unique = false;
            this.columnSULWUSR.MaxLength = 80;

            base.Columns.Add(this.columnSULDUSR);
            this.columnSULDUSR.AllowDBNull = true;
            this.columnSULDUSR.Unique = false;
            this.columnSULDUSR.MaxLength = 80;

            base.Columns.Add(this.columnSUGUID);
            this.columnSUGUID.AllowDBNull = true;
            this.columnSUGUID.Unique = false;
            this.columnSUGUID.MaxLength = 50;

            base.Columns.Add(this.columnSUOSTMP);
            this.columnSUOSTMP.AllowDBNull = true;
            this.columnSUOSTMP.Unique = false;
            this.columnSUOSTMP.MaxLength = 20;
            
            base.Columns.Add(this.columnSUDSTMP);
            this.columnSUDSTMP.AllowDBNull = true;
            this.columnSUDSTMP.Unique = false;
            this.columnSUDSTMP.DefaultValue = global::System.DateTime.Parse("12/29/2008 6:37:09 PM", global::System.Globalization.CultureInfo.InvariantCulture);

            base.Columns.Add(this.columnSUTSTMP);
            this.columnSUTSTMP.AllowDBNull = true;
            this.columnSUTSTMP.Unique = false;
            this.columnSUTSTMP.DefaultValue = global::System.DateTime.Parse("12/29/2008 6:37:09 PM", global::System.Globalization.CultureInfo.InvariantCulture);
        }

        #region IPervasiveRecord Members
        /// <summary>
        /// Gets the type of the TSIO record.
        /// </summary>
        /// <value>The type of the record.</value>
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get
            {
                return global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        /// <summary>
        /// Gets the record number of the record being worked on.
        /// </summary>
        /// <value>The record number.</value>
        public short RecordNumber
        {
            get
            {
                return (short)(1);
            }
        }

        /// <summary>
        /// Gets the type of the file.
        /// </summary>
        /// <value>The type of the file.</value>
        public global::Sage.EstPervasiveDriver.DataFileType FileType
        {
            get
            {
                return global::Sage.EstPervasiveDriver.DataFileType.SecurityQXM;
            }
        }
        #endregion

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SecurityUserRow : global::System.Data.DataRow {
            private MasterSecurityUserDataTable tableMasterSecurityUserDataTable;
            
            internal SecurityUserRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMasterSecurityUserDataTable = ((MasterSecurityUserDataTable)(this.Table));
            }
            
            /// <summary>
            ///Gets or sets the SUUSRID field.
            ///</summary>
            public string Suusrid {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityUserDataTable.SUUSRIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUUSRIDColumn\' in table \'tableMasterSecurityUserDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityUserDataTable.SUUSRIDColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the SUUSRNM field.
            ///</summary>
            public string Suusrnm {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityUserDataTable.SUUSRNMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUUSRNMColumn\' in table \'tableMasterSecurityUserDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityUserDataTable.SUUSRNMColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the SUPWHSH field.
            ///</summary>
            public string Supwhsh {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityUserDataTable.SUPWHSHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUPWHSHColumn\' in table \'tableMasterSecurityUserDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityUserDataTable.SUPWHSHColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the SUDESC field.
            ///</summary>
            public string Sudesc {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityUserDataTable.SUDESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUDESCColumn\' in table \'tableMasterSecurityUserDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityUserDataTable.SUDESCColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the SUINIT field.
            ///</summary>
            public string Suinit {
                get {
                    try {
                        return ((string)(this[this.tableMasterSecurityUserDataTable.SUINITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUINITColumn\' in table \'tableMasterSecurityUserDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityUserDataTable.SUINITColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the SUDSBL field.
            ///</summary>
            public bool Sudsbl {
                get {
                    try {
                        return ((bool)(this[this.tableMasterSecurityUserDataTable.SUDSBLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUDSBLColumn\' in table \'tableMasterSecurityUserDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityUserDataTable.SUDSBLColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the SULCKD field.
            ///</summary>
            public bool Sulckd {
                get {
                    try {
                        return ((bool)(this[this.tableMasterSecurityUserDataTable.SULCKDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SULCKDColumn\' in table \'tableMasterSecurityUserDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityUserDataTable.SULCKDColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the SUSYSUR field.
            ///</summary>
            public bool Susysur {
                get {
                    try {
                        return ((bool)(this[this.tableMasterSecurityUserDataTable.SUSYSURColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUSYSURColumn\' in table \'tableMasterSecurityUserDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityUserDataTable.SUSYSURColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the SULWUSR field.
            ///</summary>
            public string Sulwusr
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableMasterSecurityUserDataTable.SULWUSRColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'SULWUSRColumn\' in table \'tableMasterSecurityUserDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterSecurityUserDataTable.SULWUSRColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the SULDUSR field.
            ///</summary>
            public string Suldusr
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableMasterSecurityUserDataTable.SULDUSRColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'SULDUSRColumn\' in table \'tableMasterSecurityUserDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterSecurityUserDataTable.SULDUSRColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the SUGUID field.
            ///</summary>
            public string Suguid
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableMasterSecurityUserDataTable.SUGUIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUGUIDColumn\' in table \'tableMasterSecurityUserDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterSecurityUserDataTable.SUGUIDColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the SUOSTMP field.
            ///</summary>
            public string Suostmp
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableMasterSecurityUserDataTable.SUOSTMPColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUOSTMPColumn\' in table \'tableMasterSecurityUserDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterSecurityUserDataTable.SUOSTMPColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the SUDSTMP field.
            ///</summary>
            public System.DateTime Sudstmp {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMasterSecurityUserDataTable.SUDSTMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUDSTMPColumn\' in table \'tableMasterSecurityUserDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityUserDataTable.SUDSTMPColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the SUTSTMP field.
            ///</summary>
            public System.DateTime Sutstmp {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMasterSecurityUserDataTable.SUTSTMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUTSTMPColumn\' in table \'tableMasterSecurityUserDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMasterSecurityUserDataTable.SUTSTMPColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets a value indicating whether the SUUSRNM field is empty.
            ///</summary>
            public bool IsSuusrnmNull() {
                return this.IsNull(this.tableMasterSecurityUserDataTable.SUUSRNMColumn);
            }
            
            /// <summary>
            ///Sets the SUUSRNM field to empty.
            ///</summary>
            public void SetSuusrnmNull() {
                this[this.tableMasterSecurityUserDataTable.SUUSRNMColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the SUPWHSH field is empty.
            ///</summary>
            public bool IsSupwhshNull() {
                return this.IsNull(this.tableMasterSecurityUserDataTable.SUPWHSHColumn);
            }
            
            /// <summary>
            ///Sets the SUPWHSH field to empty.
            ///</summary>
            public void SetSupwhshNull() {
                this[this.tableMasterSecurityUserDataTable.SUPWHSHColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the SUDESC field is empty.
            ///</summary>
            public bool IsSudescNull() {
                return this.IsNull(this.tableMasterSecurityUserDataTable.SUDESCColumn);
            }
            
            /// <summary>
            ///Sets the SUDESC field to empty.
            ///</summary>
            public void SetSudescNull() {
                this[this.tableMasterSecurityUserDataTable.SUDESCColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the SUINIT field is empty.
            ///</summary>
            public bool IsSuinitNull() {
                return this.IsNull(this.tableMasterSecurityUserDataTable.SUINITColumn);
            }
            
            /// <summary>
            ///Sets the SUINIT field to empty.
            ///</summary>
            public void SetSuinitNull() {
                this[this.tableMasterSecurityUserDataTable.SUINITColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the SUDSBL field is empty.
            ///</summary>
            public bool IsSudsblNull() {
                return this.IsNull(this.tableMasterSecurityUserDataTable.SUDSBLColumn);
            }
            
            /// <summary>
            ///Sets the SUDSBL field to empty.
            ///</summary>
            public void SetSudsblNull() {
                this[this.tableMasterSecurityUserDataTable.SUDSBLColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the SULCKD field is empty.
            ///</summary>
            public bool IsSulckdNull() {
                return this.IsNull(this.tableMasterSecurityUserDataTable.SULCKDColumn);
            }
            
            /// <summary>
            ///Sets the SULCKD field to empty.
            ///</summary>
            public void SetSulckdNull() {
                this[this.tableMasterSecurityUserDataTable.SULCKDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the SUSYSUR field is empty.
            ///</summary>
            public bool IsSusysurNull() {
                return this.IsNull(this.tableMasterSecurityUserDataTable.SUSYSURColumn);
            }
            
            /// <summary>
            ///Sets the SUSYSUR field to empty.
            ///</summary>
            public void SetSusysurNull() {
                this[this.tableMasterSecurityUserDataTable.SUSYSURColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            ///Gets a value indicating whether the SULWUSR field is empty.
            ///</summary>
            public bool IsSulwusrNull()
            {
                return this.IsNull(this.tableMasterSecurityUserDataTable.SULWUSRColumn);
            }
            
            /// <summary>
            ///Sets the SULWUSR field to empty.
            ///</summary>
            public void SetSulwusrNull()
            {
                this[this.tableMasterSecurityUserDataTable.SULWUSRColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            ///Gets a value indicating whether the SULDUSR field is empty.
            ///</summary>
            public bool IsSuldusrNull()
            {
                return this.IsNull(this.tableMasterSecurityUserDataTable.SULDUSRColumn);
            }

            /// <summary>
            ///Sets the SULDUSR field to empty.
            ///</summary>
            public void SetSuldusrNull()
            {
                this[this.tableMasterSecurityUserDataTable.SULDUSRColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            ///Gets a value indicating whether the SUGUID field is empty.
            ///</summary>
            public bool IsSuguidNull()
            {
                return this.IsNull(this.tableMasterSecurityUserDataTable.SUGUIDColumn);
            }

            /// <summary>
            ///Sets the SUGUID field to empty.
            ///</summary>
            public void SetSuguidNull()
            {
                this[this.tableMasterSecurityUserDataTable.SUGUIDColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            ///Gets a value indicating whether the SUOSTMP field is empty.
            ///</summary>
            public bool IsSuostmpNull()
            {
                return this.IsNull(this.tableMasterSecurityUserDataTable.SUOSTMPColumn);
            }
            
            /// <summary>
            ///Sets the SUOSTMP field to empty.
            ///</summary>
            public void SetSuostmpNull()
            {
                this[this.tableMasterSecurityUserDataTable.SUOSTMPColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the SUDSTMP field is empty.
            ///</summary>
            public bool IsSudstmpNull() {
                return this.IsNull(this.tableMasterSecurityUserDataTable.SUDSTMPColumn);
            }
            
            /// <summary>
            ///Sets the SUDSTMP field to empty.
            ///</summary>
            public void SetSudstmpNull() {
                this[this.tableMasterSecurityUserDataTable.SUDSTMPColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the SUTSTMP field is empty.
            ///</summary>
            public bool IsSutstmpNull() {
                return this.IsNull(this.tableMasterSecurityUserDataTable.SUTSTMPColumn);
            }
            
            /// <summary>
            ///Sets the SUTSTMP field to empty.
            ///</summary>
            public void SetSutstmpNull() {
                this[this.tableMasterSecurityUserDataTable.SUTSTMPColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class SecurityUserRowChangeEvent : global::System.EventArgs {
            private SecurityUserRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public SecurityUserRowChangeEvent(SecurityUserRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SecurityUserRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Represents the method that will handle the <see cref="MasterSecurityUserDataTable.SecurityUserRowChanging"/>, <see cref="MasterSecurityUserDataTable.SecurityUserRowChanged"/>, <see cref="MasterSecurityUserDataTable.SecurityUserRowDeleting"/>, or <see cref="MasterSecurityUserDataTable.SecurityUserRowDeleted"/>events.
        /// </summary>
        public delegate void SecurityUserRowChangeEventHandler(object sender, SecurityUserRowChangeEvent e);
    }
}
#pragma warning restore 1591
