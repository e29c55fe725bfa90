#pragma warning disable 1591

namespace Sage.EstBusinessObjects.Pes {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public partial class PesWBSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        internal void InitVars() {
            this.m_Wbsd01 = base.Columns["WBSD01"];
            this.m_Wbss01 = base.Columns["WBSS01"];
            this.m_Wbst01 = base.Columns["WBST01"];
            this.m_Wbsu01 = base.Columns["WBSU01"];
            this.m_Wbsd02 = base.Columns["WBSD02"];
            this.m_Wbss02 = base.Columns["WBSS02"];
            this.m_Wbst02 = base.Columns["WBST02"];
            this.m_Wbsu02 = base.Columns["WBSU02"];
            this.m_Wbsd03 = base.Columns["WBSD03"];
            this.m_Wbss03 = base.Columns["WBSS03"];
            this.m_Wbst03 = base.Columns["WBST03"];
            this.m_Wbsu03 = base.Columns["WBSU03"];
            this.m_Wbsd04 = base.Columns["WBSD04"];
            this.m_Wbss04 = base.Columns["WBSS04"];
            this.m_Wbst04 = base.Columns["WBST04"];
            this.m_Wbsu04 = base.Columns["WBSU04"];
            this.m_Wbsd05 = base.Columns["WBSD05"];
            this.m_Wbss05 = base.Columns["WBSS05"];
            this.m_Wbst05 = base.Columns["WBST05"];
            this.m_Wbsu05 = base.Columns["WBSU05"];
            this.m_Wbsd06 = base.Columns["WBSD06"];
            this.m_Wbss06 = base.Columns["WBSS06"];
            this.m_Wbst06 = base.Columns["WBST06"];
            this.m_Wbsu06 = base.Columns["WBSU06"];
            this.m_Wbsd07 = base.Columns["WBSD07"];
            this.m_Wbss07 = base.Columns["WBSS07"];
            this.m_Wbst07 = base.Columns["WBST07"];
            this.m_Wbsu07 = base.Columns["WBSU07"];
            this.m_Wbsd08 = base.Columns["WBSD08"];
            this.m_Wbss08 = base.Columns["WBSS08"];
            this.m_Wbst08 = base.Columns["WBST08"];
            this.m_Wbsu08 = base.Columns["WBSU08"];
            this.m_Wbsd09 = base.Columns["WBSD09"];
            this.m_Wbss09 = base.Columns["WBSS09"];
            this.m_Wbst09 = base.Columns["WBST09"];
            this.m_Wbsu09 = base.Columns["WBSU09"];
            this.m_Wbsd10 = base.Columns["WBSD10"];
            this.m_Wbss10 = base.Columns["WBSS10"];
            this.m_Wbst10 = base.Columns["WBST10"];
            this.m_Wbsu10 = base.Columns["WBSU10"];
            this.m_Wbsd11 = base.Columns["WBSD11"];
            this.m_Wbss11 = base.Columns["WBSS11"];
            this.m_Wbst11 = base.Columns["WBST11"];
            this.m_Wbsu11 = base.Columns["WBSU11"];
            this.m_Wbsd12 = base.Columns["WBSD12"];
            this.m_Wbss12 = base.Columns["WBSS12"];
            this.m_Wbst12 = base.Columns["WBST12"];
            this.m_Wbsu12 = base.Columns["WBSU12"];
            this.m_Wbsd13 = base.Columns["WBSD13"];
            this.m_Wbss13 = base.Columns["WBSS13"];
            this.m_Wbst13 = base.Columns["WBST13"];
            this.m_Wbsu13 = base.Columns["WBSU13"];
            this.m_Wbsd14 = base.Columns["WBSD14"];
            this.m_Wbss14 = base.Columns["WBSS14"];
            this.m_Wbst14 = base.Columns["WBST14"];
            this.m_Wbsu14 = base.Columns["WBSU14"];
            this.m_Wbsd15 = base.Columns["WBSD15"];
            this.m_Wbss15 = base.Columns["WBSS15"];
            this.m_Wbst15 = base.Columns["WBST15"];
            this.m_Wbsu15 = base.Columns["WBSU15"];
            this.m_Wbsd16 = base.Columns["WBSD16"];
            this.m_Wbss16 = base.Columns["WBSS16"];
            this.m_Wbst16 = base.Columns["WBST16"];
            this.m_Wbsu16 = base.Columns["WBSU16"];
            this.m_Wbsd17 = base.Columns["WBSD17"];
            this.m_Wbss17 = base.Columns["WBSS17"];
            this.m_Wbst17 = base.Columns["WBST17"];
            this.m_Wbsu17 = base.Columns["WBSU17"];
            this.m_Wbsd18 = base.Columns["WBSD18"];
            this.m_Wbss18 = base.Columns["WBSS18"];
            this.m_Wbst18 = base.Columns["WBST18"];
            this.m_Wbsu18 = base.Columns["WBSU18"];
            this.m_Wbsd19 = base.Columns["WBSD19"];
            this.m_Wbss19 = base.Columns["WBSS19"];
            this.m_Wbst19 = base.Columns["WBST19"];
            this.m_Wbsu19 = base.Columns["WBSU19"];
            this.m_Wbsd20 = base.Columns["WBSD20"];
            this.m_Wbss20 = base.Columns["WBSS20"];
            this.m_Wbst20 = base.Columns["WBST20"];
            this.m_Wbsu20 = base.Columns["WBSU20"];
            this.m_Wbsd21 = base.Columns["WBSD21"];
            this.m_Wbss21 = base.Columns["WBSS21"];
            this.m_Wbst21 = base.Columns["WBST21"];
            this.m_Wbsu21 = base.Columns["WBSU21"];
            this.m_Wbsd22 = base.Columns["WBSD22"];
            this.m_Wbss22 = base.Columns["WBSS22"];
            this.m_Wbst22 = base.Columns["WBST22"];
            this.m_Wbsu22 = base.Columns["WBSU22"];
            this.m_Wbsd23 = base.Columns["WBSD23"];
            this.m_Wbss23 = base.Columns["WBSS23"];
            this.m_Wbst23 = base.Columns["WBST23"];
            this.m_Wbsu23 = base.Columns["WBSU23"];
            this.m_Wbsd24 = base.Columns["WBSD24"];
            this.m_Wbss24 = base.Columns["WBSS24"];
            this.m_Wbst24 = base.Columns["WBST24"];
            this.m_Wbsu24 = base.Columns["WBSU24"];
            this.m_Wbsd25 = base.Columns["WBSD25"];
            this.m_Wbss25 = base.Columns["WBSS25"];
            this.m_Wbst25 = base.Columns["WBST25"];
            this.m_Wbsu25 = base.Columns["WBSU25"];
            this.m_Wbsd26 = base.Columns["WBSD26"];
            this.m_Wbss26 = base.Columns["WBSS26"];
            this.m_Wbst26 = base.Columns["WBST26"];
            this.m_Wbsu26 = base.Columns["WBSU26"];
            this.m_Wbsd27 = base.Columns["WBSD27"];
            this.m_Wbss27 = base.Columns["WBSS27"];
            this.m_Wbst27 = base.Columns["WBST27"];
            this.m_Wbsu27 = base.Columns["WBSU27"];
            this.m_Wbsd28 = base.Columns["WBSD28"];
            this.m_Wbss28 = base.Columns["WBSS28"];
            this.m_Wbst28 = base.Columns["WBST28"];
            this.m_Wbsu28 = base.Columns["WBSU28"];
            this.m_Wbsd29 = base.Columns["WBSD29"];
            this.m_Wbss29 = base.Columns["WBSS29"];
            this.m_Wbst29 = base.Columns["WBST29"];
            this.m_Wbsu29 = base.Columns["WBSU29"];
            this.m_Wbsd30 = base.Columns["WBSD30"];
            this.m_Wbss30 = base.Columns["WBSS30"];
            this.m_Wbst30 = base.Columns["WBST30"];
            this.m_Wbsu30 = base.Columns["WBSU30"];
            this.m_Wbsd31 = base.Columns["WBSD31"];
            this.m_Wbss31 = base.Columns["WBSS31"];
            this.m_Wbst31 = base.Columns["WBST31"];
            this.m_Wbsu31 = base.Columns["WBSU31"];
            this.m_Wbsd32 = base.Columns["WBSD32"];
            this.m_Wbss32 = base.Columns["WBSS32"];
            this.m_Wbst32 = base.Columns["WBST32"];
            this.m_Wbsu32 = base.Columns["WBSU32"];
            this.m_Wbsd33 = base.Columns["WBSD33"];
            this.m_Wbss33 = base.Columns["WBSS33"];
            this.m_Wbst33 = base.Columns["WBST33"];
            this.m_Wbsu33 = base.Columns["WBSU33"];
            this.m_Wbsd34 = base.Columns["WBSD34"];
            this.m_Wbss34 = base.Columns["WBSS34"];
            this.m_Wbst34 = base.Columns["WBST34"];
            this.m_Wbsu34 = base.Columns["WBSU34"];
            this.m_Wbsd35 = base.Columns["WBSD35"];
            this.m_Wbss35 = base.Columns["WBSS35"];
            this.m_Wbst35 = base.Columns["WBST35"];
            this.m_Wbsu35 = base.Columns["WBSU35"];
            this.m_Wbsd36 = base.Columns["WBSD36"];
            this.m_Wbss36 = base.Columns["WBSS36"];
            this.m_Wbst36 = base.Columns["WBST36"];
            this.m_Wbsu36 = base.Columns["WBSU36"];
            this.m_Wbsd37 = base.Columns["WBSD37"];
            this.m_Wbss37 = base.Columns["WBSS37"];
            this.m_Wbst37 = base.Columns["WBST37"];
            this.m_Wbsu37 = base.Columns["WBSU37"];
            this.m_Wbsd38 = base.Columns["WBSD38"];
            this.m_Wbss38 = base.Columns["WBSS38"];
            this.m_Wbst38 = base.Columns["WBST38"];
            this.m_Wbsu38 = base.Columns["WBSU38"];
            this.m_Wbsd39 = base.Columns["WBSD39"];
            this.m_Wbss39 = base.Columns["WBSS39"];
            this.m_Wbst39 = base.Columns["WBST39"];
            this.m_Wbsu39 = base.Columns["WBSU39"];
            this.m_Wbsd40 = base.Columns["WBSD40"];
            this.m_Wbss40 = base.Columns["WBSS40"];
            this.m_Wbst40 = base.Columns["WBST40"];
            this.m_Wbsu40 = base.Columns["WBSU40"];
            this.m_Seq = base.Columns["SEQ"];
            this.m_Sqname1 = base.Columns["SQNAME1"];
            this.m_Sqname2 = base.Columns["SQNAME2"];
            this.m_Sqname3 = base.Columns["SQNAME3"];
            this.m_Sqname4 = base.Columns["SQNAME4"];
        }
        
