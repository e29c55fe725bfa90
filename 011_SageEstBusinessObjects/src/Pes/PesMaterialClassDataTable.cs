namespace Sage.EstBusinessObjects.Pes {
    using System;
    using System.Data;
    using System.Collections;
    using System.Xml;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PesMaterialClassDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private MaterialClassRowChangeEventHandler rowChangedHandler;
        
        private MaterialClassRowChangeEventHandler rowChangingHandler;
        
        private MaterialClassRowChangeEventHandler rowDeletedHandler;
        
        private MaterialClassRowChangeEventHandler rowDeletingHandler;
        
        private DataColumn m_Class;

        private DataColumn m_Bomvid;

        private DataColumn m_Bomvnum;

        private DataColumn m_Bomvnam;

        private DataColumn m_Bomnote;

        private DataColumn m_Xmlid05;
        
        public event MaterialClassRowChangeEventHandler MaterialClassRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.rowChangedHandler = ((MaterialClassRowChangeEventHandler)(System.Delegate.Combine(this.rowChangedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.rowChangedHandler = ((MaterialClassRowChangeEventHandler)(System.Delegate.Remove(this.rowChangedHandler, value)));
            }
        }
        
        public event MaterialClassRowChangeEventHandler MaterialClassRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.rowChangingHandler = ((MaterialClassRowChangeEventHandler)(System.Delegate.Combine(this.rowChangingHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.rowChangingHandler = ((MaterialClassRowChangeEventHandler)(System.Delegate.Remove(this.rowChangingHandler, value)));
            }
        }
        
        public event MaterialClassRowChangeEventHandler MaterialClassRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.rowDeletedHandler = ((MaterialClassRowChangeEventHandler)(System.Delegate.Combine(this.rowDeletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.rowDeletedHandler = ((MaterialClassRowChangeEventHandler)(System.Delegate.Remove(this.rowDeletedHandler, value)));
            }
        }
        
        public event MaterialClassRowChangeEventHandler MaterialClassRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.rowDeletingHandler = ((MaterialClassRowChangeEventHandler)(System.Delegate.Combine(this.rowDeletingHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.rowDeletingHandler = ((MaterialClassRowChangeEventHandler)(System.Delegate.Remove(this.rowDeletingHandler, value)));
            }
        }
        
        public PesMaterialClassDataTable() {
            this.TableName = "PesMaterialClassDataTable";
            this.InitializeComponent();
            InitClass();
            DataColumn[] pkColumns = new DataColumn[1];
            pkColumns[0] = this.m_Class;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }
        
        internal PesMaterialClassDataTable(DataTable table) {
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
        
        public MaterialClassRow this[int index] {
            get {
                return ((MaterialClassRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn CLASSColumn {
            get {
                return this.m_Class;
            }
        }

        internal DataColumn BOMVIDColumn {
            get {
                return this.m_Bomvid;
            }
        }

        internal DataColumn BOMVNUMColumn {
            get {
                return this.m_Bomvnum;
            }
        }

        internal DataColumn BOMVNAMColumn {
            get {
                return this.m_Bomvnam;
            }
        }

        internal DataColumn BOMNOTEColumn {
            get {
                return this.m_Bomnote;
            }
        }

        internal DataColumn XMLID05Column {
            get {
                return this.m_Xmlid05;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        public short RecordNumber {
            get {
                return 5;
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.PeWinStandards;
            }
        }

        private void InitializeComponent() {
            this.m_Class = new DataColumn("CLASS", typeof(string), null);

            this.m_Bomvid = new DataColumn("BOMVID", typeof(string), null);

            this.m_Bomvnum = new DataColumn("BOMVNUM", typeof(uint), null);

            this.m_Bomvnam = new DataColumn("BOMVNAM", typeof(string), null);

            this.m_Bomnote = new DataColumn("BOMNOTE", typeof(string), null);

            this.m_Xmlid05 = new DataColumn("XMLID05", typeof(uint), null);
        }
        
        private void InitClass() {
            base.Columns.Add(this.m_Class);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.m_Class}, false));
            this.m_Class.AllowDBNull = false;
            this.m_Class.Unique = true;
            this.m_Class.MaxLength = 20;

            base.Columns.Add(this.m_Bomvid);
            this.m_Bomvid.AllowDBNull = true;
            this.m_Bomvid.Unique = false;
            this.m_Bomvid.MaxLength = 36;

            base.Columns.Add(this.m_Bomvnum);
            this.m_Bomvnum.AllowDBNull = true;
            this.m_Bomvnum.Unique = false;
            this.m_Bomvnum.DefaultValue = ((uint)(0));

            base.Columns.Add(this.m_Bomvnam);
            this.m_Bomvnam.AllowDBNull = true;
            this.m_Bomvnam.Unique = false;
            this.m_Bomvnam.MaxLength = 30;

            base.Columns.Add(this.m_Bomnote);
            this.m_Bomnote.AllowDBNull = true;
            this.m_Bomnote.Unique = false;
            this.m_Bomnote.MaxLength = 1520;

            base.Columns.Add(this.m_Xmlid05);
            this.m_Xmlid05.AllowDBNull = true;
            this.m_Xmlid05.Unique = false;
            this.m_Xmlid05.DefaultValue = ((uint)(0));
        }

        internal void InitVars() {
            this.m_Class = base.Columns["CLASS"];

            this.m_Bomvid = base.Columns["BOMVID"];

            this.m_Bomvnum = base.Columns["BOMVNUM"];

            this.m_Bomvnam = base.Columns["BOMVNAM"];

            this.m_Bomnote = base.Columns["BOMNOTE"];

            this.m_Xmlid05 = base.Columns["XMLID05"];
        }
        
        protected override DataTable CreateInstance() {
            return new PesMaterialClassDataTable();
        }
        
        public IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            PesMaterialClassDataTable cln = ((PesMaterialClassDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.rowChangedHandler != null)) {
                this.rowChangedHandler(this, new MaterialClassRowChangeEvent(((MaterialClassRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.rowChangingHandler != null)) {
                this.rowChangingHandler(this, new MaterialClassRowChangeEvent(((MaterialClassRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.rowDeletedHandler != null)) {
                this.rowDeletedHandler(this, new MaterialClassRowChangeEvent(((MaterialClassRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.rowDeletingHandler != null)) {
                this.rowDeletingHandler(this, new MaterialClassRowChangeEvent(((MaterialClassRow)(e.Row)), e.Action));
            }
        }
        
        public MaterialClassRow NewMaterialClassRow() {
            return ((MaterialClassRow)(this.NewRow()));
        }
        
        public MaterialClassRow AddMaterialClassRow(string myClass) {
            MaterialClassRow rowMaterialClassRow = ((MaterialClassRow)(this.NewRow()));
            rowMaterialClassRow.Class = myClass;
            this.Rows.Add(rowMaterialClassRow);
            return rowMaterialClassRow;
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new MaterialClassRow(builder);
        }
        
        protected override Type GetRowType() {
            return typeof(MaterialClassRow);
        }
        
        public void AddMaterialClassRow(MaterialClassRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveMaterialClassRow(MaterialClassRow row) {
            this.Rows.Remove(row);
        }
        
        public MaterialClassRow FindByMyclass(string myClass) {
            return ((MaterialClassRow)(this.Rows.Find(new object[] {
                        myClass})));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MaterialClassRow : DataRow {
            
            private PesMaterialClassDataTable tablePesMaterialClassDataTable;
            
            internal MaterialClassRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePesMaterialClassDataTable = ((PesMaterialClassDataTable)(this.Table));
            }

            public string Class {
                get {
                    try {
                        return ((string)(this[this.tablePesMaterialClassDataTable.CLASSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CLASSColumn\' in table \'tablePesMaterialClassDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePesMaterialClassDataTable.CLASSColumn] = value;
                }
            }

            public string Bomvid {
                get {
                    try {
                        return ((string)(this[this.tablePesMaterialClassDataTable.BOMVIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BOMVIDColumn\' in table \'tablePesMaterialClassDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePesMaterialClassDataTable.BOMVIDColumn] = value;
                }
            }

            public uint Bomvnum {
                get {
                    try {
                        return ((uint)(this[this.tablePesMaterialClassDataTable.BOMVNUMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BOMVNUMColumn\' in table \'tablePesMaterialClassDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tablePesMaterialClassDataTable.BOMVNUMColumn] = value;
                }
            }

            public string Bomvnam {
                get {
                    try {
                        return ((string)(this[this.tablePesMaterialClassDataTable.BOMVNAMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BOMVNAMColumn\' in table \'tablePesMaterialClassDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tablePesMaterialClassDataTable.BOMVNAMColumn] = value;
                }
            }

            public string Bomnote {
                get {
                    try {
                        return ((string)(this[this.tablePesMaterialClassDataTable.BOMNOTEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BOMNOTEColumn\' in table \'tablePesMaterialClassDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePesMaterialClassDataTable.BOMNOTEColumn] = value;
                }
            }

            public uint Xmlid05 {
                get {
                    try {
                        return ((uint)(this[this.tablePesMaterialClassDataTable.XMLID05Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID05Column\' in table \'tablePesMaterialClassDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePesMaterialClassDataTable.XMLID05Column] = value;
                }
            }
            
            public bool IsBomvidNull() {
                return this.IsNull(this.tablePesMaterialClassDataTable.BOMVIDColumn);
            }

            public void SetBomvidNull() {
                this[this.tablePesMaterialClassDataTable.BOMVIDColumn] = System.Convert.DBNull;
            }

            public bool IsBomvnumNull() {
                return this.IsNull(this.tablePesMaterialClassDataTable.BOMVNUMColumn);
            }

            public void SetBomvnumNull() {
                this[this.tablePesMaterialClassDataTable.BOMVNUMColumn] = System.Convert.DBNull;
            }

            public bool IsBomvnamNull() {
                return this.IsNull(this.tablePesMaterialClassDataTable.BOMVNAMColumn);
            }

            public void SetBomvnamNull() {
                this[this.tablePesMaterialClassDataTable.BOMVNAMColumn] = System.Convert.DBNull;
            }

            public bool IsBomnoteNull() {
                return this.IsNull(this.tablePesMaterialClassDataTable.BOMNOTEColumn);
            }

            public void SetBomnoteNull() {
                this[this.tablePesMaterialClassDataTable.BOMNOTEColumn] = System.Convert.DBNull;
            }

            public bool IsXmlid05Null() {
                return this.IsNull(this.tablePesMaterialClassDataTable.XMLID05Column);
            }

            public void SetXmlid05Null() {
                this[this.tablePesMaterialClassDataTable.XMLID05Column] = System.Convert.DBNull;
            }
        }
        
        public class MaterialClassRowChangeEvent : EventArgs {
            
            private MaterialClassRow eventRow;

            private DataRowAction eventAction;
            
            public MaterialClassRowChangeEvent(MaterialClassRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public MaterialClassRow Row {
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
        
        public delegate void MaterialClassRowChangeEventHandler(object sender, MaterialClassRowChangeEvent e);
    }
}
