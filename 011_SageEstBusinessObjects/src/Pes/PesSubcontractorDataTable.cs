namespace Sage.EstBusinessObjects.Pes {
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Collections;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.PInvoke;
    using Sage.EstPervasiveDriver.Record;
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PesSubcontractorDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private global::System.Data.DataColumn m_Subnum;
        
        private global::System.Data.DataColumn m_Subname;
        
        private global::System.Data.DataColumn m_Short;
        
        private global::System.Data.DataColumn m_Subaddr;
        
        private global::System.Data.DataColumn m_Subadd2;
        
        private global::System.Data.DataColumn m_Subcity;
        
        private global::System.Data.DataColumn m_Subst;
        
        private global::System.Data.DataColumn m_Subzip;
        
        private global::System.Data.DataColumn m_Subph;
        
        private global::System.Data.DataColumn m_Subfax;
        
        private global::System.Data.DataColumn m_Contact;
        
        private global::System.Data.DataColumn m_Apvend;
        
        private global::System.Data.DataColumn m_Vennote;
        
        private global::System.Data.DataColumn m_Mwbe;
        
        private global::System.Data.DataColumn m_Miscc;
        
        private global::System.Data.DataColumn m_Misca;
        
        private global::System.Data.DataColumn m_Subtype;
        
        private global::System.Data.DataColumn m_Subtyp2;
        
        private global::System.Data.DataColumn m_Subtyp3;
        
        private global::System.Data.DataColumn m_Subtyp4;
        
        private global::System.Data.DataColumn m_Subtyp5;
        
        private global::System.Data.DataColumn m_Xmlid02;
        
        public event SubcontractorRowChangeEventHandler SubcontractorRowChanging;
        
        public event SubcontractorRowChangeEventHandler SubcontractorRowChanged;
        
        public event SubcontractorRowChangeEventHandler SubcontractorRowDeleting;
        
        public event SubcontractorRowChangeEventHandler SubcontractorRowDeleted;
        
        /// <summary>
        ///Initialize a new PesSubcontractorDataTable object.
        ///</summary>
        public PesSubcontractorDataTable() : 
                base("PesSubcontractorDataTable") {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[1];
            pkColumns[0] = this.m_Subnum;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }
        
        /// <summary>
        ///Initialize a new PesSubcontractorDataTable object from existing DataTable.
        ///</summary>
        internal PesSubcontractorDataTable(DataTable table) {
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

        /// <summary>
        ///Gets the typed table indexer.
        ///</summary>
        public SubcontractorRow this[int index] {
            get {
                return ((SubcontractorRow)(this.Rows[index]));
            }
        }

        /// <summary>
        ///Gets the SUBNUMColumn column.
        ///</summary>
        internal global::System.Data.DataColumn SUBNUMColumn {
            get {
                return this.m_Subnum;
            }
        }
        
        /// <summary>
        ///Gets the SUBNAMEColumn column.
        ///</summary>
        internal global::System.Data.DataColumn SUBNAMEColumn {
            get {
                return this.m_Subname;
            }
        }
        
        /// <summary>
        ///Gets the SHORTColumn column.
        ///</summary>
        internal global::System.Data.DataColumn SHORTColumn {
            get {
                return this.m_Short;
            }
        }
        
        /// <summary>
        ///Gets the SUBADDRColumn column.
        ///</summary>
        internal global::System.Data.DataColumn SUBADDRColumn {
            get {
                return this.m_Subaddr;
            }
        }
        
        /// <summary>
        ///Gets the SUBADD2Column column.
        ///</summary>
        internal global::System.Data.DataColumn SUBADD2Column {
            get {
                return this.m_Subadd2;
            }
        }
        
        /// <summary>
        ///Gets the SUBCITYColumn column.
        ///</summary>
        internal global::System.Data.DataColumn SUBCITYColumn {
            get {
                return this.m_Subcity;
            }
        }
        
        /// <summary>
        ///Gets the SUBSTColumn column.
        ///</summary>
        internal global::System.Data.DataColumn SUBSTColumn {
            get {
                return this.m_Subst;
            }
        }
        
        /// <summary>
        ///Gets the SUBZIPColumn column.
        ///</summary>
        internal global::System.Data.DataColumn SUBZIPColumn {
            get {
                return this.m_Subzip;
            }
        }
        
        /// <summary>
        ///Gets the SUBPHColumn column.
        ///</summary>
        internal global::System.Data.DataColumn SUBPHColumn {
            get {
                return this.m_Subph;
            }
        }
        
        /// <summary>
        ///Gets the SUBFAXColumn column.
        ///</summary>
        internal global::System.Data.DataColumn SUBFAXColumn {
            get {
                return this.m_Subfax;
            }
        }
        
        /// <summary>
        ///Gets the CONTACTColumn column.
        ///</summary>
        internal global::System.Data.DataColumn CONTACTColumn {
            get {
                return this.m_Contact;
            }
        }
        
        /// <summary>
        ///Gets the APVENDColumn column.
        ///</summary>
        internal global::System.Data.DataColumn APVENDColumn {
            get {
                return this.m_Apvend;
            }
        }
        
        /// <summary>
        ///Gets the VENNOTEColumn column.
        ///</summary>
        internal global::System.Data.DataColumn VENNOTEColumn {
            get {
                return this.m_Vennote;
            }
        }
        
        /// <summary>
        ///Gets the MWBEColumn column.
        ///</summary>
        internal global::System.Data.DataColumn MWBEColumn {
            get {
                return this.m_Mwbe;
            }
        }
        
        /// <summary>
        ///Gets the MISCCColumn column.
        ///</summary>
        internal global::System.Data.DataColumn MISCCColumn {
            get {
                return this.m_Miscc;
            }
        }
        
        /// <summary>
        ///Gets the MISCAColumn column.
        ///</summary>
        internal global::System.Data.DataColumn MISCAColumn {
            get {
                return this.m_Misca;
            }
        }
        
        /// <summary>
        ///Gets the SUBTYPEColumn column.
        ///</summary>
        internal global::System.Data.DataColumn SUBTYPEColumn {
            get {
                return this.m_Subtype;
            }
        }
        
        /// <summary>
        ///Gets the SUBTYP2Column column.
        ///</summary>
        internal global::System.Data.DataColumn SUBTYP2Column {
            get {
                return this.m_Subtyp2;
            }
        }
        
        /// <summary>
        ///Gets the SUBTYP3Column column.
        ///</summary>
        internal global::System.Data.DataColumn SUBTYP3Column {
            get {
                return this.m_Subtyp3;
            }
        }
        
        /// <summary>
        ///Gets the SUBTYP4Column column.
        ///</summary>
        internal global::System.Data.DataColumn SUBTYP4Column {
            get {
                return this.m_Subtyp4;
            }
        }
        
        /// <summary>
        ///Gets the SUBTYP5Column column.
        ///</summary>
        internal global::System.Data.DataColumn SUBTYP5Column {
            get {
                return this.m_Subtyp5;
            }
        }
        
        /// <summary>
        ///Gets the XMLID02Column column.
        ///</summary>
        internal global::System.Data.DataColumn XMLID02Column {
            get {
                return this.m_Xmlid02;
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        public TsioRecordType RecordType {
            get {
                return TsioRecordType.Record;
            }
        }

        public short RecordNumber {
            get {
                return 2;
            }
        }

        public DataFileType FileType {
            get {
                return DataFileType.PeWinStandards;
            }
        }

        private void InitializeComponent() {
            this.m_Subnum = new global::System.Data.DataColumn("SUBNUM", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Subname = new global::System.Data.DataColumn("SUBNAME", typeof(string), null, System.Data.MappingType.Element);
            this.m_Short = new global::System.Data.DataColumn("SHORT", typeof(string), null, System.Data.MappingType.Element);
            this.m_Subaddr = new global::System.Data.DataColumn("SUBADDR", typeof(string), null, System.Data.MappingType.Element);
            this.m_Subadd2 = new global::System.Data.DataColumn("SUBADD2", typeof(string), null, System.Data.MappingType.Element);
            this.m_Subcity = new global::System.Data.DataColumn("SUBCITY", typeof(string), null, System.Data.MappingType.Element);
            this.m_Subst = new global::System.Data.DataColumn("SUBST", typeof(string), null, System.Data.MappingType.Element);
            this.m_Subzip = new global::System.Data.DataColumn("SUBZIP", typeof(string), null, System.Data.MappingType.Element);
            this.m_Subph = new global::System.Data.DataColumn("SUBPH", typeof(string), null, System.Data.MappingType.Element);
            this.m_Subfax = new global::System.Data.DataColumn("SUBFAX", typeof(string), null, System.Data.MappingType.Element);
            this.m_Contact = new global::System.Data.DataColumn("CONTACT", typeof(string), null, System.Data.MappingType.Element);
            this.m_Apvend = new global::System.Data.DataColumn("APVEND", typeof(string), null, System.Data.MappingType.Element);
            this.m_Vennote = new global::System.Data.DataColumn("VENNOTE", typeof(string), null, System.Data.MappingType.Element);
            this.m_Mwbe = new global::System.Data.DataColumn("MWBE", typeof(string), null, System.Data.MappingType.Element);
            this.m_Miscc = new global::System.Data.DataColumn("MISCC", typeof(ushort), null, System.Data.MappingType.Element);
            this.m_Misca = new global::System.Data.DataColumn("MISCA", typeof(string), null, System.Data.MappingType.Element);
            this.m_Subtype = new global::System.Data.DataColumn("SUBTYPE", typeof(string), null, System.Data.MappingType.Element);
            this.m_Subtyp2 = new global::System.Data.DataColumn("SUBTYP2", typeof(string), null, System.Data.MappingType.Element);
            this.m_Subtyp3 = new global::System.Data.DataColumn("SUBTYP3", typeof(string), null, System.Data.MappingType.Element);
            this.m_Subtyp4 = new global::System.Data.DataColumn("SUBTYP4", typeof(string), null, System.Data.MappingType.Element);
            this.m_Subtyp5 = new global::System.Data.DataColumn("SUBTYP5", typeof(string), null, System.Data.MappingType.Element);
            this.m_Xmlid02 = new global::System.Data.DataColumn("XMLID02", typeof(uint), null, System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Subnum);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new DataColumn[1] { this.m_Subnum}, false));
            this.m_Subnum.AllowDBNull = false;
            this.m_Subnum.Unique = true;
            this.m_Subnum.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Subname);
            this.m_Subname.AllowDBNull = true;
            this.m_Subname.Unique = false;
            this.m_Subname.MaxLength = 30;
            this.Columns.Add(this.m_Short);
            this.m_Short.AllowDBNull = true;
            this.m_Short.Unique = false;
            this.m_Short.MaxLength = 20;
            this.Columns.Add(this.m_Subaddr);
            this.m_Subaddr.AllowDBNull = true;
            this.m_Subaddr.Unique = false;
            this.m_Subaddr.MaxLength = 30;
            this.Columns.Add(this.m_Subadd2);
            this.m_Subadd2.AllowDBNull = true;
            this.m_Subadd2.Unique = false;
            this.m_Subadd2.MaxLength = 30;
            this.Columns.Add(this.m_Subcity);
            this.m_Subcity.AllowDBNull = true;
            this.m_Subcity.Unique = false;
            this.m_Subcity.MaxLength = 30;
            this.Columns.Add(this.m_Subst);
            this.m_Subst.AllowDBNull = true;
            this.m_Subst.Unique = false;
            this.m_Subst.MaxLength = 3;
            this.Columns.Add(this.m_Subzip);
            this.m_Subzip.AllowDBNull = true;
            this.m_Subzip.Unique = false;
            this.m_Subzip.MaxLength = 10;
            this.Columns.Add(this.m_Subph);
            this.m_Subph.AllowDBNull = true;
            this.m_Subph.Unique = false;
            this.m_Subph.MaxLength = 14;
            this.Columns.Add(this.m_Subfax);
            this.m_Subfax.AllowDBNull = true;
            this.m_Subfax.Unique = false;
            this.m_Subfax.MaxLength = 14;
            this.Columns.Add(this.m_Contact);
            this.m_Contact.AllowDBNull = true;
            this.m_Contact.Unique = false;
            this.m_Contact.MaxLength = 25;
            this.Columns.Add(this.m_Apvend);
            this.m_Apvend.AllowDBNull = true;
            this.m_Apvend.Unique = false;
            this.m_Apvend.MaxLength = 10;
            this.Columns.Add(this.m_Vennote);
            this.m_Vennote.AllowDBNull = true;
            this.m_Vennote.Unique = false;
            this.m_Vennote.MaxLength = 1520;
            this.Columns.Add(this.m_Mwbe);
            this.m_Mwbe.AllowDBNull = true;
            this.m_Mwbe.Unique = false;
            this.m_Mwbe.MaxLength = 1;
            this.Columns.Add(this.m_Miscc);
            this.m_Miscc.AllowDBNull = true;
            this.m_Miscc.Unique = false;
            this.m_Miscc.DefaultValue = ((ushort)(0));
            this.Columns.Add(this.m_Misca);
            this.m_Misca.AllowDBNull = true;
            this.m_Misca.Unique = false;
            this.m_Misca.MaxLength = 10;
            this.Columns.Add(this.m_Subtype);
            this.m_Subtype.AllowDBNull = true;
            this.m_Subtype.Unique = false;
            this.m_Subtype.MaxLength = 10;
            this.Columns.Add(this.m_Subtyp2);
            this.m_Subtyp2.AllowDBNull = true;
            this.m_Subtyp2.Unique = false;
            this.m_Subtyp2.MaxLength = 10;
            this.Columns.Add(this.m_Subtyp3);
            this.m_Subtyp3.AllowDBNull = true;
            this.m_Subtyp3.Unique = false;
            this.m_Subtyp3.MaxLength = 10;
            this.Columns.Add(this.m_Subtyp4);
            this.m_Subtyp4.AllowDBNull = true;
            this.m_Subtyp4.Unique = false;
            this.m_Subtyp4.MaxLength = 10;
            this.Columns.Add(this.m_Subtyp5);
            this.m_Subtyp5.AllowDBNull = true;
            this.m_Subtyp5.Unique = false;
            this.m_Subtyp5.MaxLength = 10;
            this.Columns.Add(this.m_Xmlid02);
            this.m_Xmlid02.AllowDBNull = true;
            this.m_Xmlid02.Unique = false;
            this.m_Xmlid02.DefaultValue = ((uint)(0));
        }
        
        internal void InitVars() {
            this.m_Subnum = base.Columns["SUBNUM"];
            this.m_Subname = base.Columns["SUBNAME"];
            this.m_Short = base.Columns["SHORT"];
            this.m_Subaddr = base.Columns["SUBADDR"];
            this.m_Subadd2 = base.Columns["SUBADD2"];
            this.m_Subcity = base.Columns["SUBCITY"];
            this.m_Subst = base.Columns["SUBST"];
            this.m_Subzip = base.Columns["SUBZIP"];
            this.m_Subph = base.Columns["SUBPH"];
            this.m_Subfax = base.Columns["SUBFAX"];
            this.m_Contact = base.Columns["CONTACT"];
            this.m_Apvend = base.Columns["APVEND"];
            this.m_Vennote = base.Columns["VENNOTE"];
            this.m_Mwbe = base.Columns["MWBE"];
            this.m_Miscc = base.Columns["MISCC"];
            this.m_Misca = base.Columns["MISCA"];
            this.m_Subtype = base.Columns["SUBTYPE"];
            this.m_Subtyp2 = base.Columns["SUBTYP2"];
            this.m_Subtyp3 = base.Columns["SUBTYP3"];
            this.m_Subtyp4 = base.Columns["SUBTYP4"];
            this.m_Subtyp5 = base.Columns["SUBTYP5"];
            this.m_Xmlid02 = base.Columns["XMLID02"];
        }
        
        protected override DataTable CreateInstance() {
            return new PesSubcontractorDataTable();
        }

        public IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            PesSubcontractorDataTable cln = ((PesSubcontractorDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SubcontractorRowChanged != null)) {
                this.SubcontractorRowChanged(this, new SubcontractorRowChangeEvent(((SubcontractorRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SubcontractorRowChanging != null)) {
                this.SubcontractorRowChanging(this, new SubcontractorRowChangeEvent(((SubcontractorRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SubcontractorRowDeleted != null)) {
                this.SubcontractorRowDeleted(this, new SubcontractorRowChangeEvent(((SubcontractorRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SubcontractorRowDeleting != null)) {
                this.SubcontractorRowDeleting(this, new SubcontractorRowChangeEvent(((SubcontractorRow)(e.Row)), e.Action));
            }
        }

        public SubcontractorRow NewSubcontractorRow() {
            return ((SubcontractorRow)(this.NewRow()));
        }

        public SubcontractorRow AddSubcontractorRow(uint subnum) {
            SubcontractorRow rowSubcontractorRow = ((SubcontractorRow)(this.NewRow()));
            rowSubcontractorRow.Subnum = subnum;
            this.Rows.Add(rowSubcontractorRow);
            return rowSubcontractorRow;
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new SubcontractorRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(SubcontractorRow);
        }

        public void AddSubcontractorRow(SubcontractorRow row) {
            this.Rows.Add(row);
        }

        public void RemoveSubcontractorRow(SubcontractorRow row) {
            this.Rows.Remove(row);
        }

        public SubcontractorRow FindBySubnum(uint subnum) {
            return ((SubcontractorRow)(this.Rows.Find(new object[1] { subnum})));
        }
        
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SubcontractorRow : DataRow {
            
            private PesSubcontractorDataTable tablePesSubcontractorDataTable;
            
            internal SubcontractorRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePesSubcontractorDataTable = ((PesSubcontractorDataTable)(this.Table));
            }
            
            public uint Subnum {
                get {
                    try {
                        return ((uint)(this[this.tablePesSubcontractorDataTable.SUBNUMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUBNUMColumn\' in table \'tablePesSubcontractorDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.SUBNUMColumn] = value;
                }
            }
            
            public string Subname {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.SUBNAMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUBNAMEColumn\' in table \'tablePesSubcontractorDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.SUBNAMEColumn] = value;
                }
            }
            
            public string Short {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.SHORTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SHORTColumn\' in table \'tablePesSubcontractorDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.SHORTColumn] = value;
                }
            }
            
            public string Subaddr {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.SUBADDRColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUBADDRColumn\' in table \'tablePesSubcontractorDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.SUBADDRColumn] = value;
                }
            }
            
            public string Subadd2 {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.SUBADD2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUBADD2Column\' in table \'tablePesSubcontractorDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.SUBADD2Column] = value;
                }
            }
            
            public string Subcity {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.SUBCITYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUBCITYColumn\' in table \'tablePesSubcontractorDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.SUBCITYColumn] = value;
                }
            }
            
            public string Subst {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.SUBSTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUBSTColumn\' in table \'tablePesSubcontractorDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.SUBSTColumn] = value;
                }
            }
            
            public string Subzip {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.SUBZIPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUBZIPColumn\' in table \'tablePesSubcontractorDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.SUBZIPColumn] = value;
                }
            }
            
            public string Subph {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.SUBPHColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUBPHColumn\' in table \'tablePesSubcontractorDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.SUBPHColumn] = value;
                }
            }
            
            public string Subfax {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.SUBFAXColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUBFAXColumn\' in table \'tablePesSubcontractorDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.SUBFAXColumn] = value;
                }
            }
            
            public string Contact {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.CONTACTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CONTACTColumn\' in table \'tablePesSubcontractorDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.CONTACTColumn] = value;
                }
            }
            
            public string Apvend {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.APVENDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'APVENDColumn\' in table \'tablePesSubcontractorDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.APVENDColumn] = value;
                }
            }
            
            public string Vennote {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.VENNOTEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'VENNOTEColumn\' in table \'tablePesSubcontractorDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.VENNOTEColumn] = value;
                }
            }
            
            public string Mwbe {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.MWBEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MWBEColumn\' in table \'tablePesSubcontractorDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.MWBEColumn] = value;
                }
            }
            
            public ushort Miscc {
                get {
                    try {
                        return ((ushort)(this[this.tablePesSubcontractorDataTable.MISCCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MISCCColumn\' in table \'tablePesSubcontractorDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.MISCCColumn] = value;
                }
            }
            
            public string Misca {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.MISCAColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MISCAColumn\' in table \'tablePesSubcontractorDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.MISCAColumn] = value;
                }
            }
            
            public string Subtype {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.SUBTYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUBTYPEColumn\' in table \'tablePesSubcontractorDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.SUBTYPEColumn] = value;
                }
            }
            
            public string Subtyp2 {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.SUBTYP2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUBTYP2Column\' in table \'tablePesSubcontractorDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.SUBTYP2Column] = value;
                }
            }
            
            public string Subtyp3 {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.SUBTYP3Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUBTYP3Column\' in table \'tablePesSubcontractorDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.SUBTYP3Column] = value;
                }
            }
            
            public string Subtyp4 {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.SUBTYP4Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUBTYP4Column\' in table \'tablePesSubcontractorDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.SUBTYP4Column] = value;
                }
            }
            
            public string Subtyp5 {
                get {
                    try {
                        return ((string)(this[this.tablePesSubcontractorDataTable.SUBTYP5Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUBTYP5Column\' in table \'tablePesSubcontractorDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.SUBTYP5Column] = value;
                }
            }
            
            public uint Xmlid02 {
                get {
                    try {
                        return ((uint)(this[this.tablePesSubcontractorDataTable.XMLID02Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID02Column\' in table \'tablePesSubcontractorDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesSubcontractorDataTable.XMLID02Column] = value;
                }
            }
            
            public bool IsSubnameNull() {
                return this.IsNull(this.tablePesSubcontractorDataTable.SUBNAMEColumn);
            }
            
            public void SetSubnameNull() {
                this[this.tablePesSubcontractorDataTable.SUBNAMEColumn] = System.Convert.DBNull;
            }
            
            public bool IsShortNull() {
                return this.IsNull(this.tablePesSubcontractorDataTable.SHORTColumn);
            }
            
            public void SetShortNull() {
                this[this.tablePesSubcontractorDataTable.SHORTColumn] = System.Convert.DBNull;
            }
            
            public bool IsSubaddrNull() {
                return this.IsNull(this.tablePesSubcontractorDataTable.SUBADDRColumn);
            }
            
            public void SetSubaddrNull() {
                this[this.tablePesSubcontractorDataTable.SUBADDRColumn] = System.Convert.DBNull;
            }
            
            public bool IsSubadd2Null() {
                return this.IsNull(this.tablePesSubcontractorDataTable.SUBADD2Column);
            }
            
            public void SetSubadd2Null() {
                this[this.tablePesSubcontractorDataTable.SUBADD2Column] = System.Convert.DBNull;
            }
            
            public bool IsSubcityNull() {
                return this.IsNull(this.tablePesSubcontractorDataTable.SUBCITYColumn);
            }
            
            public void SetSubcityNull() {
                this[this.tablePesSubcontractorDataTable.SUBCITYColumn] = System.Convert.DBNull;
            }
            
            public bool IsSubstNull() {
                return this.IsNull(this.tablePesSubcontractorDataTable.SUBSTColumn);
            }
            
            public void SetSubstNull() {
                this[this.tablePesSubcontractorDataTable.SUBSTColumn] = System.Convert.DBNull;
            }
            
            public bool IsSubzipNull() {
                return this.IsNull(this.tablePesSubcontractorDataTable.SUBZIPColumn);
            }
            
            public void SetSubzipNull() {
                this[this.tablePesSubcontractorDataTable.SUBZIPColumn] = System.Convert.DBNull;
            }
            
            public bool IsSubphNull() {
                return this.IsNull(this.tablePesSubcontractorDataTable.SUBPHColumn);
            }
            
            public void SetSubphNull() {
                this[this.tablePesSubcontractorDataTable.SUBPHColumn] = System.Convert.DBNull;
            }
            
            public bool IsSubfaxNull() {
                return this.IsNull(this.tablePesSubcontractorDataTable.SUBFAXColumn);
            }
            
            public void SetSubfaxNull() {
                this[this.tablePesSubcontractorDataTable.SUBFAXColumn] = System.Convert.DBNull;
            }
            
            public bool IsContactNull() {
                return this.IsNull(this.tablePesSubcontractorDataTable.CONTACTColumn);
            }
            
            public void SetContactNull() {
                this[this.tablePesSubcontractorDataTable.CONTACTColumn] = System.Convert.DBNull;
            }
            
            public bool IsApvendNull() {
                return this.IsNull(this.tablePesSubcontractorDataTable.APVENDColumn);
            }
            
            public void SetApvendNull() {
                this[this.tablePesSubcontractorDataTable.APVENDColumn] = System.Convert.DBNull;
            }
            
            public bool IsVennoteNull() {
                return this.IsNull(this.tablePesSubcontractorDataTable.VENNOTEColumn);
            }
            
            public void SetVennoteNull() {
                this[this.tablePesSubcontractorDataTable.VENNOTEColumn] = System.Convert.DBNull;
            }
            
            public bool IsMwbeNull() {
                return this.IsNull(this.tablePesSubcontractorDataTable.MWBEColumn);
            }
            
            public void SetMwbeNull() {
                this[this.tablePesSubcontractorDataTable.MWBEColumn] = System.Convert.DBNull;
            }
            
            public bool IsMisccNull() {
                return this.IsNull(this.tablePesSubcontractorDataTable.MISCCColumn);
            }
            
            public void SetMisccNull() {
                this[this.tablePesSubcontractorDataTable.MISCCColumn] = System.Convert.DBNull;
            }
            
            public bool IsMiscaNull() {
                return this.IsNull(this.tablePesSubcontractorDataTable.MISCAColumn);
            }
            
            public void SetMiscaNull() {
                this[this.tablePesSubcontractorDataTable.MISCAColumn] = System.Convert.DBNull;
            }
            
            public bool IsSubtypeNull() {
                return this.IsNull(this.tablePesSubcontractorDataTable.SUBTYPEColumn);
            }
            
            public void SetSubtypeNull() {
                this[this.tablePesSubcontractorDataTable.SUBTYPEColumn] = System.Convert.DBNull;
            }
            
            public bool IsSubtyp2Null() {
                return this.IsNull(this.tablePesSubcontractorDataTable.SUBTYP2Column);
            }
            
            public void SetSubtyp2Null() {
                this[this.tablePesSubcontractorDataTable.SUBTYP2Column] = System.Convert.DBNull;
            }
            
            public bool IsSubtyp3Null() {
                return this.IsNull(this.tablePesSubcontractorDataTable.SUBTYP3Column);
            }
            
            public void SetSubtyp3Null() {
                this[this.tablePesSubcontractorDataTable.SUBTYP3Column] = System.Convert.DBNull;
            }
            
            public bool IsSubtyp4Null() {
                return this.IsNull(this.tablePesSubcontractorDataTable.SUBTYP4Column);
            }
            
            public void SetSubtyp4Null() {
                this[this.tablePesSubcontractorDataTable.SUBTYP4Column] = System.Convert.DBNull;
            }
            
            public bool IsSubtyp5Null() {
                return this.IsNull(this.tablePesSubcontractorDataTable.SUBTYP5Column);
            }
            
            public void SetSubtyp5Null() {
                this[this.tablePesSubcontractorDataTable.SUBTYP5Column] = System.Convert.DBNull;
            }
            
            public bool IsXmlid02Null() {
                return this.IsNull(this.tablePesSubcontractorDataTable.XMLID02Column);
            }
            
            public void SetXmlid02Null() {
                this[this.tablePesSubcontractorDataTable.XMLID02Column] = System.Convert.DBNull;
            }
        }
        
        public class SubcontractorRowChangeEvent : EventArgs {
            
            private SubcontractorRow eventRow;
            
            private DataRowAction eventAction;
            
            public SubcontractorRowChangeEvent(SubcontractorRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SubcontractorRow Row {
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
        
        public delegate void SubcontractorRowChangeEventHandler(object sender, SubcontractorRowChangeEvent e);
    }
}