        protected override global::System.Data.DataTable CreateInstance() {
            return new PesWBSDataTable();
        }
        
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            PesWBSDataTable cln = ((PesWBSDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.WBSRowChanged != null)) {
                this.WBSRowChanged(this, new WBSRowChangeEvent(((WBSRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.WBSRowChanging != null)) {
                this.WBSRowChanging(this, new WBSRowChangeEvent(((WBSRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.WBSRowDeleted != null)) {
                this.WBSRowDeleted(this, new WBSRowChangeEvent(((WBSRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.WBSRowDeleting != null)) {
                this.WBSRowDeleting(this, new WBSRowChangeEvent(((WBSRow)(e.Row)), e.Action));
            }
        }
        
        public WBSRow NewWBSRow() {
            return ((WBSRow)(this.NewRow()));
        }
        
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new WBSRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(WBSRow);
        }
        
        public void AddWBSRow(WBSRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveWBSRow(WBSRow row) {
            this.Rows.Remove(row);
        }
    
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WBSRow : global::System.Data.DataRow {
            
            private PesWBSDataTable tablePesWBSDataTable;
            
            internal WBSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePesWBSDataTable = ((PesWBSDataTable)(this.Table));
            }
            
            public string Wbsd01 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD01Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD01Column] = value;
                }
            }
            
            public ushort Wbss01 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS01Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS01Column] = value;
                }
            }
            
            public string Wbst01 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST01Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST01Column] = value;
                }
            }
            
            public string Wbsu01 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU01Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU01Column] = value;
                }
            }
            
            public string Wbsd02 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD02Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD02Column] = value;
                }
            }
            
            public ushort Wbss02 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS02Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS02Column] = value;
                }
            }
            
            public string Wbst02 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST02Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST02Column] = value;
                }
            }
            
            public string Wbsu02 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU02Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU02Column] = value;
                }
            }
            
            public string Wbsd03 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD03Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD03Column] = value;
                }
            }
            
            public ushort Wbss03 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS03Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS03Column] = value;
                }
            }
            
            public string Wbst03 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST03Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST03Column] = value;
                }
            }
            
            public string Wbsu03 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU03Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU03Column] = value;
                }
            }
            
            public string Wbsd04 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD04Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD04Column] = value;
                }
            }
            
            public ushort Wbss04 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS04Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS04Column] = value;
                }
            }
            
            public string Wbst04 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST04Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST04Column] = value;
                }
            }
            
            public string Wbsu04 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU04Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU04Column] = value;
                }
            }
            
            public string Wbsd05 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD05Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD05Column] = value;
                }
            }
            
            public ushort Wbss05 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS05Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS05Column] = value;
                }
            }
            
            public string Wbst05 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST05Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST05Column] = value;
                }
            }
            
            public string Wbsu05 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU05Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU05Column] = value;
                }
            }
            
            public string Wbsd06 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD06Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD06Column] = value;
                }
            }
            
            public ushort Wbss06 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS06Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS06Column] = value;
                }
            }
            
            public string Wbst06 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST06Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST06Column] = value;
                }
            }
            
            public string Wbsu06 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU06Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU06Column] = value;
                }
            }
            
            public string Wbsd07 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD07Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD07Column] = value;
                }
            }
            
            public ushort Wbss07 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS07Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS07Column] = value;
                }
            }
            
            public string Wbst07 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST07Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST07Column] = value;
                }
            }
            
            public string Wbsu07 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU07Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU07Column] = value;
                }
            }
            
            public string Wbsd08 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD08Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD08Column] = value;
                }
            }
            
            public ushort Wbss08 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS08Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS08Column] = value;
                }
            }
            
            public string Wbst08 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST08Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST08Column] = value;
                }
            }
            
            public string Wbsu08 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU08Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU08Column] = value;
                }
            }
            
            public string Wbsd09 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD09Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD09Column] = value;
                }
            }
            
            public ushort Wbss09 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS09Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS09Column] = value;
                }
            }
            
            public string Wbst09 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST09Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST09Column] = value;
                }
            }
            
            public string Wbsu09 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU09Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU09Column] = value;
                }
            }
            
            public string Wbsd10 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD10Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD10Column] = value;
                }
            }
            
            public ushort Wbss10 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS10Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS10Column] = value;
                }
            }
            
            public string Wbst10 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST10Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST10Column] = value;
                }
            }
            
            public string Wbsu10 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU10Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU10Column] = value;
                }
            }
            
            public string Wbsd11 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD11Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD11Column] = value;
                }
            }
            
            public ushort Wbss11 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS11Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS11Column] = value;
                }
            }
            
            public string Wbst11 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST11Column\' in table \'tablePesWBSDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST11Column] = value;
                }
            }
        }
    }
}
