namespace Sage.EstBusinessObjects.Mim {
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Data;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver;


    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [XmlSchemaProvider("GetTypedTableSchema")]
    public class MimCCIDetailDataTable : DataTable, IEnumerable, IPervasiveRecord {
        
        private DataColumn m_Hdrseq;
        
        private DataColumn m_Detseq;
        
        private DataColumn m_Csi01;
        
        private DataColumn m_Csi02;
        
        private DataColumn m_Csi03;
        
        private DataColumn m_Csi04;
        
        private DataColumn m_Csi05;
        
        private DataColumn m_Csi06;
        
        private DataColumn m_Csi07;
        
        private DataColumn m_Csi08;
        
        private DataColumn m_Csi09;
        
        private DataColumn m_Csi10;
        
        private DataColumn m_Csi11;
        
        private DataColumn m_Csi12;
        
        private DataColumn m_Csi13;
        
        private DataColumn m_Csi14;
        
        private DataColumn m_Csi15;
        
        private DataColumn m_Csi16;
        
        private DataColumn m_Csi17;
        
        private DataColumn m_Csi18;
        
        private DataColumn m_Csi19;
        
        private DataColumn m_Csi20;
        
        private DataColumn m_Mrate01;
        
        private DataColumn m_Mrate02;
        
        private DataColumn m_Mrate03;
        
        private DataColumn m_Mrate04;
        
        private DataColumn m_Mrate05;
        
        private DataColumn m_Mrate06;
        
        private DataColumn m_Mrate07;
        
        private DataColumn m_Mrate08;
        
        private DataColumn m_Mrate09;
        
        private DataColumn m_Mrate10;
        
        private DataColumn m_Mrate11;
        
        private DataColumn m_Mrate12;
        
        private DataColumn m_Mrate13;
        
        private DataColumn m_Mrate14;
        
        private DataColumn m_Mrate15;
        
        private DataColumn m_Mrate16;
        
        private DataColumn m_Mrate17;
        
        private DataColumn m_Mrate18;
        
        private DataColumn m_Mrate19;
        
        private DataColumn m_Mrate20;
        
        private DataColumn m_Lrate01;
        
        private DataColumn m_Lrate02;
        
        private DataColumn m_Lrate03;
        
        private DataColumn m_Lrate04;
        
        private DataColumn m_Lrate05;
        
        private DataColumn m_Lrate06;
        
        private DataColumn m_Lrate07;
        
        private DataColumn m_Lrate08;
        
        private DataColumn m_Lrate09;
        
        private DataColumn m_Lrate10;
        
        private DataColumn m_Lrate11;
        
        private DataColumn m_Lrate12;
        
        private DataColumn m_Lrate13;
        
        private DataColumn m_Lrate14;
        
        private DataColumn m_Lrate15;
        
        private DataColumn m_Lrate16;
        
        private DataColumn m_Lrate17;
        
        private DataColumn m_Lrate18;
        
        private DataColumn m_Lrate19;
        
        private DataColumn m_Lrate20;
        
        private CCIDetailRowChangeEventHandler rowChangedHandler;
        
        private CCIDetailRowChangeEventHandler rowChangingHandler;

        private CCIDetailRowChangeEventHandler rowDeletedHandler;

        private CCIDetailRowChangeEventHandler rowDeletingHandler;
        
        /// <summary>
        ///Represents the method that will handle the <see cref="CCIDetailRowChanged"/> event.
        ///</summary>
        public delegate void CCIDetailRowChangeEventHandler(object sender, CCIDetailRowChangeEvent e);
        
