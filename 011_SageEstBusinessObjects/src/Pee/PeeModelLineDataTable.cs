namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Data;
    using System.Xml;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeeModelLineDataTable : DataTable, IEnumerable, IPervasiveRecord {
        
        private ModelLineRowChangeEventHandler ModelLineRowChangedEvent;
        
        private ModelLineRowChangeEventHandler ModelLineRowChangingEvent;
        
        private ModelLineRowChangeEventHandler ModelLineRowDeletedEvent;
        
        private ModelLineRowChangeEventHandler ModelLineRowDeletingEvent;
        
        private DataColumn m_Mlmdnum;
        
        private DataColumn m_Mlnum;
        
        private DataColumn m_Mldspsq;
        
        private DataColumn m_Mlqdpls;
        
        private DataColumn m_Mlmaxch;
        
        private DataColumn m_Mltyp;
        
        private DataColumn m_Mlasmid;
        
        private DataColumn m_Mlasmds;
        
        private DataColumn m_Mlphase;
        
        private DataColumn m_Mlphsds;
        
        private DataColumn m_Mlitem;
        
        private DataColumn m_Mlitmds;
        
        private DataColumn m_Mltext;
        
        private DataColumn m_Mltjust;
        
        private DataColumn m_Mlqjust;
        
        private DataColumn m_Mlqdfml;
        
        private DataColumn m_Mlqdflt;
        
        private DataColumn m_Mltfml;
        
        private DataColumn m_Mlqma;
        
        private DataColumn m_Mltclr;
        
        private DataColumn m_Mlqansw;
        
        private DataColumn m_Mlqhelp;
        
        private DataColumn m_Mlmaxvl;
        
        private DataColumn m_Mlminvl;
        
        private DataColumn m_Mlqname;
        
        private DataColumn m_Mlnewpg;
        
        private DataColumn m_Mlfont;
        
        private DataColumn m_Mlspthk;
        
        private DataColumn m_Mlimage;
        
        private DataColumn m_Mlimgfl;
        
        private DataColumn m_Mlusefm;
        
        private DataColumn m_Mluseln;
        
        private DataColumn m_Mllidlt;
        
        private DataColumn m_Mlliqan;
        
        private DataColumn m_MlnoteQuote;
        
        private DataColumn m_Xmlid34;
        
        public event ModelLineRowChangeEventHandler ModelLineRowChanged {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ModelLineRowChangedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ModelLineRowChangedEvent -= value;
            }
        }
        
        public event ModelLineRowChangeEventHandler ModelLineRowChanging {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ModelLineRowChangingEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ModelLineRowChangingEvent -= value;
            }
        }
        
        public event ModelLineRowChangeEventHandler ModelLineRowDeleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ModelLineRowDeletedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ModelLineRowDeletedEvent -= value;
            }
        }
        
        public event ModelLineRowChangeEventHandler ModelLineRowDeleting {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ModelLineRowDeletingEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ModelLineRowDeletingEvent -= value;
            }
        }
        
        public PeeModelLineDataTable() : 
                base("PeeModelLineDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[2];
            pkColumns[0] = this.m_Mlmdnum;
            pkColumns[1] = this.m_Mlnum;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }
        
        internal PeeModelLineDataTable(DataTable table) {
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
        
        public ModelLineRow this[int index] {
            get {
                return (ModelLineRow)(this.Rows[index]);
            }
        }
        
        internal DataColumn MLMDNUMColumn {
            get {
                return this.m_Mlmdnum;
            }
        }
        
        internal DataColumn MLNUMColumn {
            get {
                return this.m_Mlnum;
            }
        }
        
        internal DataColumn MLDSPSQColumn {
            get {
                return this.m_Mldspsq;
            }
        }
        
        internal DataColumn MLQDPLSColumn {
            get {
                return this.m_Mlqdpls;
            }
        }
        
        internal DataColumn MLMAXCHColumn {
            get {
                return this.m_Mlmaxch;
            }
        }
        
        internal DataColumn MLTYPColumn {
            get {
                return this.m_Mltyp;
            }
        }
        
        internal DataColumn MLASMIDColumn {
            get {
                return this.m_Mlasmid;
            }
        }
        
        internal DataColumn MLASMDSColumn {
            get {
                return this.m_Mlasmds;
            }
        }
        
        internal DataColumn MLPHASEColumn {
            get {
                return this.m_Mlphase;
            }
        }
        
        internal DataColumn MLPHSDSColumn {
            get {
                return this.m_Mlphsds;
            }
        }
        
        internal DataColumn MLITEMColumn {
            get {
                return this.m_Mlitem;
            }
        }
        
        internal DataColumn MLITMDSColumn {
            get {
                return this.m_Mlitmds;
            }
        }
        
        internal DataColumn MLTEXTColumn {
            get {
                return this.m_Mltext;
            }
        }
        
        internal DataColumn MLTJUSTColumn {
            get {
                return this.m_Mltjust;
            }
        }
        
        internal DataColumn MLQJUSTColumn {
            get {
                return this.m_Mlqjust;
            }
        }
        
        internal DataColumn MLQDFMLColumn {
            get {
                return this.m_Mlqdfml;
            }
        }
        
        internal DataColumn MLQDFLTColumn {
            get {
                return this.m_Mlqdflt;
            }
        }
        
        internal DataColumn MLTFMLColumn {
            get {
                return this.m_Mltfml;
            }
        }
        
        internal DataColumn MLQMAColumn {
            get {
                return this.m_Mlqma;
            }
        }
        
        internal DataColumn MLTCLRColumn {
            get {
                return this.m_Mltclr;
            }
        }
        
        internal DataColumn MLQANSWColumn {
            get {
                return this.m_Mlqansw;
            }
        }
        
        internal DataColumn MLQHELPColumn {
            get {
                return this.m_Mlqhelp;
            }
        }
        
        internal DataColumn MLMAXVLColumn {
            get {
                return this.m_Mlmaxvl;
            }
        }
        
        internal DataColumn MLMINVLColumn {
            get {
                return this.m_Mlminvl;
            }
        }
        
        internal DataColumn MLQNAMEColumn {
            get {
                return this.m_Mlqname;
            }
        }
        
        internal DataColumn MLNEWPGColumn {
            get {
                return this.m_Mlnewpg;
            }
        }
        
        internal DataColumn MLFONTColumn {
            get {
                return this.m_Mlfont;
            }
        }
        
        internal DataColumn MLSPTHKColumn {
            get {
                return this.m_Mlspthk;
            }
        }
        
        internal DataColumn MLIMAGEColumn {
            get {
                return this.m_Mlimage;
            }
        }
        
        internal DataColumn MLIMGFLColumn {
            get {
                return this.m_Mlimgfl;
            }
        }
        
        internal DataColumn MLUSEFMColumn {
            get {
                return this.m_Mlusefm;
            }
        }
        
        internal DataColumn MLUSELNColumn {
            get {
                return this.m_Mluseln;
            }
        }
        
        internal DataColumn MLLIDLTColumn {
            get {
                return this.m_Mllidlt;
            }
        }
        
        internal DataColumn MLLIQANColumn {
            get {
                return this.m_Mlliqan;
            }
        }
        
        internal DataColumn MLNOTEQuoteColumn {
            get {
                return this.m_MlnoteQuote;
            }
        }
        
        internal DataColumn XMLID34Column {
            get {
                return this.m_Xmlid34;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        public TsioRecordType RecordType { get { return TsioRecordType.Record; } }

        public short RecordNumber { get { return 34; } }

        public Sage.EstPervasiveDriver.DataFileType FileType { get { return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate; } }

        private void InitializeComponent() {
            this.m_Mlmdnum = new DataColumn("MLMDNUM", typeof(uint));
            this.m_Mlnum = new DataColumn("MLNUM", typeof(uint));
            this.m_Mldspsq = new DataColumn("MLDSPSQ", typeof(uint));
            this.m_Mlqdpls = new DataColumn("MLQDPLS", typeof(ushort));
            this.m_Mlmaxch = new DataColumn("MLMAXCH", typeof(ushort));
            this.m_Mltyp = new DataColumn("MLTYP", typeof(ushort));
            this.m_Mlasmid = new DataColumn("MLASMID", typeof(string));
            this.m_Mlasmds = new DataColumn("MLASMDS", typeof(string));
            this.m_Mlphase = new DataColumn("MLPHASE", typeof(string));
            this.m_Mlphsds = new DataColumn("MLPHSDS", typeof(string));
            this.m_Mlitem = new DataColumn("MLITEM", typeof(string));
            this.m_Mlitmds = new DataColumn("MLITMDS", typeof(string));
            this.m_Mltext = new DataColumn("MLTEXT", typeof(string));
            this.m_Mltjust = new DataColumn("MLTJUST", typeof(ushort));
            this.m_Mlqjust = new DataColumn("MLQJUST", typeof(ushort));
            this.m_Mlqdfml = new DataColumn("MLQDFML", typeof(bool));
            this.m_Mlqdflt = new DataColumn("MLQDFLT", typeof(string));
            this.m_Mltfml = new DataColumn("MLTFML", typeof(bool));
            this.m_Mlqma = new DataColumn("MLQMA", typeof(bool));
            this.m_Mltclr = new DataColumn("MLTCLR", typeof(uint));
            this.m_Mlqansw = new DataColumn("MLQANSW", typeof(string));
            this.m_Mlqhelp = new DataColumn("MLQHELP", typeof(string));
            this.m_Mlmaxvl = new DataColumn("MLMAXVL", typeof(string));
            this.m_Mlminvl = new DataColumn("MLMINVL", typeof(string));
            this.m_Mlqname = new DataColumn("MLQNAME", typeof(string));
            this.m_Mlnewpg = new DataColumn("MLNEWPG", typeof(bool));
            this.m_Mlfont = new DataColumn("MLFONT", typeof(string));
            this.m_Mlspthk = new DataColumn("MLSPTHK", typeof(ushort));
            this.m_Mlimage = new DataColumn("MLIMAGE", typeof(string));
            this.m_Mlimgfl = new DataColumn("MLIMGFL", typeof(string));
            this.m_Mlusefm = new DataColumn("MLUSEFM", typeof(string));
            this.m_Mluseln = new DataColumn("MLUSELN", typeof(bool));
            this.m_Mllidlt = new DataColumn("MLLIDLT", typeof(string));
            this.m_Mlliqan = new DataColumn("MLLIQAN", typeof(string));
            this.m_MlnoteQuote = new DataColumn("MLNOTEQuote", typeof(bool));
            this.m_Xmlid34 = new DataColumn("XMLID34", typeof(uint));
        }

        private void InitClass() {
            this.Columns.Add(this.m_Mlmdnum);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[1] { this.m_Mlmdnum }, false));
            this.m_Mlmdnum.AllowDBNull = false;
            this.m_Mlmdnum.Unique = false;
            this.m_Mlmdnum.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Mlnum);
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[1] { this.m_Mlnum }, false));
            this.m_Mlnum.AllowDBNull = false;
            this.m_Mlnum.Unique = false;
            this.m_Mlnum.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Mldspsq);
            this.m_Mldspsq.AllowDBNull = true;
            this.m_Mldspsq.Unique = false;
            this.m_Mldspsq.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Mlqdpls);
            this.m_Mlqdpls.AllowDBNull = true;
            this.m_Mlqdpls.Unique = false;
            this.m_Mlqdpls.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Mlmaxch);
            this.m_Mlmaxch.AllowDBNull = true;
            this.m_Mlmaxch.Unique = false;
            this.m_Mlmaxch.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Mltyp);
            this.m_Mltyp.AllowDBNull = true;
            this.m_Mltyp.Unique = false;
            this.m_Mltyp.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Mlasmid);
            this.m_Mlasmid.AllowDBNull = true;
            this.m_Mlasmid.Unique = false;
            this.m_Mlasmid.MaxLength = 20;
            this.Columns.Add(this.m_Mlasmds);
            this.m_Mlasmds.AllowDBNull = true;
            this.m_Mlasmds.Unique = false;
            this.m_Mlasmds.MaxLength = 70;
            this.Columns.Add(this.m_Mlphase);
            this.m_Mlphase.AllowDBNull = true;
            this.m_Mlphase.Unique = false;
            this.m_Mlphase.MaxLength = 20;
            this.Columns.Add(this.m_Mlphsds);
            this.m_Mlphsds.AllowDBNull = true;
            this.m_Mlphsds.Unique = false;
            this.m_Mlphsds.MaxLength = 150;
            this.Columns.Add(this.m_Mlitem);
            this.m_Mlitem.AllowDBNull = true;
            this.m_Mlitem.Unique = false;
            this.m_Mlitem.MaxLength = 15;
            this.Columns.Add(this.m_Mlitmds);
            this.m_Mlitmds.AllowDBNull = true;
            this.m_Mlitmds.Unique = false;
            this.m_Mlitmds.MaxLength = 150;
            this.Columns.Add(this.m_Mltext);
            this.m_Mltext.AllowDBNull = true;
            this.m_Mltext.Unique = false;
            this.m_Mltext.MaxLength = 420;
            this.Columns.Add(this.m_Mltjust);
            this.m_Mltjust.AllowDBNull = true;
            this.m_Mltjust.Unique = false;
            this.m_Mltjust.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Mlqjust);
            this.m_Mlqjust.AllowDBNull = true;
            this.m_Mlqjust.Unique = false;
            this.m_Mlqjust.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Mlqdfml);
            this.m_Mlqdfml.AllowDBNull = true;
            this.m_Mlqdfml.Unique = false;
            this.m_Mlqdfml.DefaultValue = false;
            this.Columns.Add(this.m_Mlqdflt);
            this.m_Mlqdflt.AllowDBNull = true;
            this.m_Mlqdflt.Unique = false;
            this.m_Mlqdflt.MaxLength = 420;
            this.Columns.Add(this.m_Mltfml);
            this.m_Mltfml.AllowDBNull = true;
            this.m_Mltfml.Unique = false;
            this.m_Mltfml.DefaultValue = false;
            this.Columns.Add(this.m_Mlqma);
            this.m_Mlqma.AllowDBNull = true;
            this.m_Mlqma.Unique = false;
            this.m_Mlqma.DefaultValue = false;
            this.Columns.Add(this.m_Mltclr);
            this.m_Mltclr.AllowDBNull = true;
            this.m_Mltclr.Unique = false;
            this.m_Mltclr.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Mlqansw);
            this.m_Mlqansw.AllowDBNull = true;
            this.m_Mlqansw.Unique = false;
            this.m_Mlqansw.MaxLength = 256;
            this.Columns.Add(this.m_Mlqhelp);
            this.m_Mlqhelp.AllowDBNull = true;
            this.m_Mlqhelp.Unique = false;
            this.m_Mlqhelp.MaxLength = 420;
            this.Columns.Add(this.m_Mlmaxvl);
            this.m_Mlmaxvl.AllowDBNull = true;
            this.m_Mlmaxvl.Unique = false;
            this.m_Mlmaxvl.MaxLength = 50;
            this.Columns.Add(this.m_Mlminvl);
            this.m_Mlminvl.AllowDBNull = true;
            this.m_Mlminvl.Unique = false;
            this.m_Mlminvl.MaxLength = 50;
            this.Columns.Add(this.m_Mlqname);
            this.m_Mlqname.AllowDBNull = true;
            this.m_Mlqname.Unique = false;
            this.m_Mlqname.MaxLength = 20;
            this.Columns.Add(this.m_Mlnewpg);
            this.m_Mlnewpg.AllowDBNull = true;
            this.m_Mlnewpg.Unique = false;
            this.m_Mlnewpg.DefaultValue = false;
            this.Columns.Add(this.m_Mlfont);
            this.m_Mlfont.AllowDBNull = true;
            this.m_Mlfont.Unique = false;
            this.m_Mlfont.MaxLength = 50;
            this.Columns.Add(this.m_Mlspthk);
            this.m_Mlspthk.AllowDBNull = true;
            this.m_Mlspthk.Unique = false;
            this.m_Mlspthk.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Mlimage);
            this.m_Mlimage.AllowDBNull = true;
            this.m_Mlimage.Unique = false;
            this.m_Mlimage.MaxLength = 256;
            this.Columns.Add(this.m_Mlimgfl);
            this.m_Mlimgfl.AllowDBNull = true;
            this.m_Mlimgfl.Unique = false;
            this.m_Mlimgfl.MaxLength = 256;
            this.Columns.Add(this.m_Mlusefm);
            this.m_Mlusefm.AllowDBNull = true;
            this.m_Mlusefm.Unique = false;
            this.m_Mlusefm.MaxLength = 420;
            this.Columns.Add(this.m_Mluseln);
            this.m_Mluseln.AllowDBNull = true;
            this.m_Mluseln.Unique = false;
            this.m_Mluseln.DefaultValue = false;
            this.Columns.Add(this.m_Mllidlt);
            this.m_Mllidlt.AllowDBNull = true;
            this.m_Mllidlt.Unique = false;
            this.m_Mllidlt.MaxLength = 100;
            this.Columns.Add(this.m_Mlliqan);
            this.m_Mlliqan.AllowDBNull = true;
            this.m_Mlliqan.Unique = false;
            this.m_Mlliqan.MaxLength = 100;
            this.Columns.Add(this.m_MlnoteQuote);
            this.m_MlnoteQuote.AllowDBNull = true;
            this.m_MlnoteQuote.Unique = false;
            this.m_MlnoteQuote.DefaultValue = false;
            this.Columns.Add(this.m_Xmlid34);
            this.m_Xmlid34.AllowDBNull = true;
            this.m_Xmlid34.Unique = false;
            this.m_Xmlid34.DefaultValue = ((uint)(0));
        }

        internal void InitVars() {
            this.m_Mlmdnum = base.Columns["MLMDNUM"];
            this.m_Mlnum = base.Columns["MLNUM"];
            this.m_Mldspsq = base.Columns["MLDSPSQ"];
            this.m_Mlqdpls = base.Columns["MLQDPLS"];
            this.m_Mlmaxch = base.Columns["MLMAXCH"];
            this.m_Mltyp = base.Columns["MLTYP"];
            this.m_Mlasmid = base.Columns["MLASMID"];
            this.m_Mlasmds = base.Columns["MLASMDS"];
            this.m_Mlphase = base.Columns["MLPHASE"];
            this.m_Mlphsds = base.Columns["MLPHSDS"];
            this.m_Mlitem = base.Columns["MLITEM"];
            this.m_Mlitmds = base.Columns["MLITMDS"];
            this.m_Mltext = base.Columns["MLTEXT"];
            this.m_Mltjust = base.Columns["MLTJUST"];
            this.m_Mlqjust = base.Columns["MLQJUST"];
            this.m_Mlqdfml = base.Columns["MLQDFML"];
            this.m_Mlqdflt = base.Columns["MLQDFLT"];
            this.m_Mltfml = base.Columns["MLTFML"];
            this.m_Mlqma = base.Columns["MLQMA"];
            this.m_Mltclr = base.Columns["MLTCLR"];
            this.m_Mlqansw = base.Columns["MLQANSW"];
            this.m_Mlqhelp = base.Columns["MLQHELP"];
            this.m_Mlmaxvl = base.Columns["MLMAXVL"];
            this.m_Mlminvl = base.Columns["MLMINVL"];
            this.m_Mlqname = base.Columns["MLQNAME"];
            this.m_Mlnewpg = base.Columns["MLNEWPG"];
            this.m_Mlfont = base.Columns["MLFONT"];
            this.m_Mlspthk = base.Columns["MLSPTHK"];
            this.m_Mlimage = base.Columns["MLIMAGE"];
            this.m_Mlimgfl = base.Columns["MLIMGFL"];
            this.m_Mlusefm = base.Columns["MLUSEFM"];
            this.m_Mluseln = base.Columns["MLUSELN"];
            this.m_Mllidlt = base.Columns["MLLIDLT"];
            this.m_Mlliqan = base.Columns["MLLIQAN"];
            this.m_MlnoteQuote = base.Columns["MLNOTEQuote"];
            this.m_Xmlid34 = base.Columns["XMLID34"];
        }

        protected override DataTable CreateInstance() {
            return new PeeModelLineDataTable();
        }

        public IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            PeeModelLineDataTable cln = ((PeeModelLineDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.ModelLineRowChangedEvent != null)) {
                this.ModelLineRowChangedEvent(this, new ModelLineRowChangeEvent(((ModelLineRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.ModelLineRowChangingEvent != null)) {
                this.ModelLineRowChangingEvent(this, new ModelLineRowChangeEvent(((ModelLineRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.ModelLineRowDeletedEvent != null)) {
                this.ModelLineRowDeletedEvent(this, new ModelLineRowChangeEvent(((ModelLineRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.ModelLineRowDeletingEvent != null)) {
                this.ModelLineRowDeletingEvent(this, new ModelLineRowChangeEvent(((ModelLineRow)(e.Row)), e.Action));
            }
        }
        
        public ModelLineRow NewModelLineRow() {
            return ((ModelLineRow)(this.NewRow()));
        }
        
        public ModelLineRow AddModelLineRow(uint mlmdnum, uint mlnum) {
            ModelLineRow rowModelLineRow = ((ModelLineRow)(this.NewRow()));
            rowModelLineRow.Mlmdnum = mlmdnum;
            rowModelLineRow.Mlnum = mlnum;
            this.Rows.Add(rowModelLineRow);
            return rowModelLineRow;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new ModelLineRow(builder);
        }

        protected override Type GetRowType() {
            return typeof(ModelLineRow);
        }
        
        public void AddModelLineRow(ModelLineRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveModelLineRow(ModelLineRow row) {
            this.Rows.Remove(row);
        }
        
        public ModelLineRow FindByMlmdnumMlnum(uint mlmdnum, uint mlnum) {
            return ((ModelLineRow)(this.Rows.Find(new object[] {
                        mlmdnum,
                        mlnum})));
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ModelLineRow : DataRow {
            
            private PeeModelLineDataTable tablePeeModelLineDataTable;
            
            internal ModelLineRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeModelLineDataTable = ((PeeModelLineDataTable)(this.Table));
            }

            public uint Mlmdnum {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelLineDataTable.MLMDNUMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLMDNUMColumn\' in table \'tablePeeModelLineDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLMDNUMColumn] = value;
                }
            }
            
            public uint Mlnum {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelLineDataTable.MLNUMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLNUMColumn\' in table \'tablePeeModelLineDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLNUMColumn] = value;
                }
            }
            
            public uint Mldspsq {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelLineDataTable.MLDSPSQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLDSPSQColumn\' in table \'tablePeeModelLineDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLDSPSQColumn] = value;
                }
            }
            
            public ushort Mlqdpls {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeModelLineDataTable.MLQDPLSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLQDPLSColumn\' in table \'tablePeeModelLineDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLQDPLSColumn] = value;
                }
            }
            
            public ushort Mlmaxch {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeModelLineDataTable.MLMAXCHColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLMAXCHColumn\' in table \'tablePeeModelLineDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLMAXCHColumn] = value;
                }
            }
            
            public ushort Mltyp {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeModelLineDataTable.MLTYPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLTYPColumn\' in table \'tablePeeModelLineDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLTYPColumn] = value;
                }
            }
            
            public string Mlasmid {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLASMIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLASMIDColumn\' in table \'tablePeeModelLineDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLASMIDColumn] = value;
                }
            }
            
            public string Mlasmds {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLASMDSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLASMDSColumn\' in table \'tablePeeModelLineDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLASMDSColumn] = value;
                }
            }
            
            public string Mlphase {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLPHASEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLPHASEColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLPHASEColumn] = value;
                }
            }
            
            public string Mlphsds {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLPHSDSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLPHSDSColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLPHSDSColumn] = value;
                }
            }
            
            public string Mlitem {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLITEMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLITEMColumn\' in table \'tablePeeModelLineDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLITEMColumn] = value;
                }
            }
            
            public string Mlitmds {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLITMDSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLITMDSColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLITMDSColumn] = value;
                }
            }
            
            public string Mltext {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLTEXTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLTEXTColumn\' in table \'tablePeeModelLineDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLTEXTColumn] = value;
                }
            }
            
            public ushort Mltjust {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeModelLineDataTable.MLTJUSTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLTJUSTColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLTJUSTColumn] = value;
                }
            }
            
            public ushort Mlqjust {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeModelLineDataTable.MLQJUSTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLQJUSTColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLQJUSTColumn] = value;
                }
            }
            
            public bool Mlqdfml {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelLineDataTable.MLQDFMLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLQDFMLColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLQDFMLColumn] = value;
                }
            }
            
            public string Mlqdflt {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLQDFLTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLQDFLTColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLQDFLTColumn] = value;
                }
            }
            
            public bool Mltfml {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelLineDataTable.MLTFMLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLTFMLColumn\' in table \'tablePeeModelLineDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLTFMLColumn] = value;
                }
            }
            
            public bool Mlqma {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelLineDataTable.MLQMAColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLQMAColumn\' in table \'tablePeeModelLineDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLQMAColumn] = value;
                }
            }
            
            public uint Mltclr {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelLineDataTable.MLTCLRColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLTCLRColumn\' in table \'tablePeeModelLineDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLTCLRColumn] = value;
                }
            }
            
            public string Mlqansw {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLQANSWColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLQANSWColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLQANSWColumn] = value;
                }
            }
            
            public string Mlqhelp {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLQHELPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLQHELPColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLQHELPColumn] = value;
                }
            }
            
            public string Mlmaxvl {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLMAXVLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLMAXVLColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLMAXVLColumn] = value;
                }
            }
            
            public string Mlminvl {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLMINVLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLMINVLColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLMINVLColumn] = value;
                }
            }
            
            public string Mlqname {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLQNAMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLQNAMEColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLQNAMEColumn] = value;
                }
            }
            
            public bool Mlnewpg {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelLineDataTable.MLNEWPGColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLNEWPGColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLNEWPGColumn] = value;
                }
            }
            
            public string Mlfont {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLFONTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLFONTColumn\' in table \'tablePeeModelLineDataTable\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLFONTColumn] = value;
                }
            }
            
            public ushort Mlspthk {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeModelLineDataTable.MLSPTHKColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLSPTHKColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLSPTHKColumn] = value;
                }
            }
            
            public string Mlimage {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLIMAGEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLIMAGEColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLIMAGEColumn] = value;
                }
            }
            
            public string Mlimgfl {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLIMGFLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLIMGFLColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLIMGFLColumn] = value;
                }
            }
            
            public string Mlusefm {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLUSEFMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLUSEFMColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLUSEFMColumn] = value;
                }
            }
            
            public bool Mluseln {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelLineDataTable.MLUSELNColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLUSELNColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLUSELNColumn] = value;
                }
            }
            
            public string Mllidlt {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLLIDLTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLLIDLTColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLLIDLTColumn] = value;
                }
            }
            
            public string Mlliqan {
                get {
                    try {
                        return ((string)(this[this.tablePeeModelLineDataTable.MLLIQANColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLLIQANColumn\' in table \'tablePeeModelLineDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLLIQANColumn] = value;
                }
            }
            
            public bool MlnoteQuote {
                get {
                    try {
                        return ((bool)(this[this.tablePeeModelLineDataTable.MLNOTEQuoteColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MLNOTEQuoteColumn\' in table \'tablePeeModelLineDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.MLNOTEQuoteColumn] = value;
                }
            }
            
            public uint Xmlid34 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeModelLineDataTable.XMLID34Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID34Column\' in table \'tablePeeModelLineDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePeeModelLineDataTable.XMLID34Column] = value;
                }
            }

            public bool IsMldspsqNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLDSPSQColumn);
            }
            
            public void SetMldspsqNull() {
                this[this.tablePeeModelLineDataTable.MLDSPSQColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlqdplsNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLQDPLSColumn);
            }
            
            public void SetMlqdplsNull() {
                this[this.tablePeeModelLineDataTable.MLQDPLSColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlmaxchNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLMAXCHColumn);
            }
            
            public void SetMlmaxchNull() {
                this[this.tablePeeModelLineDataTable.MLMAXCHColumn] = System.Convert.DBNull;
            }
            
            public bool IsMltypNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLTYPColumn);
            }
            
            public void SetMltypNull() {
                this[this.tablePeeModelLineDataTable.MLTYPColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlasmidNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLASMIDColumn);
            }
            
            public void SetMlasmidNull() {
                this[this.tablePeeModelLineDataTable.MLASMIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlasmdsNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLASMDSColumn);
            }
            
            public void SetMlasmdsNull() {
                this[this.tablePeeModelLineDataTable.MLASMDSColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlphaseNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLPHASEColumn);
            }
            
            public void SetMlphaseNull() {
                this[this.tablePeeModelLineDataTable.MLPHASEColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlphsdsNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLPHSDSColumn);
            }
            
            public void SetMlphsdsNull() {
                this[this.tablePeeModelLineDataTable.MLPHSDSColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlitemNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLITEMColumn);
            }
            
            public void SetMlitemNull() {
                this[this.tablePeeModelLineDataTable.MLITEMColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlitmdsNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLITMDSColumn);
            }
            
            public void SetMlitmdsNull() {
                this[this.tablePeeModelLineDataTable.MLITMDSColumn] = System.Convert.DBNull;
            }
            
            public bool IsMltextNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLTEXTColumn);
            }
            
            public void SetMltextNull() {
                this[this.tablePeeModelLineDataTable.MLTEXTColumn] = System.Convert.DBNull;
            }
            
            public bool IsMltjustNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLTJUSTColumn);
            }
            
            public void SetMltjustNull() {
                this[this.tablePeeModelLineDataTable.MLTJUSTColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlqjustNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLQJUSTColumn);
            }
            
            public void SetMlqjustNull() {
                this[this.tablePeeModelLineDataTable.MLQJUSTColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlqdfmlNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLQDFMLColumn);
            }
            
            public void SetMlqdfmlNull() {
                this[this.tablePeeModelLineDataTable.MLQDFMLColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlqdfltNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLQDFLTColumn);
            }
            
            public void SetMlqdfltNull() {
                this[this.tablePeeModelLineDataTable.MLQDFLTColumn] = System.Convert.DBNull;
            }
            
            public bool IsMltfmlNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLTFMLColumn);
            }
            
            public void SetMltfmlNull() {
                this[this.tablePeeModelLineDataTable.MLTFMLColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlqmaNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLQMAColumn);
            }
            
            public void SetMlqmaNull() {
                this[this.tablePeeModelLineDataTable.MLQMAColumn] = System.Convert.DBNull;
            }
            
            public bool IsMltclrNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLTCLRColumn);
            }
            
            public void SetMltclrNull() {
                this[this.tablePeeModelLineDataTable.MLTCLRColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlqanswNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLQANSWColumn);
            }
            
            public void SetMlqanswNull() {
                this[this.tablePeeModelLineDataTable.MLQANSWColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlqhelpNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLQHELPColumn);
            }
            
            public void SetMlqhelpNull() {
                this[this.tablePeeModelLineDataTable.MLQHELPColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlmaxvlNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLMAXVLColumn);
            }
            
            public void SetMlmaxvlNull() {
                this[this.tablePeeModelLineDataTable.MLMAXVLColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlminvlNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLMINVLColumn);
            }
            
            public void SetMlminvlNull() {
                this[this.tablePeeModelLineDataTable.MLMINVLColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlqnameNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLQNAMEColumn);
            }
            
            public void SetMlqnameNull() {
                this[this.tablePeeModelLineDataTable.MLQNAMEColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlnewpgNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLNEWPGColumn);
            }
            
            public void SetMlnewpgNull() {
                this[this.tablePeeModelLineDataTable.MLNEWPGColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlfontNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLFONTColumn);
            }
            
            public void SetMlfontNull() {
                this[this.tablePeeModelLineDataTable.MLFONTColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlspthkNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLSPTHKColumn);
            }
            
            public void SetMlspthkNull() {
                this[this.tablePeeModelLineDataTable.MLSPTHKColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlimageNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLIMAGEColumn);
            }
            
            public void SetMlimageNull() {
                this[this.tablePeeModelLineDataTable.MLIMAGEColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlimgflNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLIMGFLColumn);
            }
            
            public void SetMlimgflNull() {
                this[this.tablePeeModelLineDataTable.MLIMGFLColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlusefmNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLUSEFMColumn);
            }
            
            public void SetMlusefmNull() {
                this[this.tablePeeModelLineDataTable.MLUSEFMColumn] = System.Convert.DBNull;
            }
            
            public bool IsMluselnNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLUSELNColumn);
            }
            
            public void SetMluselnNull() {
                this[this.tablePeeModelLineDataTable.MLUSELNColumn] = System.Convert.DBNull;
            }
            
            public bool IsMllidltNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLLIDLTColumn);
            }
            
            public void SetMllidltNull() {
                this[this.tablePeeModelLineDataTable.MLLIDLTColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlliqanNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLLIQANColumn);
            }
            
            public void SetMlliqanNull() {
                this[this.tablePeeModelLineDataTable.MLLIQANColumn] = System.Convert.DBNull;
            }
            
            public bool IsMlnoteQuoteNull() {
                return this.IsNull(this.tablePeeModelLineDataTable.MLNOTEQuoteColumn);
            }
            
            public void SetMlnoteQuoteNull() {
                this[this.tablePeeModelLineDataTable.MLNOTEQuoteColumn] = System.Convert.DBNull;
            }
            
            public bool IsXmlid34Null() {
                return this.IsNull(this.tablePeeModelLineDataTable.XMLID34Column);
            }
            
            public void SetXmlid34Null() {
                this[this.tablePeeModelLineDataTable.XMLID34Column] = System.Convert.DBNull;
            }
        }

        public delegate void ModelLineRowChangeEventHandler(object sender, ModelLineRowChangeEvent e);

        public class ModelLineRowChangeEvent : EventArgs {
            
            private ModelLineRow eventRow;
            
            private DataRowAction eventAction;
            
            public ModelLineRowChangeEvent(ModelLineRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ModelLineRow Row {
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
    }
}
