namespace Sage.EstBusinessObjects.Pee {
    using System;

    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeModelListItemDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private ModelListItemRowChangeEventHandler modelListItemRowChangedHandler;
        
        private ModelListItemRowChangeEventHandler modelListItemRowChangingHandler;
        
        private ModelListItemRowChangeEventHandler modelListItemRowDeletedHandler;
        
        private ModelListItemRowChangeEventHandler modelListItemRowDeletingHandler;
        
        private global::System.Data.DataColumn columnMLIMNUM;
        
        private global::System.Data.DataColumn columnMLILNUM;
        
        private global::System.Data.DataColumn columnMLIINUM;
        
        private global::System.Data.DataColumn columnMLIVALU;
        
        private global::System.Data.DataColumn columnMLIDESC;
        
        private global::System.Data.DataColumn columnXMLID36;
        public event ModelListItemRowChangeEventHandler ModelListItemRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.modelListItemRowChangedHandler = ((ModelListItemRowChangeEventHandler)(global::System.Delegate.Combine(this.modelListItemRowChangedHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.modelListItemRowChangedHandler = ((ModelListItemRowChangeEventHandler)(global::System.Delegate.Remove(this.modelListItemRowChangedHandler, value)));
            }
        }
        
        public event ModelListItemRowChangeEventHandler ModelListItemRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.modelListItemRowChangingHandler = ((ModelListItemRowChangeEventHandler)(global::System.Delegate.Combine(this.modelListItemRowChangingHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.modelListItemRowChangingHandler = ((ModelListItemRowChangeEventHandler)(global::System.Delegate.Remove(this.modelListItemRowChangingHandler, value)));
            }
        }
        
        public event ModelListItemRowChangeEventHandler ModelListItemRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.modelListItemRowDeletedHandler = ((ModelListItemRowChangeEventHandler)(global::System.Delegate.Combine(this.modelListItemRowDeletedHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.modelListItemRowDeletedHandler = ((ModelListItemRowChangeEventHandler)(global::System.Delegate.Remove(this.modelListItemRowDeletedHandler, value)));
            }
        }
        
        public event ModelListItemRowChangeEventHandler ModelListItemRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.modelListItemRowDeletingHandler = ((ModelListItemRowChangeEventHandler)(global::System.Delegate.Combine(this.modelListItemRowDeletingHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.modelListItemRowDeletingHandler = ((ModelListItemRowChangeEventHandler)(global::System.Delegate.Remove(this.modelListItemRowDeletingHandler, value)));
            }
        }
        
        public PeeModelListItemDataTable() : 
                base("PeeModelListItemDataTable") {
            this.InitializeComponent();
            this.InitClass();
            global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[3];
            pkColumns[0] = this.columnMLIMNUM;
            pkColumns[1] = this.columnMLILNUM;
            pkColumns[2] = this.columnMLIINUM;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }
        
        internal PeeModelListItemDataTable(global::System.Data.DataTable table) {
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
        
        public ModelListItemRow this[int index] {
            get {
                return ((ModelListItemRow)(this.Rows[index]));
            }
        }

        internal global::System.Data.DataColumn MLIMNUMColumn {
            get {
                return this.columnMLIMNUM;
            }
        }
        
        internal global::System.Data.DataColumn MLILNUMColumn {
            get {
                return this.columnMLILNUM;
            }
        }
        
        internal global::System.Data.DataColumn MLIINUMColumn {
            get {
                return this.columnMLIINUM;
            }
        }

        internal global::System.Data.DataColumn MLIVALUColumn {
            get {
                return this.columnMLIVALU;
            }
        }
        
        internal global::System.Data.DataColumn MLIDESCColumn {
            get {
                return this.columnMLIDESC;
            }
        }

        internal global::System.Data.DataColumn XMLID36Column {
            get {
                return this.columnXMLID36;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <inheritdoc/>
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType { get { return global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; } }

        /// <inheritdoc/>
        public short RecordNumber { get { return 36; } }

        /// <inheritdoc/>
        public global::Sage.EstPervasiveDriver.DataFileType FileType { get { return global::Sage.EstPervasiveDriver.DataFileType.PeWinEstimate; } }

        private void InitializeComponent() {
            this.columnMLIMNUM = new global::System.Data.DataColumn("MLIMNUM", typeof(uint));
            this.columnMLILNUM = new global::System.Data.DataColumn("MLILNUM", typeof(uint));
            this.columnMLIINUM = new global::System.Data.DataColumn("MLIINUM", typeof(uint));
            this.columnMLIVALU = new global::System.Data.DataColumn("MLIVALU", typeof(string));
            this.columnMLIDESC = new global::System.Data.DataColumn("MLIDESC", typeof(string));
            this.columnXMLID36 = new global::System.Data.DataColumn("XMLID36", typeof(uint));
        }
        
        private void InitClass() {
            this.Columns.Add(this.columnMLIMNUM);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.columnMLIMNUM}, false));
            this.columnMLIMNUM.AllowDBNull = false;
            this.columnMLIMNUM.Unique = false;
            this.columnMLIMNUM.DefaultValue = ((uint)(0));

            this.Columns.Add(this.columnMLILNUM);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {
                            this.columnMLILNUM}, false));
            this.columnMLILNUM.AllowDBNull = false;
            this.columnMLILNUM.Unique = false;
            this.columnMLILNUM.DefaultValue = ((uint)(0));

            this.Columns.Add(this.columnMLIINUM);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset3Key3", new global::System.Data.DataColumn[] {
                            this.columnMLIINUM}, false));
            this.columnMLIINUM.AllowDBNull = false;
            this.columnMLIINUM.Unique = false;
            this.columnMLIINUM.DefaultValue = ((uint)(0));
            this.Columns.Add(this.columnMLIVALU);
            this.columnMLIVALU.AllowDBNull = true;
            this.columnMLIVALU.Unique = false;
            this.columnMLIVALU.MaxLength = 20;
            this.Columns.Add(this.columnMLIDESC);
            this.columnMLIDESC.AllowDBNull = true;
            this.columnMLIDESC.Unique = false;
            this.columnMLIDESC.MaxLength = 100;
            this.Columns.Add(this.columnXMLID36);
            this.columnXMLID36.AllowDBNull = true;
            this.columnXMLID36.Unique = false;
            this.columnXMLID36.DefaultValue = ((uint)(0));
        }
        
        internal void InitVars() {
            this.columnMLIMNUM = base.Columns["MLIMNUM"];
            this.columnMLILNUM = base.Columns["MLILNUM"];
            this.columnMLIINUM = base.Columns["MLIINUM"];
            this.columnMLIVALU = base.Columns["MLIVALU"];
            this.columnMLIDESC = base.Columns["MLIDESC"];
            this.columnXMLID36 = base.Columns["XMLID36"];
        }

        protected override global::System.Data.DataTable CreateInstance() {
            return new PeeModelListItemDataTable();
        }
        
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            PeeModelListItemDataTable cln = ((PeeModelListItemDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.modelListItemRowChangedHandler != null)) {
                this.modelListItemRowChangedHandler(this, new ModelListItemRowChangeEvent(((ModelListItemRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.modelListItemRowChangingHandler != null)) {
                this.modelListItemRowChangingHandler(this, new ModelListItemRowChangeEvent(((ModelListItemRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.modelListItemRowDeletedHandler != null)) {
                this.modelListItemRowDeletedHandler(this, new ModelListItemRowChangeEvent(((ModelListItemRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.modelListItemRowDeletingHandler != null)) {
                this.modelListItemRowDeletingHandler(this, new ModelListItemRowChangeEvent(((ModelListItemRow)(e.Row)), e.Action));
            }
        }
        
        public ModelListItemRow NewModelListItemRow() {
            return ((ModelListItemRow)(this.NewRow()));
        }
        
        public ModelListItemRow AddModelListItemRow(uint mlimnum, uint mlilnum, uint mliinum) {
            ModelListItemRow rowModelListItemRow = ((ModelListItemRow)(this.NewRow()));
            rowModelListItemRow.Mlimnum = mlimnum;
            rowModelListItemRow.Mlilnum = mlilnum;
            rowModelListItemRow.Mliinum = mliinum;
            this.Rows.Add(rowModelListItemRow);
            return rowModelListItemRow;
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new ModelListItemRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(ModelListItemRow);
        }
        
        public void AddModelListItemRow(ModelListItemRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveModelListItemRow(ModelListItemRow row) {
            this.Rows.Remove(row);
        }
        
        public ModelListItemRow FindByMlimnumMlilnumMliinum(uint mlimnum, uint mlilnum, uint mliinum) {
            return ((ModelListItemRow)(this.Rows.Find(new object[] {
                        mlimnum,
                        mlilnum,
                        mliinum})));
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ModelListItemRow : global::System.Data.DataRow {
            
            private PeeModelListItemDataTable tablePeeModelListItemDataTable;

            internal ModelListItemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeModelListItemDataTable = ((PeeModelListItemDataTable)(this.Table));
            }
            
            public uint Mlimnum {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelListItemDataTable.MLIMNUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MLIMNUMColumn\' in table \'tablePeeModelListItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelListItemDataTable.MLIMNUMColumn] = value;
                }
            }
            
            public uint Mlilnum {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelListItemDataTable.MLILNUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MLILNUMColumn\' in table \'tablePeeModelListItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelListItemDataTable.MLILNUMColumn] = value;
                }
            }
            
            public uint Mliinum {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelListItemDataTable.MLIINUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MLIINUMColumn\' in table \'tablePeeModelListItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelListItemDataTable.MLIINUMColumn] = value;
                }
            }
            
            public string Mlivalu {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelListItemDataTable.MLIVALUColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MLIVALUColumn\' in table \'tablePeeModelListItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelListItemDataTable.MLIVALUColumn] = value;
                }
            }
            
            public string Mlidesc {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelListItemDataTable.MLIDESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MLIDESCColumn\' in table \'tablePeeModelListItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelListItemDataTable.MLIDESCColumn] = value;
                }
            }
            
            public uint Xmlid36 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelListItemDataTable.XMLID36Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID36Column\' in table \'tablePeeModelListItemDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelListItemDataTable.XMLID36Column] = value;
                }
            }
            
            public bool IsMlivaluNull() {
                return this.IsNull(this.tablePeeModelListItemDataTable.MLIVALUColumn);
            }
            
            public void SetMlivaluNull() {
                this[this.tablePeeModelListItemDataTable.MLIVALUColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMlidescNull() {
                return this.IsNull(this.tablePeeModelListItemDataTable.MLIDESCColumn);
            }
            
            public void SetMlidescNull() {
                this[this.tablePeeModelListItemDataTable.MLIDESCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsXmlid36Null() {
                return this.IsNull(this.tablePeeModelListItemDataTable.XMLID36Column);
            }
            
            public void SetXmlid36Null() {
                this[this.tablePeeModelListItemDataTable.XMLID36Column] = global::System.Convert.DBNull;
            }
        }
        
        public class ModelListItemRowChangeEvent : global::System.EventArgs {
            
            private ModelListItemRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public ModelListItemRowChangeEvent(ModelListItemRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ModelListItemRow Row {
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
        
        public delegate void ModelListItemRowChangeEventHandler(object sender, ModelListItemRowChangeEvent e);
    }
}

namespace Sage.EstBusinessObjects.Pee {

    using System;

    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeCrewInfoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private CrewInfoRowChangeEventHandler crewInfoRowChangedHandler;
        
        private CrewInfoRowChangeEventHandler crewInfoRowChangingHandler;
        
        private CrewInfoRowChangeEventHandler crewInfoRowDeletedHandler;
        
        private CrewInfoRowChangeEventHandler crewInfoRowDeletingHandler;
        
        private global::System.Data.DataColumn columnLASTRES;
        
        private global::System.Data.DataColumn columnLASTCRW;
        
        private global::System.Data.DataColumn columnLASTRT;
        public event CrewInfoRowChangeEventHandler CrewInfoRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.crewInfoRowChangedHandler = ((CrewInfoRowChangeEventHandler)(global::System.Delegate.Combine(this.crewInfoRowChangedHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.crewInfoRowChangedHandler = ((CrewInfoRowChangeEventHandler)(global::System.Delegate.Remove(this.crewInfoRowChangedHandler, value)));
            }
        }
        
        public event CrewInfoRowChangeEventHandler CrewInfoRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.crewInfoRowChangingHandler = ((CrewInfoRowChangeEventHandler)(global::System.Delegate.Combine(this.crewInfoRowChangingHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.crewInfoRowChangingHandler = ((CrewInfoRowChangeEventHandler)(global::System.Delegate.Remove(this.crewInfoRowChangingHandler, value)));
            }
        }
        
        public event CrewInfoRowChangeEventHandler CrewInfoRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.crewInfoRowDeletedHandler = ((CrewInfoRowChangeEventHandler)(global::System.Delegate.Combine(this.crewInfoRowDeletedHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.crewInfoRowDeletedHandler = ((CrewInfoRowChangeEventHandler)(global::System.Delegate.Remove(this.crewInfoRowDeletedHandler, value)));
            }
        }
        
        public event CrewInfoRowChangeEventHandler CrewInfoRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.crewInfoRowDeletingHandler = ((CrewInfoRowChangeEventHandler)(global::System.Delegate.Combine(this.crewInfoRowDeletingHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.crewInfoRowDeletingHandler = ((CrewInfoRowChangeEventHandler)(global::System.Delegate.Remove(this.crewInfoRowDeletingHandler, value)));
            }
        }
        
        public PeeCrewInfoDataTable() : 
                base("PeeCrewInfoDataTable") {
            this.InitializeComponent();
            this.InitClass();
            this.CaseSensitive = true;
        }
        
        internal PeeCrewInfoDataTable(global::System.Data.DataTable table) {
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
        
        public CrewInfoRow this[int index] {
            get {
                return ((CrewInfoRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn LASTRESColumn {
            get {
                return this.columnLASTRES;
            }
        }
        
        internal global::System.Data.DataColumn LASTCRWColumn {
            get {
                return this.columnLASTCRW;
            }
        }
        
        internal global::System.Data.DataColumn LASTRTColumn {
            get {
                return this.columnLASTRT;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <inheritdoc/>
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType { get { return global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; } }

        /// <inheritdoc/>
        public short RecordNumber { get { return 7; } }

        /// <inheritdoc/>
        public global::Sage.EstPervasiveDriver.DataFileType FileType { get { return global::Sage.EstPervasiveDriver.DataFileType.PeWinEstimate; } }

        private void InitializeComponent() {
            this.columnLASTRES = new global::System.Data.DataColumn("LASTRES", typeof(uint), null, global::System.Data.MappingType.Element);
            this.columnLASTCRW = new global::System.Data.DataColumn("LASTCRW", typeof(uint), null, global::System.Data.MappingType.Element);
            this.columnLASTRT = new global::System.Data.DataColumn("LASTRT", typeof(uint), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(this.columnLASTRES);
            this.columnLASTRES.AllowDBNull = true;
            this.columnLASTRES.Unique = false;
            this.columnLASTRES.DefaultValue = ((uint)(0));

            this.Columns.Add(this.columnLASTCRW);
            this.columnLASTCRW.AllowDBNull = true;
            this.columnLASTCRW.Unique = false;
            this.columnLASTCRW.DefaultValue = ((uint)(0));

            this.Columns.Add(this.columnLASTRT);
            this.columnLASTRT.AllowDBNull = true;
            this.columnLASTRT.Unique = false;
            this.columnLASTRT.DefaultValue = ((uint)(1));
        }
        
        internal void InitVars() {
            this.columnLASTRES = base.Columns["LASTRES"];
            this.columnLASTCRW = base.Columns["LASTCRW"];
            this.columnLASTRT = base.Columns["LASTRT"];
        }

        protected override global::System.Data.DataTable CreateInstance() {
            return new PeeCrewInfoDataTable();
        }
        
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            PeeCrewInfoDataTable cln = ((PeeCrewInfoDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.crewInfoRowChangedHandler != null)) {
                this.crewInfoRowChangedHandler(this, new CrewInfoRowChangeEvent(((CrewInfoRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.crewInfoRowChangingHandler != null)) {
                this.crewInfoRowChangingHandler(this, new CrewInfoRowChangeEvent(((CrewInfoRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.crewInfoRowDeletedHandler != null)) {
                this.crewInfoRowDeletedHandler(this, new CrewInfoRowChangeEvent(((CrewInfoRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.crewInfoRowDeletingHandler != null)) {
                this.crewInfoRowDeletingHandler(this, new CrewInfoRowChangeEvent(((CrewInfoRow)(e.Row)), e.Action));
            }
        }
        
        public CrewInfoRow NewCrewInfoRow() {
            return ((CrewInfoRow)(this.NewRow()));
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new CrewInfoRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(CrewInfoRow);
        }
        
        public void AddCrewInfoRow(CrewInfoRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveCrewInfoRow(CrewInfoRow row) {
            this.Rows.Remove(row);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CrewInfoRow : global::System.Data.DataRow {
            
            private PeeCrewInfoDataTable tablePeeCrewInfoDataTable;

            internal CrewInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeCrewInfoDataTable = ((PeeCrewInfoDataTable)(this.Table));
            }
            
            public uint Lastres {
                get {
                    try {
                        return ((uint)(this[this.tablePeeCrewInfoDataTable.LASTRESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LASTRESColumn\' in table \'tablePeeCrewInfoDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCrewInfoDataTable.LASTRESColumn] = value;
                }
            }
            
            public uint Lastcrw {
                get {
                    try {
                        return ((uint)(this[this.tablePeeCrewInfoDataTable.LASTCRWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LASTCRWColumn\' in table \'tablePeeCrewInfoDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCrewInfoDataTable.LASTCRWColumn] = value;
                }
            }
            
            public uint Lastrt {
                get {
                    try {
                        return ((uint)(this[this.tablePeeCrewInfoDataTable.LASTRTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LASTRTColumn\' in table \'tablePeeCrewInfoDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeCrewInfoDataTable.LASTRTColumn] = value;
                }
            }
            
            public bool IsLastresNull() {
                return this.IsNull(this.tablePeeCrewInfoDataTable.LASTRESColumn);
            }
            
            public void SetLastresNull() {
                this[this.tablePeeCrewInfoDataTable.LASTRESColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLastcrwNull() {
                return this.IsNull(this.tablePeeCrewInfoDataTable.LASTCRWColumn);
            }
            
            public void SetLastcrwNull() {
                this[this.tablePeeCrewInfoDataTable.LASTCRWColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLastrtNull() {
                return this.IsNull(this.tablePeeCrewInfoDataTable.LASTRTColumn);
            }
            
            public void SetLastrtNull() {
                this[this.tablePeeCrewInfoDataTable.LASTRTColumn] = global::System.Convert.DBNull;
            }
        }
        
        public class CrewInfoRowChangeEvent : global::System.EventArgs {
            
            private CrewInfoRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public CrewInfoRowChangeEvent(CrewInfoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public CrewInfoRow Row {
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
        
        public delegate void CrewInfoRowChangeEventHandler(object sender, CrewInfoRowChangeEvent e);
    }
}
