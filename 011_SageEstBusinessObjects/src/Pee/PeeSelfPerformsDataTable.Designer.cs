#pragma warning disable 1591

namespace Sage.EstBusinessObjects.Pee {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeeSelfPerformsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private SelfPerformsRowChangeEventHandler dv;

        private SelfPerformsRowChangeEventHandler dw;

        private SelfPerformsRowChangeEventHandler dx;

        private SelfPerformsRowChangeEventHandler dy;

        private global::System.Data.DataColumn m_Spseq;

        private global::System.Data.DataColumn m_Spcats;

        private global::System.Data.DataColumn m_Splprod;

        private global::System.Data.DataColumn m_Splprc;

        private global::System.Data.DataColumn m_Splamt;

        private global::System.Data.DataColumn m_Spllump;

        private global::System.Data.DataColumn m_Splmd;

        private global::System.Data.DataColumn m_Splunit;

        private global::System.Data.DataColumn m_Splcabr;

        private global::System.Data.DataColumn m_Splccnv;

        private global::System.Data.DataColumn m_Splfprc;

        private global::System.Data.DataColumn m_Splfamt;

        private global::System.Data.DataColumn m_Splfctl;

        private global::System.Data.DataColumn m_Spmprod;

        private global::System.Data.DataColumn m_Spmprc;

        private global::System.Data.DataColumn m_Spmamt;

        private global::System.Data.DataColumn m_Spmlump;

        private global::System.Data.DataColumn m_Spmmd;

        private global::System.Data.DataColumn m_Spmunit;

        private global::System.Data.DataColumn m_Spmcabr;

        private global::System.Data.DataColumn m_Spmccnv;

        private global::System.Data.DataColumn m_Spmfprc;

        private global::System.Data.DataColumn m_Spmfamt;

        private global::System.Data.DataColumn m_Spmfctl;

        private global::System.Data.DataColumn m_Spsprod;

        private global::System.Data.DataColumn m_Spsprc;

        private global::System.Data.DataColumn m_Spsamt;

        private global::System.Data.DataColumn m_Spslump;

        private global::System.Data.DataColumn m_Spsmd;

        private global::System.Data.DataColumn m_Spsunit;

        private global::System.Data.DataColumn m_Spscabr;

        private global::System.Data.DataColumn m_Spsccnv;

        private global::System.Data.DataColumn m_Spsfprc;

        private global::System.Data.DataColumn m_Spsfamt;

        private global::System.Data.DataColumn m_Spsfctl;

        private global::System.Data.DataColumn m_Speprod;

        private global::System.Data.DataColumn m_Speprc;

        private global::System.Data.DataColumn m_Speamt;

        private global::System.Data.DataColumn m_Spelump;

        private global::System.Data.DataColumn m_Spemd;

        private global::System.Data.DataColumn m_Speunit;

        private global::System.Data.DataColumn m_Specabr;

        private global::System.Data.DataColumn m_Speccnv;

        private global::System.Data.DataColumn m_Spefprc;

        private global::System.Data.DataColumn m_Spefamt;

        private global::System.Data.DataColumn m_Spefctl;

        private global::System.Data.DataColumn m_Spoprod;

        private global::System.Data.DataColumn m_Spoprc;

        private global::System.Data.DataColumn m_Spoamt;

        private global::System.Data.DataColumn m_Spolump;

        private global::System.Data.DataColumn m_Spomd;

        private global::System.Data.DataColumn m_Spounit;

        private global::System.Data.DataColumn m_Spocabr;

        private global::System.Data.DataColumn m_Spoccnv;

        private global::System.Data.DataColumn m_Spofprc;

        private global::System.Data.DataColumn m_Spofamt;

        private global::System.Data.DataColumn m_Spofctl;

        private global::System.Data.DataColumn m_Sprouid;

        private global::System.Data.DataColumn m_Sprosnm;

        private global::System.Data.DataColumn m_Sprotnm;

        private global::System.Data.DataColumn m_Sprosuc;

        private global::System.Data.DataColumn m_Spriuid;

        private global::System.Data.DataColumn m_Sprisnm;

        private global::System.Data.DataColumn m_Spritnm;

        private global::System.Data.DataColumn m_Sprisuc;

        private global::System.Data.DataColumn m_Sprotid;

        private global::System.Data.DataColumn m_Spritid;

        private global::System.Data.DataColumn m_Xmlid15;

