namespace Sage.EstBusinessObjects.Mim {
    using System;
    
    
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MimLaborEquipmentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private global::System.Data.DataColumn columnCLASS;
        
        private global::System.Data.DataColumn columnCLDESC;
        
        private global::System.Data.DataColumn columnCLTYPE;
        
        private global::System.Data.DataColumn columnCLCOMP;
        
        private global::System.Data.DataColumn columnCLRATE;
        
        private LaborEquipmentRowChangeEventHandler onLaborEquipmentChanged;
        
        private LaborEquipmentRowChangeEventHandler onLaborEquipmentChanging;

        private LaborEquipmentRowChangeEventHandler onLaborEquipmentDeleted;

        private LaborEquipmentRowChangeEventHandler onLaborEquipmentDeleting;

        public event LaborEquipmentRowChangeEventHandler LaborEquipmentRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLaborEquipmentChanged = ((LaborEquipmentRowChangeEventHandler)(global::System.Delegate.Combine(this.onLaborEquipmentChanged, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLaborEquipmentChanged = ((LaborEquipmentRowChangeEventHandler)(global::System.Delegate.Remove(this.onLaborEquipmentChanged, value)));
            }
        }
        
        public event LaborEquipmentRowChangeEventHandler LaborEquipmentRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLaborEquipmentChanging = ((LaborEquipmentRowChangeEventHandler)(global::System.Delegate.Combine(this.onLaborEquipmentChanging, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLaborEquipmentChanging = ((LaborEquipmentRowChangeEventHandler)(global::System.Delegate.Remove(this.onLaborEquipmentChanging, value)));
            }
        }
        
        public event LaborEquipmentRowChangeEventHandler LaborEquipmentRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLaborEquipmentDeleted = ((LaborEquipmentRowChangeEventHandler)(global::System.Delegate.Combine(this.onLaborEquipmentDeleted, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLaborEquipmentDeleted = ((LaborEquipmentRowChangeEventHandler)(global::System.Delegate.Remove(this.onLaborEquipmentDeleted, value)));
            }
        }
        
        public event LaborEquipmentRowChangeEventHandler LaborEquipmentRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLaborEquipmentDeleting = ((LaborEquipmentRowChangeEventHandler)(global::System.Delegate.Combine(this.onLaborEquipmentDeleting, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLaborEquipmentDeleting = ((LaborEquipmentRowChangeEventHandler)(global::System.Delegate.Remove(this.onLaborEquipmentDeleting, value)));
            }
        }
        
        public MimLaborEquipmentDataTable() {
            this.TableName = "MimLaborEquipmentDataTable";
            this.InitializeComponent();
            this.InitClass();
            this.PrimaryKey = new global::System.Data.DataColumn[] {
                            this.columnCLASS};
        }

        internal MimLaborEquipmentDataTable(global::System.Data.DataTable table) {
            this. TableName = table.TableName;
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

        public LaborEquipmentRow this[int index] {
            get {
                return ((LaborEquipmentRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn CLASSColumn {
            get {
                return this.columnCLASS;
            }
        }
        
        internal global::System.Data.DataColumn CLDESCColumn {
            get {
                return this.columnCLDESC;
            }
        }
        
        internal global::System.Data.DataColumn CLTYPEColumn {
            get {
                return this.columnCLTYPE;
            }
        }
        
        internal global::System.Data.DataColumn CLCOMPColumn {
            get {
                return this.columnCLCOMP;
            }
        }
        
        internal global::System.Data.DataColumn CLRATEColumn {
            get {
                return this.columnCLRATE;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }


        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get
            {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        public short RecordNumber
        {
            get { return 3; }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get { return Sage.EstPervasiveDriver.DataFileType.MiWinMeansData; }
        }

        private void InitializeComponent() {
            this.columnCLASS = new global::System.Data.DataColumn("CLASS", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnCLDESC = new global::System.Data.DataColumn("CLDESC", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnCLTYPE = new global::System.Data.DataColumn("CLTYPE", typeof(ushort), null, global::System.Data.MappingType.Element);
            this.columnCLCOMP = new global::System.Data.DataColumn("CLCOMP", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnCLRATE = new global::System.Data.DataColumn("CLRATE", typeof(double), null, global::System.Data.MappingType.Element);
        }

        private void InitClass() {
            base.Columns.Add(this.columnCLASS);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.columnCLASS}, false));
            this.columnCLASS.AllowDBNull = false;
            this.columnCLASS.Unique = true;
            this.columnCLASS.MaxLength = 10;
            base.Columns.Add(this.columnCLDESC);
            this.columnCLDESC.AllowDBNull = true;
            this.columnCLDESC.Unique = false;
            this.columnCLDESC.MaxLength = 20;
            base.Columns.Add(this.columnCLTYPE);
            this.columnCLTYPE.AllowDBNull = true;
            this.columnCLTYPE.Unique = false;
            this.columnCLTYPE.DefaultValue = ((ushort)(0));
            base.Columns.Add(this.columnCLCOMP);
            this.columnCLCOMP.AllowDBNull = true;
            this.columnCLCOMP.Unique = false;
            this.columnCLCOMP.MaxLength = 80;
            base.Columns.Add(this.columnCLRATE);
            this.columnCLRATE.AllowDBNull = true;
            this.columnCLRATE.Unique = false;
            this.columnCLRATE.DefaultValue = ((double)(0));
        }
        
        internal void InitVars() {
            this.columnCLASS = base.Columns["CLASS"];
            this.columnCLDESC = base.Columns["CLDESC"];
            this.columnCLTYPE = base.Columns["CLTYPE"];
            this.columnCLCOMP = base.Columns["CLCOMP"];
            this.columnCLRATE = base.Columns["CLRATE"];
        }

        protected override global::System.Data.DataTable CreateInstance() {
            return new MimLaborEquipmentDataTable();
        }

        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            MimLaborEquipmentDataTable cln = ((MimLaborEquipmentDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
      
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.onLaborEquipmentChanged != null)) {
                this.onLaborEquipmentChanged(this, new LaborEquipmentRowChangeEvent(((LaborEquipmentRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.onLaborEquipmentChanging != null)) {
                this.onLaborEquipmentChanging(this, new LaborEquipmentRowChangeEvent(((LaborEquipmentRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.onLaborEquipmentDeleted != null)) {
                this.onLaborEquipmentDeleted(this, new LaborEquipmentRowChangeEvent(((LaborEquipmentRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.onLaborEquipmentDeleting != null)) {
                this.onLaborEquipmentDeleting(this, new LaborEquipmentRowChangeEvent(((LaborEquipmentRow)(e.Row)), e.Action));
            }
        }
        
        public LaborEquipmentRow NewLaborEquipmentRow() {
            return ((LaborEquipmentRow)(this.NewRow()));
        }
        
        public LaborEquipmentRow AddLaborEquipmentRow(string myClass) {
            LaborEquipmentRow rowLaborEquipmentRow = ((LaborEquipmentRow)(this.NewRow()));
            rowLaborEquipmentRow.Class = myClass;
            this.Rows.Add(rowLaborEquipmentRow);
            return rowLaborEquipmentRow;
        }
        
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new LaborEquipmentRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(LaborEquipmentRow);
        }
        
        public void AddLaborEquipmentRow(LaborEquipmentRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveLaborEquipmentRow(LaborEquipmentRow row) {
            this.Rows.Remove(row);
        }
        
        public LaborEquipmentRow FindByMyclass(string myClass) {
            return ((LaborEquipmentRow)(this.Rows.Find(new object[] {
                        myClass})));
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LaborEquipmentRow : global::System.Data.DataRow {
            
            private MimLaborEquipmentDataTable tableMimLaborEquipmentDataTable;
            
            internal LaborEquipmentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMimLaborEquipmentDataTable = ((MimLaborEquipmentDataTable)(this.Table));
            }
            
            public string Class {
                get {
                    try {
                        return ((string)(this[this.tableMimLaborEquipmentDataTable.CLASSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASSColumn\' in table \'tableMimLaborEquipmentDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMimLaborEquipmentDataTable.CLASSColumn] = value;
                }
            }
            
            public string Cldesc {
                get {
                    try {
                        return ((string)(this[this.tableMimLaborEquipmentDataTable.CLDESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLDESCColumn\' in table \'tableMimLaborEquipmentDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableMimLaborEquipmentDataTable.CLDESCColumn] = value;
                }
            }
            
            public ushort Cltype {
                get {
                    try {
                        return ((ushort)(this[this.tableMimLaborEquipmentDataTable.CLTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLTYPEColumn\' in table \'tableMimLaborEquipmentDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableMimLaborEquipmentDataTable.CLTYPEColumn] = value;
                }
            }
            
            public string Clcomp {
                get {
                    try {
                        return ((string)(this[this.tableMimLaborEquipmentDataTable.CLCOMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLCOMPColumn\' in table \'tableMimLaborEquipmentDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimLaborEquipmentDataTable.CLCOMPColumn] = value;
                }
            }
            
            public double Clrate {
                get {
                    try {
                        return ((double)(this[this.tableMimLaborEquipmentDataTable.CLRATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLRATEColumn\' in table \'tableMimLaborEquipmentDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableMimLaborEquipmentDataTable.CLRATEColumn] = value;
                }
            }
            
            public bool IsCldescNull() {
                return this.IsNull(this.tableMimLaborEquipmentDataTable.CLDESCColumn);
            }
            
            public void SetCldescNull() {
                this[this.tableMimLaborEquipmentDataTable.CLDESCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCltypeNull() {
                return this.IsNull(this.tableMimLaborEquipmentDataTable.CLTYPEColumn);
            }
            
            public void SetCltypeNull() {
                this[this.tableMimLaborEquipmentDataTable.CLTYPEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsClcompNull() {
                return this.IsNull(this.tableMimLaborEquipmentDataTable.CLCOMPColumn);
            }
            
            public void SetClcompNull() {
                this[this.tableMimLaborEquipmentDataTable.CLCOMPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsClrateNull() {
                return this.IsNull(this.tableMimLaborEquipmentDataTable.CLRATEColumn);
            }
            
            public void SetClrateNull() {
                this[this.tableMimLaborEquipmentDataTable.CLRATEColumn] = global::System.Convert.DBNull;
            }
        }
        
        public class LaborEquipmentRowChangeEvent : global::System.EventArgs {
            
            private LaborEquipmentRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public LaborEquipmentRowChangeEvent(LaborEquipmentRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public LaborEquipmentRow Row {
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
        
        public delegate void LaborEquipmentRowChangeEventHandler(object sender, LaborEquipmentRowChangeEvent e);
    }
}
