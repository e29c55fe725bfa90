#pragma warning disable 1591

namespace Sage.EstBusinessObjects.Pes {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public partial class PesWBSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        internal void InitVars() {
            this.m_Wbsd01 = base.Columns["WBSD01Column"];
            this.m_Wbss01 = base.Columns["WBSS01Column"];
            this.m_Wbst01 = base.Columns["WBST01Column"];
            this.m_Wbsu01 = base.Columns["WBSU01Column"];
            this.m_Wbsd02 = base.Columns["WBSD02Column"];
            this.m_Wbss02 = base.Columns["WBSS02Column"];
            this.m_Wbst02 = base.Columns["WBST02Column"];
            this.m_Wbsu02 = base.Columns["WBSU02Column"];
            this.m_Wbsd03 = base.Columns["WBSD03Column"];
            this.m_Wbss03 = base.Columns["WBSS03Column"];
            this.m_Wbst03 = base.Columns["WBST03Column"];
            this.m_Wbsu03 = base.Columns["WBSU03Column"];
            this.m_Wbsd04 = base.Columns["WBSD04Column"];
            this.m_Wbss04 = base.Columns["WBSS04Column"];
            this.m_Wbst04 = base.Columns["WBST04Column"];
            this.m_Wbsu04 = base.Columns["WBSU04Column"];
            this.m_Wbsd05 = base.Columns["WBSD05Column"];
            this.m_Wbss05 = base.Columns["WBSS05Column"];
            this.m_Wbst05 = base.Columns["WBST05Column"];
            this.m_Wbsu05 = base.Columns["WBSU05Column"];
            this.m_Wbsd06 = base.Columns["WBSD06Column"];
            this.m_Wbss06 = base.Columns["WBSS06Column"];
            this.m_Wbst06 = base.Columns["WBST06Column"];
            this.m_Wbsu06 = base.Columns["WBSU06Column"];
            this.m_Wbsd07 = base.Columns["WBSD07Column"];
            this.m_Wbss07 = base.Columns["WBSS07Column"];
            this.m_Wbst07 = base.Columns["WBST07Column"];
            this.m_Wbsu07 = base.Columns["WBSU07Column"];
            this.m_Wbsd08 = base.Columns["WBSD08Column"];
            this.m_Wbss08 = base.Columns["WBSS08Column"];
            this.m_Wbst08 = base.Columns["WBST08Column"];
            this.m_Wbsu08 = base.Columns["WBSU08Column"];
            this.m_Wbsd09 = base.Columns["WBSD09Column"];
            this.m_Wbss09 = base.Columns["WBSS09Column"];
            this.m_Wbst09 = base.Columns["WBST09Column"];
            this.m_Wbsu09 = base.Columns["WBSU09Column"];
            this.m_Wbsd10 = base.Columns["WBSD10Column"];
            this.m_Wbss10 = base.Columns["WBSS10Column"];
            this.m_Wbst10 = base.Columns["WBST10Column"];
            this.m_Wbsu10 = base.Columns["WBSU10Column"];
            this.m_Wbsd11 = base.Columns["WBSD11Column"];
            this.m_Wbss11 = base.Columns["WBSS11Column"];
            this.m_Wbst11 = base.Columns["WBST11Column"];
            this.m_Wbsu11 = base.Columns["WBSU11Column"];
            this.m_Wbsd12 = base.Columns["WBSD12Column"];
            this.m_Wbss12 = base.Columns["WBSS12Column"];
            this.m_Wbst12 = base.Columns["WBST12Column"];
            this.m_Wbsu12 = base.Columns["WBSU12Column"];
            this.m_Wbsd13 = base.Columns["WBSD13Column"];
            this.m_Wbss13 = base.Columns["WBSS13Column"];
            this.m_Wbst13 = base.Columns["WBST13Column"];
            this.m_Wbsu13 = base.Columns["WBSU13Column"];
            this.m_Wbsd14 = base.Columns["WBSD14Column"];
            this.m_Wbss14 = base.Columns["WBSS14Column"];
            this.m_Wbst14 = base.Columns["WBST14Column"];
            this.m_Wbsu14 = base.Columns["WBSU14Column"];
            this.m_Wbsd15 = base.Columns["WBSD15Column"];
            this.m_Wbss15 = base.Columns["WBSS15Column"];
            this.m_Wbst15 = base.Columns["WBST15Column"];
            this.m_Wbsu15 = base.Columns["WBSU15Column"];
            this.m_Wbsd16 = base.Columns["WBSD16Column"];
            this.m_Wbss16 = base.Columns["WBSS16Column"];
            this.m_Wbst16 = base.Columns["WBST16Column"];
            this.m_Wbsu16 = base.Columns["WBSU16Column"];
            this.m_Wbsd17 = base.Columns["WBSD17Column"];
            this.m_Wbss17 = base.Columns["WBSS17Column"];
            this.m_Wbst17 = base.Columns["WBST17Column"];
            this.m_Wbsu17 = base.Columns["WBSU17Column"];
            this.m_Wbsd18 = base.Columns["WBSD18Column"];
            this.m_Wbss18 = base.Columns["WBSS18Column"];
            this.m_Wbst18 = base.Columns["WBST18Column"];
            this.m_Wbsu18 = base.Columns["WBSU18Column"];
            this.m_Wbsd19 = base.Columns["WBSD19Column"];
            this.m_Wbss19 = base.Columns["WBSS19Column"];
            this.m_Wbst19 = base.Columns["WBST19Column"];
            this.m_Wbsu19 = base.Columns["WBSU19Column"];
            this.m_Wbsd20 = base.Columns["WBSD20Column"];
            this.m_Wbss20 = base.Columns["WBSS20Column"];
            this.m_Wbst20 = base.Columns["WBST20Column"];
            this.m_Wbsu20 = base.Columns["WBSU20Column"];
            this.m_Wbsd21 = base.Columns["WBSD21Column"];
            this.m_Wbss21 = base.Columns["WBSS21Column"];
            this.m_Wbst21 = base.Columns["WBST21Column"];
            this.m_Wbsu21 = base.Columns["WBSU21Column"];
            this.m_Wbsd22 = base.Columns["WBSD22Column"];
            this.m_Wbss22 = base.Columns["WBSS22Column"];
            this.m_Wbst22 = base.Columns["WBST22Column"];
            this.m_Wbsu22 = base.Columns["WBSU22Column"];
            this.m_Wbsd23 = base.Columns["WBSD23Column"];
            this.m_Wbss23 = base.Columns["WBSS23Column"];
            this.m_Wbst23 = base.Columns["WBST23Column"];
            this.m_Wbsu23 = base.Columns["WBSU23Column"];
            this.m_Wbsd24 = base.Columns["WBSD24Column"];
            this.m_Wbss24 = base.Columns["WBSS24Column"];
            this.m_Wbst24 = base.Columns["WBST24Column"];
            this.m_Wbsu24 = base.Columns["WBSU24Column"];
            this.m_Wbsd25 = base.Columns["WBSD25Column"];
            this.m_Wbss25 = base.Columns["WBSS25Column"];
            this.m_Wbst25 = base.Columns["WBST25Column"];
            this.m_Wbsu25 = base.Columns["WBSU25Column"];
            this.m_Wbsd26 = base.Columns["WBSD26Column"];
            this.m_Wbss26 = base.Columns["WBSS26Column"];
            this.m_Wbst26 = base.Columns["WBST26Column"];
            this.m_Wbsu26 = base.Columns["WBSU26Column"];
            this.m_Wbsd27 = base.Columns["WBSD27Column"];
            this.m_Wbss27 = base.Columns["WBSS27Column"];
            this.m_Wbst27 = base.Columns["WBST27Column"];
            this.m_Wbsu27 = base.Columns["WBSU27Column"];
            this.m_Wbsd28 = base.Columns["WBSD28Column"];
            this.m_Wbss28 = base.Columns["WBSS28Column"];
            this.m_Wbst28 = base.Columns["WBST28Column"];
            this.m_Wbsu28 = base.Columns["WBSU28Column"];
            this.m_Wbsd29 = base.Columns["WBSD29Column"];
            this.m_Wbss29 = base.Columns["WBSS29Column"];
            this.m_Wbst29 = base.Columns["WBST29Column"];
            this.m_Wbsu29 = base.Columns["WBSU29Column"];
            this.m_Wbsd30 = base.Columns["WBSD30Column"];
            this.m_Wbss30 = base.Columns["WBSS30Column"];
            this.m_Wbst30 = base.Columns["WBST30Column"];
            this.m_Wbsu30 = base.Columns["WBSU30Column"];
            this.m_Wbsd31 = base.Columns["WBSD31Column"];
            this.m_Wbss31 = base.Columns["WBSS31Column"];
            this.m_Wbst31 = base.Columns["WBST31Column"];
            this.m_Wbsu31 = base.Columns["WBSU31Column"];
            this.m_Wbsd32 = base.Columns["WBSD32Column"];
            this.m_Wbss32 = base.Columns["WBSS32Column"];
            this.m_Wbst32 = base.Columns["WBST32Column"];
            this.m_Wbsu32 = base.Columns["WBSU32Column"];
            this.m_Wbsd33 = base.Columns["WBSD33Column"];
            this.m_Wbss33 = base.Columns["WBSS33Column"];
            this.m_Wbst33 = base.Columns["WBST33Column"];
            this.m_Wbsu33 = base.Columns["WBSU33Column"];
            this.m_Wbsd34 = base.Columns["WBSD34Column"];
            this.m_Wbss34 = base.Columns["WBSS34Column"];
            this.m_Wbst34 = base.Columns["WBST34Column"];
            this.m_Wbsu34 = base.Columns["WBSU34Column"];
            this.m_Wbsd35 = base.Columns["WBSD35Column"];
            this.m_Wbss35 = base.Columns["WBSS35Column"];
            this.m_Wbst35 = base.Columns["WBST35Column"];
            this.m_Wbsu35 = base.Columns["WBSU35Column"];
            this.m_Wbsd36 = base.Columns["WBSD36Column"];
            this.m_Wbss36 = base.Columns["WBSS36Column"];
            this.m_Wbst36 = base.Columns["WBST36Column"];
            this.m_Wbsu36 = base.Columns["WBSU36Column"];
            this.m_Wbsd37 = base.Columns["WBSD37Column"];
            this.m_Wbss37 = base.Columns["WBSS37Column"];
            this.m_Wbst37 = base.Columns["WBST37Column"];
            this.m_Wbsu37 = base.Columns["WBSU37Column"];
            this.m_Wbsd38 = base.Columns["WBSD38Column"];
            this.m_Wbss38 = base.Columns["WBSS38Column"];
            this.m_Wbst38 = base.Columns["WBST38Column"];
            this.m_Wbsu38 = base.Columns["WBSU38Column"];
            this.m_Wbsd39 = base.Columns["WBSD39Column"];
            this.m_Wbss39 = base.Columns["WBSS39Column"];
            this.m_Wbst39 = base.Columns["WBST39Column"];
            this.m_Wbsu39 = base.Columns["WBSU39Column"];
            this.m_Wbsd40 = base.Columns["WBSD40Column"];
            this.m_Wbss40 = base.Columns["WBSS40Column"];
            this.m_Wbst40 = base.Columns["WBST40Column"];
            this.m_Wbsu40 = base.Columns["WBSU40Column"];
            this.m_Seq = base.Columns["SEQColumn"];
            this.m_Sqname1 = base.Columns["SQNAME1Column"];
            this.m_Sqname2 = base.Columns["SQNAME2Column"];
            this.m_Sqname3 = base.Columns["SQNAME3Column"];
            this.m_Sqname4 = base.Columns["SQNAME4Column"];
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
