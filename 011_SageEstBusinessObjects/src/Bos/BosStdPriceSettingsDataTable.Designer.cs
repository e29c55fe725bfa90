#pragma warning disable 1591

namespace Sage.EstBusinessObjects.Bos {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BosStdPriceSettingsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        private StdPriceSettingsRowChangeEventHandler fz;
        private StdPriceSettingsRowChangeEventHandler ga;
        private StdPriceSettingsRowChangeEventHandler gb;
        private StdPriceSettingsRowChangeEventHandler gc;

        private global::System.Data.DataColumn m_Pricmat;
        
        private global::System.Data.DataColumn m_Pricsub;
        
        private global::System.Data.DataColumn m_Pricopt;
        
        private global::System.Data.DataColumn m_Slctlow;
        
        private global::System.Data.DataColumn m_Aplyprc;
        
        private global::System.Data.DataColumn m_Keeppre;
        
        public event StdPriceSettingsRowChangeEventHandler StdPriceSettingsRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                fz += value;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                fz -= value;
            }
        }

        public event StdPriceSettingsRowChangeEventHandler StdPriceSettingsRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                ga += value;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                ga -= value;
            }
        }

        public event StdPriceSettingsRowChangeEventHandler StdPriceSettingsRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                gb += value;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                gb -= value;
            }
        }

        public event StdPriceSettingsRowChangeEventHandler StdPriceSettingsRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                gc += value;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                gc -= value;
            }
        }
        
        public BosStdPriceSettingsDataTable() : 
                base("BosStdPriceSettingsDataTable") {
            this.InitializeComponent();
            this.InitClass();
        }
        
        internal BosStdPriceSettingsDataTable(global::System.Data.DataTable table) {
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
        
        public StdPriceSettingsRow this[int index] {
            get {
                return ((StdPriceSettingsRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn PRICMATColumn {
            get {
                return this.m_Pricmat;
            }
        }

        internal global::System.Data.DataColumn PRICSUBColumn {
            get {
                return this.m_Pricsub;
            }
        }
        
        internal global::System.Data.DataColumn PRICOPTColumn {
            get {
                return this.m_Pricopt;
            }
        }
        
        internal global::System.Data.DataColumn SLCTLOWColumn {
            get {
                return this.m_Slctlow;
            }
        }
        
        internal global::System.Data.DataColumn APLYPRCColumn {
            get {
                return this.m_Aplyprc;
            }
        }
        
        internal global::System.Data.DataColumn KEEPPREColumn {
            get {
                return this.m_Keeppre;
            }
        }

        public int Count {
            get {
                return Rows.Count;
            }
        }

        /// <summary>
        /// Type of the record. For example: Master, Index, Data...
        /// </summary>
        /// <returns>Type of the record.</returns>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        /// <summary>
        /// Gets the record Number of Data File
        /// </summary>
        /// <returns>Record number</returns>
        public short RecordNumber {
            get {
                return 2;
            }
        }

        /// <summary>
        /// Sage Est data file type
        /// </summary>
        /// <returns>File Type</returns>
        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.BoWinStandards;
            }
        }
        
        private void InitializeComponent() {
            this.m_Pricmat = new global::System.Data.DataColumn("PRICMAT", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Pricsub = new global::System.Data.DataColumn("PRICSUB", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Pricopt = new global::System.Data.DataColumn("PRICOPT", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Slctlow = new global::System.Data.DataColumn("SLCTLOW", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Aplyprc = new global::System.Data.DataColumn("APLYPRC", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Keeppre = new global::System.Data.DataColumn("KEEPPRE", typeof(bool), null, global::System.Data.MappingType.Element);
        }

        private void InitClass() {
            this.Columns.Add(this.m_Pricmat);
            this.m_Pricmat.AllowDBNull = true;
            this.m_Pricmat.Unique = false;
            this.m_Pricmat.DefaultValue = true;

            this.Columns.Add(this.m_Pricsub);
            this.m_Pricsub.AllowDBNull = true;
            this.m_Pricsub.Unique = false;
            this.m_Pricsub.DefaultValue = true;

            this.Columns.Add(this.m_Pricopt);
            this.m_Pricopt.AllowDBNull = true;
            this.m_Pricopt.Unique = false;
            this.m_Pricopt.DefaultValue = ((uint)(0));

            Columns.Add(this.m_Slctlow);
            this.m_Slctlow.AllowDBNull = true;
            this.m_Slctlow.Unique = false;
            this.m_Slctlow.DefaultValue = false;

            this.Columns.Add(this.m_Aplyprc);
            this.m_Aplyprc.AllowDBNull = true;
            this.m_Aplyprc.Unique = false;
            this.m_Aplyprc.DefaultValue = false;

            this.Columns.Add(this.m_Keeppre);
            this.m_Keeppre.AllowDBNull = true;
            this.m_Keeppre.Unique = false;
            this.m_Keeppre.DefaultValue = false;
        }
        
        internal void InitVars() {
            this.m_Pricmat = base.Columns["PRICMAT"];

            this.m_Pricsub = base.Columns["PRICSUB"];

            this.m_Pricopt = base.Columns["PRICOPT"];

            this.m_Slctlow = base.Columns["SLCTLOW"];

            this.m_Aplyprc = base.Columns["APLYPRC"];

            this.m_Keeppre = base.Columns["KEEPPRE"];

        }
        
        protected override global::System.Data.DataTable CreateInstance() {
            return new BosStdPriceSettingsDataTable();
        }

        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override global::System.Data.DataTable Clone() {
            BosStdPriceSettingsDataTable e = ((BosStdPriceSettingsDataTable)(base.Clone()));
            e.InitVars();
            return e;
        }

        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.fz != null)) {
                this.fz(this, new StdPriceSettingsRowChangeEvent(((StdPriceSettingsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ga != null)) {
                this.ga(this, new StdPriceSettingsRowChangeEvent(((StdPriceSettingsRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.gb != null)) {
                this.gb(this, new StdPriceSettingsRowChangeEvent(((StdPriceSettingsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.gc != null)) {
                this.gc(this, new StdPriceSettingsRowChangeEvent(((StdPriceSettingsRow)(e.Row)), e.Action));
            }
        }
        
        public StdPriceSettingsRow NewStdPriceSettingsRow() {
            return ((StdPriceSettingsRow)(this.NewRow()));
        }
        
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new StdPriceSettingsRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(StdPriceSettingsRow);
        }
        
        public void AddStdPriceSettingsRow(StdPriceSettingsRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveStdPriceSettingsRow(StdPriceSettingsRow row) {
            this.Rows.Remove(row);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class StdPriceSettingsRow : global::System.Data.DataRow {
            
            private BosStdPriceSettingsDataTable tableBosStdPriceSettingsDataTable;
            
            internal StdPriceSettingsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBosStdPriceSettingsDataTable = ((BosStdPriceSettingsDataTable)(this.Table));
            }

            public bool Pricmat {
                get {
                    try {
                        return ((bool)(this[this.tableBosStdPriceSettingsDataTable.PRICMATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRICMATColumn\' in table \'tableBosStdPriceSettingsDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosStdPriceSettingsDataTable.PRICMATColumn] = value;
                }
            }
            
            public bool Pricsub {
                get {
                    try {
                        return ((bool)(this[this.tableBosStdPriceSettingsDataTable.PRICSUBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRICSUBColumn\' in table \'tableBosStdPriceSettingsDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosStdPriceSettingsDataTable.PRICSUBColumn] = value;
                }
            }
            
            public uint Pricopt {
                get {
                    try {
                        return ((uint)(this[this.tableBosStdPriceSettingsDataTable.PRICOPTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRICOPTColumn\' in table \'tableBosStdPriceSettingsDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosStdPriceSettingsDataTable.PRICOPTColumn] = value;
                }
            }
            
            public bool Slctlow {
                get {
                    try {
                        return ((bool)(this[this.tableBosStdPriceSettingsDataTable.SLCTLOWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SLCTLOWColumn\' in table \'tableBosStdPriceSettingsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosStdPriceSettingsDataTable.SLCTLOWColumn] = value;
                }
            }
            
            public bool Aplyprc {
                get {
                    try {
                        return ((bool)(this[this.tableBosStdPriceSettingsDataTable.APLYPRCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'APLYPRCColumn\' in table \'tableBosStdPriceSettingsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosStdPriceSettingsDataTable.APLYPRCColumn] = value;
                }
            }
            
            public bool Keeppre {
                get {
                    try {
                        return ((bool)(this[this.tableBosStdPriceSettingsDataTable.KEEPPREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KEEPPREColumn\' in table \'tableBosStdPriceSettingsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableBosStdPriceSettingsDataTable.KEEPPREColumn] = value;
                }
            }
            
            public bool IsPricmatNull() {
                return this.IsNull(this.tableBosStdPriceSettingsDataTable.PRICMATColumn);
            }
            
            public void SetPricmatNull() {
                this[this.tableBosStdPriceSettingsDataTable.PRICMATColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPricsubNull() {
                return this.IsNull(this.tableBosStdPriceSettingsDataTable.PRICSUBColumn);
            }
            
            public void SetPricsubNull() {
                this[this.tableBosStdPriceSettingsDataTable.PRICSUBColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPricoptNull() {
                return this.IsNull(this.tableBosStdPriceSettingsDataTable.PRICOPTColumn);
            }
            
            public void SetPricoptNull() {
                this[this.tableBosStdPriceSettingsDataTable.PRICOPTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSlctlowNull() {
                return this.IsNull(this.tableBosStdPriceSettingsDataTable.SLCTLOWColumn);
            }
            
            public void SetSlctlowNull() {
                this[this.tableBosStdPriceSettingsDataTable.SLCTLOWColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAplyprcNull() {
                return this.IsNull(this.tableBosStdPriceSettingsDataTable.APLYPRCColumn);
            }
            
            public void SetAplyprcNull() {
                this[this.tableBosStdPriceSettingsDataTable.APLYPRCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsKeeppreNull() {
                return this.IsNull(this.tableBosStdPriceSettingsDataTable.KEEPPREColumn);
            }
            
            public void SetKeeppreNull() {
                this[this.tableBosStdPriceSettingsDataTable.KEEPPREColumn] = global::System.Convert.DBNull;
            }
        }
        
        public class StdPriceSettingsRowChangeEvent : global::System.EventArgs {
            
            private StdPriceSettingsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public StdPriceSettingsRowChangeEvent(StdPriceSettingsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public StdPriceSettingsRow Row {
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
        
        public delegate void StdPriceSettingsRowChangeEventHandler(object sender, StdPriceSettingsRowChangeEvent e);
    }
}

#pragma warning restore 1591
