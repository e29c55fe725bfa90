namespace Sage.EstBusinessObjects.CTL {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class TsCOMPANY_INFORMATIONDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private DataColumn _columnCMPNAME;
        
        private DataColumn _columnADDR1;
        
        private DataColumn _columnADDR2;
        
        private DataColumn _columnCMPCITY;
        
        private DataColumn _columnCMPSTAT;
        
        private DataColumn _columnCMPZIP;
        
        private DataColumn _columnCMPPHN;
        
        private DataColumn _columnACTMTHD;
        
        private DataColumn _columnBTCHTOT;
        
        private DataColumn _columnSECID;
        
        private DataColumn _columnDFTYPE;
        
        private DataColumn _columnCMPFAX;
        
        private DataColumn _columnCMPEML;
        
        private DataColumn _columnCMPWA;
        
        private DataColumn _columnDATAFID;
        
        private DataColumn _columnDFDESC;

		public event COMPANY_INFORMATIONRowChangeEventHandler COMPANY_INFORMATIONRowChanged;
        
        public event COMPANY_INFORMATIONRowChangeEventHandler COMPANY_INFORMATIONRowChanging;
        
        public event COMPANY_INFORMATIONRowChangeEventHandler COMPANY_INFORMATIONRowDeleted;
        
        public event COMPANY_INFORMATIONRowChangeEventHandler COMPANY_INFORMATIONRowDeleting;
        
        public TsCOMPANY_INFORMATIONDataTable() : 
                base("TsCOMPANY_INFORMATIONDataTable") {
            this.InitializeComponent();
            this.InitClass();
        }
        
        internal TsCOMPANY_INFORMATIONDataTable(DataTable table) {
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

        internal DataColumn CMPNAMEColumn {
            get {
                return this._columnCMPNAME;
            }
        }
        
        internal DataColumn ADDR1Column {
            get {
                return this._columnADDR1;
            }
        }
        
        internal DataColumn ADDR2Column {
            get {
                return this._columnADDR2;
            }
        }
        
        internal DataColumn CMPCITYColumn {
            get {
                return this._columnCMPCITY;
            }
        }
        
        internal DataColumn CMPSTATColumn {
            get {
                return this._columnCMPSTAT;
            }
        }
        
        internal DataColumn CMPZIPColumn {
            get {
                return this._columnCMPZIP;
            }
        }
        
        internal DataColumn CMPPHNColumn {
            get {
                return this._columnCMPPHN;
            }
        }
        
        internal DataColumn ACTMTHDColumn {
            get {
                return this._columnACTMTHD;
            }
        }
        
        internal DataColumn BTCHTOTColumn {
            get {
                return this._columnBTCHTOT;
            }
        }
        
        internal DataColumn SECIDColumn {
            get {
                return this._columnSECID;
            }
        }
        
        internal DataColumn DFTYPEColumn {
            get {
                return this._columnDFTYPE;
            }
        }
        
        internal DataColumn CMPFAXColumn {
            get {
                return this._columnCMPFAX;
            }
        }
        
        internal DataColumn CMPEMLColumn {
            get {
                return this._columnCMPEML;
            }
        }
        
        internal DataColumn CMPWAColumn {
            get {
                return this._columnCMPWA;
            }
        }
        
        internal DataColumn DATAFIDColumn {
            get {
                return this._columnDATAFID;
            }
        }
        
        internal DataColumn DFDESCColumn {
            get {
                return this._columnDFDESC;
            }
        }
        
        public COMPANY_INFORMATIONRow this[int index] {
            get {
                return ((COMPANY_INFORMATIONRow)(this.Rows[index]));
            }
        }

        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        public short RecordNumber {
            get {
                return 1;
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType {
            get {
                return Sage.EstPervasiveDriver.DataFileType.ControlFile;
            }
        }

        private void InitializeComponent() {
            this._columnCMPNAME = new DataColumn("CMPNAME", typeof(string), "", System.Data.MappingType.Element);
            this._columnADDR1 = new DataColumn("ADDR1", typeof(string), "", System.Data.MappingType.Element);
            this._columnADDR2 = new DataColumn("ADDR2", typeof(string), "", System.Data.MappingType.Element);
            this._columnCMPCITY = new DataColumn("CMPCITY", typeof(string), "", System.Data.MappingType.Element);
            this._columnCMPSTAT = new DataColumn("CMPSTAT", typeof(string), "", System.Data.MappingType.Element);
            this._columnCMPZIP = new DataColumn("CMPZIP", typeof(string), "", System.Data.MappingType.Element);
            this._columnCMPPHN = new DataColumn("CMPPHN", typeof(string), "", System.Data.MappingType.Element);
            this._columnACTMTHD = new DataColumn("ACTMTHD", typeof(short), "", System.Data.MappingType.Element);
            this._columnBTCHTOT = new DataColumn("BTCHTOT", typeof(bool), "", System.Data.MappingType.Element);
            this._columnSECID = new DataColumn("SECID", typeof(string), "", System.Data.MappingType.Element);
            this._columnDFTYPE = new DataColumn("DFTYPE", typeof(short), "", System.Data.MappingType.Element);
            this._columnCMPFAX = new DataColumn("CMPFAX", typeof(string), "", System.Data.MappingType.Element);
            this._columnCMPEML = new DataColumn("CMPEML", typeof(string), "", System.Data.MappingType.Element);
            this._columnCMPWA = new DataColumn("CMPWA", typeof(string), "", System.Data.MappingType.Element);
            this._columnDATAFID = new DataColumn("DATAFID", typeof(string), "", System.Data.MappingType.Element);
            this._columnDFDESC = new DataColumn("DFDESC", typeof(string), "", System.Data.MappingType.Element);
        }

        private void InitClass() {
            this._columnCMPNAME.AllowDBNull = true;
            this._columnCMPNAME.Unique = false;
            this._columnCMPNAME.MaxLength = 33;

            this.Columns.Add(this._columnCMPNAME);
            
            this._columnADDR1.AllowDBNull = true;
            this._columnADDR1.Unique = false;
            this._columnADDR1.MaxLength = 33;

            this.Columns.Add(this._columnADDR1);
            
            this._columnADDR2.AllowDBNull = true;
            this._columnADDR2.Unique = false;
            this._columnADDR2.MaxLength = 33;

            this.Columns.Add(this._columnADDR2);
            
            this._columnCMPCITY.AllowDBNull = true;
            this._columnCMPCITY.Unique = false;
            this._columnCMPCITY.MaxLength = 15;

            this.Columns.Add(this._columnCMPCITY);
            
            this._columnCMPSTAT.AllowDBNull = true;
            this._columnCMPSTAT.Unique = false;
            this._columnCMPSTAT.MaxLength = 4;

            this.Columns.Add(this._columnCMPSTAT);
            
            this._columnCMPZIP.AllowDBNull = true;
            this._columnCMPZIP.Unique = false;
            this._columnCMPZIP.MaxLength = 10;

            this.Columns.Add(this._columnCMPZIP);
            
            this._columnCMPPHN.AllowDBNull = true;
            this._columnCMPPHN.Unique = false;
            this._columnCMPPHN.MaxLength = 15;

            this.Columns.Add(this._columnCMPPHN);
            
            this._columnACTMTHD.AllowDBNull = true;
            this._columnACTMTHD.Unique = false;
            this._columnACTMTHD.DefaultValue = 1;

            this.Columns.Add(this._columnACTMTHD);
            
            this._columnBTCHTOT.AllowDBNull = true;
            this._columnBTCHTOT.Unique = false;
            this._columnBTCHTOT.DefaultValue = false;

            this.Columns.Add(this._columnBTCHTOT);
            
            this._columnSECID.AllowDBNull = true;
            this._columnSECID.Unique = false;
            this._columnSECID.MaxLength = 20;

            this.Columns.Add(this._columnSECID);
            
            this._columnDFTYPE.AllowDBNull = true;
            this._columnDFTYPE.Unique = false;
            this._columnDFTYPE.DefaultValue = 1;

            this.Columns.Add(this._columnDFTYPE);

            this._columnCMPFAX.AllowDBNull = true;
            this._columnCMPFAX.Unique = false;
            this._columnCMPFAX.MaxLength = 15;
            
            this.Columns.Add(this._columnCMPFAX);
            
            this._columnCMPEML.AllowDBNull = true;
            this._columnCMPEML.Unique = false;
            this._columnCMPEML.MaxLength = 50;

            this.Columns.Add(this._columnCMPEML);
            
            this._columnCMPWA.AllowDBNull = true;
            this._columnCMPWA.Unique = false;
            this._columnCMPWA.MaxLength = 254;

            this.Columns.Add(this._columnCMPWA);
            
            this._columnDATAFID.AllowDBNull = true;
            this._columnDATAFID.Unique = false;
            this._columnDATAFID.MaxLength = 40;

            this.Columns.Add(this._columnDATAFID);

            this._columnDFDESC.AllowDBNull = true;
            this._columnDFDESC.Unique = false;
            this._columnDFDESC.MaxLength = 50;
            
            this.Columns.Add(this._columnDFDESC);
        }

        internal void InitVars() {
            this._columnCMPNAME = base.Columns["CMPNAME"];
            this._columnADDR1 = base.Columns["ADDR1"];
            this._columnADDR2 = base.Columns["ADDR2"];
            this._columnCMPCITY = base.Columns["CMPCITY"];
            this._columnCMPSTAT = base.Columns["CMPSTAT"];
            this._columnCMPZIP = base.Columns["CMPZIP"];
            this._columnCMPPHN = base.Columns["CMPPHN"];
            this._columnACTMTHD = base.Columns["ACTMTHD"];
            this._columnBTCHTOT = base.Columns["BTCHTOT"];
            this._columnSECID = base.Columns["SECID"];
            this._columnDFTYPE = base.Columns["DFTYPE"];
            this._columnCMPFAX = base.Columns["CMPFAX"];
            this._columnCMPEML = base.Columns["CMPEML"];
            this._columnCMPWA = base.Columns["CMPWA"];
            this._columnDATAFID = base.Columns["DATAFID"];
            this._columnDFDESC = base.Columns["DFDESC"];
        }

        protected override DataTable CreateInstance() {
            return new TsCOMPANY_INFORMATIONDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone() {
            TsCOMPANY_INFORMATIONDataTable cln = ((TsCOMPANY_INFORMATIONDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.COMPANY_INFORMATIONRowChanged != null)) {
                this.COMPANY_INFORMATIONRowChanged(this, new COMPANY_INFORMATIONRowChangeEvent(((COMPANY_INFORMATIONRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.COMPANY_INFORMATIONRowChanging != null)) {
                this.COMPANY_INFORMATIONRowChanging(this, new COMPANY_INFORMATIONRowChangeEvent(((COMPANY_INFORMATIONRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.COMPANY_INFORMATIONRowDeleted != null)) {
                this.COMPANY_INFORMATIONRowDeleted(this, new COMPANY_INFORMATIONRowChangeEvent(((COMPANY_INFORMATIONRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.COMPANY_INFORMATIONRowDeleting != null)) {
                this.COMPANY_INFORMATIONRowDeleting(this, new COMPANY_INFORMATIONRowChangeEvent(((COMPANY_INFORMATIONRow)(e.Row)), e.Action));
            }
        }
        
        public COMPANY_INFORMATIONRow NewCOMPANY_INFORMATIONRow() {
            return ((COMPANY_INFORMATIONRow)(this.NewRow()));
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new COMPANY_INFORMATIONRow(builder);
        }

        protected override System.Type GetRowType() {
            return typeof(COMPANY_INFORMATIONRow);
        }

        public void AddCOMPANY_INFORMATIONRow(COMPANY_INFORMATIONRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveCOMPANY_INFORMATIONRow(COMPANY_INFORMATIONRow row) {
            this.Rows.Remove(row);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class COMPANY_INFORMATIONRow : DataRow {
            
            private TsCOMPANY_INFORMATIONDataTable _tableCOMPANY_INFORMATION;
            
            internal COMPANY_INFORMATIONRow(DataRowBuilder rb) : 
                    base(rb) {
                this._tableCOMPANY_INFORMATION = ((TsCOMPANY_INFORMATIONDataTable)(this.Table));
            }
            public string Cmpname {
                get {
                    try {
                        return ((string)(this[this._tableCOMPANY_INFORMATION.CMPNAMEColumn]));
                    }
                    catch (InvalidCastException e_indexOutOfRange) {
                        throw new StrongTypingException("The value for column \'CMPNAMEColumn\' in table \'tableTsCOMPANY_INFORMATIONDataTable\' is DBNull.", e_indexOutOfRange);
                    }
                }
                set {
                    this[this._tableCOMPANY_INFORMATION.CMPNAMEColumn] = value;
                }
            }
            public string Addr1 {
                get {
                    try {
                        return ((string)(this[this._tableCOMPANY_INFORMATION.ADDR1Column]));
                    }
                    catch (InvalidCastException e_indexOutOfRange) {
                        throw new StrongTypingException("The value for column \'ADDR1Column\' in table \'tableTsCOMPANY_INFORMATIONDataTable\' is DBNull.", e_indexOutOfRange);
                    }
                }
                set {
                    this[this._tableCOMPANY_INFORMATION.ADDR1Column] = value;
                }
            }
            public string Addr2 {
                get {
                    try {
                        return ((string)(this[this._tableCOMPANY_INFORMATION.ADDR2Column]));
                    }
                    catch (InvalidCastException e_indexOutOfRange) {
                        throw new StrongTypingException("The value for column \'ADDR2Column\' in table \'tableTsCOMPANY_INFORMATIONDataTable\' is DBNull.", e_indexOutOfRange);
                    }
                }
                set {
                    this[this._tableCOMPANY_INFORMATION.ADDR2Column] = value;
                }
            }
            public string Cmpcity {
                get {
                    try {
                        return ((string)(this[this._tableCOMPANY_INFORMATION.CMPCITYColumn]));
                    }
                    catch (InvalidCastException e_indexOutOfRange) {
                        throw new StrongTypingException("The value for column \'CMPCITYColumn\' in table \'tableTsCOMPANY_INFORMATIONDataTable\' is DBNull.", e_indexOutOfRange);
                    }
                }
                set {
                    this[this._tableCOMPANY_INFORMATION.CMPCITYColumn] = value;
                }
            }
            public string Cmpstat {
                get {
                    try {
                        return ((string)(this[this._tableCOMPANY_INFORMATION.CMPSTATColumn]));
                    }
                    catch (InvalidCastException e_indexOutOfRange) {
                        throw new StrongTypingException("The value for column \'CMPSTATColumn\' in table \'tableTsCOMPANY_INFORMATIONDataTable\' is DBNull.", e_indexOutOfRange);
                    }
                }
                set {
                    this[this._tableCOMPANY_INFORMATION.CMPSTATColumn] = value;
                }
            }
            public string Cmpzip {
                get {
                    try {
                        return ((string)(this[this._tableCOMPANY_INFORMATION.CMPZIPColumn]));
                    }
                    catch (InvalidCastException e_indexOutOfRange) {
                        throw new StrongTypingException("The value for column \'CMPZIPColumn\' in table \'tableTsCOMPANY_INFORMATIONDataTable\' is DBNull.", e_indexOutOfRange);
                    }
                }
                set {
                    this[this._tableCOMPANY_INFORMATION.CMPZIPColumn] = value;
                }
            }
            public string Cmpphn {
                get {
                    try {
                        return ((string)(this[this._tableCOMPANY_INFORMATION.CMPPHNColumn]));
                    }
                    catch (InvalidCastException e_indexOutOfRange) {
                        throw new StrongTypingException("The value for column \'CMPPHNColumn\' in table \'tableTsCOMPANY_INFORMATIONDataTable\' is DBNull.", e_indexOutOfRange);
                    }
                }
                set {
                    this[this._tableCOMPANY_INFORMATION.CMPPHNColumn] = value;
                }
            }
            public short Actmthd {
                get {
                    try {
                        return ((short)(this[this._tableCOMPANY_INFORMATION.ACTMTHDColumn]));
                    }
                    catch (InvalidCastException e_indexOutOfRange) {
                        throw new StrongTypingException("The value for column \'ACTMTHDColumn\' in table \'tableTsCOMPANY_INFORMATIONDataTable\' is DBNull.", e_indexOutOfRange);
                    }
                }
                set {
                    this[this._tableCOMPANY_INFORMATION.ACTMTHDColumn] = value;
                }
            }
            public bool Btchtot {
                get {
                    try {
                        return ((bool)(this[this._tableCOMPANY_INFORMATION.BTCHTOTColumn]));
                    }
                    catch (InvalidCastException e_indexOutOfRange) {
                        throw new StrongTypingException("The value for column \'BTCHTOTColumn\' in table \'tableTsCOMPANY_INFORMATIONDataTable\' is DBNull.", e_indexOutOfRange);
                    }
                }
                set {
                    this[this._tableCOMPANY_INFORMATION.BTCHTOTColumn] = value;
                }
            }
            public string Secid {
                get {
                    try {
                        return ((string)(this[this._tableCOMPANY_INFORMATION.SECIDColumn]));
                    }
                    catch (InvalidCastException e_indexOutOfRange) {
                        throw new StrongTypingException("The value for column \'SECIDColumn\' in table \'tableTsCOMPANY_INFORMATIONDataTable\' is DBNull.", e_indexOutOfRange);
                    }
                }
                set {
                    this[this._tableCOMPANY_INFORMATION.SECIDColumn] = value;
                }
            }
            public short Dftype {
                get {
                    try {
                        return ((short)(this[this._tableCOMPANY_INFORMATION.DFTYPEColumn]));
                    }
                    catch (InvalidCastException e_indexOutOfRange) {
                        throw new StrongTypingException("The value for column \'DFTYPEColumn\' in table \'tableTsCOMPANY_INFORMATIONDataTable\' is DBNull.", e_indexOutOfRange);
                    }
                }
                set {
                    this[this._tableCOMPANY_INFORMATION.DFTYPEColumn] = value;
                }
            }
            public string Cmpfax {
                get {
                    try {
                        return ((string)(this[this._tableCOMPANY_INFORMATION.CMPFAXColumn]));
                    }
                    catch (InvalidCastException e_indexOutOfRange) {
                        throw new StrongTypingException("The value for column \'CMPFAXColumn\' in table \'tableTsCOMPANY_INFORMATIONDataTable\' is DBNull.", e_indexOutOfRange);
                    }
                }
                set {
                    this[this._tableCOMPANY_INFORMATION.CMPFAXColumn] = value;
                }
            }
            public string Cmpeml {
                get {
                    try {
                        return ((string)(this[this._tableCOMPANY_INFORMATION.CMPEMLColumn]));
                    }
                    catch (InvalidCastException e_indexOutOfRange) {
                        throw new StrongTypingException("The value for column \'CMPEMLColumn\' in table \'tableTsCOMPANY_INFORMATIONDataTable\' is DBNull.", e_indexOutOfRange);
                    }
                }
                set {
                    this[this._tableCOMPANY_INFORMATION.CMPEMLColumn] = value;
                }
            }
            public string Cmpwa {
                get {
                    try {
                        return ((string)(this[this._tableCOMPANY_INFORMATION.CMPWAColumn]));
                    }
                    catch (InvalidCastException e_indexOutOfRange) {
                        throw new StrongTypingException("The value for column \'CMPWAColumn\' in table \'tableTsCOMPANY_INFORMATIONDataTable\' is DBNull.", e_indexOutOfRange);
                    }
                }
                set {
                    this[this._tableCOMPANY_INFORMATION.CMPWAColumn] = value;
                }
            }
            public string Datafid {
                get {
                    try {
                        return ((string)(this[this._tableCOMPANY_INFORMATION.DATAFIDColumn]));
                    }
                    catch (InvalidCastException e_indexOutOfRange) {
                        throw new StrongTypingException("The value for column \'DATAFIDColumn\' in table \'tableTsCOMPANY_INFORMATIONDataTable\' is DBNull.", e_indexOutOfRange);
                    }
                }
                set {
                    this[this._tableCOMPANY_INFORMATION.DATAFIDColumn] = value;
                }
            }
            public string Dfdesc {
                get {
                    try {
                        return ((string)(this[this._tableCOMPANY_INFORMATION.DFDESCColumn]));
                    }
                    catch (InvalidCastException e_indexOutOfRange) {
                        throw new StrongTypingException("The value for column \'DFDESCColumn\' in table \'tableTsCOMPANY_INFORMATIONDataTable\' is DBNull.", e_indexOutOfRange);
                    }
                }
                set {
                    this[this._tableCOMPANY_INFORMATION.DFDESCColumn] = value;
                }
            }
            public bool IsCmpnameNull() {
                return this.IsNull(this._tableCOMPANY_INFORMATION.CMPNAMEColumn);
            }

            public void SetCmpnameNull() {
                this[this._tableCOMPANY_INFORMATION.CMPNAMEColumn] = System.Convert.DBNull;
            }
            
            public bool IsAddr1Null() {
                return this.IsNull(this._tableCOMPANY_INFORMATION.ADDR1Column);
            }

            public void SetAddr1Null() {
                this[this._tableCOMPANY_INFORMATION.ADDR1Column] = System.Convert.DBNull;
            }
            
            public bool IsAddr2Null() {
                return this.IsNull(this._tableCOMPANY_INFORMATION.ADDR2Column);
            }

            public void SetAddr2Null() {
                this[this._tableCOMPANY_INFORMATION.ADDR2Column] = System.Convert.DBNull;
            }
            
            public bool IsCmpcityNull() {
                return this.IsNull(this._tableCOMPANY_INFORMATION.CMPCITYColumn);
            }

            public void SetCmpcityNull() {
                this[this._tableCOMPANY_INFORMATION.CMPCITYColumn] = System.Convert.DBNull;
            }
            
            public bool IsCmpstatNull() {
                return this.IsNull(this._tableCOMPANY_INFORMATION.CMPSTATColumn);
            }

            public void SetCmpstatNull() {
                this[this._tableCOMPANY_INFORMATION.CMPSTATColumn] = System.Convert.DBNull;
            }
            
            public bool IsCmpzipNull() {
                return this.IsNull(this._tableCOMPANY_INFORMATION.CMPZIPColumn);
            }

            public void SetCmpzipNull() {
                this[this._tableCOMPANY_INFORMATION.CMPZIPColumn] = System.Convert.DBNull;
            }
            
            public bool IsCmpphnNull() {
                return this.IsNull(this._tableCOMPANY_INFORMATION.CMPPHNColumn);
            }

            public void SetCmpphnNull() {
                this[this._tableCOMPANY_INFORMATION.CMPPHNColumn] = System.Convert.DBNull;
            }
            
            public bool IsActmthdNull() {
                return this.IsNull(this._tableCOMPANY_INFORMATION.ACTMTHDColumn);
            }

            public void SetActmthdNull() {
                this[this._tableCOMPANY_INFORMATION.ACTMTHDColumn] = System.Convert.DBNull;
            }
            
            public bool IsBtchtotNull() {
                return this.IsNull(this._tableCOMPANY_INFORMATION.BTCHTOTColumn);
            }

            public void SetBtchtotNull() {
                this[this._tableCOMPANY_INFORMATION.BTCHTOTColumn] = System.Convert.DBNull;
            }
            
            public bool IsSecidNull() {
                return this.IsNull(this._tableCOMPANY_INFORMATION.SECIDColumn);
            }

            public void SetSecidNull() {
                this[this._tableCOMPANY_INFORMATION.SECIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsDftypeNull() {
                return this.IsNull(this._tableCOMPANY_INFORMATION.DFTYPEColumn);
            }
    
            public void SetDftypeNull() {
                this[this._tableCOMPANY_INFORMATION.DFTYPEColumn] = System.Convert.DBNull;
            }
            
            public bool IsCmpfaxNull() {
                return this.IsNull(this._tableCOMPANY_INFORMATION.CMPFAXColumn);
            }

            public void SetCmpfaxNull() {
                this[this._tableCOMPANY_INFORMATION.CMPFAXColumn] = System.Convert.DBNull;
            }
            
            public bool IsCmpemlNull() {
                return this.IsNull(this._tableCOMPANY_INFORMATION.CMPEMLColumn);
            }

            public void SetCmpemlNull() {
                this[this._tableCOMPANY_INFORMATION.CMPEMLColumn] = System.Convert.DBNull;
            }
            
            public bool IsCmpwaNull() {
                return this.IsNull(this._tableCOMPANY_INFORMATION.CMPWAColumn);
            }

            public void SetCmpwaNull() {
                this[this._tableCOMPANY_INFORMATION.CMPWAColumn] = System.Convert.DBNull;
            }
            
            public bool IsDatafidNull() {
                return this.IsNull(this._tableCOMPANY_INFORMATION.DATAFIDColumn);
            }

            public void SetDatafidNull() {
                this[this._tableCOMPANY_INFORMATION.DATAFIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsDfdescNull() {
                return this.IsNull(this._tableCOMPANY_INFORMATION.DFDESCColumn);
            }

            public void SetDfdescNull() {
                this[this._tableCOMPANY_INFORMATION.DFDESCColumn] = System.Convert.DBNull;
            }
        }
        
        public class COMPANY_INFORMATIONRowChangeEvent : EventArgs {
            
            private COMPANY_INFORMATIONRow eventRow;
            
            private DataRowAction eventAction;
            
            public COMPANY_INFORMATIONRowChangeEvent(COMPANY_INFORMATIONRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public COMPANY_INFORMATIONRow Row {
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
        
        public delegate void COMPANY_INFORMATIONRowChangeEventHandler(object sender, COMPANY_INFORMATIONRowChangeEvent e);
    }
}