        public event SelfPerformsRowChangeEventHandler SelfPerformsRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.dv += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.dv -= value;
            }
        }
        
        public event SelfPerformsRowChangeEventHandler SelfPerformsRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.dw += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.dw -= value;
            }
        }
        
        public event SelfPerformsRowChangeEventHandler SelfPerformsRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.dx += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.dx -= value;
            }
        }
        
        public event SelfPerformsRowChangeEventHandler SelfPerformsRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.dy += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.dy -= value;
            }
        }

        public PeeSelfPerformsDataTable() : 
                base("PeeSelfPerformsDataTable") {
            this.InitializeComponent();
            this.InitClass();
            global::System.Data.DataColumn[] pkColumns = new global::System.Data.DataColumn[1];
            pkColumns[0] = this.m_Spseq;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }
        
        internal PeeSelfPerformsDataTable(global::System.Data.DataTable table) {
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
        
        public SelfPerformsRow this[int index] {
            get {
                return ((SelfPerformsRow)(this.Rows[index]));
            }
        }

        internal global::System.Data.DataColumn SPSEQColumn {
            get {
                return this.m_Spseq;
            }
        }
        
        internal global::System.Data.DataColumn SPCATSColumn {
            get {
                return this.m_Spcats;
            }
        }
        
        internal global::System.Data.DataColumn SPLPRODColumn {
            get {
                return this.m_Splprod;
            }
        }
        
        internal global::System.Data.DataColumn SPLPRCColumn {
            get {
                return this.m_Splprc;
            }
        }
        
        internal global::System.Data.DataColumn SPLAMTColumn {
            get {
                return this.m_Splamt;
            }
        }
        
        internal global::System.Data.DataColumn SPLLUMPColumn {
            get {
                return this.m_Spllump;
            }
        }
        
        internal global::System.Data.DataColumn SPLMDColumn {
            get {
                return this.m_Splmd;
            }
        }
        
        internal global::System.Data.DataColumn SPLUNITColumn {
            get {
                return this.m_Splunit;
            }
        }
        
        internal global::System.Data.DataColumn SPLCABRColumn {
            get {
                return this.m_Splcabr;
            }
        }
        
        internal global::System.Data.DataColumn SPLCCNVColumn {
            get {
                return this.m_Splccnv;
            }
        }
        
        internal global::System.Data.DataColumn SPLFPRCColumn {
            get {
                return this.m_Splfprc;
            }
        }
        
        internal global::System.Data.DataColumn SPLFAMTColumn {
            get {
                return this.m_Splfamt;
            }
        }
        
        internal global::System.Data.DataColumn SPLFCTLColumn {
            get {
                return this.m_Splfctl;
            }
        }
        
        internal global::System.Data.DataColumn SPMPRODColumn {
            get {
                return this.m_Spmprod;
            }
        }
        
        internal global::System.Data.DataColumn SPMPRCColumn {
            get {
                return this.m_Spmprc;
            }
        }
        
        internal global::System.Data.DataColumn SPMAMTColumn {
            get {
                return this.m_Spmamt;
            }
        }
        
        internal global::System.Data.DataColumn SPMLUMPColumn {
            get {
                return this.m_Spmlump;
            }
        }
        
        internal global::System.Data.DataColumn SPMMDColumn {
            get {
                return this.m_Spmmd;
            }
        }
        
        internal global::System.Data.DataColumn SPMUNITColumn {
            get {
                return this.m_Spmunit;
            }
        }
        
        internal global::System.Data.DataColumn SPMCABRColumn {
            get {
                return this.m_Spmcabr;
            }
        }
        
        internal global::System.Data.DataColumn SPMCCNVColumn {
            get {
                return this.m_Spmccnv;
            }
        }
        
        internal global::System.Data.DataColumn SPMFPRCColumn {
            get {
                return this.m_Spmfprc;
            }
        }
        
        internal global::System.Data.DataColumn SPMFAMTColumn {
            get {
                return this.m_Spmfamt;
            }
        }
        
        internal global::System.Data.DataColumn SPMFCTLColumn {
            get {
                return this.m_Spmfctl;
            }
        }
        
        internal global::System.Data.DataColumn SPSPRODColumn {
            get {
                return this.m_Spsprod;
            }
        }
        
        internal global::System.Data.DataColumn SPSPRCColumn {
            get {
                return this.m_Spsprc;
            }
        }
        
        internal global::System.Data.DataColumn SPSAMTColumn {
            get {
                return this.m_Spsamt;
            }
        }
        
        internal global::System.Data.DataColumn SPSLUMPColumn {
            get {
                return this.m_Spslump;
            }
        }
        
        internal global::System.Data.DataColumn SPSMDColumn {
            get {
                return this.m_Spsmd;
            }
        }
        
        internal global::System.Data.DataColumn SPSUNITColumn {
            get {
                return this.m_Spsunit;
            }
        }
        
        internal global::System.Data.DataColumn SPSCABRColumn {
            get {
                return this.m_Spscabr;
            }
        }
        
        internal global::System.Data.DataColumn SPSCCNVColumn {
            get {
                return this.m_Spsccnv;
            }
        }
        
        internal global::System.Data.DataColumn SPSFPRCColumn {
            get {
                return this.m_Spsfprc;
            }
        }
        
        internal global::System.Data.DataColumn SPSFAMTColumn {
            get {
                return this.m_Spsfamt;
            }
        }
        
        internal global::System.Data.DataColumn SPSFCTLColumn {
            get {
                return this.m_Spsfctl;
            }
        }
        
        internal global::System.Data.DataColumn SPEPRODColumn {
            get {
                return this.m_Speprod;
            }
        }
        
        internal global::System.Data.DataColumn SPEPRCColumn {
            get {
                return this.m_Speprc;
            }
        }
        
        internal global::System.Data.DataColumn SPEAMTColumn {
            get {
                return this.m_Speamt;
            }
        }
        
        internal global::System.Data.DataColumn SPELUMPColumn {
            get {
                return this.m_Spelump;
            }
        }
        
        internal global::System.Data.DataColumn SPEMDColumn {
            get {
                return this.m_Spemd;
            }
        }
        
        internal global::System.Data.DataColumn SPEUNITColumn {
            get {
                return this.m_Speunit;
            }
        }
        
        internal global::System.Data.DataColumn SPECABRColumn {
            get {
                return this.m_Specabr;
            }
        }
        
        internal global::System.Data.DataColumn SPECCNVColumn {
            get {
                return this.m_Speccnv;
            }
        }
        
        internal global::System.Data.DataColumn SPEFPRCColumn {
            get {
                return this.m_Spefprc;
            }
        }
        
        internal global::System.Data.DataColumn SPEFAMTColumn {
            get {
                return this.m_Spefamt;
            }
        }
        
        internal global::System.Data.DataColumn SPEFCTLColumn {
            get {
                return this.m_Spefctl;
            }
        }
        
        internal global::System.Data.DataColumn SPOPRODColumn {
            get {
                return this.m_Spoprod;
            }
        }
        
        internal global::System.Data.DataColumn SPOPRCColumn {
            get {
                return this.m_Spoprc;
            }
        }
        
        internal global::System.Data.DataColumn SPOAMTColumn {
            get {
                return this.m_Spoamt;
            }
        }
        
        internal global::System.Data.DataColumn SPOLUMPColumn {
            get {
                return this.m_Spolump;
            }
        }
        
        internal global::System.Data.DataColumn SPOMDColumn {
            get {
                return this.m_Spomd;
            }
        }
        
        internal global::System.Data.DataColumn SPOUNITColumn {
            get {
                return this.m_Spounit;
            }
        }
        
        internal global::System.Data.DataColumn SPOCABRColumn {
            get {
                return this.m_Spocabr;
            }
        }
        
        internal global::System.Data.DataColumn SPOCCNVColumn {
            get {
                return this.m_Spoccnv;
            }
        }
        
        internal global::System.Data.DataColumn SPOFPRCColumn {
            get {
                return this.m_Spofprc;
            }
        }
        
        internal global::System.Data.DataColumn SPOFAMTColumn {
            get {
                return this.m_Spofamt;
            }
        }
        
        internal global::System.Data.DataColumn SPOFCTLColumn {
            get {
                return this.m_Spofctl;
            }
        }
        
        internal global::System.Data.DataColumn SPROUIDColumn {
            get {
                return this.m_Sprouid;
            }
        }
        
        internal global::System.Data.DataColumn SPROSNMColumn {
            get {
                return this.m_Sprosnm;
            }
        }
        
        internal global::System.Data.DataColumn SPROTNMColumn {
            get {
                return this.m_Sprotnm;
            }
        }
        
        internal global::System.Data.DataColumn SPROSUCColumn {
            get {
                return this.m_Sprosuc;
            }
        }
        
        internal global::System.Data.DataColumn SPRIUIDColumn {
            get {
                return this.m_Spriuid;
            }
        }
        
        internal global::System.Data.DataColumn SPRISNMColumn {
            get {
                return this.m_Sprisnm;
            }
        }
        
        internal global::System.Data.DataColumn SPRITNMColumn {
            get {
                return this.m_Spritnm;
            }
        }
        
        internal global::System.Data.DataColumn SPRISUCColumn {
            get {
                return this.m_Sprisuc;
            }
        }
        
        internal global::System.Data.DataColumn SPROTIDColumn {
            get {
                return this.m_Sprotid;
            }
        }
        
        internal global::System.Data.DataColumn SPRITIDColumn {
            get {
                return this.m_Spritid;
            }
        }
        
        internal global::System.Data.DataColumn XMLID15Column {
            get {
                return this.m_Xmlid15;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        public global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get { return global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }

        public short RecordNumber
        {
            get { return 15; }
        }

        public global::Sage.EstPervasiveDriver.DataFileType FileType
        {
            get { return global::Sage.EstPervasiveDriver.DataFileType.PeWinEstimate; }
        }

        private void InitializeComponent() {
            this.m_Spseq = new global::System.Data.DataColumn("SPSEQ", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Spcats = new global::System.Data.DataColumn("SPCATS", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Splprod = new global::System.Data.DataColumn("SPLPROD", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Splprc = new global::System.Data.DataColumn("SPLPRC", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Splamt = new global::System.Data.DataColumn("SPLAMT", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spllump = new global::System.Data.DataColumn("SPLLUMP", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Splmd = new global::System.Data.DataColumn("SPLMD", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Splunit = new global::System.Data.DataColumn("SPLUNIT", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Splcabr = new global::System.Data.DataColumn("SPLCABR", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Splccnv = new global::System.Data.DataColumn("SPLCCNV", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Splfprc = new global::System.Data.DataColumn("SPLFPRC", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Splfamt = new global::System.Data.DataColumn("SPLFAMT", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Splfctl = new global::System.Data.DataColumn("SPLFCTL", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Spmprod = new global::System.Data.DataColumn("SPMPROD", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spmprc = new global::System.Data.DataColumn("SPMPRC", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spmamt = new global::System.Data.DataColumn("SPMAMT", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spmlump = new global::System.Data.DataColumn("SPMLUMP", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Spmmd = new global::System.Data.DataColumn("SPMMD", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Spmunit = new global::System.Data.DataColumn("SPMUNIT", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Spmcabr = new global::System.Data.DataColumn("SPMCABR", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Spmccnv = new global::System.Data.DataColumn("SPMCCNV", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Spmfprc = new global::System.Data.DataColumn("SPMFPRC", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spmfamt = new global::System.Data.DataColumn("SPMFAMT", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spmfctl = new global::System.Data.DataColumn("SPMFCTL", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Spsprod = new global::System.Data.DataColumn("SPSPROD", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spsprc = new global::System.Data.DataColumn("SPSPRC", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spsamt = new global::System.Data.DataColumn("SPSAMT", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spslump = new global::System.Data.DataColumn("SPSLUMP", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Spsmd = new global::System.Data.DataColumn("SPSMD", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Spsunit = new global::System.Data.DataColumn("SPSUNIT", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Spscabr = new global::System.Data.DataColumn("SPSCABR", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Spsccnv = new global::System.Data.DataColumn("SPSCCNV", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Spsfprc = new global::System.Data.DataColumn("SPSFPRC", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spsfamt = new global::System.Data.DataColumn("SPSFAMT", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spsfctl = new global::System.Data.DataColumn("SPSFCTL", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Speprod = new global::System.Data.DataColumn("SPEPROD", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Speprc = new global::System.Data.DataColumn("SPEPRC", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Speamt = new global::System.Data.DataColumn("SPEAMT", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spelump = new global::System.Data.DataColumn("SPELUMP", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Spemd = new global::System.Data.DataColumn("SPEMD", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Speunit = new global::System.Data.DataColumn("SPEUNIT", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Specabr = new global::System.Data.DataColumn("SPECABR", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Speccnv = new global::System.Data.DataColumn("SPECCNV", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Spefprc = new global::System.Data.DataColumn("SPEFPRC", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spefamt = new global::System.Data.DataColumn("SPEFAMT", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spefctl = new global::System.Data.DataColumn("SPEFCTL", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Spoprod = new global::System.Data.DataColumn("SPOPROD", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spoprc = new global::System.Data.DataColumn("SPOPRC", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spoamt = new global::System.Data.DataColumn("SPOAMT", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spolump = new global::System.Data.DataColumn("SPOLUMP", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Spomd = new global::System.Data.DataColumn("SPOMD", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Spounit = new global::System.Data.DataColumn("SPOUNIT", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Spocabr = new global::System.Data.DataColumn("SPOCABR", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Spoccnv = new global::System.Data.DataColumn("SPOCCNV", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Spofprc = new global::System.Data.DataColumn("SPOFPRC", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spofamt = new global::System.Data.DataColumn("SPOFAMT", typeof(double), null, global::System.Data.MappingType.Element);
            this.m_Spofctl = new global::System.Data.DataColumn("SPOFCTL", typeof(bool), null, global::System.Data.MappingType.Element);
            this.m_Sprouid = new global::System.Data.DataColumn("SPROUID", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Sprosnm = new global::System.Data.DataColumn("SPROSNM", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Sprotnm = new global::System.Data.DataColumn("SPROTNM", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Sprosuc = new global::System.Data.DataColumn("SPROSUC", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Spriuid = new global::System.Data.DataColumn("SPRIUID", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Sprisnm = new global::System.Data.DataColumn("SPRISNM", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Spritnm = new global::System.Data.DataColumn("SPRITNM", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Sprisuc = new global::System.Data.DataColumn("SPRISUC", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Sprotid = new global::System.Data.DataColumn("SPROTID", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Spritid = new global::System.Data.DataColumn("SPRITID", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Xmlid15 = new global::System.Data.DataColumn("XMLID15", typeof(uint), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass() {
            this.Columns.Add(this.m_Spseq);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Spseq}, false));
            this.m_Spseq.AllowDBNull = false;
            this.m_Spseq.Unique = true;
            this.m_Spseq.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Spcats);
            this.m_Spcats.AllowDBNull = true;
            this.m_Spcats.Unique = false;
            this.m_Spcats.MaxLength = 5;
            this.Columns.Add(this.m_Splprod);
            this.m_Splprod.AllowDBNull = true;
            this.m_Splprod.Unique = false;
            this.m_Splprod.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Splprc);
            this.m_Splprc.AllowDBNull = true;
            this.m_Splprc.Unique = false;
            this.m_Splprc.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Splamt);
            this.m_Splamt.AllowDBNull = true;
            this.m_Splamt.Unique = false;
            this.m_Splamt.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spllump);
            this.m_Spllump.AllowDBNull = true;
            this.m_Spllump.Unique = false;
            this.m_Spllump.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Splmd);
            this.m_Splmd.AllowDBNull = true;
            this.m_Splmd.Unique = false;
            this.m_Splmd.MaxLength = 1;
            this.Columns.Add(this.m_Splunit);
            this.m_Splunit.AllowDBNull = true;
            this.m_Splunit.Unique = false;
            this.m_Splunit.MaxLength = 4;
            this.Columns.Add(this.m_Splcabr);
            this.m_Splcabr.AllowDBNull = true;
            this.m_Splcabr.Unique = false;
            this.m_Splcabr.MaxLength = 3;
            this.Columns.Add(this.m_Splccnv);
            this.m_Splccnv.AllowDBNull = true;
            this.m_Splccnv.Unique = false;
            this.m_Splccnv.MaxLength = 10;
            this.Columns.Add(this.m_Splfprc);
            this.m_Splfprc.AllowDBNull = true;
            this.m_Splfprc.Unique = false;
            this.m_Splfprc.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Splfamt);
            this.m_Splfamt.AllowDBNull = true;
            this.m_Splfamt.Unique = false;
            this.m_Splfamt.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Splfctl);
            this.m_Splfctl.AllowDBNull = true;
            this.m_Splfctl.Unique = false;
            this.m_Splfctl.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Spmprod);
            this.m_Spmprod.AllowDBNull = true;
            this.m_Spmprod.Unique = false;
            this.m_Spmprod.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spmprc);
            this.m_Spmprc.AllowDBNull = true;
            this.m_Spmprc.Unique = false;
            this.m_Spmprc.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spmamt);
            this.m_Spmamt.AllowDBNull = true;
            this.m_Spmamt.Unique = false;
            this.m_Spmamt.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spmlump);
            this.m_Spmlump.AllowDBNull = true;
            this.m_Spmlump.Unique = false;
            this.m_Spmlump.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Spmmd);
            this.m_Spmmd.AllowDBNull = true;
            this.m_Spmmd.Unique = false;
            this.m_Spmmd.MaxLength = 1;
            this.Columns.Add(this.m_Spmunit);
            this.m_Spmunit.AllowDBNull = true;
            this.m_Spmunit.Unique = false;
            this.m_Spmunit.MaxLength = 4;
            this.Columns.Add(this.m_Spmcabr);
            this.m_Spmcabr.AllowDBNull = true;
            this.m_Spmcabr.Unique = false;
            this.m_Spmcabr.MaxLength = 3;
            this.Columns.Add(this.m_Spmccnv);
            this.m_Spmccnv.AllowDBNull = true;
            this.m_Spmccnv.Unique = false;
            this.m_Spmccnv.MaxLength = 10;
            this.Columns.Add(this.m_Spmfprc);
            this.m_Spmfprc.AllowDBNull = true;
            this.m_Spmfprc.Unique = false;
            this.m_Spmfprc.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spmfamt);
            this.m_Spmfamt.AllowDBNull = true;
            this.m_Spmfamt.Unique = false;
            this.m_Spmfamt.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spmfctl);
            this.m_Spmfctl.AllowDBNull = true;
            this.m_Spmfctl.Unique = false;
            this.m_Spmfctl.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Spsprod);
            this.m_Spsprod.AllowDBNull = true;
            this.m_Spsprod.Unique = false;
            this.m_Spsprod.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spsprc);
            this.m_Spsprc.AllowDBNull = true;
            this.m_Spsprc.Unique = false;
            this.m_Spsprc.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spsamt);
            this.m_Spsamt.AllowDBNull = true;
            this.m_Spsamt.Unique = false;
            this.m_Spsamt.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spslump);
            this.m_Spslump.AllowDBNull = true;
            this.m_Spslump.Unique = false;
            this.m_Spslump.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Spsmd);
            this.m_Spsmd.AllowDBNull = true;
            this.m_Spsmd.Unique = false;
            this.m_Spsmd.MaxLength = 1;
            this.Columns.Add(this.m_Spsunit);
            this.m_Spsunit.AllowDBNull = true;
            this.m_Spsunit.Unique = false;
            this.m_Spsunit.MaxLength = 4;
            this.Columns.Add(this.m_Spscabr);
            this.m_Spscabr.AllowDBNull = true;
            this.m_Spscabr.Unique = false;
            this.m_Spscabr.MaxLength = 3;
            this.Columns.Add(this.m_Spsccnv);
            this.m_Spsccnv.AllowDBNull = true;
            this.m_Spsccnv.Unique = false;
            this.m_Spsccnv.MaxLength = 10;
            this.Columns.Add(this.m_Spsfprc);
            this.m_Spsfprc.AllowDBNull = true;
            this.m_Spsfprc.Unique = false;
            this.m_Spsfprc.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spsfamt);
            this.m_Spsfamt.AllowDBNull = true;
            this.m_Spsfamt.Unique = false;
            this.m_Spsfamt.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spsfctl);
            this.m_Spsfctl.AllowDBNull = true;
            this.m_Spsfctl.Unique = false;
            this.m_Spsfctl.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Speprod);
            this.m_Speprod.AllowDBNull = true;
            this.m_Speprod.Unique = false;
            this.m_Speprod.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Speprc);
            this.m_Speprc.AllowDBNull = true;
            this.m_Speprc.Unique = false;
            this.m_Speprc.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Speamt);
            this.m_Speamt.AllowDBNull = true;
            this.m_Speamt.Unique = false;
            this.m_Speamt.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spelump);
            this.m_Spelump.AllowDBNull = true;
            this.m_Spelump.Unique = false;
            this.m_Spelump.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Spemd);
            this.m_Spemd.AllowDBNull = true;
            this.m_Spemd.Unique = false;
            this.m_Spemd.MaxLength = 1;
            this.Columns.Add(this.m_Speunit);
            this.m_Speunit.AllowDBNull = true;
            this.m_Speunit.Unique = false;
            this.m_Speunit.MaxLength = 4;
            this.Columns.Add(this.m_Specabr);
            this.m_Specabr.AllowDBNull = true;
            this.m_Specabr.Unique = false;
            this.m_Specabr.MaxLength = 3;
            this.Columns.Add(this.m_Speccnv);
            this.m_Speccnv.AllowDBNull = true;
            this.m_Speccnv.Unique = false;
            this.m_Speccnv.MaxLength = 10;
            this.Columns.Add(this.m_Spefprc);
            this.m_Spefprc.AllowDBNull = true;
            this.m_Spefprc.Unique = false;
            this.m_Spefprc.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spefamt);
            this.m_Spefamt.AllowDBNull = true;
            this.m_Spefamt.Unique = false;
            this.m_Spefamt.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spefctl);
            this.m_Spefctl.AllowDBNull = true;
            this.m_Spefctl.Unique = false;
            this.m_Spefctl.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Spoprod);
            this.m_Spoprod.AllowDBNull = true;
            this.m_Spoprod.Unique = false;
            this.m_Spoprod.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spoprc);
            this.m_Spoprc.AllowDBNull = true;
            this.m_Spoprc.Unique = false;
            this.m_Spoprc.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spoamt);
            this.m_Spoamt.AllowDBNull = true;
            this.m_Spoamt.Unique = false;
            this.m_Spoamt.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spolump);
            this.m_Spolump.AllowDBNull = true;
            this.m_Spolump.Unique = false;
            this.m_Spolump.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Spomd);
            this.m_Spomd.AllowDBNull = true;
            this.m_Spomd.Unique = false;
            this.m_Spomd.MaxLength = 1;
            this.Columns.Add(this.m_Spounit);
            this.m_Spounit.AllowDBNull = true;
            this.m_Spounit.Unique = false;
            this.m_Spounit.MaxLength = 4;
            this.Columns.Add(this.m_Spocabr);
            this.m_Spocabr.AllowDBNull = true;
            this.m_Spocabr.Unique = false;
            this.m_Spocabr.MaxLength = 3;
            this.Columns.Add(this.m_Spoccnv);
            this.m_Spoccnv.AllowDBNull = true;
            this.m_Spoccnv.Unique = false;
            this.m_Spoccnv.MaxLength = 10;
            this.Columns.Add(this.m_Spofprc);
            this.m_Spofprc.AllowDBNull = true;
            this.m_Spofprc.Unique = false;
            this.m_Spofprc.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spofamt);
            this.m_Spofamt.AllowDBNull = true;
            this.m_Spofamt.Unique = false;
            this.m_Spofamt.DefaultValue = ((double)(0));
            this.Columns.Add(this.m_Spofctl);
            this.m_Spofctl.AllowDBNull = true;
            this.m_Spofctl.Unique = false;
            this.m_Spofctl.DefaultValue = ((bool)(false));
            this.Columns.Add(this.m_Sprouid);
            this.m_Sprouid.AllowDBNull = true;
            this.m_Sprouid.Unique = false;
            this.m_Sprouid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Sprosnm);
            this.m_Sprosnm.AllowDBNull = true;
            this.m_Sprosnm.Unique = false;
            this.m_Sprosnm.MaxLength = 20;
            this.Columns.Add(this.m_Sprotnm);
            this.m_Sprotnm.AllowDBNull = true;
            this.m_Sprotnm.Unique = false;
            this.m_Sprotnm.MaxLength = 20;
            this.Columns.Add(this.m_Sprosuc);
            this.m_Sprosuc.AllowDBNull = true;
            this.m_Sprosuc.Unique = false;
            this.m_Sprosuc.MaxLength = 20;
            this.Columns.Add(this.m_Spriuid);
            this.m_Spriuid.AllowDBNull = true;
            this.m_Spriuid.Unique = false;
            this.m_Spriuid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Sprisnm);
            this.m_Sprisnm.AllowDBNull = true;
            this.m_Sprisnm.Unique = false;
            this.m_Sprisnm.MaxLength = 20;
            this.Columns.Add(this.m_Spritnm);
            this.m_Spritnm.AllowDBNull = true;
            this.m_Spritnm.Unique = false;
            this.m_Spritnm.MaxLength = 20;
            this.Columns.Add(this.m_Sprisuc);
            this.m_Sprisuc.AllowDBNull = true;
            this.m_Sprisuc.Unique = false;
            this.m_Sprisuc.MaxLength = 20;
            this.Columns.Add(this.m_Sprotid);
            this.m_Sprotid.AllowDBNull = true;
            this.m_Sprotid.Unique = false;
            this.m_Sprotid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Spritid);
            this.m_Spritid.AllowDBNull = true;
            this.m_Spritid.Unique = false;
            this.m_Spritid.DefaultValue = ((uint)(0));
            this.Columns.Add(this.m_Xmlid15);
            this.m_Xmlid15.AllowDBNull = true;
            this.m_Xmlid15.Unique = false;
            this.m_Xmlid15.DefaultValue = ((uint)(0));
		}

        internal void InitVars()
        {
            this.m_Spseq = base.Columns["SPSEQ"];
            this.m_Spcats = base.Columns["SPCATS"];
            this.m_Splprod = base.Columns["SPLPROD"];
            this.m_Splprc = base.Columns["SPLPRC"];
            this.m_Splamt = base.Columns["SPLAMT"];
            this.m_Spllump = base.Columns["SPLLUMP"];
            this.m_Splmd = base.Columns["SPLMD"];
            this.m_Splunit = base.Columns["SPLUNIT"];
            this.m_Splcabr = base.Columns["SPLCABR"];
            this.m_Splccnv = base.Columns["SPLCCNV"];
            this.m_Splfprc = base.Columns["SPLFPRC"];
            this.m_Splfamt = base.Columns["SPLFAMT"];
            this.m_Splfctl = base.Columns["SPLFCTL"];
            this.m_Spmprod = base.Columns["SPMPROD"];
            this.m_Spmprc = base.Columns["SPMPRC"];
            this.m_Spmamt = base.Columns["SPMAMT"];
            this.m_Spmlump = base.Columns["SPMLUMP"];
            this.m_Spmmd = base.Columns["SPMMD"];
            this.m_Spmunit = base.Columns["SPMUNIT"];
            this.m_Spmcabr = base.Columns["SPMCABR"];
            this.m_Spmccnv = base.Columns["SPMCCNV"];
            this.m_Spmfprc = base.Columns["SPMFPRC"];
            this.m_Spmfamt = base.Columns["SPMFAMT"];
            this.m_Spmfctl = base.Columns["SPMFCTL"];
            this.m_Spsprod = base.Columns["SPSPROD"];
            this.m_Spsprc = base.Columns["SPSPRC"];
            this.m_Spsamt = base.Columns["SPSAMT"];
            this.m_Spslump = base.Columns["SPSLUMP"];
            this.m_Spsmd = base.Columns["SPSMD"];
            this.m_Spsunit = base.Columns["SPSUNIT"];
            this.m_Spscabr = base.Columns["SPSCABR"];
            this.m_Spsccnv = base.Columns["SPSCCNV"];
            this.m_Spsfprc = base.Columns["SPSFPRC"];
            this.m_Spsfamt = base.Columns["SPSFAMT"];
            this.m_Spsfctl = base.Columns["SPSFCTL"];
            this.m_Speprod = base.Columns["SPEPROD"];
            this.m_Speprc = base.Columns["SPEPRC"];
            this.m_Speamt = base.Columns["SPEAMT"];
            this.m_Spelump = base.Columns["SPELUMP"];
            this.m_Spemd = base.Columns["SPEMD"];
            this.m_Speunit = base.Columns["SPEUNIT"];
            this.m_Specabr = base.Columns["SPECABR"];
            this.m_Speccnv = base.Columns["SPECCNV"];
            this.m_Spefprc = base.Columns["SPEFPRC"];
            this.m_Spefamt = base.Columns["SPEFAMT"];
            this.m_Spefctl = base.Columns["SPEFCTL"];
            this.m_Spoprod = base.Columns["SPOPROD"];
            this.m_Spoprc = base.Columns["SPOPRC"];
            this.m_Spoamt = base.Columns["SPOAMT"];
            this.m_Spolump = base.Columns["SPOLUMP"];
            this.m_Spomd = base.Columns["SPOMD"];
            this.m_Spounit = base.Columns["SPOUNIT"];
            this.m_Spocabr = base.Columns["SPOCABR"];
            this.m_Spoccnv = base.Columns["SPOCCNV"];
            this.m_Spofprc = base.Columns["SPOFPRC"];
            this.m_Spofamt = base.Columns["SPOFAMT"];
            this.m_Spofctl = base.Columns["SPOFCTL"];
            this.m_Sprouid = base.Columns["SPROUID"];
            this.m_Sprosnm = base.Columns["SPROSNM"];
            this.m_Sprotnm = base.Columns["SPROTNM"];
            this.m_Sprosuc = base.Columns["SPROSUC"];
            this.m_Spriuid = base.Columns["SPRIUID"];
            this.m_Sprisnm = base.Columns["SPRISNM"];
            this.m_Spritnm = base.Columns["SPRITNM"];
            this.m_Sprisuc = base.Columns["SPRISUC"];
            this.m_Sprotid = base.Columns["SPROTID"];
            this.m_Spritid = base.Columns["SPRITID"];
            this.m_Xmlid15 = base.Columns["XMLID15"];
        }

        protected override global::System.Data.DataTable CreateInstance() {
            return new PeeSelfPerformsDataTable();
        }
        
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        public override global::System.Data.DataTable Clone() {
            PeeSelfPerformsDataTable cln = ((PeeSelfPerformsDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.dv != null)) {
                this.dv(this, new SelfPerformsRowChangeEvent(((SelfPerformsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.dw != null)) {
                this.dw(this, new SelfPerformsRowChangeEvent(((SelfPerformsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.dx != null)) {
                this.dx(this, new SelfPerformsRowChangeEvent(((SelfPerformsRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.dy != null)) {
                this.dy(this, new SelfPerformsRowChangeEvent(((SelfPerformsRow)(e.Row)), e.Action));
            }
        }

        public SelfPerformsRow NewSelfPerformsRow() {
            return ((SelfPerformsRow)(this.NewRow()));
        }
        
        public SelfPerformsRow AddSelfPerformsRow(uint spseq) {
            SelfPerformsRow rowSelfPerformsRow = this.NewSelfPerformsRow();
            rowSelfPerformsRow.Spseq = spseq;
            this.Rows.Add(rowSelfPerformsRow);
            return rowSelfPerformsRow;
        }
        
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new SelfPerformsRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(SelfPerformsRow);
        }
        
        public void AddSelfPerformsRow(SelfPerformsRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveSelfPerformsRow(SelfPerformsRow row) {
            this.Rows.Remove(row);
        }
        
        public SelfPerformsRow FindBySpseq(uint spseq) {
            return ((SelfPerformsRow)(this.Rows.Find(new object[] {
                        spseq})));
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SelfPerformsRow : global::System.Data.DataRow 
        {
            private PeeSelfPerformsDataTable tablePeeSelfPerformsDataTable;

            internal SelfPerformsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeSelfPerformsDataTable = ((PeeSelfPerformsDataTable)(this.Table));
            }
            
            public uint Spseq {
                get {
                    try {
                        return ((uint)(this[this.tablePeeSelfPerformsDataTable.SPSEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPSEQColumn\' in table \'tablePeeSelfPerformsDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPSEQColumn] = value;
                }
            }
            
            public string Spcats {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPCATSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPCATSColumn\' in table \'tablePeeSelfPerformsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPCATSColumn] = value;
                }
            }
            
            public double Splprod {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPLPRODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPLPRODColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPLPRODColumn] = value;
                }
            }
            
            public double Splprc {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPLPRCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPLPRCColumn\' in table \'tablePeeSelfPerformsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPLPRCColumn] = value;
                }
            }
            
            public double Splamt {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPLAMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPLAMTColumn\' in table \'tablePeeSelfPerformsDataTable\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPLAMTColumn] = value;
                }
            }
            
            public bool Spllump {
                get {
                    try {
                        return ((bool)(this[this.tablePeeSelfPerformsDataTable.SPLLUMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPLLUMPColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPLLUMPColumn] = value;
                }
            }
            
            public string Splmd {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPLMDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPLMDColumn\' in table \'tablePeeSelfPerformsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPLMDColumn] = value;
                }
            }
            
            public string Splunit {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPLUNITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPLUNITColumn\' in table \'tablePeeSelfPerformsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPLUNITColumn] = value;
                }
            }
            
            public string Splcabr {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPLCABRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPLCABRColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPLCABRColumn] = value;
                }
            }
            
            public string Splccnv {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPLCCNVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPLCCNVColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPLCCNVColumn] = value;
                }
            }
            
            public double Splfprc {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPLFPRCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPLFPRCColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPLFPRCColumn] = value;
                }
            }
            
            public double Splfamt {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPLFAMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPLFAMTColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPLFAMTColumn] = value;
                }
            }
            
            public bool Splfctl {
                get {
                    try {
                        return ((bool)(this[this.tablePeeSelfPerformsDataTable.SPLFCTLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPLFCTLColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPLFCTLColumn] = value;
                }
            }
            
            public double Spmprod {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPMPRODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPMPRODColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPMPRODColumn] = value;
                }
            }
            
            public double Spmprc {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPMPRCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPMPRCColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPMPRCColumn] = value;
                }
            }
            
            public double Spmamt {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPMAMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPMAMTColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPMAMTColumn] = value;
                }
            }
            
            public bool Spmlump {
                get {
                    try {
                        return ((bool)(this[this.tablePeeSelfPerformsDataTable.SPMLUMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPMLUMPColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPMLUMPColumn] = value;
                }
            }
            
            public string Spmmd {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPMMDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPMMDColumn\' in table \'tablePeeSelfPerformsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPMMDColumn] = value;
                }
            }
            
            public string Spmunit {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPMUNITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPMUNITColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPMUNITColumn] = value;
                }
            }
            
            public string Spmcabr {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPMCABRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPMCABRColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPMCABRColumn] = value;
                }
            }
            
            public string Spmccnv {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPMCCNVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPMCCNVColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPMCCNVColumn] = value;
                }
            }
            
            public double Spmfprc {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPMFPRCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPMFPRCColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPMFPRCColumn] = value;
                }
            }
            
            public double Spmfamt {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPMFAMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPMFAMTColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPMFAMTColumn] = value;
                }
            }
            
            public bool Spmfctl {
                get {
                    try {
                        return ((bool)(this[this.tablePeeSelfPerformsDataTable.SPMFCTLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPMFCTLColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPMFCTLColumn] = value;
                }
            }
            
            public double Spsprod {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPSPRODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPSPRODColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPSPRODColumn] = value;
                }
            }
            
            public double Spsprc {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPSPRCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPSPRCColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPSPRCColumn] = value;
                }
            }
            
            public double Spsamt {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPSAMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPSAMTColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPSAMTColumn] = value;
                }
            }
            
            public bool Spslump {
                get {
                    try {
                        return ((bool)(this[this.tablePeeSelfPerformsDataTable.SPSLUMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPSLUMPColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPSLUMPColumn] = value;
                }
            }
            
            public string Spsmd {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPSMDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPSMDColumn\' in table \'tablePeeSelfPerformsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPSMDColumn] = value;
                }
            }
            
            public string Spsunit {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPSUNITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPSUNITColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPSUNITColumn] = value;
                }
            }
            
            public string Spscabr {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPSCABRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPSCABRColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPSCABRColumn] = value;
                }
            }
            
            public string Spsccnv {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPSCCNVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPSCCNVColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPSCCNVColumn] = value;
                }
            }
            
            public double Spsfprc {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPSFPRCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPSFPRCColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPSFPRCColumn] = value;
                }
            }
            
            public double Spsfamt {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPSFAMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPSFAMTColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPSFAMTColumn] = value;
                }
            }
            
            public bool Spsfctl {
                get {
                    try {
                        return ((bool)(this[this.tablePeeSelfPerformsDataTable.SPSFCTLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPSFCTLColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPSFCTLColumn] = value;
                }
            }
            
            public double Speprod {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPEPRODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPEPRODColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPEPRODColumn] = value;
                }
            }
            
            public double Speprc {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPEPRCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPEPRCColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPEPRCColumn] = value;
                }
            }
            
            public double Speamt {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPEAMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPEAMTColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPEAMTColumn] = value;
                }
            }
            
            public bool Spelump {
                get {
                    try {
                        return ((bool)(this[this.tablePeeSelfPerformsDataTable.SPELUMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPELUMPColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPELUMPColumn] = value;
                }
            }
            
            public string Spemd {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPEMDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPEMDColumn\' in table \'tablePeeSelfPerformsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPEMDColumn] = value;
                }
            }
            
            public string Speunit {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPEUNITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPEUNITColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPEUNITColumn] = value;
                }
            }
            
            public string Specabr {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPECABRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPECABRColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPECABRColumn] = value;
                }
            }
            
            public string Speccnv {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPECCNVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPECCNVColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPECCNVColumn] = value;
                }
            }
            
            public double Spefprc {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPEFPRCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPEFPRCColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPEFPRCColumn] = value;
                }
            }
            
            public double Spefamt {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPEFAMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPEFAMTColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPEFAMTColumn] = value;
                }
            }
            
            public bool Spefctl {
                get {
                    try {
                        return ((bool)(this[this.tablePeeSelfPerformsDataTable.SPEFCTLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPEFCTLColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPEFCTLColumn] = value;
                }
            }
            
            public double Spoprod {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPOPRODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPOPRODColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPOPRODColumn] = value;
                }
            }
            
            public double Spoprc {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPOPRCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPOPRCColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPOPRCColumn] = value;
                }
            }
            
            public double Spoamt {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPOAMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPOAMTColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPOAMTColumn] = value;
                }
            }
            
            public bool Spolump {
                get {
                    try {
                        return ((bool)(this[this.tablePeeSelfPerformsDataTable.SPOLUMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPOLUMPColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPOLUMPColumn] = value;
                }
            }
            
            public string Spomd {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPOMDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPOMDColumn\' in table \'tablePeeSelfPerformsDataTable\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPOMDColumn] = value;
                }
            }
            
            public string Spounit {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPOUNITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPOUNITColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPOUNITColumn] = value;
                }
            }
            
            public string Spocabr {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPOCABRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPOCABRColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPOCABRColumn] = value;
                }
            }
            
            public string Spoccnv {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPOCCNVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPOCCNVColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPOCCNVColumn] = value;
                }
            }
            
            public double Spofprc {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPOFPRCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPOFPRCColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPOFPRCColumn] = value;
                }
            }
            
            public double Spofamt {
                get {
                    try {
                        return ((double)(this[this.tablePeeSelfPerformsDataTable.SPOFAMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPOFAMTColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPOFAMTColumn] = value;
                }
            }
            
            public bool Spofctl {
                get {
                    try {
                        return ((bool)(this[this.tablePeeSelfPerformsDataTable.SPOFCTLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPOFCTLColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPOFCTLColumn] = value;
                }
            }
            
            public uint Sprouid {
                get {
                    try {
                        return ((uint)(this[this.tablePeeSelfPerformsDataTable.SPROUIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPROUIDColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPROUIDColumn] = value;
                }
            }
            
            public string Sprosnm {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPROSNMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPROSNMColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPROSNMColumn] = value;
                }
            }
            
            public string Sprotnm {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPROTNMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPROTNMColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPROTNMColumn] = value;
                }
            }
            
            public string Sprosuc {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPROSUCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPROSUCColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPROSUCColumn] = value;
                }
            }
            
            public uint Spriuid {
                get {
                    try {
                        return ((uint)(this[this.tablePeeSelfPerformsDataTable.SPRIUIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPRIUIDColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPRIUIDColumn] = value;
                }
            }
            
            public string Sprisnm {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPRISNMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPRISNMColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPRISNMColumn] = value;
                }
            }
            
            public string Spritnm {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPRITNMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPRITNMColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPRITNMColumn] = value;
                }
            }
            
            public string Sprisuc {
                get {
                    try {
                        return ((string)(this[this.tablePeeSelfPerformsDataTable.SPRISUCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPRISUCColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPRISUCColumn] = value;
                }
            }
            
            public uint Sprotid {
                get {
                    try {
                        return ((uint)(this[this.tablePeeSelfPerformsDataTable.SPROTIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPROTIDColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPROTIDColumn] = value;
                }
            }
            
            public uint Spritid {
                get {
                    try {
                        return ((uint)(this[this.tablePeeSelfPerformsDataTable.SPRITIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPRITIDColumn\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.SPRITIDColumn] = value;
                }
            }
            
            public uint Xmlid15 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeSelfPerformsDataTable.XMLID15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID15Column\' in table \'tablePeeSelfPerformsDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeSelfPerformsDataTable.XMLID15Column] = value;
                }
            }
            
            public bool IsSpcatsNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPCATSColumn);
            }
            
            public void SetSpcatsNull() {
                this[this.tablePeeSelfPerformsDataTable.SPCATSColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSplprodNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPLPRODColumn);
            }
            
            public void SetSplprodNull() {
                this[this.tablePeeSelfPerformsDataTable.SPLPRODColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSplprcNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPLPRCColumn);
            }
            
            public void SetSplprcNull() {
                this[this.tablePeeSelfPerformsDataTable.SPLPRCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSplamtNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPLAMTColumn);
            }
            
            public void SetSplamtNull() {
                this[this.tablePeeSelfPerformsDataTable.SPLAMTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpllumpNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPLLUMPColumn);
            }
            
            public void SetSpllumpNull() {
                this[this.tablePeeSelfPerformsDataTable.SPLLUMPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSplmdNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPLMDColumn);
            }
            
            public void SetSplmdNull() {
                this[this.tablePeeSelfPerformsDataTable.SPLMDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSplunitNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPLUNITColumn);
            }
            
            public void SetSplunitNull() {
                this[this.tablePeeSelfPerformsDataTable.SPLUNITColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSplcabrNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPLCABRColumn);
            }
            
            public void SetSplcabrNull() {
                this[this.tablePeeSelfPerformsDataTable.SPLCABRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSplccnvNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPLCCNVColumn);
            }
            
            public void SetSplccnvNull() {
                this[this.tablePeeSelfPerformsDataTable.SPLCCNVColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSplfprcNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPLFPRCColumn);
            }
            
            public void SetSplfprcNull() {
                this[this.tablePeeSelfPerformsDataTable.SPLFPRCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSplfamtNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPLFAMTColumn);
            }
            
            public void SetSplfamtNull() {
                this[this.tablePeeSelfPerformsDataTable.SPLFAMTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSplfctlNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPLFCTLColumn);
            }
            
            public void SetSplfctlNull() {
                this[this.tablePeeSelfPerformsDataTable.SPLFCTLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpmprodNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPMPRODColumn);
            }
            
            public void SetSpmprodNull() {
                this[this.tablePeeSelfPerformsDataTable.SPMPRODColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpmprcNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPMPRCColumn);
            }
            
            public void SetSpmprcNull() {
                this[this.tablePeeSelfPerformsDataTable.SPMPRCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpmamtNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPMAMTColumn);
            }
            
            public void SetSpmamtNull() {
                this[this.tablePeeSelfPerformsDataTable.SPMAMTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpmlumpNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPMLUMPColumn);
            }
            
            public void SetSpmlumpNull() {
                this[this.tablePeeSelfPerformsDataTable.SPMLUMPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpmmdNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPMMDColumn);
            }
            
            public void SetSpmmdNull() {
                this[this.tablePeeSelfPerformsDataTable.SPMMDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpmunitNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPMUNITColumn);
            }
            
            public void SetSpmunitNull() {
                this[this.tablePeeSelfPerformsDataTable.SPMUNITColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpmcabrNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPMCABRColumn);
            }
            
            public void SetSpmcabrNull() {
                this[this.tablePeeSelfPerformsDataTable.SPMCABRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpmccnvNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPMCCNVColumn);
            }
            
            public void SetSpmccnvNull() {
                this[this.tablePeeSelfPerformsDataTable.SPMCCNVColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpmfprcNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPMFPRCColumn);
            }
            
            public void SetSpmfprcNull() {
                this[this.tablePeeSelfPerformsDataTable.SPMFPRCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpmfamtNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPMFAMTColumn);
            }
            
            public void SetSpmfamtNull() {
                this[this.tablePeeSelfPerformsDataTable.SPMFAMTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpmfctlNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPMFCTLColumn);
            }
            
            public void SetSpmfctlNull() {
                this[this.tablePeeSelfPerformsDataTable.SPMFCTLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpsprodNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPSPRODColumn);
            }
            
            public void SetSpsprodNull() {
                this[this.tablePeeSelfPerformsDataTable.SPSPRODColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpsprcNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPSPRCColumn);
            }
            
            public void SetSpsprcNull() {
                this[this.tablePeeSelfPerformsDataTable.SPSPRCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpsamtNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPSAMTColumn);
            }
            
            public void SetSpsamtNull() {
                this[this.tablePeeSelfPerformsDataTable.SPSAMTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpslumpNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPSLUMPColumn);
            }
            
            public void SetSpslumpNull() {
                this[this.tablePeeSelfPerformsDataTable.SPSLUMPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpsmdNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPSMDColumn);
            }
            
            public void SetSpsmdNull() {
                this[this.tablePeeSelfPerformsDataTable.SPSMDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpsunitNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPSUNITColumn);
            }
            
            public void SetSpsunitNull() {
                this[this.tablePeeSelfPerformsDataTable.SPSUNITColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpscabrNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPSCABRColumn);
            }
            
            public void SetSpscabrNull() {
                this[this.tablePeeSelfPerformsDataTable.SPSCABRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpsccnvNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPSCCNVColumn);
            }
            
            public void SetSpsccnvNull() {
                this[this.tablePeeSelfPerformsDataTable.SPSCCNVColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpsfprcNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPSFPRCColumn);
            }
            
            public void SetSpsfprcNull() {
                this[this.tablePeeSelfPerformsDataTable.SPSFPRCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpsfamtNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPSFAMTColumn);
            }
            
            public void SetSpsfamtNull() {
                this[this.tablePeeSelfPerformsDataTable.SPSFAMTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpsfctlNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPSFCTLColumn);
            }
            
            public void SetSpsfctlNull() {
                this[this.tablePeeSelfPerformsDataTable.SPSFCTLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpeprodNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPEPRODColumn);
            }
            
            public void SetSpeprodNull() {
                this[this.tablePeeSelfPerformsDataTable.SPEPRODColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpeprcNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPEPRCColumn);
            }
            
            public void SetSpeprcNull() {
                this[this.tablePeeSelfPerformsDataTable.SPEPRCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpeamtNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPEAMTColumn);
            }
            
            public void SetSpeamtNull() {
                this[this.tablePeeSelfPerformsDataTable.SPEAMTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpelumpNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPELUMPColumn);
            }
            
            public void SetSpelumpNull() {
                this[this.tablePeeSelfPerformsDataTable.SPELUMPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpemdNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPEMDColumn);
            }
            
            public void SetSpemdNull() {
                this[this.tablePeeSelfPerformsDataTable.SPEMDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpeunitNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPEUNITColumn);
            }
            
            public void SetSpeunitNull() {
                this[this.tablePeeSelfPerformsDataTable.SPEUNITColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpecabrNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPECABRColumn);
            }
            
            public void SetSpecabrNull() {
                this[this.tablePeeSelfPerformsDataTable.SPECABRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpeccnvNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPECCNVColumn);
            }
            
            public void SetSpeccnvNull() {
                this[this.tablePeeSelfPerformsDataTable.SPECCNVColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpefprcNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPEFPRCColumn);
            }
            
            public void SetSpefprcNull() {
                this[this.tablePeeSelfPerformsDataTable.SPEFPRCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpefamtNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPEFAMTColumn);
            }
            
            public void SetSpefamtNull() {
                this[this.tablePeeSelfPerformsDataTable.SPEFAMTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpefctlNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPEFCTLColumn);
            }
            
            public void SetSpefctlNull() {
                this[this.tablePeeSelfPerformsDataTable.SPEFCTLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpoprodNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPOPRODColumn);
            }
            
            public void SetSpoprodNull() {
                this[this.tablePeeSelfPerformsDataTable.SPOPRODColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpoprcNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPOPRCColumn);
            }
            
            public void SetSpoprcNull() {
                this[this.tablePeeSelfPerformsDataTable.SPOPRCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpoamtNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPOAMTColumn);
            }
            
            public void SetSpoamtNull() {
                this[this.tablePeeSelfPerformsDataTable.SPOAMTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpolumpNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPOLUMPColumn);
            }
            
            public void SetSpolumpNull() {
                this[this.tablePeeSelfPerformsDataTable.SPOLUMPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpomdNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPOMDColumn);
            }
            
            public void SetSpomdNull() {
                this[this.tablePeeSelfPerformsDataTable.SPOMDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpounitNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPOUNITColumn);
            }
            
            public void SetSpounitNull() {
                this[this.tablePeeSelfPerformsDataTable.SPOUNITColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpocabrNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPOCABRColumn);
            }
            
            public void SetSpocabrNull() {
                this[this.tablePeeSelfPerformsDataTable.SPOCABRColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpoccnvNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPOCCNVColumn);
            }
            
            public void SetSpoccnvNull() {
                this[this.tablePeeSelfPerformsDataTable.SPOCCNVColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpofprcNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPOFPRCColumn);
            }
            
            public void SetSpofprcNull() {
                this[this.tablePeeSelfPerformsDataTable.SPOFPRCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpofamtNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPOFAMTColumn);
            }
            
            public void SetSpofamtNull() {
                this[this.tablePeeSelfPerformsDataTable.SPOFAMTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpofctlNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPOFCTLColumn);
            }
            
            public void SetSpofctlNull() {
                this[this.tablePeeSelfPerformsDataTable.SPOFCTLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSprouidNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPROUIDColumn);
            }
            
            public void SetSprouidNull() {
                this[this.tablePeeSelfPerformsDataTable.SPROUIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSprosnmNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPROSNMColumn);
            }
            
            public void SetSprosnmNull() {
                this[this.tablePeeSelfPerformsDataTable.SPROSNMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSprotnmNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPROTNMColumn);
            }
            
            public void SetSprotnmNull() {
                this[this.tablePeeSelfPerformsDataTable.SPROTNMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSprosucNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPROSUCColumn);
            }
            
            public void SetSprosucNull() {
                this[this.tablePeeSelfPerformsDataTable.SPROSUCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpriuidNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPRIUIDColumn);
            }
            
            public void SetSpriuidNull() {
                this[this.tablePeeSelfPerformsDataTable.SPRIUIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSprisnmNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPRISNMColumn);
            }
            
            public void SetSprisnmNull() {
                this[this.tablePeeSelfPerformsDataTable.SPRISNMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpritnmNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPRITNMColumn);
            }
            
            public void SetSpritnmNull() {
                this[this.tablePeeSelfPerformsDataTable.SPRITNMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSprisucNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPRISUCColumn);
            }
            
            public void SetSprisucNull() {
                this[this.tablePeeSelfPerformsDataTable.SPRISUCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSprotidNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPROTIDColumn);
            }
            
            public void SetSprotidNull() {
                this[this.tablePeeSelfPerformsDataTable.SPROTIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSpritidNull() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.SPRITIDColumn);
            }
            
            public void SetSpritidNull() {
                this[this.tablePeeSelfPerformsDataTable.SPRITIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsXmlid15Null() {
                return this.IsNull(this.tablePeeSelfPerformsDataTable.XMLID15Column);
            }
            
            public void SetXmlid15Null() {
                this[this.tablePeeSelfPerformsDataTable.XMLID15Column] = global::System.Convert.DBNull;
            }
        }
        
        public class SelfPerformsRowChangeEvent : global::System.EventArgs {
            
            private SelfPerformsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public SelfPerformsRowChangeEvent(SelfPerformsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
				this.eventAction = action;
            }
            
            public SelfPerformsRow Row {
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

        public delegate void SelfPerformsRowChangeEventHandler(object sender, SelfPerformsRowChangeEvent e);
    }
}
#pragma warning restore 1591