        /// <summary>
        ///Initializes a new instance of the <see cref="MimCCIDetailDataTable"/> class.
        ///</summary>
        public MimCCIDetailDataTable() : 
                base("MimCCIDetailDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] keys = new DataColumn[2];
            keys[0] = this.m_Hdrseq;
            keys[1] = this.m_Detseq;
            this.PrimaryKey = keys;
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="MimCCIDetailDataTable"/> class from the settings of another table.
        ///</summary>
        internal MimCCIDetailDataTable(DataTable table) {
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
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn HDRSEQColumn {
            get {
                return this.m_Hdrseq;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn DETSEQColumn {
            get {
                return this.m_Detseq;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI01Column {
            get {
                return this.m_Csi01;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI02Column {
            get {
                return this.m_Csi02;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI03Column {
            get {
                return this.m_Csi03;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI04Column {
            get {
                return this.m_Csi04;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI05Column {
            get {
                return this.m_Csi05;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI06Column {
            get {
                return this.m_Csi06;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI07Column {
            get {
                return this.m_Csi07;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI08Column {
            get {
                return this.m_Csi08;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI09Column {
            get {
                return this.m_Csi09;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI10Column {
            get {
                return this.m_Csi10;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI11Column {
            get {
                return this.m_Csi11;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI12Column {
            get {
                return this.m_Csi12;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI13Column {
            get {
                return this.m_Csi13;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI14Column {
            get {
                return this.m_Csi14;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI15Column {
            get {
                return this.m_Csi15;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI16Column {
            get {
                return this.m_Csi16;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI17Column {
            get {
                return this.m_Csi17;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI18Column {
            get {
                return this.m_Csi18;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI19Column {
            get {
                return this.m_Csi19;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn CSI20Column {
            get {
                return this.m_Csi20;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE01Column {
            get {
                return this.m_Mrate01;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE02Column {
            get {
                return this.m_Mrate02;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE03Column {
            get {
                return this.m_Mrate03;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE04Column {
            get {
                return this.m_Mrate04;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE05Column {
            get {
                return this.m_Mrate05;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE06Column {
            get {
                return this.m_Mrate06;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE07Column {
            get {
                return this.m_Mrate07;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE08Column {
            get {
                return this.m_Mrate08;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE09Column {
            get {
                return this.m_Mrate09;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE10Column {
            get {
                return this.m_Mrate10;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE11Column {
            get {
                return this.m_Mrate11;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE12Column {
            get {
                return this.m_Mrate12;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE13Column {
            get {
                return this.m_Mrate13;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE14Column {
            get {
                return this.m_Mrate14;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE15Column {
            get {
                return this.m_Mrate15;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE16Column {
            get {
                return this.m_Mrate16;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE17Column {
            get {
                return this.m_Mrate17;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE18Column {
            get {
                return this.m_Mrate18;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE19Column {
            get {
                return this.m_Mrate19;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn MRATE20Column {
            get {
                return this.m_Mrate20;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE01Column {
            get {
                return this.m_Lrate01;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE02Column {
            get {
                return this.m_Lrate02;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE03Column {
            get {
                return this.m_Lrate03;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE04Column {
            get {
                return this.m_Lrate04;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE05Column {
            get {
                return this.m_Lrate05;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE06Column {
            get {
                return this.m_Lrate06;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE07Column {
            get {
                return this.m_Lrate07;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE08Column {
            get {
                return this.m_Lrate08;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE09Column {
            get {
                return this.m_Lrate09;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE10Column {
            get {
                return this.m_Lrate10;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE11Column {
            get {
                return this.m_Lrate11;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE12Column {
            get {
                return this.m_Lrate12;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE13Column {
            get {
                return this.m_Lrate13;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE14Column {
            get {
                return this.m_Lrate14;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE15Column {
            get {
                return this.m_Lrate15;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE16Column {
            get {
                return this.m_Lrate16;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE17Column {
            get {
                return this.m_Lrate17;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE18Column {
            get {
                return this.m_Lrate18;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE19Column {
            get {
                return this.m_Lrate19;
            }
        }
        
        /// <summary>
        ///Gets the strongly-named <see cref="DataColumn"/> for all records.
        ///</summary>
        internal DataColumn LRATE20Column {
            get {
                return this.m_Lrate20;
            }
        }
        
        /// <summary>
        ///Occurs when a <see cref="CCIDetailRow"/> is changed.
        ///</summary>
        public event CCIDetailRowChangeEventHandler CCIDetailRowChanged {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.rowChangedHandler = ((CCIDetailRowChangeEventHandler)(System.Delegate.Combine(this.rowChangedHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.rowChangedHandler = ((CCIDetailRowChangeEventHandler)(System.Delegate.Remove(this.rowChangedHandler, value)));
            }
        }
        
        /// <summary>
        ///Occurs when a <see cref="CCIDetailRow"/> is changing.
        ///</summary>
        public event CCIDetailRowChangeEventHandler CCIDetailRowChanging {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.rowChangingHandler = ((CCIDetailRowChangeEventHandler)(System.Delegate.Combine(this.rowChangingHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.rowChangingHandler = ((CCIDetailRowChangeEventHandler)(System.Delegate.Remove(this.rowChangingHandler, value)));
            }
        }
        
        /// <summary>
        ///Occurs when a <see cref="CCIDetailRow"/> is deleted.
        ///</summary>
        public event CCIDetailRowChangeEventHandler CCIDetailRowDeleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.rowDeletedHandler = ((CCIDetailRowChangeEventHandler)(System.Delegate.Combine(this.rowDeletedHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.rowDeletedHandler = ((CCIDetailRowChangeEventHandler)(System.Delegate.Remove(this.rowDeletedHandler, value)));
            }
        }
        
        /// <summary>
        ///Occurs when a <see cref="CCIDetailRow"/> is being deleted.
        ///</summary>
        public event CCIDetailRowChangeEventHandler CCIDetailRowDeleting {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.rowDeletingHandler = ((CCIDetailRowChangeEventHandler)(System.Delegate.Combine(this.rowDeletingHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.rowDeletingHandler = ((CCIDetailRowChangeEventHandler)(System.Delegate.Remove(this.rowDeletingHandler, value)));
            }
        }
        
        /// <summary>
        ///Gets the number of Rows in the table.
        ///</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        ///Gets indexed rows from the DataTable.
        ///</summary>
        public CCIDetailRow this[int index] {
            get {
                return ((CCIDetailRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        ///Creates a copy of this table with the same structure and data.
        ///</summary>
        public override DataTable Clone() {
            MimCCIDetailDataTable cln;
            cln = ((MimCCIDetailDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        ///Creates a new instance of the <see cref="MimCCIDetailDataTable"/> class.
        ///</summary>
        protected override DataTable CreateInstance() {
            return new MimCCIDetailDataTable();
        }
        
        /// <summary>
        ///Overridden from DataTable to raise the <see cref="CCIDetailRowChanged">CCIDetailRowChanged</see> event.
        ///</summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.rowChangedHandler != null)) {
                this.rowChangedHandler(this, new CCIDetailRowChangeEvent(((CCIDetailRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Overridden from DataTable to raise the <see cref="CCIDetailRowChanging">CCIDetailRowChanging</see> event.
        ///</summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.rowChangingHandler != null)) {
                this.rowChangingHandler(this, new CCIDetailRowChangeEvent(((CCIDetailRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Overridden from DataTable to raise the <see cref="CCIDetailRowDeleted">CCIDetailRowDeleted</see> event.
        ///</summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.rowDeletedHandler != null)) {
                this.rowDeletedHandler(this, new CCIDetailRowChangeEvent(((CCIDetailRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Overridden from DataTable to raise the <see cref="CCIDetailRowDeleting">CCIDetailRowDeleting</see> event.
        ///</summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.rowDeletingHandler != null)) {
                this.rowDeletingHandler(this, new CCIDetailRowChangeEvent(((CCIDetailRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Creates a new <see cref="CCIDetailRow"/> for the <see cref="MimCCIDetailDataTable"/>.
        ///</summary>
        public CCIDetailRow NewCCIDetailRow() {
            return ((CCIDetailRow)(this.NewRow()));
        }
        
        /// <summary>
        ///Adds a <see cref="CCIDetailRow"/> to the <see cref="MimCCIDetailDataTable"/>.
        ///</summary>
        public CCIDetailRow AddCCIDetailRow(double hdrseq, double detseq) {
            CCIDetailRow rowCCIDetailRow;
            rowCCIDetailRow = ((CCIDetailRow)(this.NewRow()));
            rowCCIDetailRow.Hdrseq = hdrseq;
            rowCCIDetailRow.Detseq = detseq;
            this.Rows.Add(rowCCIDetailRow);
            return rowCCIDetailRow;
        }
        
        /// <summary>
        ///Finds a <see cref="CCIDetailRow"/> in the global <see cref="MimCCIDetailDataTable"/>.
        ///</summary>
        public CCIDetailRow FindByHdrseqDetseq(double hdrseq, double detseq) {
            return ((CCIDetailRow)(this.Rows.Find(new object[2] {
                        hdrseq,
                        detseq })));
        }

        /// <summary>
        ///Gets a value for the <see cref="IPervasiveRecord.RecordType"></see>.
        ///</summary>
        public TsioRecordType RecordType {
            get {
                return TsioRecordType.Record;
            }
        }

        /// <summary>
        ///Gets a value for the <see cref="IPervasiveRecord.RecordNumber"></see>.
        ///</summary>
        public short RecordNumber {
            get {
                return 14;
            }
        }

        /// <summary>
        ///Gets a value for the <see cref="IPervasiveRecord.FileType"></see>.
        ///</summary>
        public DataFileType FileType {
            get {
                return DataFileType.MiWinMeansData;
            }
        }


        /// <summary>
        ///Creates a new row (<see cref="CCIDetailRow"/> class) based on the passed in DataRowBuilder object.
        ///</summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new CCIDetailRow(builder);
        }
        
        /// <summary>
        ///Returns a row type for the <see cref="CCIDetailRow"/> class from the constructed <see cref="DataTable"/> "rowType" attribute.
        ///</summary>        
        protected override Type GetRowType() {
            return typeof(CCIDetailRow);
        }
        
        /// <summary>
        ///Adds the <see cref="CCIDetailRow"/> to the <see cref="MimCCIDetailDataTable"/>.
        ///</summary>
        public void AddCCIDetailRow(CCIDetailRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        ///Removes the <see cref="CCIDetailRow"/> from the <see cref="MimCCIDetailDataTable"/>.
        ///</summary>
        public void RemoveCCIDetailRow(CCIDetailRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        ///Returnes an <see cref="IEnumerator"/> to the <see cref="MimCCIDetailDataTable"/> object.
        ///</summary>
        public IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        internal void InitVars() {
            this.m_Hdrseq = base.Columns["HDRSEQ"];
            this.m_Detseq = base.Columns["DETSEQ"];
            this.m_Csi01 = base.Columns["CSI01"];
            this.m_Csi02 = base.Columns["CSI02"];
            this.m_Csi03 = base.Columns["CSI03"];
            this.m_Csi04 = base.Columns["CSI04"];
            this.m_Csi05 = base.Columns["CSI05"];
            this.m_Csi06 = base.Columns["CSI06"];
            this.m_Csi07 = base.Columns["CSI07"];
            this.m_Csi08 = base.Columns["CSI08"];
            this.m_Csi09 = base.Columns["CSI09"];
            this.m_Csi10 = base.Columns["CSI10"];
            this.m_Csi11 = base.Columns["CSI11"];
            this.m_Csi12 = base.Columns["CSI12"];
            this.m_Csi13 = base.Columns["CSI13"];
            this.m_Csi14 = base.Columns["CSI14"];
            this.m_Csi15 = base.Columns["CSI15"];
            this.m_Csi16 = base.Columns["CSI16"];
            this.m_Csi17 = base.Columns["CSI17"];
            this.m_Csi18 = base.Columns["CSI18"];
            this.m_Csi19 = base.Columns["CSI19"];
            this.m_Csi20 = base.Columns["CSI20"];
            this.m_Mrate01 = base.Columns["MRATE01"];
            this.m_Mrate02 = base.Columns["MRATE02"];
            this.m_Mrate03 = base.Columns["MRATE03"];
            this.m_Mrate04 = base.Columns["MRATE04"];
            this.m_Mrate05 = base.Columns["MRATE05"];
            this.m_Mrate06 = base.Columns["MRATE06"];
            this.m_Mrate07 = base.Columns["MRATE07"];
            this.m_Mrate08 = base.Columns["MRATE08"];
            this.m_Mrate09 = base.Columns["MRATE09"];
            this.m_Mrate10 = base.Columns["MRATE10"];
            this.m_Mrate11 = base.Columns["MRATE11"];
            this.m_Mrate12 = base.Columns["MRATE12"];
            this.m_Mrate13 = base.Columns["MRATE13"];
            this.m_Mrate14 = base.Columns["MRATE14"];
            this.m_Mrate15 = base.Columns["MRATE15"];
            this.m_Mrate16 = base.Columns["MRATE16"];
            this.m_Mrate17 = base.Columns["MRATE17"];
            this.m_Mrate18 = base.Columns["MRATE18"];
            this.m_Mrate19 = base.Columns["MRATE19"];
            this.m_Mrate20 = base.Columns["MRATE20"];
            this.m_Lrate01 = base.Columns["LRATE01"];
            this.m_Lrate02 = base.Columns["LRATE02"];
            this.m_Lrate03 = base.Columns["LRATE03"];
            this.m_Lrate04 = base.Columns["LRATE04"];
            this.m_Lrate05 = base.Columns["LRATE05"];
            this.m_Lrate06 = base.Columns["LRATE06"];
            this.m_Lrate07 = base.Columns["LRATE07"];
            this.m_Lrate08 = base.Columns["LRATE08"];
            this.m_Lrate09 = base.Columns["LRATE09"];
            this.m_Lrate10 = base.Columns["LRATE10"];
            this.m_Lrate11 = base.Columns["LRATE11"];
            this.m_Lrate12 = base.Columns["LRATE12"];
            this.m_Lrate13 = base.Columns["LRATE13"];
            this.m_Lrate14 = base.Columns["LRATE14"];
            this.m_Lrate15 = base.Columns["LRATE15"];
            this.m_Lrate16 = base.Columns["LRATE16"];
            this.m_Lrate17 = base.Columns["LRATE17"];
            this.m_Lrate18 = base.Columns["LRATE18"];
            this.m_Lrate19 = base.Columns["LRATE19"];
            this.m_Lrate20 = base.Columns["LRATE20"];
        }

        private void InitializeComponent() {
            this.m_Hdrseq = new DataColumn("HDRSEQ", typeof(double));
            this.m_Detseq = new DataColumn("DETSEQ", typeof(double));
            this.m_Csi01 = new DataColumn("CSI01", typeof(string));
            this.m_Csi02 = new DataColumn("CSI02", typeof(string));
            this.m_Csi03 = new DataColumn("CSI03", typeof(string));
            this.m_Csi04 = new DataColumn("CSI04", typeof(string));
            this.m_Csi05 = new DataColumn("CSI05", typeof(string));
            this.m_Csi06 = new DataColumn("CSI06", typeof(string));
            this.m_Csi07 = new DataColumn("CSI07", typeof(string));
            this.m_Csi08 = new DataColumn("CSI08", typeof(string));
            this.m_Csi09 = new DataColumn("CSI09", typeof(string));
            this.m_Csi10 = new DataColumn("CSI10", typeof(string));
            this.m_Csi11 = new DataColumn("CSI11", typeof(string));
            this.m_Csi12 = new DataColumn("CSI12", typeof(string));
            this.m_Csi13 = new DataColumn("CSI13", typeof(string));
            this.m_Csi14 = new DataColumn("CSI14", typeof(string));
            this.m_Csi15 = new DataColumn("CSI15", typeof(string));
            this.m_Csi16 = new DataColumn("CSI16", typeof(string));
            this.m_Csi17 = new DataColumn("CSI17", typeof(string));
            this.m_Csi18 = new DataColumn("CSI18", typeof(string));
            this.m_Csi19 = new DataColumn("CSI19", typeof(string));
            this.m_Csi20 = new DataColumn("CSI20", typeof(string));
            this.m_Mrate01 = new DataColumn("MRATE01", typeof(double));
            this.m_Mrate02 = new DataColumn("MRATE02", typeof(double));
            this.m_Mrate03 = new DataColumn("MRATE03", typeof(double));
            this.m_Mrate04 = new DataColumn("MRATE04", typeof(double));
            this.m_Mrate05 = new DataColumn("MRATE05", typeof(double));
            this.m_Mrate06 = new DataColumn("MRATE06", typeof(double));
            this.m_Mrate07 = new DataColumn("MRATE07", typeof(double));
            this.m_Mrate08 = new DataColumn("MRATE08", typeof(double));
            this.m_Mrate09 = new DataColumn("MRATE09", typeof(double));
            this.m_Mrate10 = new DataColumn("MRATE10", typeof(double));
            this.m_Mrate11 = new DataColumn("MRATE11", typeof(double));
            this.m_Mrate12 = new DataColumn("MRATE12", typeof(double));
            this.m_Mrate13 = new DataColumn("MRATE13", typeof(double));
            this.m_Mrate14 = new DataColumn("MRATE14", typeof(double));
            this.m_Mrate15 = new DataColumn("MRATE15", typeof(double));
            this.m_Mrate16 = new DataColumn("MRATE16", typeof(double));
            this.m_Mrate17 = new DataColumn("MRATE17", typeof(double));
            this.m_Mrate18 = new DataColumn("MRATE18", typeof(double));
            this.m_Mrate19 = new DataColumn("MRATE19", typeof(double));
            this.m_Mrate20 = new DataColumn("MRATE20", typeof(double));
            this.m_Lrate01 = new DataColumn("LRATE01", typeof(double));
            this.m_Lrate02 = new DataColumn("LRATE02", typeof(double));
            this.m_Lrate03 = new DataColumn("LRATE03", typeof(double));
            this.m_Lrate04 = new DataColumn("LRATE04", typeof(double));
            this.m_Lrate05 = new DataColumn("LRATE05", typeof(double));
            this.m_Lrate06 = new DataColumn("LRATE06", typeof(double));
            this.m_Lrate07 = new DataColumn("LRATE07", typeof(double));
            this.m_Lrate08 = new DataColumn("LRATE08", typeof(double));
            this.m_Lrate09 = new DataColumn("LRATE09", typeof(double));
            this.m_Lrate10 = new DataColumn("LRATE10", typeof(double));
            this.m_Lrate11 = new DataColumn("LRATE11", typeof(double));
            this.m_Lrate12 = new DataColumn("LRATE12", typeof(double));
            this.m_Lrate13 = new DataColumn("LRATE13", typeof(double));
            this.m_Lrate14 = new DataColumn("LRATE14", typeof(double));
            this.m_Lrate15 = new DataColumn("LRATE15", typeof(double));
            this.m_Lrate16 = new DataColumn("LRATE16", typeof(double));
            this.m_Lrate17 = new DataColumn("LRATE17", typeof(double));
            this.m_Lrate18 = new DataColumn("LRATE18", typeof(double));
            this.m_Lrate19 = new DataColumn("LRATE19", typeof(double));
            this.m_Lrate20 = new DataColumn("LRATE20", typeof(double));
        }

        private void InitClass() {
            base.Columns.Add(this.m_Hdrseq);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                                this.m_Hdrseq}, false));
            this.m_Hdrseq.AllowDBNull = false;
            this.m_Hdrseq.Unique = false;
            this.m_Hdrseq.DefaultValue = ((double)(0));

            base.Columns.Add(this.m_Detseq);
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {
                                this.m_Detseq}, false));
            this.m_Detseq.AllowDBNull = false;
            this.m_Detseq.Unique = false;
            this.m_Detseq.DefaultValue = ((double)(0));

            base.Columns.Add(this.m_Csi01);
            this.m_Csi01.AllowDBNull = true;
            this.m_Csi01.Unique = false;
            this.m_Csi01.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi02);
            this.m_Csi02.AllowDBNull = true;
            this.m_Csi02.Unique = false;
            this.m_Csi02.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi03);
            this.m_Csi03.AllowDBNull = true;
            this.m_Csi03.Unique = false;
            this.m_Csi03.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi04);
            this.m_Csi04.AllowDBNull = true;
            this.m_Csi04.Unique = false;
            this.m_Csi04.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi05);
            this.m_Csi05.AllowDBNull = true;
            this.m_Csi05.Unique = false;
            this.m_Csi05.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi06);
            this.m_Csi06.AllowDBNull = true;
            this.m_Csi06.Unique = false;
            this.m_Csi06.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi07);
            this.m_Csi07.AllowDBNull = true;
            this.m_Csi07.Unique = false;
            this.m_Csi07.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi08);
            this.m_Csi08.AllowDBNull = true;
            this.m_Csi08.Unique = false;
            this.m_Csi08.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi09);
            this.m_Csi09.AllowDBNull = true;
            this.m_Csi09.Unique = false;
            this.m_Csi09.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi10);
            this.m_Csi10.AllowDBNull = true;
            this.m_Csi10.Unique = false;
            this.m_Csi10.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi11);
            this.m_Csi11.AllowDBNull = true;
            this.m_Csi11.Unique = false;
            this.m_Csi11.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi12);
            this.m_Csi12.AllowDBNull = true;
            this.m_Csi12.Unique = false;
            this.m_Csi12.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi13);
            this.m_Csi13.AllowDBNull = true;
            this.m_Csi13.Unique = false;
            this.m_Csi13.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi14);
            this.m_Csi14.AllowDBNull = true;
            this.m_Csi14.Unique = false;
            this.m_Csi14.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi15);
            this.m_Csi15.AllowDBNull = true;
            this.m_Csi15.Unique = false;
            this.m_Csi15.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi16);
            this.m_Csi16.AllowDBNull = true;
            this.m_Csi16.Unique = false;
            this.m_Csi16.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi17);
            this.m_Csi17.AllowDBNull = true;
            this.m_Csi17.Unique = false;
            this.m_Csi17.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi18);
            this.m_Csi18.AllowDBNull = true;
            this.m_Csi18.Unique = false;
            this.m_Csi18.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi19);
            this.m_Csi19.AllowDBNull = true;
            this.m_Csi19.Unique = false;
            this.m_Csi19.MaxLength = 8;
            
            base.Columns.Add(this.m_Csi20);
            this.m_Csi20.AllowDBNull = true;
            this.m_Csi20.Unique = false;
            this.m_Csi20.MaxLength = 8;
            
            base.Columns.Add(this.m_Mrate01);
            this.m_Mrate01.AllowDBNull = true;
            this.m_Mrate01.Unique = false;
            this.m_Mrate01.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate02);
            this.m_Mrate02.AllowDBNull = true;
            this.m_Mrate02.Unique = false;
            this.m_Mrate02.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate03);
            this.m_Mrate03.AllowDBNull = true;
            this.m_Mrate03.Unique = false;
            this.m_Mrate03.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate04);
            this.m_Mrate04.AllowDBNull = true;
            this.m_Mrate04.Unique = false;
            this.m_Mrate04.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate05);
            this.m_Mrate05.AllowDBNull = true;
            this.m_Mrate05.Unique = false;
            this.m_Mrate05.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate06);
            this.m_Mrate06.AllowDBNull = true;
            this.m_Mrate06.Unique = false;
            this.m_Mrate06.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate07);
            this.m_Mrate07.AllowDBNull = true;
            this.m_Mrate07.Unique = false;
            this.m_Mrate07.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate08);
            this.m_Mrate08.AllowDBNull = true;
            this.m_Mrate08.Unique = false;
            this.m_Mrate08.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate09);
            this.m_Mrate09.AllowDBNull = true;
            this.m_Mrate09.Unique = false;
            this.m_Mrate09.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate10);
            this.m_Mrate10.AllowDBNull = true;
            this.m_Mrate10.Unique = false;
            this.m_Mrate10.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate11);
            this.m_Mrate11.AllowDBNull = true;
            this.m_Mrate11.Unique = false;
            this.m_Mrate11.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate12);
            this.m_Mrate12.AllowDBNull = true;
            this.m_Mrate12.Unique = false;
            this.m_Mrate12.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate13);
            this.m_Mrate13.AllowDBNull = true;
            this.m_Mrate13.Unique = false;
            this.m_Mrate13.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate14);
            this.m_Mrate14.AllowDBNull = true;
            this.m_Mrate14.Unique = false;
            this.m_Mrate14.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate15);
            this.m_Mrate15.AllowDBNull = true;
            this.m_Mrate15.Unique = false;
            this.m_Mrate15.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate16);
            this.m_Mrate16.AllowDBNull = true;
            this.m_Mrate16.Unique = false;
            this.m_Mrate16.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate17);
            this.m_Mrate17.AllowDBNull = true;
            this.m_Mrate17.Unique = false;
            this.m_Mrate17.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate18);
            this.m_Mrate18.AllowDBNull = true;
            this.m_Mrate18.Unique = false;
            this.m_Mrate18.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate19);
            this.m_Mrate19.AllowDBNull = true;
            this.m_Mrate19.Unique = false;
            this.m_Mrate19.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Mrate20);
            this.m_Mrate20.AllowDBNull = true;
            this.m_Mrate20.Unique = false;
            this.m_Mrate20.DefaultValue = ((double)(0));

            base.Columns.Add(this.m_Lrate01);
            this.m_Lrate01.AllowDBNull = true;
            this.m_Lrate01.Unique = false;
            this.m_Lrate01.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Lrate02);
            this.m_Lrate02.AllowDBNull = true;
            this.m_Lrate02.Unique = false;
            this.m_Lrate02.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Lrate03);
            this.m_Lrate03.AllowDBNull = true;
            this.m_Lrate03.Unique = false;
            this.m_Lrate03.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Lrate04);
            this.m_Lrate04.AllowDBNull = true;
            this.m_Lrate04.Unique = false;
            this.m_Lrate04.DefaultValue = ((double)(0));

            base.Columns.Add(this.m_Lrate05);
            this.m_Lrate05.AllowDBNull = true;
            this.m_Lrate05.Unique = false;
            this.m_Lrate05.DefaultValue = ((double)(0));

            base.Columns.Add(this.m_Lrate06);
            this.m_Lrate06.AllowDBNull = true;
            this.m_Lrate06.Unique = false;
            this.m_Lrate06.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Lrate07);
            this.m_Lrate07.AllowDBNull = true;
            this.m_Lrate07.Unique = false;
            this.m_Lrate07.DefaultValue = ((double)(0));

            base.Columns.Add(this.m_Lrate08);
            this.m_Lrate08.AllowDBNull = true;
            this.m_Lrate08.Unique = false;
            this.m_Lrate08.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Lrate09);
            this.m_Lrate09.AllowDBNull = true;
            this.m_Lrate09.Unique = false;
            this.m_Lrate09.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Lrate10);
            this.m_Lrate10.AllowDBNull = true;
            this.m_Lrate10.Unique = false;
            this.m_Lrate10.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Lrate11);
            this.m_Lrate11.AllowDBNull = true;
            this.m_Lrate11.Unique = false;
            this.m_Lrate11.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Lrate12);
            this.m_Lrate12.AllowDBNull = true;
            this.m_Lrate12.Unique = false;
            this.m_Lrate12.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Lrate13);
            this.m_Lrate13.AllowDBNull = true;
            this.m_Lrate13.Unique = false;
            this.m_Lrate13.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Lrate14);
            this.m_Lrate14.AllowDBNull = true;
            this.m_Lrate14.Unique = false;
            this.m_Lrate14.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Lrate15);
            this.m_Lrate15.AllowDBNull = true;
            this.m_Lrate15.Unique = false;
            this.m_Lrate15.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Lrate16);
            this.m_Lrate16.AllowDBNull = true;
            this.m_Lrate16.Unique = false;
            this.m_Lrate16.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Lrate17);
            this.m_Lrate17.AllowDBNull = true;
            this.m_Lrate17.Unique = false;
            this.m_Lrate17.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Lrate18);
            this.m_Lrate18.AllowDBNull = true;
            this.m_Lrate18.Unique = false;
            this.m_Lrate18.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Lrate19);
            this.m_Lrate19.AllowDBNull = true;
            this.m_Lrate19.Unique = false;
            this.m_Lrate19.DefaultValue = ((double)(0));
            
            base.Columns.Add(this.m_Lrate20);
            this.m_Lrate20.AllowDBNull = true;
            this.m_Lrate20.Unique = false;
            this.m_Lrate20.DefaultValue = ((double)(0));
            
        }
    
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CCIDetailRow : DataRow {
            
            private MimCCIDetailDataTable tableMimCCIDetailDataTable;

            internal CCIDetailRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableMimCCIDetailDataTable = ((MimCCIDetailDataTable)(this.Table));
            }

            /// <summary>
            ///Gets the Hdrseq column value.
            ///</summary>
            public double Hdrseq {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.HDRSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'HDRSEQColumn\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.HDRSEQColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets the Detseq column value.
            ///</summary>
            public double Detseq {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.DETSEQColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DETSEQColumn\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.DETSEQColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi01 column value.
            ///</summary>
            public string Csi01 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI01Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI01Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI01Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi02 column value.
            ///</summary>
            public string Csi02 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI02Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI02Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI02Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi03 column value.
            ///</summary>
            public string Csi03 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI03Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI03Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI03Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi04 column value.
            ///</summary>
            public string Csi04 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI04Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI04Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI04Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi05 column value.
            ///</summary>
            public string Csi05 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI05Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI05Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI05Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi06 column value.
            ///</summary>
            public string Csi06 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI06Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI06Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI06Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi07 column value.
            ///</summary>
            public string Csi07 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI07Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI07Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI07Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi08 column value.
            ///</summary>
            public string Csi08 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI08Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI08Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI08Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi09 column value.
            ///</summary>
            public string Csi09 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI09Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI09Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI09Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi10 column value.
            ///</summary>
            public string Csi10 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI10Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI10Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI10Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi11 column value.
            ///</summary>
            public string Csi11 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI11Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI11Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI11Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi12 column value.
            ///</summary>
            public string Csi12 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI12Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI12Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI12Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi13 column value.
            ///</summary>
            public string Csi13 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI13Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI13Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI13Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi14 column value.
            ///</summary>
            public string Csi14 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI14Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI14Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI14Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi15 column value.
            ///</summary>
            public string Csi15 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI15Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI15Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI15Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi16 column value.
            ///</summary>
            public string Csi16 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI16Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI16Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI16Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi17 column value.
            ///</summary>
            public string Csi17 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI17Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI17Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI17Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi18 column value.
            ///</summary>
            public string Csi18 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI18Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI18Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI18Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi19 column value.
            ///</summary>
            public string Csi19 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI19Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI19Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI19Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Csi20 column value.
            ///</summary>
            public string Csi20 {
                get {
                    try {
                        return ((string)(this[this.tableMimCCIDetailDataTable.CSI20Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSI20Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.CSI20Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate01 column value.
            ///</summary>
            public double Mrate01 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE01Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE01Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE01Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate02 column value.
            ///</summary>
            public double Mrate02 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE02Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE02Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE02Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate03 column value.
            ///</summary>
            public double Mrate03 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE03Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE03Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE03Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate04 column value.
            ///</summary>
            public double Mrate04 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE04Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE04Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE04Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate05 column value.
            ///</summary>
            public double Mrate05 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE05Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE05Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE05Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate06 column value.
            ///</summary>
            public double Mrate06 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE06Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE06Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE06Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate07 column value.
            ///</summary>
            public double Mrate07 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE07Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE07Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE07Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate08 column value.
            ///</summary>
            public double Mrate08 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE08Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE08Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE08Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate09 column value.
            ///</summary>
            public double Mrate09 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE09Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE09Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE09Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate10 column value.
            ///</summary>
            public double Mrate10 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE10Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE10Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE10Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate11 column value.
            ///</summary>
            public double Mrate11 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE11Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE11Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE11Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate12 column value.
            ///</summary>
            public double Mrate12 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE12Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE12Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE12Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate13 column value.
            ///</summary>
            public double Mrate13 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE13Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE13Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE13Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate14 column value.
            ///</summary>
            public double Mrate14 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE14Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE14Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE14Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate15 column value.
            ///</summary>
            public double Mrate15 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE15Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE15Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE15Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate16 column value.
            ///</summary>
            public double Mrate16 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE16Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE16Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE16Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate17 column value.
            ///</summary>
            public double Mrate17 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE17Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE17Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE17Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate18 column value.
            ///</summary>
            public double Mrate18 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE18Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE18Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE18Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate19 column value.
            ///</summary>
            public double Mrate19 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE19Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE19Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE19Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Mrate20 column value.
            ///</summary>
            public double Mrate20 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.MRATE20Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MRATE20Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.MRATE20Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate01 column value.
            ///</summary>
            public double Lrate01 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE01Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE01Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE01Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate02 column value.
            ///</summary>
            public double Lrate02 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE02Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE02Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE02Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate03 column value.
            ///</summary>
            public double Lrate03 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE03Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE03Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE03Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate04 column value.
            ///</summary>
            public double Lrate04 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE04Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE04Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE04Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate05 column value.
            ///</summary>
            public double Lrate05 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE05Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE05Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE05Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate06 column value.
            ///</summary>
            public double Lrate06 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE06Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE06Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE06Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate07 column value.
            ///</summary>
            public double Lrate07 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE07Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE07Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE07Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate08 column value.
            ///</summary>
            public double Lrate08 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE08Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE08Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE08Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate09 column value.
            ///</summary>
            public double Lrate09 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE09Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE09Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE09Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate10 column value.
            ///</summary>
            public double Lrate10 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE10Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE10Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE10Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate11 column value.
            ///</summary>
            public double Lrate11 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE11Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE11Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE11Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate12 column value.
            ///</summary>
            public double Lrate12 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE12Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE12Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE12Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate13 column value.
            ///</summary>
            public double Lrate13 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE13Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE13Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE13Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate14 column value.
            ///</summary>
            public double Lrate14 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE14Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE14Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE14Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate15 column value.
            ///</summary>
            public double Lrate15 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE15Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE15Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE15Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate16 column value.
            ///</summary>
            public double Lrate16 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE16Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE16Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE16Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate17 column value.
            ///</summary>
            public double Lrate17 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE17Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE17Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE17Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate18 column value.
            ///</summary>
            public double Lrate18 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE18Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE18Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE18Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate19 column value.
            ///</summary>
            public double Lrate19 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE19Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE19Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE19Column] = value;
                }
            }
            
            /// <summary>
            ///Gets the Lrate20 column value.
            ///</summary>
            public double Lrate20 {
                get {
                    try {
                        return ((double)(this[this.tableMimCCIDetailDataTable.LRATE20Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LRATE20Column\' in table \'tableMimCCIDetailDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableMimCCIDetailDataTable.LRATE20Column] = value;
                }
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi01" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi01Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI01Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi01" /> column value to a database null.
            ///</summary>
            public void SetCsi01Null() {
                this[this.tableMimCCIDetailDataTable.CSI01Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi02" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi02Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI02Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi02" /> column value to a database null.
            ///</summary>
            public void SetCsi02Null() {
                this[this.tableMimCCIDetailDataTable.CSI02Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi03" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi03Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI03Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi03" /> column value to a database null.
            ///</summary>
            public void SetCsi03Null() {
                this[this.tableMimCCIDetailDataTable.CSI03Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi04" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi04Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI04Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi04" /> column value to a database null.
            ///</summary>
            public void SetCsi04Null() {
                this[this.tableMimCCIDetailDataTable.CSI04Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi05" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi05Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI05Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi05" /> column value to a database null.
            ///</summary>
            public void SetCsi05Null() {
                this[this.tableMimCCIDetailDataTable.CSI05Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi06" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi06Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI06Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi06" /> column value to a database null.
            ///</summary>
            public void SetCsi06Null() {
                this[this.tableMimCCIDetailDataTable.CSI06Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi07" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi07Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI07Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi07" /> column value to a database null.
            ///</summary>
            public void SetCsi07Null() {
                this[this.tableMimCCIDetailDataTable.CSI07Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi08" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi08Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI08Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi08" /> column value to a database null.
            ///</summary>
            public void SetCsi08Null() {
                this[this.tableMimCCIDetailDataTable.CSI08Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi09" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi09Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI09Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi09" /> column value to a database null.
            ///</summary>
            public void SetCsi09Null() {
                this[this.tableMimCCIDetailDataTable.CSI09Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi10" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi10Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI10Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi10" /> column value to a database null.
            ///</summary>
            public void SetCsi10Null() {
                this[this.tableMimCCIDetailDataTable.CSI10Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi11" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi11Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI11Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi11" /> column value to a database null.
            ///</summary>
            public void SetCsi11Null() {
                this[this.tableMimCCIDetailDataTable.CSI11Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi12" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi12Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI12Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi12" /> column value to a database null.
            ///</summary>
            public void SetCsi12Null() {
                this[this.tableMimCCIDetailDataTable.CSI12Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi13" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi13Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI13Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi13" /> column value to a database null.
            ///</summary>
            public void SetCsi13Null() {
                this[this.tableMimCCIDetailDataTable.CSI13Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi14" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi14Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI14Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi14" /> column value to a database null.
            ///</summary>
            public void SetCsi14Null() {
                this[this.tableMimCCIDetailDataTable.CSI14Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi15" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi15Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI15Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi15" /> column value to a database null.
            ///</summary>
            public void SetCsi15Null() {
                this[this.tableMimCCIDetailDataTable.CSI15Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi16" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi16Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI16Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi16" /> column value to a database null.
            ///</summary>
            public void SetCsi16Null() {
                this[this.tableMimCCIDetailDataTable.CSI16Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi17" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi17Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI17Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi17" /> column value to a database null.
            ///</summary>
            public void SetCsi17Null() {
                this[this.tableMimCCIDetailDataTable.CSI17Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi18" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi18Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI18Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi18" /> column value to a database null.
            ///</summary>
            public void SetCsi18Null() {
                this[this.tableMimCCIDetailDataTable.CSI18Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi19" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi19Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI19Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi19" /> column value to a database null.
            ///</summary>
            public void SetCsi19Null() {
                this[this.tableMimCCIDetailDataTable.CSI19Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Csi20" /> column value is currently set to a database null.
            ///</summary>
            public bool IsCsi20Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.CSI20Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Csi20" /> column value to a database null.
            ///</summary>
            public void SetCsi20Null() {
                this[this.tableMimCCIDetailDataTable.CSI20Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate01" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate01Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE01Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate01" /> column value to a database null.
            ///</summary>
            public void SetMrate01Null() {
                this[this.tableMimCCIDetailDataTable.MRATE01Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate02" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate02Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE02Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate02" /> column value to a database null.
            ///</summary>
            public void SetMrate02Null() {
                this[this.tableMimCCIDetailDataTable.MRATE02Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate03" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate03Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE03Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate03" /> column value to a database null.
            ///</summary>
            public void SetMrate03Null() {
                this[this.tableMimCCIDetailDataTable.MRATE03Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate04" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate04Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE04Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate04" /> column value to a database null.
            ///</summary>
            public void SetMrate04Null() {
                this[this.tableMimCCIDetailDataTable.MRATE04Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate05" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate05Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE05Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate05" /> column value to a database null.
            ///</summary>
            public void SetMrate05Null() {
                this[this.tableMimCCIDetailDataTable.MRATE05Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate06" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate06Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE06Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate06" /> column value to a database null.
            ///</summary>
            public void SetMrate06Null() {
                this[this.tableMimCCIDetailDataTable.MRATE06Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate07" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate07Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE07Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate07" /> column value to a database null.
            ///</summary>
            public void SetMrate07Null() {
                this[this.tableMimCCIDetailDataTable.MRATE07Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate08" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate08Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE08Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate08" /> column value to a database null.
            ///</summary>
            public void SetMrate08Null() {
                this[this.tableMimCCIDetailDataTable.MRATE08Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate09" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate09Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE09Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate09" /> column value to a database null.
            ///</summary>
            public void SetMrate09Null() {
                this[this.tableMimCCIDetailDataTable.MRATE09Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate10" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate10Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE10Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate10" /> column value to a database null.
            ///</summary>
            public void SetMrate10Null() {
                this[this.tableMimCCIDetailDataTable.MRATE10Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate11" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate11Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE11Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate11" /> column value to a database null.
            ///</summary>
            public void SetMrate11Null() {
                this[this.tableMimCCIDetailDataTable.MRATE11Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate12" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate12Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE12Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate12" /> column value to a database null.
            ///</summary>
            public void SetMrate12Null() {
                this[this.tableMimCCIDetailDataTable.MRATE12Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate13" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate13Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE13Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate13" /> column value to a database null.
            ///</summary>
            public void SetMrate13Null() {
                this[this.tableMimCCIDetailDataTable.MRATE13Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate14" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate14Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE14Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate14" /> column value to a database null.
            ///</summary>
            public void SetMrate14Null() {
                this[this.tableMimCCIDetailDataTable.MRATE14Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate15" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate15Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE15Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate15" /> column value to a database null.
            ///</summary>
            public void SetMrate15Null() {
                this[this.tableMimCCIDetailDataTable.MRATE15Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate16" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate16Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE16Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate16" /> column value to a database null.
            ///</summary>
            public void SetMrate16Null() {
                this[this.tableMimCCIDetailDataTable.MRATE16Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate17" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate17Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE17Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate17" /> column value to a database null.
            ///</summary>
            public void SetMrate17Null() {
                this[this.tableMimCCIDetailDataTable.MRATE17Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate18" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate18Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE18Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate18" /> column value to a database null.
            ///</summary>
            public void SetMrate18Null() {
                this[this.tableMimCCIDetailDataTable.MRATE18Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate19" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate19Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE19Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate19" /> column value to a database null.
            ///</summary>
            public void SetMrate19Null() {
                this[this.tableMimCCIDetailDataTable.MRATE19Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Mrate20" /> column value is currently set to a database null.
            ///</summary>
            public bool IsMrate20Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.MRATE20Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Mrate20" /> column value to a database null.
            ///</summary>
            public void SetMrate20Null() {
                this[this.tableMimCCIDetailDataTable.MRATE20Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate01" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate01Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE01Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate01" /> column value to a database null.
            ///</summary>
            public void SetLrate01Null() {
                this[this.tableMimCCIDetailDataTable.LRATE01Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate02" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate02Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE02Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate02" /> column value to a database null.
            ///</summary>
            public void SetLrate02Null() {
                this[this.tableMimCCIDetailDataTable.LRATE02Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate03" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate03Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE03Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate03" /> column value to a database null.
            ///</summary>
            public void SetLrate03Null() {
                this[this.tableMimCCIDetailDataTable.LRATE03Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate04" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate04Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE04Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate04" /> column value to a database null.
            ///</summary>
            public void SetLrate04Null() {
                this[this.tableMimCCIDetailDataTable.LRATE04Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate05" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate05Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE05Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate05" /> column value to a database null.
            ///</summary>
            public void SetLrate05Null() {
                this[this.tableMimCCIDetailDataTable.LRATE05Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate06" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate06Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE06Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate06" /> column value to a database null.
            ///</summary>
            public void SetLrate06Null() {
                this[this.tableMimCCIDetailDataTable.LRATE06Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate07" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate07Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE07Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate07" /> column value to a database null.
            ///</summary>
            public void SetLrate07Null() {
                this[this.tableMimCCIDetailDataTable.LRATE07Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate08" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate08Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE08Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate08" /> column value to a database null.
            ///</summary>
            public void SetLrate08Null() {
                this[this.tableMimCCIDetailDataTable.LRATE08Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate09" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate09Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE09Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate09" /> column value to a database null.
            ///</summary>
            public void SetLrate09Null() {
                this[this.tableMimCCIDetailDataTable.LRATE09Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate10" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate10Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE10Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate10" /> column value to a database null.
            ///</summary>
            public void SetLrate10Null() {
                this[this.tableMimCCIDetailDataTable.LRATE10Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate11" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate11Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE11Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate11" /> column value to a database null.
            ///</summary>
            public void SetLrate11Null() {
                this[this.tableMimCCIDetailDataTable.LRATE11Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate12" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate12Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE12Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate12" /> column value to a database null.
            ///</summary>
            public void SetLrate12Null() {
                this[this.tableMimCCIDetailDataTable.LRATE12Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate13" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate13Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE13Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate13" /> column value to a database null.
            ///</summary>
            public void SetLrate13Null() {
                this[this.tableMimCCIDetailDataTable.LRATE13Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate14" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate14Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE14Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate14" /> column value to a database null.
            ///</summary>
            public void SetLrate14Null() {
                this[this.tableMimCCIDetailDataTable.LRATE14Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate15" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate15Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE15Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate15" /> column value to a database null.
            ///</summary>
            public void SetLrate15Null() {
                this[this.tableMimCCIDetailDataTable.LRATE15Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate16" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate16Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE16Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate16" /> column value to a database null.
            ///</summary>
            public void SetLrate16Null() {
                this[this.tableMimCCIDetailDataTable.LRATE16Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate17" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate17Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE17Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate17" /> column value to a database null.
            ///</summary>
            public void SetLrate17Null() {
                this[this.tableMimCCIDetailDataTable.LRATE17Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate18" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate18Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE18Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate18" /> column value to a database null.
            ///</summary>
            public void SetLrate18Null() {
                this[this.tableMimCCIDetailDataTable.LRATE18Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate19" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate19Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE19Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate19" /> column value to a database null.
            ///</summary>
            public void SetLrate19Null() {
                this[this.tableMimCCIDetailDataTable.LRATE19Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the <see cref="Lrate20" /> column value is currently set to a database null.
            ///</summary>
            public bool IsLrate20Null() {
                return this.IsNull(this.tableMimCCIDetailDataTable.LRATE20Column);
            }
            
            /// <summary>
            ///Sets the <see cref="Lrate20" /> column value to a database null.
            ///</summary>
            public void SetLrate20Null() {
                this[this.tableMimCCIDetailDataTable.LRATE20Column] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Provides data for the RowChanged, RowChanging, RowDeleted, RowDeleting events.
        ///</summary>
        public class CCIDetailRowChangeEvent : System.EventArgs {
            
            private CCIDetailRow eventRow;
            
            private DataRowAction eventAction;
            
            /// <summary>
            ///Initializes a new instance of the <see cref="CCIDetailRowChangeEvent"/> class.
            ///</summary>
            public CCIDetailRowChangeEvent(CCIDetailRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            ///Gets the <see cref="CCIDetailRow"/> for this event.
            ///</summary>
            public CCIDetailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            ///Gets the action for this event.
            ///</summary>
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
