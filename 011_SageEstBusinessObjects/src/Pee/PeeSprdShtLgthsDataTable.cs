namespace Sage.EstBusinessObjects.Pee
{
    using System;
    using System.Data;
    using System.Xml;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeeSprdShtLgthsDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord
    {
        
        private SprdShtLgthsRowChangeEventHandler SprdShtLgthsRowChangedEvent;
        
        private SprdShtLgthsRowChangeEventHandler SprdShtLgthsRowChangingEvent;
        
        private SprdShtLgthsRowChangeEventHandler SprdShtLgthsRowDeletedEvent;
        
        private SprdShtLgthsRowChangeEventHandler SprdShtLgthsRowDeletingEvent;
        
        private DataColumn columnRECALC;
        
        private DataColumn columnDBPATH;
        
        private DataColumn columnXMLIDH1;
        
        private DataColumn columnGUID;
        
        private DataColumn columnMCFLAG;
        
        private DataColumn columnMCBASE;
        
        private DataColumn columnMCPWD;
        
        private DataColumn columnFLPHAS;
        
        public event SprdShtLgthsRowChangeEventHandler SprdShtLgthsRowChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SprdShtLgthsRowChangedEvent = ((SprdShtLgthsRowChangeEventHandler)(System.Delegate.Combine(this.SprdShtLgthsRowChangedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SprdShtLgthsRowChangedEvent = ((SprdShtLgthsRowChangeEventHandler)(System.Delegate.Remove(this.SprdShtLgthsRowChangedEvent, value)));
            }
        }
        
        public event SprdShtLgthsRowChangeEventHandler SprdShtLgthsRowChanging {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SprdShtLgthsRowChangingEvent = ((SprdShtLgthsRowChangeEventHandler)(System.Delegate.Combine(this.SprdShtLgthsRowChangingEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SprdShtLgthsRowChangingEvent = ((SprdShtLgthsRowChangeEventHandler)(System.Delegate.Remove(this.SprdShtLgthsRowChangingEvent, value)));
            }
        }
        
        public event SprdShtLgthsRowChangeEventHandler SprdShtLgthsRowDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SprdShtLgthsRowDeletedEvent = ((SprdShtLgthsRowChangeEventHandler)(System.Delegate.Combine(this.SprdShtLgthsRowDeletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SprdShtLgthsRowDeletedEvent = ((SprdShtLgthsRowChangeEventHandler)(System.Delegate.Remove(this.SprdShtLgthsRowDeletedEvent, value)));
            }
        }
        
        public event SprdShtLgthsRowChangeEventHandler SprdShtLgthsRowDeleting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SprdShtLgthsRowDeletingEvent = ((SprdShtLgthsRowChangeEventHandler)(System.Delegate.Combine(this.SprdShtLgthsRowDeletingEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SprdShtLgthsRowDeletingEvent = ((SprdShtLgthsRowChangeEventHandler)(System.Delegate.Remove(this.SprdShtLgthsRowDeletingEvent, value)));
            }
        }
        
        public PeeSprdShtLgthsDataTable() : 
                base("PeeSprdShtLgthsDataTable")
        {
            this.InitializeComponent();
            this.InitClass();
            this.CaseSensitive = true;
        }

        internal PeeSprdShtLgthsDataTable(DataTable table)
        {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
            this.CaseSensitive = true;
        }

        public SprdShtLgthsRow this[int index] {
            get {
                return ((SprdShtLgthsRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn RECALCColumn {
            get {
                return this.columnRECALC;
            }
        }
        
        internal DataColumn DBPATHColumn {
            get {
                return this.columnDBPATH;
            }
        }
        
        internal DataColumn XMLIDH1Column {
            get {
                return this.columnXMLIDH1;
            }
        }
        
        internal DataColumn GUIDColumn {
            get {
                return this.columnGUID;
            }
        }
        
        internal DataColumn MCFLAGColumn {
            get {
                return this.columnMCFLAG;
            }
        }
        
        internal DataColumn MCBASEColumn {
            get {
                return this.columnMCBASE;
            }
        }
        
        internal DataColumn MCPWDColumn {
            get {
                return this.columnMCPWD;
            }
        }
        
        internal DataColumn FLPHASColumn {
            get {
                return this.columnFLPHAS;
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
            get
            {
                return 1;
            }
        }
        
        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get
            {
                return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate;
            }
        }
        
        private void InitializeComponent()
        {
            this.columnRECALC = new DataColumn("RECALC", typeof(short), null, System.Data.MappingType.Element);
            this.columnDBPATH = new DataColumn("DBPATH", typeof(string), null, System.Data.MappingType.Element);
            this.columnXMLIDH1 = new DataColumn("XMLIDH1", typeof(uint), null, System.Data.MappingType.Element);
            this.columnGUID = new DataColumn("GUID", typeof(string), null, System.Data.MappingType.Element);
            this.columnMCFLAG = new DataColumn("MCFLAG", typeof(bool), null, System.Data.MappingType.Element);
            this.columnMCBASE = new DataColumn("MCBASE", typeof(string), null, System.Data.MappingType.Element);
            this.columnMCPWD = new DataColumn("MCPWD", typeof(string), null, System.Data.MappingType.Element);
            this.columnFLPHAS = new DataColumn("FLPHAS", typeof(bool), null, System.Data.MappingType.Element);
        }
        
        private void InitClass()
        {
            this.Columns.Add(this.columnRECALC);
            this.columnRECALC.AllowDBNull = true;
            this.columnRECALC.Unique = false;
            this.columnRECALC.DefaultValue = ((short)(0));
            this.Columns.Add(this.columnDBPATH);
            this.columnDBPATH.AllowDBNull = true;
            this.columnDBPATH.Unique = false;
            this.columnDBPATH.MaxLength = 256;
            this.Columns.Add(this.columnXMLIDH1);
            this.columnXMLIDH1.AllowDBNull = true;
            this.columnXMLIDH1.Unique = false;
            this.columnXMLIDH1.DefaultValue = ((uint)(0));
            this.Columns.Add(this.columnGUID);
            this.columnGUID.AllowDBNull = true;
            this.columnGUID.Unique = false;
            this.columnGUID.MaxLength = 36;
            this.Columns.Add(this.columnMCFLAG);
            this.columnMCFLAG.AllowDBNull = true;
            this.columnMCFLAG.Unique = false;
            this.columnMCFLAG.DefaultValue = false;
            this.Columns.Add(this.columnMCBASE);
            this.columnMCBASE.AllowDBNull = true;
            this.columnMCBASE.Unique = false;
            this.columnMCBASE.MaxLength = 3;
            this.Columns.Add(this.columnMCPWD);
            this.columnMCPWD.AllowDBNull = true;
            this.columnMCPWD.Unique = false;
            this.columnMCPWD.MaxLength = 10;
            this.Columns.Add(this.columnFLPHAS);
            this.columnFLPHAS.AllowDBNull = true;
            this.columnFLPHAS.Unique = false;
            this.columnFLPHAS.DefaultValue = false;
        }
        
        internal void InitVars()
        {
            this.columnRECALC = base.Columns["RECALC"];
            this.columnDBPATH = base.Columns["DBPATH"];
            this.columnXMLIDH1 = base.Columns["XMLIDH1"];
            this.columnGUID = base.Columns["GUID"];
            this.columnMCFLAG = base.Columns["MCFLAG"];
            this.columnMCBASE = base.Columns["MCBASE"];
            this.columnMCPWD = base.Columns["MCPWD"];
            this.columnFLPHAS = base.Columns["FLPHAS"];
        }
        
        protected override DataTable CreateInstance()
        {
            return new PeeSprdShtLgthsDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone()
        {
            PeeSprdShtLgthsDataTable cln = ((PeeSprdShtLgthsDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.SprdShtLgthsRowChangedEvent != null))
            {
                this.SprdShtLgthsRowChangedEvent(this, new SprdShtLgthsRowChangeEvent(((SprdShtLgthsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.SprdShtLgthsRowChangingEvent != null))
            {
                this.SprdShtLgthsRowChangingEvent(this, new SprdShtLgthsRowChangeEvent(((SprdShtLgthsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.SprdShtLgthsRowDeletedEvent != null))
            {
                this.SprdShtLgthsRowDeletedEvent(this, new SprdShtLgthsRowChangeEvent(((SprdShtLgthsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.SprdShtLgthsRowDeletingEvent != null))
            {
                this.SprdShtLgthsRowDeletingEvent(this, new SprdShtLgthsRowChangeEvent(((SprdShtLgthsRow)(e.Row)), e.Action));
            }
        }
        
        public SprdShtLgthsRow NewSprdShtLgthsRow()
        {
            return ((SprdShtLgthsRow)(this.NewRow()));
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new SprdShtLgthsRow(builder);
        }
        
        protected override System.Type GetRowType()
        {
            return typeof(SprdShtLgthsRow);
        }
        
        public void AddSprdShtLgthsRow(SprdShtLgthsRow row)
        {
            this.Rows.Add(row);
        }
        
        public void RemoveSprdShtLgthsRow(SprdShtLgthsRow row)
        {
            this.Rows.Remove(row);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SprdShtLgthsRow : DataRow
        {
            
            private PeeSprdShtLgthsDataTable tablePeeSprdShtLgthsDataTable;
            
            internal SprdShtLgthsRow(DataRowBuilder rb) : 
                    base(rb)
            {
                this.tablePeeSprdShtLgthsDataTable = ((PeeSprdShtLgthsDataTable)(this.Table));
            }
            
            public short Recalc {
                get {
                    try {
                        return ((short)(this[this.tablePeeSprdShtLgthsDataTable.RECALCColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RECALCColumn\' in table \'tablePeeSprdShtLgthsDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSprdShtLgthsDataTable.RECALCColumn] = value;
                }
            }
            
            public string Dbpath {
                get {
                    try {
                        return ((string)(this[this.tablePeeSprdShtLgthsDataTable.DBPATHColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DBPATHColumn\' in table \'tablePeeSprdShtLgthsDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePeeSprdShtLgthsDataTable.DBPATHColumn] = value;
                }
            }
            
            public uint Xmlidh1 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeSprdShtLgthsDataTable.XMLIDH1Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLIDH1Column\' in table \'tablePeeSprdShtLgthsDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePeeSprdShtLgthsDataTable.XMLIDH1Column] = value;
                }
            }
            
            public string Guid {
                get {
                    try {
                        return ((string)(this[this.tablePeeSprdShtLgthsDataTable.GUIDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'GUIDColumn\' in table \'tablePeeSprdShtLgthsDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeSprdShtLgthsDataTable.GUIDColumn] = value;
                }
            }
            
            public bool Mcflag {
                get {
                    try {
                        return ((bool)(this[this.tablePeeSprdShtLgthsDataTable.MCFLAGColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MCFLAGColumn\' in table \'tablePeeSprdShtLgthsDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePeeSprdShtLgthsDataTable.MCFLAGColumn] = value;
                }
            }
            
            public string Mcbase {
                get {
                    try {
                        return ((string)(this[this.tablePeeSprdShtLgthsDataTable.MCBASEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MCBASEColumn\' in table \'tablePeeSprdShtLgthsDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePeeSprdShtLgthsDataTable.MCBASEColumn] = value;
                }
            }
            
            public string Mcpwd {
                get {
                    try {
                        return ((string)(this[this.tablePeeSprdShtLgthsDataTable.MCPWDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MCPWDColumn\' in table \'tablePeeSprdShtLgthsDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeSprdShtLgthsDataTable.MCPWDColumn] = value;
                }
            }
            
            public bool Flphas {
                get {
                    try {
                        return ((bool)(this[this.tablePeeSprdShtLgthsDataTable.FLPHASColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FLPHASColumn\' in table \'tablePeeSprdShtLgthsDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePeeSprdShtLgthsDataTable.FLPHASColumn] = value;
                }
            }
            
            public bool IsRecalcNull() {
                return this.IsNull(this.tablePeeSprdShtLgthsDataTable.RECALCColumn);
            }
            
            public void SetRecalcNull() {
                this[this.tablePeeSprdShtLgthsDataTable.RECALCColumn] = System.Convert.DBNull;
            }
            
            public bool IsDbpathNull() {
                return this.IsNull(this.tablePeeSprdShtLgthsDataTable.DBPATHColumn);
            }
            
            public void SetDbpathNull() {
                this[this.tablePeeSprdShtLgthsDataTable.DBPATHColumn] = System.Convert.DBNull;
            }
            
            public bool IsXmlidh1Null() {
                return this.IsNull(this.tablePeeSprdShtLgthsDataTable.XMLIDH1Column);
            }
            
            public void SetXmlidh1Null() {
                this[this.tablePeeSprdShtLgthsDataTable.XMLIDH1Column] = System.Convert.DBNull;
            }
            
            public bool IsGuidNull() {
                return this.IsNull(this.tablePeeSprdShtLgthsDataTable.GUIDColumn);
            }
            
            public void SetGuidNull() {
                this[this.tablePeeSprdShtLgthsDataTable.GUIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsMcflagNull() {
                return this.IsNull(this.tablePeeSprdShtLgthsDataTable.MCFLAGColumn);
            }
            
            public void SetMcflagNull() {
                this[this.tablePeeSprdShtLgthsDataTable.MCFLAGColumn] = System.Convert.DBNull;
            }
            
            public bool IsMcbaseNull() {
                return this.IsNull(this.tablePeeSprdShtLgthsDataTable.MCBASEColumn);
            }
            
            public void SetMcbaseNull() {
                this[this.tablePeeSprdShtLgthsDataTable.MCBASEColumn] = System.Convert.DBNull;
            }
            
            public bool IsMcpwdNull() {
                return this.IsNull(this.tablePeeSprdShtLgthsDataTable.MCPWDColumn);
            }
            
            public void SetMcpwdNull() {
                this[this.tablePeeSprdShtLgthsDataTable.MCPWDColumn] = System.Convert.DBNull;
            }
            
            public bool IsFlphasNull() {
                return this.IsNull(this.tablePeeSprdShtLgthsDataTable.FLPHASColumn);
            }
            
            public void SetFlphasNull() {
                this[this.tablePeeSprdShtLgthsDataTable.FLPHASColumn] = System.Convert.DBNull;
            }
        }
        
        public class SprdShtLgthsRowChangeEvent : EventArgs
        {
            
            private SprdShtLgthsRow eventRow;
            
            private DataRowAction eventAction;
            
            public SprdShtLgthsRowChangeEvent(SprdShtLgthsRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SprdShtLgthsRow Row {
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
        
        public delegate void SprdShtLgthsRowChangeEventHandler(object sender, SprdShtLgthsRowChangeEvent e);
    }
}
