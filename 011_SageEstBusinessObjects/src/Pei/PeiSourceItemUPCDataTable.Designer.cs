#pragma warning disable 1591

namespace Sage.EstBusinessObjects.Pei {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeiSourceItemUPCDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private SourceItemUPCRowChangeEventHandler eventSourceItemUPCRowChanged;

        private SourceItemUPCRowChangeEventHandler eventSourceItemUPCRowChanging;

        private SourceItemUPCRowChangeEventHandler eventSourceItemUPCRowDeleted;

        private SourceItemUPCRowChangeEventHandler eventSourceItemUPCRowDeleting;

        private global::System.Data.DataColumn columnSITMUID;

        private global::System.Data.DataColumn columnSITMSID;

        private global::System.Data.DataColumn columnSIPHASE;

        private global::System.Data.DataColumn columnSIITEM;

        private global::System.Data.DataColumn columnSRCUPC;

        private global::System.Data.DataColumn columnXMLID08;

        public event SourceItemUPCRowChangeEventHandler SourceItemUPCRowChanged {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                eventSourceItemUPCRowChanged = ((SourceItemUPCRowChangeEventHandler)(global::System.Delegate.Combine(eventSourceItemUPCRowChanged, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                eventSourceItemUPCRowChanged = ((SourceItemUPCRowChangeEventHandler)(global::System.Delegate.Remove(eventSourceItemUPCRowChanged, value)));
            }
        }
        
        public event SourceItemUPCRowChangeEventHandler SourceItemUPCRowChanging {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                eventSourceItemUPCRowChanging = ((SourceItemUPCRowChangeEventHandler)(global::System.Delegate.Combine(eventSourceItemUPCRowChanging, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                eventSourceItemUPCRowChanging = ((SourceItemUPCRowChangeEventHandler)(global::System.Delegate.Remove(eventSourceItemUPCRowChanging, value)));
            }
        }
        
        public event SourceItemUPCRowChangeEventHandler SourceItemUPCRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                eventSourceItemUPCRowDeleted = ((SourceItemUPCRowChangeEventHandler)(global::System.Delegate.Combine(eventSourceItemUPCRowDeleted, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                eventSourceItemUPCRowDeleted = ((SourceItemUPCRowChangeEventHandler)(global::System.Delegate.Remove(eventSourceItemUPCRowDeleted, value)));
            }
        }
        
        public event SourceItemUPCRowChangeEventHandler SourceItemUPCRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                eventSourceItemUPCRowDeleting = ((SourceItemUPCRowChangeEventHandler)(global::System.Delegate.Combine(eventSourceItemUPCRowDeleting, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                eventSourceItemUPCRowDeleting = ((SourceItemUPCRowChangeEventHandler)(global::System.Delegate.Remove(eventSourceItemUPCRowDeleting, value)));
            }
        }
        
        /// <summary>
        ///Constructor
        ///</summary>
        public PeiSourceItemUPCDataTable() : 
                base("PeiSourceItemUPCDataTable") {
            this.InitializeComponent();
            this.InitClass();
            global::System.Data.DataColumn[] pkColumn = new global::System.Data.DataColumn[1];
            pkColumn[0] = this.columnSITMUID;
            base.PrimaryKey = pkColumn;
            base.CaseSensitive = true;
        }
        
        /// <summary>
        ///Constructor copying the settings of another table
        ///</summary>
        internal PeiSourceItemUPCDataTable(global::System.Data.DataTable table) {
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
            base.CaseSensitive = true;
        }
        
        /// <summary>
        ///Gets the row at the given index.
        ///</summary>
        public SourceItemUPCRow this[int index] {
            get {
                return ((SourceItemUPCRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        ///Shortcut property for the SITMUID column.
        ///</summary>
        internal global::System.Data.DataColumn SITMUIDColumn {
            get {
                return this.columnSITMUID;
            }
        }
        
        /// <summary>
        ///Shortcut property for the SITMSID column.
        ///</summary>
        internal global::System.Data.DataColumn SITMSIDColumn {
            get {
                return this.columnSITMSID;
            }
        }
        
        /// <summary>
        ///Shortcut property for the SIPHASE column.
        ///</summary>
        internal global::System.Data.DataColumn SIPHASEColumn {
            get {
                return this.columnSIPHASE;
            }
        }
        
        /// <summary>
        ///Shortcut property for the SIITEM column.
        ///</summary>
        internal global::System.Data.DataColumn SIITEMColumn {
            get {
                return this.columnSIITEM;
            }
        }
        
        /// <summary>
        ///Shortcut property for the SRCUPC column.
        ///</summary>
        internal global::System.Data.DataColumn SRCUPCColumn {
            get {
                return this.columnSRCUPC;
            }
        }
        
        ///<summary>
        ///Shortcut property for the XMLID08 column.
        ///</summary>
        internal global::System.Data.DataColumn XMLID08Column {
            get {
                return this.columnXMLID08;
            }
        }
        
        /// <summary>
        /// Row Count
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// Gets the Record Type
        /// </summary>
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        /// <summary>
        /// Gets the Record Number
        /// </summary>
        public short RecordNumber {
            get {
                return 8;
            }
        }

        /// <summary>
        /// Gets the File Type
        /// </summary>
        public global::Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return global::Sage.EstPervasiveDriver.DataFileType.PeWinItem;
            }
        }

        private void InitializeComponent() {
            this.columnSITMUID = new global::System.Data.DataColumn("SITMUID", typeof(uint), null, global::System.Data.MappingType.Element);
            this.columnSITMSID = new global::System.Data.DataColumn("SITMSID", typeof(uint), null, global::System.Data.MappingType.Element);
            this.columnSIPHASE = new global::System.Data.DataColumn("SIPHASE", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnSIITEM = new global::System.Data.DataColumn("SIITEM", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnSRCUPC = new global::System.Data.DataColumn("SRCUPC", typeof(string), null, global::System.Data.MappingType.Element);
            this.columnXMLID08 = new global::System.Data.DataColumn("XMLID08", typeof(uint), null, global::System.Data.MappingType.Element);
        }

        private void InitClass() {
            base.Columns.Add(this.columnSITMUID);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.columnSITMUID}, false));
            this.columnSITMUID.AllowDBNull = false;
            this.columnSITMUID.Unique = true;
            this.columnSITMUID.DefaultValue = ((uint)(0u));
            base.Columns.Add(this.columnSITMSID);
            this.columnSITMSID.AllowDBNull = true;
            this.columnSITMSID.Unique = false;
            this.columnSITMSID.DefaultValue = ((uint)(0u));
            base.Columns.Add(this.columnSIPHASE);
            this.columnSIPHASE.AllowDBNull = true;
            this.columnSIPHASE.Unique = false;
            this.columnSIPHASE.MaxLength = 20;
            base.Columns.Add(this.columnSIITEM);
            this.columnSIITEM.AllowDBNull = true;
            this.columnSIITEM.Unique = false;
            this.columnSIITEM.MaxLength = 15;
            base.Columns.Add(this.columnSRCUPC);
            this.columnSRCUPC.AllowDBNull = true;
            this.columnSRCUPC.Unique = false;
            this.columnSRCUPC.MaxLength = 20;
            base.Columns.Add(this.columnXMLID08);
            this.columnXMLID08.AllowDBNull = true;
            this.columnXMLID08.Unique = false;
            this.columnXMLID08.DefaultValue = ((uint)(0u));
        }
        
        internal void InitVars() {
            this.columnSITMUID = base.Columns["SITMUID"];
            this.columnSITMSID = base.Columns["SITMSID"];
            this.columnSIPHASE = base.Columns["SIPHASE"];
            this.columnSIITEM = base.Columns["SIITEM"];
            this.columnSRCUPC = base.Columns["SRCUPC"];
            this.columnXMLID08 = base.Columns["XMLID08"];
        }
        
        /// <summary>
        ///Creates a new instance of the DataTable class.
        ///</summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new PeiSourceItemUPCDataTable();
        }

        /// <summary>
        ///Gets an enumerator that can iterate through the DataTable.
        ///</summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        ///Clones the DataTable.
        ///</summary>
        public override global::System.Data.DataTable Clone() {
            PeiSourceItemUPCDataTable cln = ((PeiSourceItemUPCDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        ///Called when [row changed].
        ///</summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.eventSourceItemUPCRowChanged != null)) {
                this.eventSourceItemUPCRowChanged(this, new SourceItemUPCRowChangeEvent(((SourceItemUPCRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        ///Called when [row changing].
        ///</summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.eventSourceItemUPCRowChanging != null)) {
                this.eventSourceItemUPCRowChanging(this, new SourceItemUPCRowChangeEvent(((SourceItemUPCRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        ///Called when [row deleted].
        ///</summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.eventSourceItemUPCRowDeleted != null)) {
                this.eventSourceItemUPCRowDeleted(this, new SourceItemUPCRowChangeEvent(((SourceItemUPCRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        ///Called when [row deleting].
        ///</summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.eventSourceItemUPCRowDeleting != null)) {
                this.eventSourceItemUPCRowDeleting(this, new SourceItemUPCRowChangeEvent(((SourceItemUPCRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Create a new SourceItemUPCRow
        ///</summary>
        public PeiSourceItemUPCDataTable.SourceItemUPCRow NewSourceItemUPCRow() {
            return ((PeiSourceItemUPCDataTable.SourceItemUPCRow)(this.NewRow()));
        }
        
        /// <summary>
        ///adds a new SourceItemUPCRow to the PeiSourceItemUPCDataTable
        ///</summary>
        public PeiSourceItemUPCDataTable.SourceItemUPCRow AddSourceItemUPCRow(uint sitmuid) {
            PeiSourceItemUPCDataTable.SourceItemUPCRow rowSourceItemUPCRow = this.NewSourceItemUPCRow();
            rowSourceItemUPCRow.Sitmuid = sitmuid;
            this.Rows.Add(rowSourceItemUPCRow);
            return rowSourceItemUPCRow;
        }

        /// <summary>
        ///Creates a new row from the builder
        ///</summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new SourceItemUPCRow(builder);
        }

        /// <summary>
        ///Gets the type of the row.
        ///</summary>
        protected override global::System.Type GetRowType() {
            return typeof(SourceItemUPCRow);
        }

        /// <summary>
        ///Add a SourceItemUPCRow to the rows collection
        ///</summary>
        public void AddSourceItemUPCRow(PeiSourceItemUPCDataTable.SourceItemUPCRow row) {
            this.Rows.Add(row);
        }

        /// <summary>
        ///Remove a row from the row collection
        ///</summary>
        public void RemoveSourceItemUPCRow(SourceItemUPCRow row) {
            this.Rows.Remove(row);
        }

        ///<summary>
        /// Find a row by the key
        ///</summary>
        public PeiSourceItemUPCDataTable.SourceItemUPCRow FindBySitmuid(uint sitmuid) {
            return ((PeiSourceItemUPCDataTable.SourceItemUPCRow)(this.Rows.Find(new object[] {
                        sitmuid})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SourceItemUPCRow : global::System.Data.DataRow {
            
            private PeiSourceItemUPCDataTable tablePeiSourceItemUPCDataTable;
            
            internal SourceItemUPCRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeiSourceItemUPCDataTable = ((PeiSourceItemUPCDataTable)(this.Table));
            }
            
            /// <summary>
            ///Sitmuid
            ///</summary>
            public uint Sitmuid {
                get {
                    try {
                        return ((uint)(this[this.tablePeiSourceItemUPCDataTable.SITMUIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SITMUIDColumn\' in table \'tablePeiSourceItemUPCDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeiSourceItemUPCDataTable.SITMUIDColumn] = value;
                }
            }
            
            /// <summary>
            ///Sitmsid
            ///</summary>
            public uint Sitmsid {
                get {
                    try {
                        return ((uint)(this[this.tablePeiSourceItemUPCDataTable.SITMSIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SITMSIDColumn\' in table \'tablePeiSourceItemUPCDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeiSourceItemUPCDataTable.SITMSIDColumn] = value;
                }
            }
            
            /// <summary>
            ///Siphase
            ///</summary>
            public string Siphase {
                get {
                    try {
                        return ((string)(this[this.tablePeiSourceItemUPCDataTable.SIPHASEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SIPHASEColumn\' in table \'tablePeiSourceItemUPCDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeiSourceItemUPCDataTable.SIPHASEColumn] = value;
                }
            }

            /// <summary>
            ///Siitem
            ///</summary>
            public string Siitem {
                get {
                    try {
                        return ((string)(this[this.tablePeiSourceItemUPCDataTable.SIITEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SIITEMColumn\' in table \'tablePeiSourceItemUPCDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeiSourceItemUPCDataTable.SIITEMColumn] = value;
                }
            }
            
            /// <summary>
            ///Srcupc
            ///</summary>
            public string Srcupc {
                get {
                    try {
                        return ((string)(this[this.tablePeiSourceItemUPCDataTable.SRCUPCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SRCUPCColumn\' in table \'tablePeiSourceItemUPCDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeiSourceItemUPCDataTable.SRCUPCColumn] = value;
                }
            }
            
            /// <summary>
            ///Xmlid08
            ///</summary>
            public uint Xmlid08 {
                get {
                    try {
                        return ((uint)(this[this.tablePeiSourceItemUPCDataTable.XMLID08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID08Column\' in table \'tablePeiSourceItemUPCDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeiSourceItemUPCDataTable.XMLID08Column] = value;
                }
            }
            
            /// <summary>
            ///Is Sitmsid Null
            ///</summary>
            public bool IsSitmsidNull() {
                return this.IsNull(this.tablePeiSourceItemUPCDataTable.SITMSIDColumn);
            }
            
            /// <summary>
            ///Set Sitmsid Null
            ///</summary>
            public void SetSitmsidNull() {
                this[this.tablePeiSourceItemUPCDataTable.SITMSIDColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            ///Is Siphase Null
            ///</summary>
            public bool IsSiphaseNull() {
                return this.IsNull(this.tablePeiSourceItemUPCDataTable.SIPHASEColumn);
            }
            
            /// <summary>
            ///Set Siphase Null
            ///</summary>
            public void SetSiphaseNull() {
                this[this.tablePeiSourceItemUPCDataTable.SIPHASEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Is Siitem Null
            ///</summary>
            public bool IsSiitemNull() {
                return this.IsNull(this.tablePeiSourceItemUPCDataTable.SIITEMColumn);
            }
            
            /// <summary>
            ///Set Siitem Null
            ///</summary>
            public void SetSiitemNull() {
                this[this.tablePeiSourceItemUPCDataTable.SIITEMColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Is Srcupc Null
            ///</summary>
            public bool IsSrcupcNull() {
                return this.IsNull(this.tablePeiSourceItemUPCDataTable.SRCUPCColumn);
            }
            
            /// <summary>
            ///Set Srcupc Null
            ///</summary>
            public void SetSrcupcNull() {
                this[this.tablePeiSourceItemUPCDataTable.SRCUPCColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Is Xmlid08 Null
            ///</summary>
            public bool IsXmlid08Null() {
                return this.IsNull(this.tablePeiSourceItemUPCDataTable.XMLID08Column);
            }
            
            /// <summary>
            ///Set Xmlid08 Null
            ///</summary>
            public void SetXmlid08Null() {
                this[this.tablePeiSourceItemUPCDataTable.XMLID08Column] = global::System.Convert.DBNull;
            }
        }
        
        public class SourceItemUPCRowChangeEvent : global::System.EventArgs {
            
            private SourceItemUPCRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public SourceItemUPCRowChangeEvent(SourceItemUPCRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SourceItemUPCRow Row {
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
        
        public delegate void SourceItemUPCRowChangeEventHandler(object sender, SourceItemUPCRowChangeEvent e);
    }
}

#pragma warning restore 1591
