namespace Sage.EstBusinessObjects.Pee {
  #pragma warning disable 1591        
    [global::System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeeImageDataDataTable : global::System.Data.DataTable , global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord  {
        
        private ImageDataRowChangeEventHandler imageDataRowChangedHandler;
        
        private ImageDataRowChangeEventHandler imageDataRowChangingHandler;
        
        private ImageDataRowChangeEventHandler imageDataRowDeletedHandler;
        
        private ImageDataRowChangeEventHandler imageDataRowDeletingHandler;
        
        private global::System.Data.DataColumn m_Imgid;
        
        private global::System.Data.DataColumn m_Imgname;
        
        private global::System.Data.DataColumn m_Imgquan;
        
        private global::System.Data.DataColumn m_Imgunit;
        
        private global::System.Data.DataColumn m_Imgtype;
        
        private global::System.Data.DataColumn m_Imgpath;
        
        private global::System.Data.DataColumn m_Imgxscl;
        
        private global::System.Data.DataColumn m_Imgyscl;
        
        private global::System.Data.DataColumn m_Imgcscl;
        
        private global::System.Data.DataColumn m_Sclunit;
        
        private global::System.Data.DataColumn m_Xmlid43;
        
        public event ImageDataRowChangeEventHandler ImageDataRowChanged {
             [global::System.Diagnostics.DebuggerNonUserCode()]
             [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.imageDataRowChangedHandler += value;
            }
             [global::System.Diagnostics.DebuggerNonUserCode()]
             [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.imageDataRowChangedHandler -= value;
            }
        }
        
        public event ImageDataRowChangeEventHandler ImageDataRowChanging {
             [global::System.Diagnostics.DebuggerNonUserCode()]
             [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.imageDataRowChangingHandler += value;
            }
             [global::System.Diagnostics.DebuggerNonUserCode()]
             [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.imageDataRowChangingHandler -= value;
            }
        }
        
        public event ImageDataRowChangeEventHandler ImageDataRowDeleted {
             [global::System.Diagnostics.DebuggerNonUserCode()]
             [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.imageDataRowDeletedHandler += value;
            }
             [global::System.Diagnostics.DebuggerNonUserCode()]
             [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.imageDataRowDeletedHandler -= value;
            }
        }
        
        public event ImageDataRowChangeEventHandler ImageDataRowDeleting {
             [global::System.Diagnostics.DebuggerNonUserCode()]
             [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.imageDataRowDeletingHandler += value;
            }
             [global::System.Diagnostics.DebuggerNonUserCode()]
             [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.imageDataRowDeletingHandler -= value;
            }
        }

        public PeeImageDataDataTable() : 
                base("PeeImageDataDataTable") {
            InitializeComponent();                
            InitClass();
            global::System.Data.DataColumn[] e = new global::System.Data.DataColumn[1];
            e[0] = this.m_Imgid;
            this.PrimaryKey = e;
            this.CaseSensitive = true;
        }
        
        internal PeeImageDataDataTable(global::System.Data.DataTable table) : 
                base() {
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

         [global::System.Diagnostics.DebuggerNonUserCode()]
        public ImageDataRow this[int index] {
            get {
                return ((ImageDataRow)(this.Rows[index]));
            }
        }
        
        internal global::System.Data.DataColumn IMGIDColumn {
            get {
                return this.m_Imgid;
            }
        }
        
        internal global::System.Data.DataColumn IMGNAMEColumn {
            get {
                return this.m_Imgname;
            }
        }
        
        internal global::System.Data.DataColumn IMGQUANColumn {
            get {
                return this.m_Imgquan;
            }
        }
        
        internal global::System.Data.DataColumn IMGUNITColumn {
            get {
                return this.m_Imgunit;
            }
        }
        
        internal global::System.Data.DataColumn IMGTYPEColumn {
            get {
                return this.m_Imgtype;
            }
        }
        
        internal global::System.Data.DataColumn IMGPATHColumn {
            get {
                return this.m_Imgpath;
            }
        }
        
        internal global::System.Data.DataColumn IMGXSCLColumn {
            get {
                return this.m_Imgxscl;
            }
        }
        
        internal global::System.Data.DataColumn IMGYSCLColumn {
            get {
                return this.m_Imgyscl;
            }
        }
        
        internal global::System.Data.DataColumn IMGCSCLColumn {
            get {
                return this.m_Imgcscl;
            }
        }
        
        internal global::System.Data.DataColumn SCLUNITColumn {
            get {
                return this.m_Sclunit;
            }
        }
        
        internal global::System.Data.DataColumn XMLID43Column {
            get {
                return this.m_Xmlid43;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
         /// <summary>
        /// Каков данный тип записи
        /// </summary>
         [global::System.Diagnostics.DebuggerNonUserCode()]
        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }
        
        /// <summary>
        /// Какой номер имеет данный тип записи в файле эст?
        /// </summary>
         [global::System.Diagnostics.DebuggerNonUserCode()]
        public short RecordNumber {
            get {
                return 43;
            }
        }
        
        /// <summary>
        /// Имя файла при работе с PervasiveSQL на верхнем уровне
        /// </summary>
         [global::System.Diagnostics.DebuggerNonUserCode()]
        public global::Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate;
            }
        }

        private void InitializeComponent() {
            this.m_Imgid = new global::System.Data.DataColumn("IMGID", typeof(uint),  null,  global::System.Data.MappingType.Element);
            this.m_Imgname = new global::System.Data.DataColumn("IMGNAME", typeof(string),  null,  global::System.Data.MappingType.Element);
            this.m_Imgquan = new global::System.Data.DataColumn("IMGQUAN", typeof(double),  null,  global::System.Data.MappingType.Element);
            this.m_Imgunit = new global::System.Data.DataColumn("IMGUNIT", typeof(string),  null,  global::System.Data.MappingType.Element);
            this.m_Imgtype = new global::System.Data.DataColumn("IMGTYPE", typeof(string),  null,  global::System.Data.MappingType.Element);
            this.m_Imgpath = new global::System.Data.DataColumn("IMGPATH", typeof(string),  null,  global::System.Data.MappingType.Element);
            this.m_Imgxscl = new global::System.Data.DataColumn("IMGXSCL", typeof(string),  null,  global::System.Data.MappingType.Element);
            this.m_Imgyscl = new global::System.Data.DataColumn("IMGYSCL", typeof(string),  null,  global::System.Data.MappingType.Element);
            this.m_Imgcscl = new global::System.Data.DataColumn("IMGCSCL", typeof(string),  null,  global::System.Data.MappingType.Element);
            this.m_Sclunit = new global::System.Data.DataColumn("SCLUNIT", typeof(string),  null,  global::System.Data.MappingType.Element);
            this.m_Xmlid43 = new global::System.Data.DataColumn("XMLID43", typeof(uint),  null,  global::System.Data.MappingType.Element);
        }

         [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            base.Columns.Add(this.m_Imgid);
            global::System.Data.DataColumn[] d = new global::System.Data.DataColumn[1];
            d[0] = this.m_Imgid;
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", d, false));
            this.m_Imgid.AllowDBNull = false;
            this.m_Imgid.Unique = true;
            this.m_Imgid.DefaultValue = 0;
            base.Columns.Add(this.m_Imgname);
            this.m_Imgname.AllowDBNull = true;
            this.m_Imgname.Unique = false;
            this.m_Imgname.MaxLength = 80;
            base.Columns.Add(this.m_Imgquan);
            this.m_Imgquan.AllowDBNull = true;
            this.m_Imgquan.Unique = false;
            this.m_Imgquan.DefaultValue = 0;
            base.Columns.Add(this.m_Imgunit);
            this.m_Imgunit.AllowDBNull = true;
            this.m_Imgunit.Unique = false;
            this.m_Imgunit.MaxLength = 4;
            base.Columns.Add(this.m_Imgtype);
            this.m_Imgtype.AllowDBNull = true;
            this.m_Imgtype.Unique = false;
            this.m_Imgtype.MaxLength = 20;
            base.Columns.Add(this.m_Imgpath);
            this.m_Imgpath.AllowDBNull = true;
            this.m_Imgpath.Unique = false;
            this.m_Imgpath.MaxLength = 260;
            base.Columns.Add(this.m_Imgxscl);
            this.m_Imgxscl.AllowDBNull = true;
            this.m_Imgxscl.Unique = false;
            this.m_Imgxscl.MaxLength = 40;
            base.Columns.Add(this.m_Imgyscl);
            this.m_Imgyscl.AllowDBNull = true;
            this.m_Imgyscl.Unique = false;
            this.m_Imgyscl.MaxLength = 40;
            base.Columns.Add(this.m_Imgcscl);
            this.m_Imgcscl.AllowDBNull = true;
            this.m_Imgcscl.Unique = false;
            this.m_Imgcscl.MaxLength = 40;
            base.Columns.Add(this.m_Sclunit);
            this.m_Sclunit.AllowDBNull = true;
            this.m_Sclunit.Unique = false;
            this.m_Sclunit.MaxLength = 15;
            base.Columns.Add(this.m_Xmlid43);
            this.m_Xmlid43.AllowDBNull = true;
            this.m_Xmlid43.Unique = false;
            this.m_Xmlid43.DefaultValue = 0;
        }

         [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.m_Imgid = base.Columns["IMGID"];
            this.m_Imgname = base.Columns["IMGNAME"];
            this.m_Imgquan = base.Columns["IMGQUAN"];
            this.m_Imgunit = base.Columns["IMGUNIT"];
            this.m_Imgtype = base.Columns["IMGTYPE"];
            this.m_Imgpath = base.Columns["IMGPATH"];
            this.m_Imgxscl = base.Columns["IMGXSCL"];
            this.m_Imgyscl = base.Columns["IMGYSCL"];
            this.m_Imgcscl = base.Columns["IMGCSCL"];
            this.m_Sclunit = base.Columns["SCLUNIT"];
            this.m_Xmlid43 = base.Columns["XMLID43"];
        }

         [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new PeeImageDataDataTable();
        }

         [global::System.Diagnostics.DebuggerNonUserCode()]
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
         [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataTable Clone() {
            PeeImageDataDataTable e = ((PeeImageDataDataTable)(base.Clone()));
            e.InitVars();
            return e;
        }

         [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.imageDataRowChangedHandler != null)) {
                this.imageDataRowChangedHandler(this, new ImageDataRowChangeEvent(((ImageDataRow)(e.Row)), e.Action));
            }
        }

         [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.imageDataRowChangingHandler != null)) {
                this.imageDataRowChangingHandler(this, new ImageDataRowChangeEvent(((ImageDataRow)(e.Row)), e.Action));
            }
        }

         [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.imageDataRowDeletedHandler != null)) {
                this.imageDataRowDeletedHandler(this, new ImageDataRowChangeEvent(((ImageDataRow)(e.Row)), e.Action));
            }
        }

         [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.imageDataRowDeletingHandler != null)) {
                this.imageDataRowDeletingHandler(this, new ImageDataRowChangeEvent(((ImageDataRow)(e.Row)), e.Action));
            }
        }

         [global::System.Diagnostics.DebuggerNonUserCode()]
        public ImageDataRow NewImageDataRow() {
            return ((ImageDataRow)(this.NewRow()));
        }

         [global::System.Diagnostics.DebuggerNonUserCode()]
        public ImageDataRow AddImageDataRow(uint imgid) {
            ImageDataRow e = ((ImageDataRow)(this.NewRow()));
            e.Imgid = imgid;
            this.Rows.Add(e);
            return e;
        }

         [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new ImageDataRow(builder);
        }

         [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Type GetRowType() {
            return typeof(ImageDataRow);
        }

         [global::System.Diagnostics.DebuggerNonUserCode()]
        public void AddImageDataRow(ImageDataRow row) {
            this.Rows.Add(row);
        }

         [global::System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveImageDataRow(ImageDataRow row) {
            this.Rows.Remove(row);
        }

         [global::System.Diagnostics.DebuggerNonUserCode()]
        public ImageDataRow FindByImgid(uint imgid) {
            object[] keys = new object[1];
            keys[0] = imgid;
            return ((ImageDataRow)(this.Rows.Find(keys)));
        }
        
         [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ImageDataRow : global::System.Data.DataRow {
            
            private PeeImageDataDataTable tablePeeImageDataDataTable;

             [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ImageDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeImageDataDataTable = ((PeeImageDataDataTable)(this.Table));
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public uint Imgid {
                get {
                    try {
                        return ((uint)(this[this.tablePeeImageDataDataTable.IMGIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMGIDColumn\' in table \'tablePeeImageDataDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeImageDataDataTable.IMGIDColumn] = value;
                }
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Imgname {
                get {
                    try {
                        return ((string)(this[this.tablePeeImageDataDataTable.IMGNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMGNAMEColumn\' in table \'tablePeeImageDataDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeImageDataDataTable.IMGNAMEColumn] = value;
                }
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public double Imgquan {
                get {
                    try {
                        return ((double)(this[this.tablePeeImageDataDataTable.IMGQUANColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMGQUANColumn\' in table \'tablePeeImageDataDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePeeImageDataDataTable.IMGQUANColumn] = value;
                }
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Imgunit {
                get {
                    try {
                        return ((string)(this[this.tablePeeImageDataDataTable.IMGUNITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMGUNITColumn\' in table \'tablePeeImageDataDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeImageDataDataTable.IMGUNITColumn] = value;
                }
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Imgtype {
                get {
                    try {
                        return ((string)(this[this.tablePeeImageDataDataTable.IMGTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMGTYPEColumn\' in table \'tablePeeImageDataDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeImageDataDataTable.IMGTYPEColumn] = value;
                }
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Imgpath {
                get {
                    try {
                        return ((string)(this[this.tablePeeImageDataDataTable.IMGPATHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMGPATHColumn\' in table \'tablePeeImageDataDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeImageDataDataTable.IMGPATHColumn] = value;
                }
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Imgxscl {
                get {
                    try {
                        return ((string)(this[this.tablePeeImageDataDataTable.IMGXSCLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMGXSCLColumn\' in table \'tablePeeImageDataDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeImageDataDataTable.IMGXSCLColumn] = value;
                }
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Imgyscl {
                get {
                    try {
                        return ((string)(this[this.tablePeeImageDataDataTable.IMGYSCLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMGYSCLColumn\' in table \'tablePeeImageDataDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeImageDataDataTable.IMGYSCLColumn] = value;
                }
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Imgcscl {
                get {
                    try {
                        return ((string)(this[this.tablePeeImageDataDataTable.IMGCSCLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMGCSCLColumn\' in table \'tablePeeImageDataDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeImageDataDataTable.IMGCSCLColumn] = value;
                }
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Sclunit {
                get {
                    try {
                        return ((string)(this[this.tablePeeImageDataDataTable.SCLUNITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCLUNITColumn\' in table \'tablePeeImageDataDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePeeImageDataDataTable.SCLUNITColumn] = value;
                }
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public uint Xmlid43 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeImageDataDataTable.XMLID43Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID43Column\' in table \'tablePeeImageDataDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePeeImageDataDataTable.XMLID43Column] = value;
                }
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsImgnameNull() {
                return this.IsNull(this.tablePeeImageDataDataTable.IMGNAMEColumn);
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetImgnameNull() {
                this[this.tablePeeImageDataDataTable.IMGNAMEColumn] = global::System.Convert.DBNull;
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsImgquanNull() {
                return this.IsNull(this.tablePeeImageDataDataTable.IMGQUANColumn);
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetImgquanNull() {
                this[this.tablePeeImageDataDataTable.IMGQUANColumn] = global::System.Convert.DBNull;
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsImgunitNull() {
                return this.IsNull(this.tablePeeImageDataDataTable.IMGUNITColumn);
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetImgunitNull() {
                this[this.tablePeeImageDataDataTable.IMGUNITColumn] = global::System.Convert.DBNull;
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsImgtypeNull() {
                return this.IsNull(this.tablePeeImageDataDataTable.IMGTYPEColumn);
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetImgtypeNull() {
                this[this.tablePeeImageDataDataTable.IMGTYPEColumn] = global::System.Convert.DBNull;
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsImgpathNull() {
                return this.IsNull(this.tablePeeImageDataDataTable.IMGPATHColumn);
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetImgpathNull() {
                this[this.tablePeeImageDataDataTable.IMGPATHColumn] = global::System.Convert.DBNull;
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsImgxsclNull() {
                return this.IsNull(this.tablePeeImageDataDataTable.IMGXSCLColumn);
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetImgxsclNull() {
                this[this.tablePeeImageDataDataTable.IMGXSCLColumn] = global::System.Convert.DBNull;
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsImgysclNull() {
                return this.IsNull(this.tablePeeImageDataDataTable.IMGYSCLColumn);
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetImgysclNull() {
                this[this.tablePeeImageDataDataTable.IMGYSCLColumn] = global::System.Convert.DBNull;
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsImgcsclNull() {
                return this.IsNull(this.tablePeeImageDataDataTable.IMGCSCLColumn);
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetImgcsclNull() {
                this[this.tablePeeImageDataDataTable.IMGCSCLColumn] = global::System.Convert.DBNull;
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSclunitNull() {
                return this.IsNull(this.tablePeeImageDataDataTable.SCLUNITColumn);
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSclunitNull() {
                this[this.tablePeeImageDataDataTable.SCLUNITColumn] = global::System.Convert.DBNull;
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsXmlid43Null() {
                return this.IsNull(this.tablePeeImageDataDataTable.XMLID43Column);
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetXmlid43Null() {
                this[this.tablePeeImageDataDataTable.XMLID43Column] = global::System.Convert.DBNull;
            }
        }
        
         [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ImageDataRowChangeEvent : global::System.EventArgs {
            
            private ImageDataRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;

             [global::System.Diagnostics.DebuggerNonUserCode()]
            public ImageDataRowChangeEvent(ImageDataRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public ImageDataRow Row {
                get {
                    return this.eventRow;
                }
            }
            
             [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void ImageDataRowChangeEventHandler(object sender, ImageDataRowChangeEvent e);
    }
}
#pragma warning restore 1591
