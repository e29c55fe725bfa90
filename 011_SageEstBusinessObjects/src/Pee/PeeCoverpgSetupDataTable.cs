/*
 * Defines a typed DataTable whose 84 columns of text, double, uint, DateTime and bool values are
 * built in code, not read from a schema. The public constructor creates the column objects in
 * InitializeComponent, then InitClass adds them in a fixed order and sets their length limits and
 * defaults. The nested CoverpgSetupRow class reads and writes those columns through typed
 * properties and the table's internal column accessors. Row changes reach subscribers of the four
 * typed events only after the base DataTable events have run. RecordType, RecordNumber and
 * FileType return constants for the record interface the class implements.
 */
namespace Sage.EstBusinessObjects.Pee
{
    using System.Data;

    /// <summary>
    /// Represents the strongly named DataTable class.
    /// </summary>

    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeeCoverpgSetupDataTable : System.Data.DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord
    {
            
        /// <summary>
        /// Delegate list for CoverpgSetupRowChanging. It is null until a handler subscribes, which
        /// is why OnRowChanging checks it before invoking. The event accessors replace it with a
        /// new combined delegate on each add or remove.
        /// </summary>
        private CoverpgSetupRowChangeEventHandler coverpgSetupRowChanging;
            
        /// <summary>
        /// Delegate list for CoverpgSetupRowChanged, invoked from OnRowChanged after the base
        /// RowChanged event has run. Null means nobody is listening, and the typed event is then
        /// skipped.
        /// </summary>
        private CoverpgSetupRowChangeEventHandler coverpgSetupRowChanged;
            
        /// <summary>
        /// Delegate list for CoverpgSetupRowDeleting, raised from OnRowDeleting before a row is
        /// marked deleted. It stays null while there are no subscribers.
        /// </summary>
        private CoverpgSetupRowChangeEventHandler coverpgSetupRowDeleting;
            
        /// <summary>
        /// Delegate list for CoverpgSetupRowDeleted, raised from OnRowDeleted once the row is in
        /// the deleted state. It stays null while there are no subscribers.
        /// </summary>
        private CoverpgSetupRowChangeEventHandler coverpgSetupRowDeleted;
            
        /// <summary>
        /// Each m_ column field is set three ways: created in InitializeComponent, added to Columns
        /// in InitClass, and looked up again by name in InitVars after Clone. The typed row
        /// properties reach these fields through the internal ...Column accessors, so a field left
        /// null makes those accessors fail.
        /// </summary>
        private System.Data.DataColumn m_Head1;

        /// <summary>
        /// Second heading text column. Like HEAD1 it takes at most 70 characters, a limit set in
        /// InitClass.
        /// </summary>
        private System.Data.DataColumn m_Head2;
        
        /// <summary>
        /// Third heading text column, also capped at 70 characters.
        /// </summary>
        private System.Data.DataColumn m_Head3;
        
        /// <summary>
        /// Text column limited to 25 characters. Unlike the numeric columns, it has no default, so
        /// new rows hold DBNull here.
        /// </summary>
        private System.Data.DataColumn m_Estdesc;

        /// <summary>
        /// First of four address lines (ESTADDR, ESTADD2, ESTADD3, ESTADD4). Each is limited to 30
        /// characters.
        /// </summary>
        private System.Data.DataColumn m_Estaddr;
        
        private System.Data.DataColumn m_Estadd2;

        private System.Data.DataColumn m_Estadd3;
        
        private System.Data.DataColumn m_Estadd4;

        private System.Data.DataColumn m_Estcity;
        
        /// <summary>
        /// Short text column capped at 4 characters. The same cap is used for CLSTATE, JOBUNIT and
        /// DURUNIT.
        /// </summary>
        private System.Data.DataColumn m_Eststa;

        private System.Data.DataColumn m_Estcoun;
        
        /// <summary>
        /// Text column capped at 10 characters. CLZIP and ERTABLE use the same cap.
        /// </summary>
        private System.Data.DataColumn m_Estzip;
        
        /// <summary>
        /// Text column capped at 36 characters. ARCHTID and ENGNRID share this length.
        /// </summary>
        private System.Data.DataColumn m_Clntid;

        private System.Data.DataColumn m_Clname;
        
        private System.Data.DataColumn m_Claddr;

        private System.Data.DataColumn m_Claddr2;
        
        private System.Data.DataColumn m_Clcity;

        private System.Data.DataColumn m_Clstate;
        
        private System.Data.DataColumn m_Clzip;

        /// <summary>
        /// Text column capped at 15 characters, the same as ARCHPH and ENGRPH.
        /// </summary>
        private System.Data.DataColumn m_Clphone;
        
        /// <summary>
        /// Double column with a default of 0. A freshly created row therefore reads 0 here instead
        /// of throwing on DBNull.
        /// </summary>
        private System.Data.DataColumn m_Contamt;
        
        private System.Data.DataColumn m_Archtid;

        private System.Data.DataColumn m_Arch;
        
        private System.Data.DataColumn m_Archph;

        private System.Data.DataColumn m_Engnrid;
        
        private System.Data.DataColumn m_Engr;

        private System.Data.DataColumn m_Engrph;
        
        private System.Data.DataColumn m_Estmtr;
        
        /// <summary>
        /// Unsigned 32-bit column with a default of 0. Negative values cannot be stored, because
        /// the column type is uint.
        /// </summary>
        private System.Data.DataColumn m_Jobsize;

        private System.Data.DataColumn m_Jobunit;
        
        /// <summary>
        /// Unsigned column that follows the same pattern as JOBSIZE: a default of 0, paired with a
        /// 4-character unit text column.
        /// </summary>
        private System.Data.DataColumn m_Durate;

        private System.Data.DataColumn m_Durunit;
        
        private System.Data.DataColumn m_Ertable;

        /// <summary>
        /// Text column capped at a single character. MINTYPE and WOMTYPE use the same one-character
        /// cap.
        /// </summary>
        private System.Data.DataColumn m_Rpthrs;
        
        private System.Data.DataColumn m_Docum;
        
        /// <summary>
        /// DateTime column. It shares its fixed default value with BIDHOUR, so a new row holds the
        /// same instant in both.
        /// </summary>
        private System.Data.DataColumn m_Biddate;

        private System.Data.DataColumn m_Bidhour;
        
        /// <summary>
        /// Two-character text column that sits next to the DateTime pair BIDDATE and BIDHOUR.
        /// </summary>
        private System.Data.DataColumn m_Ampm;

        /// <summary>
        /// Double column defaulting to 0 and paired with the one-character MINTYPE column. WOMAMT
        /// and WOMTYPE repeat the same pairing.
        /// </summary>
        private System.Data.DataColumn m_Minamt;
        
        private System.Data.DataColumn m_Mintype;
        
        private System.Data.DataColumn m_Womamt;
        
        private System.Data.DataColumn m_Womtype;
        
        private System.Data.DataColumn m_Jcjob;
        
        /// <summary>
        /// The WINNAME, WINAMT and WINNOTE columns are a 25-character text, a double defaulting to
        /// 0, and a 1520-character text.
        /// </summary>
        private System.Data.DataColumn m_Winname;

        private System.Data.DataColumn m_Winamt;
        
        private System.Data.DataColumn m_Winnote;

        /// <summary>
        /// Four pairs follow (OBIDN1 to OBIDN4 and OBIDA1 to OBIDA4). Each pair is a 25-character
        /// text column and a double column defaulting to 0, stored in alternating column order.
        /// </summary>
        private System.Data.DataColumn m_Obidn1;
        
        private System.Data.DataColumn m_Obida1;

        private System.Data.DataColumn m_Obidn2;
        
        private System.Data.DataColumn m_Obida2;

        private System.Data.DataColumn m_Obidn3;
        
        private System.Data.DataColumn m_Obida3;

        private System.Data.DataColumn m_Obidn4;
        
        private System.Data.DataColumn m_Obida4;
        
        /// <summary>
        /// Seventeen text columns, CLASS00 to CLASS16, each capped at 20 characters and with no
        /// default.
        /// </summary>
        private System.Data.DataColumn m_Class00;
        
        private System.Data.DataColumn m_Class01;
        
        private System.Data.DataColumn m_Class02;
        
        private System.Data.DataColumn m_Class03;
        
        private System.Data.DataColumn m_Class04;
        
        private System.Data.DataColumn m_Class05;
        
        private System.Data.DataColumn m_Class06;
        
        private System.Data.DataColumn m_Class07;
        
        private System.Data.DataColumn m_Class08;
        
        private System.Data.DataColumn m_Class09;
        
        private System.Data.DataColumn m_Class10;
        
        private System.Data.DataColumn m_Class11;
        
        private System.Data.DataColumn m_Class12;
        
        private System.Data.DataColumn m_Class13;
        
        private System.Data.DataColumn m_Class14;
        
        private System.Data.DataColumn m_Class15;
        
        private System.Data.DataColumn m_Class16;
        
        /// <summary>
        /// Long text column capped at 1520 characters, the same size as WINNOTE.
        /// </summary>
        private System.Data.DataColumn m_Estnote;
        
        /// <summary>
        /// ELRTSEQ and EERTSEQ are uint columns defaulting to 0.
        /// </summary>
        private System.Data.DataColumn m_Elrtseq;
        
        private System.Data.DataColumn m_Eertseq;
        
        /// <summary>
        /// JOBID and JOBFMT are text columns, each capped at 14 characters.
        /// </summary>
        private System.Data.DataColumn m_Jobid;

        private System.Data.DataColumn m_Jobfmt;
        
        /// <summary>
        /// PRODBID and PROTBID are uint columns defaulting to 0, followed by the 20-character
        /// PROTBNM and the bool PROTUSD, which defaults to false.
        /// </summary>
        private System.Data.DataColumn m_Prodbid;
        
        private System.Data.DataColumn m_Protbid;

        private System.Data.DataColumn m_Protbnm;
        
        private System.Data.DataColumn m_Protusd;

        /// <summary>
        /// The PRI group repeats the PRO group's layout: two uint columns, a 20-character text and
        /// a bool defaulting to false.
        /// </summary>
        private System.Data.DataColumn m_Pridbid;
        
        private System.Data.DataColumn m_Pritbid;

        private System.Data.DataColumn m_Pritbnm;
        
        private System.Data.DataColumn m_Pritusd;
        
        /// <summary>
        /// Typed event raised after a row change has been committed to the table. Its accessors are
        /// synchronized on the instance, so concurrent subscriptions do not lose each other's
        /// handlers.
        /// </summary>
        public event CoverpgSetupRowChangeEventHandler CoverpgSetupRowChanged
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine returns a new multicast delegate and never changes the old one.
                // An invocation already running with the old list therefore keeps its handlers.
                this.coverpgSetupRowChanged = ((CoverpgSetupRowChangeEventHandler) (System.Delegate.Combine(this.coverpgSetupRowChanged, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove drops the last matching occurrence of the handler. Removing a
                // handler that was never added leaves the list unchanged.
                this.coverpgSetupRowChanged = ((CoverpgSetupRowChangeEventHandler) (System.Delegate.Remove(this.coverpgSetupRowChanged, value)));
            }
        }
        
        /// <summary>
        /// Typed event raised before a change is committed. OnRowChanging calls it only after the
        /// base RowChanging event has fired.
        /// </summary>
        public event CoverpgSetupRowChangeEventHandler CoverpgSetupRowChanging
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.coverpgSetupRowChanging = ((CoverpgSetupRowChangeEventHandler) (System.Delegate.Combine(this.coverpgSetupRowChanging, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.coverpgSetupRowChanging = ((CoverpgSetupRowChangeEventHandler) (System.Delegate.Remove(this.coverpgSetupRowChanging, value)));
            }
        }
        
        /// <summary>
        /// Typed event raised after a row has been marked deleted. Handlers receive the row itself,
        /// whose current values can no longer be read through the typed properties.
        /// </summary>
        public event CoverpgSetupRowChangeEventHandler CoverpgSetupRowDeleted
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.coverpgSetupRowDeleted = ((CoverpgSetupRowChangeEventHandler) (System.Delegate.Combine(this.coverpgSetupRowDeleted, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.coverpgSetupRowDeleted = ((CoverpgSetupRowChangeEventHandler) (System.Delegate.Remove(this.coverpgSetupRowDeleted, value)));
            }
        }
        
        /// <summary>
        /// Typed event raised while a row is about to be deleted, after the base RowDeleting event
        /// has run.
        /// </summary>
        public event CoverpgSetupRowChangeEventHandler CoverpgSetupRowDeleting
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.coverpgSetupRowDeleting = ((CoverpgSetupRowChangeEventHandler) (System.Delegate.Combine(this.coverpgSetupRowDeleting, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.coverpgSetupRowDeleting = ((CoverpgSetupRowChangeEventHandler) (System.Delegate.Remove(this.coverpgSetupRowDeleting, value)));
            }
        }
        
        /// <summary>
        /// Builds a complete, empty table named "PeeCoverpgSetupDataTable". It is also the
        /// constructor CreateInstance uses, so clones and copies start the same way.
        /// </summary>
        public PeeCoverpgSetupDataTable() : base("PeeCoverpgSetupDataTable")
        {
            // InitializeComponent must run first because it creates the DataColumn objects. If
            // InitClass ran first, it would pass null fields to Columns.Add, which throws.
            this.InitializeComponent();
            // Adds the columns in their fixed order and sets nullability, uniqueness, lengths and
            // defaults on the now-attached columns.
            this.InitClass();

            // Required by Btrieve 
            CaseSensitive = true;
        }
             
        /// <summary>
        /// Copies naming and settings from another DataTable. It does not call InitializeComponent
        /// or InitClass, so no columns are added and the m_ fields stay null until InitVars runs
        /// against a table that has the named columns.
        /// </summary>
        internal PeeCoverpgSetupDataTable(System.Data.DataTable table) 
        {
            // Only the name is copied unconditionally. The later settings are copied only where
            // the source table differs from its DataSet.
            TableName = table.TableName;

            // Reading table.DataSet requires the source table to belong to a DataSet; a table
            // without one fails on this line. The setting is copied only when the table overrides
            // its DataSet's value.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }

            // The locales are compared by their string forms, so two distinct culture objects with
            // the same name count as equal and nothing is copied.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                this.Locale = table.Locale;
            }

            // The namespace is copied only when the table declares its own instead of inheriting
            // the DataSet's.
            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }
            
            // Prefix and MinimumCapacity are copied as they are, with no comparison against the
            // DataSet.
            Prefix = table.Prefix;
            // MinimumCapacity only sizes the row storage reserved up front. It neither limits nor
            // adds rows.
            MinimumCapacity = table.MinimumCapacity;

            // Required by Btrieve 
            CaseSensitive = true;
        }
     
        /// <summary>
        /// Returns the row at a zero-based position in Rows, already cast to CoverpgSetupRow. The
        /// cast holds because NewRowFromBuilder creates every row of this table as a
        /// CoverpgSetupRow. An index below 0 or at or past Count makes the row collection throw.
        /// </summary>
        public CoverpgSetupRow this[int index]
        {
            get
            {
                return ((CoverpgSetupRow)(this.Rows[index]));
            }
        }

        #region Columns

        /// <summary>
        /// Internal accessors expose the column objects so CoverpgSetupRow can index its values by
        /// column rather than by name or ordinal. Each returns the current m_ field, which is why
        /// InitVars must rebind those fields after a clone.
        /// </summary>
        internal System.Data.DataColumn HEAD1Column
        {
            get
            {
                return this.m_Head1;
            }
        }
        
        internal System.Data.DataColumn HEAD2Column
        {
            get
            {
                return this.m_Head2;
            }
        }

        internal System.Data.DataColumn HEAD3Column
        {
            get
            {
                return this.m_Head3;
            }
        }

        internal System.Data.DataColumn ESTDESCColumn
        {
            get
            {
                return this.m_Estdesc;
            }
        }

        internal System.Data.DataColumn ESTADDRColumn
        {
            get
            {
                return this.m_Estaddr;
            }
        }

        internal System.Data.DataColumn ESTADD2Column
        {
            get
            {
                return this.m_Estadd2;
            }
        }

        internal System.Data.DataColumn ESTADD3Column
        {
            get
            {
                return this.m_Estadd3;
            }
        }

        internal System.Data.DataColumn ESTADD4Column
        {
            get
            {
                return this.m_Estadd4;
            }
        }

        internal System.Data.DataColumn ESTCITYColumn
        {
            get
            {
                return this.m_Estcity;
            }
        }
        
        internal System.Data.DataColumn ESTSTAColumn
        {
            get
            {
                return this.m_Eststa;
            }
        }

        internal System.Data.DataColumn ESTCOUNColumn
        {
            get
            {
                return this.m_Estcoun;
            }
        }
        
        internal System.Data.DataColumn ESTZIPColumn
        {
            get
            {
                return this.m_Estzip;
            }
        }
        
        /// <summary>
        /// The CLNTIDColumn, ARCHTIDColumn and ENGNRIDColumn accessors all return 36-character text
        /// columns.
        /// </summary>
        internal System.Data.DataColumn CLNTIDColumn
        {
            get
            {
                return this.m_Clntid;
            }
        }

        internal System.Data.DataColumn CLNAMEColumn
        {
            get
            {
                return this.m_Clname;
            }
        }

        internal System.Data.DataColumn CLADDRColumn
        {
            get
            {
                return this.m_Claddr;
            }
        }

        internal System.Data.DataColumn CLADDR2Column
        {
            get
            {
                return this.m_Claddr2;
            }
        }
        
        internal System.Data.DataColumn CLCITYColumn
        {
            get
            {
                return this.m_Clcity;
            }
        }

        internal System.Data.DataColumn CLSTATEColumn
        {
            get
            {
                return this.m_Clstate;
            }
        }
        
        internal System.Data.DataColumn CLZIPColumn
        {
            get
            {
                return this.m_Clzip;
            }
        }

        internal System.Data.DataColumn CLPHONEColumn
        {
            get
            {
                return this.m_Clphone;
            }
        }

        /// <summary>
        /// CONTAMTColumn and the other double-column accessors return columns whose default is 0
        /// rather than DBNull.
        /// </summary>
        internal System.Data.DataColumn CONTAMTColumn
        {
            get
            {
                return this.m_Contamt;
            }
        }

        internal System.Data.DataColumn ARCHTIDColumn
        {
            get
            {
                return this.m_Archtid;
            }
        }

        internal System.Data.DataColumn ARCHColumn
        {
            get
            {
                return this.m_Arch;
            }
        }

        internal System.Data.DataColumn ARCHPHColumn
        {
            get
            {
                return this.m_Archph;
            }
        }
        
        internal System.Data.DataColumn ENGNRIDColumn
        {
            get
            {
                return this.m_Engnrid;
            }
        }

        internal System.Data.DataColumn ENGRColumn
        {
            get
            {
                return this.m_Engr;
            }
        }

        internal System.Data.DataColumn ENGRPHColumn
        {
            get
            {
                return this.m_Engrph;
            }
        }
        
        internal System.Data.DataColumn ESTMTRColumn
        {
            get
            {
                return this.m_Estmtr;
            }
        }

        /// <summary>
        /// JOBSIZEColumn and DURATEColumn return uint columns. Values assigned through them must
        /// fit in an unsigned 32-bit integer.
        /// </summary>
        internal System.Data.DataColumn JOBSIZEColumn
        {
            get
            {
                return this.m_Jobsize;
            }
        }
        
        internal System.Data.DataColumn JOBUNITColumn
        {
            get
            {
                return this.m_Jobunit;
            }
        }

        internal System.Data.DataColumn DURATEColumn
        {
            get
            {
                return this.m_Durate;
            }
        }

        internal System.Data.DataColumn DURUNITColumn
        {
            get
            {
                return this.m_Durunit;
            }
        }

        internal System.Data.DataColumn ERTABLEColumn
        {
            get
            {
                return this.m_Ertable;
            }
        }

        internal System.Data.DataColumn RPTHRSColumn
        {
            get
            {
                return this.m_Rpthrs;
            }
        }

        internal System.Data.DataColumn DOCUMColumn
        {
            get
            {
                return this.m_Docum;
            }
        }

        /// <summary>
        /// BIDDATEColumn and BIDHOURColumn return DateTime columns that share one fixed default.
        /// </summary>
        internal System.Data.DataColumn BIDDATEColumn
        {
            get
            {
                return this.m_Biddate;
            }
        }
        
        internal System.Data.DataColumn BIDHOURColumn
        {
            get
            {
                return this.m_Bidhour;
            }
        }
        
        internal System.Data.DataColumn AMPMColumn
        {
            get
            {
                return this.m_Ampm;
            }
        }

        internal System.Data.DataColumn MINAMTColumn
        {
            get
            {
                return this.m_Minamt;
            }
        }

        internal System.Data.DataColumn MINTYPEColumn
        {
            get
            {
                return this.m_Mintype;
            }
        }

        internal System.Data.DataColumn WOMAMTColumn
        {
            get
            {
                return this.m_Womamt;
            }
        }

        internal System.Data.DataColumn WOMTYPEColumn
        {
            get
            {
                return this.m_Womtype;
            }
        }

        internal System.Data.DataColumn JCJOBColumn
        {
            get
            {
                return this.m_Jcjob;
            }
        }
        
        internal System.Data.DataColumn WINNAMEColumn
        {
            get
            {
                return this.m_Winname;
            }
        }

        internal System.Data.DataColumn WINAMTColumn
        {
            get
            {
                return this.m_Winamt;
            }
        }
        
        internal System.Data.DataColumn WINNOTEColumn
        {
            get
            {
                return this.m_Winnote;
            }
        }
        
        internal System.Data.DataColumn OBIDN1Column
        {
            get
            {
                return this.m_Obidn1;
            }
        }
        
        internal System.Data.DataColumn OBIDA1Column
        {
            get
            {
                return this.m_Obida1;
            }
        }

        internal System.Data.DataColumn OBIDN2Column
        {
            get
            {
                return this.m_Obidn2;
            }
        }

        internal System.Data.DataColumn OBIDA2Column
        {
            get
            {
                return this.m_Obida2;
            }
        }
        
        internal System.Data.DataColumn OBIDN3Column
        {
            get
            {
                return this.m_Obidn3;
            }
        }

        internal System.Data.DataColumn OBIDA3Column
        {
            get
            {
                return this.m_Obida3;
            }
        }
        
        internal System.Data.DataColumn OBIDN4Column
        {
            get
            {
                return this.m_Obidn4;
            }
        }

        internal System.Data.DataColumn OBIDA4Column
        {
            get
            {
                return this.m_Obida4;
            }
        }

        /// <summary>
        /// The seventeen CLASS accessors return the 20-character text columns CLASS00 to CLASS16,
        /// in numeric order.
        /// </summary>
        internal System.Data.DataColumn CLASS00Column
        {
            get
            {
                return this.m_Class00;
            }
        }
        
        internal System.Data.DataColumn CLASS01Column
        {
            get
            {
                return this.m_Class01;
            }
        }

        internal System.Data.DataColumn CLASS02Column
        {
            get
            {
                return this.m_Class02;
            }
        }
        
        internal System.Data.DataColumn CLASS03Column
        {
            get
            {
                return this.m_Class03;
            }
        }

        internal System.Data.DataColumn CLASS04Column
        {
            get
            {
                return this.m_Class04;
            }
        }
        
        internal System.Data.DataColumn CLASS05Column
        {
            get
            {
                return this.m_Class05;
            }
        }

        internal System.Data.DataColumn CLASS06Column
        {
            get
            {
                return this.m_Class06;
            }
        }
        
        internal System.Data.DataColumn CLASS07Column
        {
            get
            {
                return this.m_Class07;
            }
        }

        internal System.Data.DataColumn CLASS08Column
        {
            get
            {
                return this.m_Class08;
            }
        }
        
        internal System.Data.DataColumn CLASS09Column
        {
            get
            {
                return this.m_Class09;
            }
        }

        internal System.Data.DataColumn CLASS10Column
        {
            get
            {
                return this.m_Class10;
            }
        }
        
        internal System.Data.DataColumn CLASS11Column
        {
            get
            {
                return this.m_Class11;
            }
        }

        internal System.Data.DataColumn CLASS12Column
        {
            get
            {
                return this.m_Class12;
            }
        }
        
        internal System.Data.DataColumn CLASS13Column
        {
            get
            {
                return this.m_Class13;
            }
        }

        internal System.Data.DataColumn CLASS14Column
        {
            get
            {
                return this.m_Class14;
            }
        }
        
        internal System.Data.DataColumn CLASS15Column
        {
            get
            {
                return this.m_Class15;
            }
        }

        internal System.Data.DataColumn CLASS16Column
        {
            get
            {
                return this.m_Class16;
            }
        }

        internal System.Data.DataColumn ESTNOTEColumn
        {
            get
            {
                return this.m_Estnote;
            }
        }
        
        internal System.Data.DataColumn ELRTSEQColumn
        {
            get
            {
                return this.m_Elrtseq;
            }
        }
        
        internal System.Data.DataColumn EERTSEQColumn
        {
            get
            {
                return this.m_Eertseq;
            }
        }

        internal System.Data.DataColumn JOBIDColumn
        {
            get
            {
                return this.m_Jobid;
            }
        }

        internal System.Data.DataColumn JOBFMTColumn
        {
            get
            {
                return this.m_Jobfmt;
            }
        }
        
        internal System.Data.DataColumn PRODBIDColumn
        {
            get
            {
                return this.m_Prodbid;
            }
        }

        internal System.Data.DataColumn PROTBIDColumn
        {
            get
            {
                return this.m_Protbid;
            }
        }
        
        internal System.Data.DataColumn PROTBNMColumn
        {
            get
            {
                return this.m_Protbnm;
            }
        }
        
        /// <summary>
        /// PROTUSDColumn and PRITUSDColumn return the two bool columns, both defaulting to false.
        /// </summary>
        internal System.Data.DataColumn PROTUSDColumn
        {
            get
            {
                return this.m_Protusd;
            }
        }

        internal System.Data.DataColumn PRIDBIDColumn
        {
            get
            {
                return this.m_Pridbid;
            }
        }

        internal System.Data.DataColumn PRITBIDColumn
        {
            get
            {
                return this.m_Pritbid;
            }
        }
        
        internal System.Data.DataColumn PRITBNMColumn
        {
            get
            {
                return this.m_Pritbnm;
            }
        }
        
        internal System.Data.DataColumn PRITUSDColumn
        {
            get
            {
                return this.m_Pritusd;
            }
        }
        #endregion Columns

        /// <summary>
        /// Counts every entry in Rows, including rows marked deleted but not yet removed by
        /// AcceptChanges. Detached rows made by NewCoverpgSetupRow are not counted until they are
        /// added.
        /// </summary>
        public int Count
        {
            get
            {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// Fixed record kind reported through the record interface. It is the same for every
        /// instance and does not depend on the rows.
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get
            {
                return global::Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        /// <summary>
        /// Constant record number reported through the record interface. Every instance returns the
        /// same value, whatever rows it holds.
        /// </summary>
        public short RecordNumber { get { return 4; } }
        
        /// <summary>
        /// Constant data file type reported through the record interface.
        /// </summary>
        public Sage.EstPervasiveDriver.DataFileType FileType { get { return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate; } }

        #region Column constructors
        
        /// <summary>
        /// Creates all 84 DataColumn objects with their names and CLR types and leaves them
        /// unattached. No expression is given, and MappingType.Element makes each column serialize
        /// as an XML element. The ColumnName strings must match the names InitVars looks up, or
        /// InitVars will bind null fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_Head1 = new System.Data.DataColumn("HEAD1", typeof(string), null, System.Data.MappingType.Element);
            this.m_Head2 = new System.Data.DataColumn("HEAD2", typeof(string), null, System.Data.MappingType.Element);
            this.m_Head3 = new System.Data.DataColumn("HEAD3", typeof(string), null, System.Data.MappingType.Element);
            this.m_Estdesc = new System.Data.DataColumn("ESTDESC", typeof(string), null, System.Data.MappingType.Element);
            this.m_Estaddr = new System.Data.DataColumn("ESTADDR", typeof(string), null, System.Data.MappingType.Element);
            this.m_Estadd2 = new System.Data.DataColumn("ESTADD2", typeof(string), null, System.Data.MappingType.Element);
            this.m_Estadd3 = new System.Data.DataColumn("ESTADD3", typeof(string), null, System.Data.MappingType.Element);
            this.m_Estadd4 = new System.Data.DataColumn("ESTADD4", typeof(string), null, System.Data.MappingType.Element);
            this.m_Estcity = new System.Data.DataColumn("ESTCITY", typeof(string), null, System.Data.MappingType.Element);
            this.m_Eststa = new System.Data.DataColumn("ESTSTA", typeof(string), null, System.Data.MappingType.Element);
            this.m_Estcoun = new System.Data.DataColumn("ESTCOUN", typeof(string), null, System.Data.MappingType.Element);
            this.m_Estzip = new System.Data.DataColumn("ESTZIP", typeof(string), null, System.Data.MappingType.Element);
            this.m_Clntid = new System.Data.DataColumn("CLNTID", typeof(string), null, System.Data.MappingType.Element);
            this.m_Clname = new System.Data.DataColumn("CLNAME", typeof(string), null, System.Data.MappingType.Element);
            this.m_Claddr = new System.Data.DataColumn("CLADDR", typeof(string), null, System.Data.MappingType.Element);
            this.m_Claddr2 = new System.Data.DataColumn("CLADDR2", typeof(string), null, System.Data.MappingType.Element);
            this.m_Clcity = new System.Data.DataColumn("CLCITY", typeof(string), null, System.Data.MappingType.Element);
            this.m_Clstate = new System.Data.DataColumn("CLSTATE", typeof(string), null, System.Data.MappingType.Element);
            this.m_Clzip = new System.Data.DataColumn("CLZIP", typeof(string), null, System.Data.MappingType.Element);
            this.m_Clphone = new System.Data.DataColumn("CLPHONE", typeof(string), null, System.Data.MappingType.Element);
            this.m_Contamt = new System.Data.DataColumn("CONTAMT", typeof(double), null, System.Data.MappingType.Element);
            this.m_Archtid = new System.Data.DataColumn("ARCHTID", typeof(string), null, System.Data.MappingType.Element);
            this.m_Arch = new System.Data.DataColumn("ARCH", typeof(string), null, System.Data.MappingType.Element);
            this.m_Archph = new System.Data.DataColumn("ARCHPH", typeof(string), null, System.Data.MappingType.Element);
            this.m_Engnrid = new System.Data.DataColumn("ENGNRID", typeof(string), null, System.Data.MappingType.Element);
            this.m_Engr = new System.Data.DataColumn("ENGR", typeof(string), null, System.Data.MappingType.Element);
            this.m_Engrph = new System.Data.DataColumn("ENGRPH", typeof(string), null, System.Data.MappingType.Element);
            this.m_Estmtr = new System.Data.DataColumn("ESTMTR", typeof(string), null, System.Data.MappingType.Element);
            this.m_Jobsize = new System.Data.DataColumn("JOBSIZE", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Jobunit = new System.Data.DataColumn("JOBUNIT", typeof(string), null, System.Data.MappingType.Element);
            this.m_Durate = new System.Data.DataColumn("DURATE", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Durunit = new System.Data.DataColumn("DURUNIT", typeof(string), null, System.Data.MappingType.Element);
            this.m_Ertable = new System.Data.DataColumn("ERTABLE", typeof(string), null, System.Data.MappingType.Element);
            this.m_Rpthrs = new System.Data.DataColumn("RPTHRS", typeof(string), null, System.Data.MappingType.Element);
            this.m_Docum = new System.Data.DataColumn("DOCUM", typeof(string), null, System.Data.MappingType.Element);
            this.m_Biddate = new System.Data.DataColumn("BIDDATE", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_Bidhour = new System.Data.DataColumn("BIDHOUR", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_Ampm = new System.Data.DataColumn("AMPM", typeof(string), null, System.Data.MappingType.Element);
            this.m_Minamt = new System.Data.DataColumn("MINAMT", typeof(double), null, System.Data.MappingType.Element);
            this.m_Mintype = new System.Data.DataColumn("MINTYPE", typeof(string), null, System.Data.MappingType.Element);
            this.m_Womamt = new System.Data.DataColumn("WOMAMT", typeof(double), null, System.Data.MappingType.Element);
            this.m_Womtype = new System.Data.DataColumn("WOMTYPE", typeof(string), null, System.Data.MappingType.Element);
            this.m_Jcjob = new System.Data.DataColumn("JCJOB", typeof(string), null, System.Data.MappingType.Element);
            this.m_Winname = new System.Data.DataColumn("WINNAME", typeof(string), null, System.Data.MappingType.Element);
            this.m_Winamt = new System.Data.DataColumn("WINAMT", typeof(double), null, System.Data.MappingType.Element);
            this.m_Winnote = new System.Data.DataColumn("WINNOTE", typeof(string), null, System.Data.MappingType.Element);
            this.m_Obidn1 = new System.Data.DataColumn("OBIDN1", typeof(string), null, System.Data.MappingType.Element);
            this.m_Obida1 = new System.Data.DataColumn("OBIDA1", typeof(double), null, System.Data.MappingType.Element);
            this.m_Obidn2 = new System.Data.DataColumn("OBIDN2", typeof(string), null, System.Data.MappingType.Element);
            this.m_Obida2 = new System.Data.DataColumn("OBIDA2", typeof(double), null, System.Data.MappingType.Element);
            this.m_Obidn3 = new System.Data.DataColumn("OBIDN3", typeof(string), null, System.Data.MappingType.Element);
            this.m_Obida3 = new System.Data.DataColumn("OBIDA3", typeof(double), null, System.Data.MappingType.Element);
            this.m_Obidn4 = new System.Data.DataColumn("OBIDN4", typeof(string), null, System.Data.MappingType.Element);
            this.m_Obida4 = new System.Data.DataColumn("OBIDA4", typeof(double), null, System.Data.MappingType.Element);
            this.m_Class00 = new System.Data.DataColumn("CLASS00", typeof(string), null, System.Data.MappingType.Element);
            this.m_Class01 = new System.Data.DataColumn("CLASS01", typeof(string), null, System.Data.MappingType.Element);
            this.m_Class02 = new System.Data.DataColumn("CLASS02", typeof(string), null, System.Data.MappingType.Element);
            this.m_Class03 = new System.Data.DataColumn("CLASS03", typeof(string), null, System.Data.MappingType.Element);
            this.m_Class04 = new System.Data.DataColumn("CLASS04", typeof(string), null, System.Data.MappingType.Element);
            this.m_Class05 = new System.Data.DataColumn("CLASS05", typeof(string), null, System.Data.MappingType.Element);
            this.m_Class06 = new System.Data.DataColumn("CLASS06", typeof(string), null, System.Data.MappingType.Element);
            this.m_Class07 = new System.Data.DataColumn("CLASS07", typeof(string), null, System.Data.MappingType.Element);
            this.m_Class08 = new System.Data.DataColumn("CLASS08", typeof(string), null, System.Data.MappingType.Element);
            this.m_Class09 = new System.Data.DataColumn("CLASS09", typeof(string), null, System.Data.MappingType.Element);
            this.m_Class10 = new System.Data.DataColumn("CLASS10", typeof(string), null, System.Data.MappingType.Element);
            this.m_Class11 = new System.Data.DataColumn("CLASS11", typeof(string), null, System.Data.MappingType.Element);
            this.m_Class12 = new System.Data.DataColumn("CLASS12", typeof(string), null, System.Data.MappingType.Element);
            this.m_Class13 = new System.Data.DataColumn("CLASS13", typeof(string), null, System.Data.MappingType.Element);
            this.m_Class14 = new System.Data.DataColumn("CLASS14", typeof(string), null, System.Data.MappingType.Element);
            this.m_Class15 = new System.Data.DataColumn("CLASS15", typeof(string), null, System.Data.MappingType.Element);
            this.m_Class16 = new System.Data.DataColumn("CLASS16", typeof(string), null, System.Data.MappingType.Element);
            this.m_Estnote = new System.Data.DataColumn("ESTNOTE", typeof(string), null, System.Data.MappingType.Element);
            this.m_Elrtseq = new System.Data.DataColumn("ELRTSEQ", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Eertseq = new System.Data.DataColumn("EERTSEQ", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Jobid = new System.Data.DataColumn("JOBID", typeof(string), null, System.Data.MappingType.Element);
            this.m_Jobfmt = new System.Data.DataColumn("JOBFMT", typeof(string), null, System.Data.MappingType.Element);
            this.m_Prodbid = new System.Data.DataColumn("PRODBID", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Protbid = new System.Data.DataColumn("PROTBID", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Protbnm = new System.Data.DataColumn("PROTBNM", typeof(string), null, System.Data.MappingType.Element);
            this.m_Protusd = new System.Data.DataColumn("PROTUSD", typeof(bool), null, System.Data.MappingType.Element);
            this.m_Pridbid = new System.Data.DataColumn("PRIDBID", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Pritbid = new System.Data.DataColumn("PRITBID", typeof(uint), null, System.Data.MappingType.Element);
            this.m_Pritbnm = new System.Data.DataColumn("PRITBNM", typeof(string), null, System.Data.MappingType.Element);
            this.m_Pritusd = new System.Data.DataColumn("PRITUSD", typeof(bool), null, System.Data.MappingType.Element);
        }
        
        /// <summary>
        /// Attaches the columns to the table in declaration order, which fixes their ordinals and
        /// the layout of ItemArray. It then makes every column nullable and non-unique, and gives
        /// text columns a MaxLength and numeric, DateTime and bool columns a DefaultValue.
        /// </summary>
        private void InitClass()
        {
            // Columns.Add throws if the table already has a column with this name. InitClass can
            // therefore run only once on a given instance.
            this.Columns.Add(this.m_Head1);
            // AllowDBNull true is what lets the SetXxxNull methods on the row store DBNull without
            // an exception.
            this.m_Head1.AllowDBNull = true;
            // Unique false allows any number of rows to hold the same value in this column.
            this.m_Head1.Unique = false;
            // MaxLength applies to string values. Assigning a 71-character string to HEAD1 throws,
            // while a 70-character one is accepted.
            this.m_Head1.MaxLength = 70;
            this.Columns.Add(this.m_Head2);
            this.m_Head2.AllowDBNull = true;
            this.m_Head2.Unique = false;
            this.m_Head2.MaxLength = 70;
            this.Columns.Add(this.m_Head3);
            this.m_Head3.AllowDBNull = true;
            this.m_Head3.Unique = false;
            this.m_Head3.MaxLength = 70;
            this.Columns.Add(this.m_Estdesc);
            this.m_Estdesc.AllowDBNull = true;
            this.m_Estdesc.Unique = false;
            this.m_Estdesc.MaxLength = 25;
            this.Columns.Add(this.m_Estaddr);
            this.m_Estaddr.AllowDBNull = true;
            this.m_Estaddr.Unique = false;
            this.m_Estaddr.MaxLength = 30;
            this.Columns.Add(this.m_Estadd2);
            this.m_Estadd2.AllowDBNull = true;
            this.m_Estadd2.Unique = false;
            this.m_Estadd2.MaxLength = 30;
            this.Columns.Add(this.m_Estadd3);
            this.m_Estadd3.AllowDBNull = true;
            this.m_Estadd3.Unique = false;
            this.m_Estadd3.MaxLength = 30;
            this.Columns.Add(this.m_Estadd4);
            this.m_Estadd4.AllowDBNull = true;
            this.m_Estadd4.Unique = false;
            this.m_Estadd4.MaxLength = 30;
            this.Columns.Add(this.m_Estcity);
            this.m_Estcity.AllowDBNull = true;
            this.m_Estcity.Unique = false;
            this.m_Estcity.MaxLength = 30;
            this.Columns.Add(this.m_Eststa);
            this.m_Eststa.AllowDBNull = true;
            this.m_Eststa.Unique = false;
            // A 4-character cap: "ABCD" is accepted, and "ABCDE" is rejected when it is assigned.
            this.m_Eststa.MaxLength = 4;
            this.Columns.Add(this.m_Estcoun);
            this.m_Estcoun.AllowDBNull = true;
            this.m_Estcoun.Unique = false;
            this.m_Estcoun.MaxLength = 30;
            this.Columns.Add(this.m_Estzip);
            this.m_Estzip.AllowDBNull = true;
            this.m_Estzip.Unique = false;
            this.m_Estzip.MaxLength = 10;
            this.Columns.Add(this.m_Clntid);
            this.m_Clntid.AllowDBNull = true;
            this.m_Clntid.Unique = false;
            // This 36-character cap is shared with ARCHTID and ENGNRID.
            this.m_Clntid.MaxLength = 36;
            this.Columns.Add(this.m_Clname);
            this.m_Clname.AllowDBNull = true;
            this.m_Clname.Unique = false;
            this.m_Clname.MaxLength = 30;
            this.Columns.Add(this.m_Claddr);
            this.m_Claddr.AllowDBNull = true;
            this.m_Claddr.Unique = false;
            this.m_Claddr.MaxLength = 30;
            this.Columns.Add(this.m_Claddr2);
            this.m_Claddr2.AllowDBNull = true;
            this.m_Claddr2.Unique = false;
            this.m_Claddr2.MaxLength = 30;
            this.Columns.Add(this.m_Clcity);
            this.m_Clcity.AllowDBNull = true;
            this.m_Clcity.Unique = false;
            this.m_Clcity.MaxLength = 30;
            this.Columns.Add(this.m_Clstate);
            this.m_Clstate.AllowDBNull = true;
            this.m_Clstate.Unique = false;
            this.m_Clstate.MaxLength = 4;
            this.Columns.Add(this.m_Clzip);
            this.m_Clzip.AllowDBNull = true;
            this.m_Clzip.Unique = false;
            this.m_Clzip.MaxLength = 10;
            this.Columns.Add(this.m_Clphone);
            this.m_Clphone.AllowDBNull = true;
            this.m_Clphone.Unique = false;
            this.m_Clphone.MaxLength = 15;
            this.Columns.Add(this.m_Contamt);
            this.m_Contamt.AllowDBNull = true;
            this.m_Contamt.Unique = false;
            // The default is parsed with the invariant culture, so "0" gives 0.0 whatever the
            // current culture. New rows get 0 here, and the Contamt getter succeeds without a
            // prior assignment.
            this.m_Contamt.DefaultValue = global::System.Double.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.m_Archtid);
            this.m_Archtid.AllowDBNull = true;
            this.m_Archtid.Unique = false;
            this.m_Archtid.MaxLength = 36;
            this.Columns.Add(this.m_Arch);
            this.m_Arch.AllowDBNull = true;
            this.m_Arch.Unique = false;
            this.m_Arch.MaxLength = 30;
            this.Columns.Add(this.m_Archph);
            this.m_Archph.AllowDBNull = true;
            this.m_Archph.Unique = false;
            this.m_Archph.MaxLength = 15;
            this.Columns.Add(this.m_Engnrid);
            this.m_Engnrid.AllowDBNull = true;
            this.m_Engnrid.Unique = false;
            this.m_Engnrid.MaxLength = 36;
            this.Columns.Add(this.m_Engr);
            this.m_Engr.AllowDBNull = true;
            this.m_Engr.Unique = false;
            this.m_Engr.MaxLength = 30;
            this.Columns.Add(this.m_Engrph);
            this.m_Engrph.AllowDBNull = true;
            this.m_Engrph.Unique = false;
            this.m_Engrph.MaxLength = 15;
            this.Columns.Add(this.m_Estmtr);
            this.m_Estmtr.AllowDBNull = true;
            this.m_Estmtr.Unique = false;
            this.m_Estmtr.MaxLength = 30;
            this.Columns.Add(this.m_Jobsize);
            this.m_Jobsize.AllowDBNull = true;
            this.m_Jobsize.Unique = false;
            // Default 0 for the uint column. Parsing with the invariant culture avoids any
            // dependence on current-culture number formats.
            this.m_Jobsize.DefaultValue = global::System.UInt32.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.m_Jobunit);
            this.m_Jobunit.AllowDBNull = true;
            this.m_Jobunit.Unique = false;
            this.m_Jobunit.MaxLength = 4;
            this.Columns.Add(this.m_Durate);
            this.m_Durate.AllowDBNull = true;
            this.m_Durate.Unique = false;
            this.m_Durate.DefaultValue = global::System.UInt32.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.m_Durunit);
            this.m_Durunit.AllowDBNull = true;
            this.m_Durunit.Unique = false;
            this.m_Durunit.MaxLength = 4;
            this.Columns.Add(this.m_Ertable);
            this.m_Ertable.AllowDBNull = true;
            this.m_Ertable.Unique = false;
            this.m_Ertable.MaxLength = 10;
            this.Columns.Add(this.m_Rpthrs);
            this.m_Rpthrs.AllowDBNull = true;
            this.m_Rpthrs.Unique = false;
            // A 1-character cap: assigning "Y" works, and assigning "YES" throws.
            this.m_Rpthrs.MaxLength = 1;
            this.Columns.Add(this.m_Docum);
            this.m_Docum.AllowDBNull = true;
            this.m_Docum.Unique = false;
            this.m_Docum.MaxLength = 25;
            this.Columns.Add(this.m_Biddate);
            this.m_Biddate.AllowDBNull = true;
            this.m_Biddate.Unique = false;
            // The default is parsed from a fixed invariant-culture string, so every new row gets
            // the same DateTime in BIDDATE rather than the current time.
            this.m_Biddate.DefaultValue = global::System.DateTime.Parse("12/30/2008 1:42:44 AM", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.m_Bidhour);
            this.m_Bidhour.AllowDBNull = true;
            this.m_Bidhour.Unique = false;
            // BIDHOUR gets exactly the same fixed default as BIDDATE, including the time portion.
            this.m_Bidhour.DefaultValue = global::System.DateTime.Parse("12/30/2008 1:42:44 AM", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.m_Ampm);
            this.m_Ampm.AllowDBNull = true;
            this.m_Ampm.Unique = false;
            this.m_Ampm.MaxLength = 2;
            this.Columns.Add(this.m_Minamt);
            this.m_Minamt.AllowDBNull = true;
            this.m_Minamt.Unique = false;
            this.m_Minamt.DefaultValue = global::System.Double.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.m_Mintype);
            this.m_Mintype.AllowDBNull = true;
            this.m_Mintype.Unique = false;
            this.m_Mintype.MaxLength = 1;
            this.Columns.Add(this.m_Womamt);
            this.m_Womamt.AllowDBNull = true;
            this.m_Womamt.Unique = false;
            this.m_Womamt.DefaultValue = global::System.Double.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.m_Womtype);
            this.m_Womtype.AllowDBNull = true;
            this.m_Womtype.Unique = false;
            this.m_Womtype.MaxLength = 1;
            this.Columns.Add(this.m_Jcjob);
            this.m_Jcjob.AllowDBNull = true;
            this.m_Jcjob.Unique = false;
            this.m_Jcjob.MaxLength = 12;
            this.Columns.Add(this.m_Winname);
            this.m_Winname.AllowDBNull = true;
            this.m_Winname.Unique = false;
            this.m_Winname.MaxLength = 25;
            this.Columns.Add(this.m_Winamt);
            this.m_Winamt.AllowDBNull = true;
            this.m_Winamt.Unique = false;
            this.m_Winamt.DefaultValue = global::System.Double.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.m_Winnote);
            this.m_Winnote.AllowDBNull = true;
            this.m_Winnote.Unique = false;
            // A 1520-character cap, the longest text limit in the table, shared with ESTNOTE.
            this.m_Winnote.MaxLength = 1520;
            this.Columns.Add(this.m_Obidn1);
            this.m_Obidn1.AllowDBNull = true;
            this.m_Obidn1.Unique = false;
            this.m_Obidn1.MaxLength = 25;
            this.Columns.Add(this.m_Obida1);
            this.m_Obida1.AllowDBNull = true;
            this.m_Obida1.Unique = false;
            this.m_Obida1.DefaultValue = global::System.Double.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.m_Obidn2);
            this.m_Obidn2.AllowDBNull = true;
            this.m_Obidn2.Unique = false;
            this.m_Obidn2.MaxLength = 25;
            this.Columns.Add(this.m_Obida2);
            this.m_Obida2.AllowDBNull = true;
            this.m_Obida2.Unique = false;
            this.m_Obida2.DefaultValue = global::System.Double.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.m_Obidn3);
            this.m_Obidn3.AllowDBNull = true;
            this.m_Obidn3.Unique = false;
            this.m_Obidn3.MaxLength = 25;
            this.Columns.Add(this.m_Obida3);
            this.m_Obida3.AllowDBNull = true;
            this.m_Obida3.Unique = false;
            this.m_Obida3.DefaultValue = global::System.Double.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.m_Obidn4);
            this.m_Obidn4.AllowDBNull = true;
            this.m_Obidn4.Unique = false;
            this.m_Obidn4.MaxLength = 25;
            this.Columns.Add(this.m_Obida4);
            this.m_Obida4.AllowDBNull = true;
            this.m_Obida4.Unique = false;
            this.m_Obida4.DefaultValue = global::System.Double.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);

            // CLASS00 to CLASS16 are set up identically: nullable, non-unique, 20 characters and
            // no default.
            this.Columns.Add(this.m_Class00);
            this.m_Class00.AllowDBNull = true;
            this.m_Class00.Unique = false;
            this.m_Class00.MaxLength = 20;
            this.Columns.Add(this.m_Class01);
            this.m_Class01.AllowDBNull = true;
            this.m_Class01.Unique = false;
            this.m_Class01.MaxLength = 20;
            this.Columns.Add(this.m_Class02);
            this.m_Class02.AllowDBNull = true;
            this.m_Class02.Unique = false;
            this.m_Class02.MaxLength = 20;
            this.Columns.Add(this.m_Class03);
            this.m_Class03.AllowDBNull = true;
            this.m_Class03.Unique = false;
            this.m_Class03.MaxLength = 20;
            this.Columns.Add(this.m_Class04);
            this.m_Class04.AllowDBNull = true;
            this.m_Class04.Unique = false;
            this.m_Class04.MaxLength = 20;
            this.Columns.Add(this.m_Class05);
            this.m_Class05.AllowDBNull = true;
            this.m_Class05.Unique = false;
            this.m_Class05.MaxLength = 20;
            this.Columns.Add(this.m_Class06);
            this.m_Class06.AllowDBNull = true;
            this.m_Class06.Unique = false;
            this.m_Class06.MaxLength = 20;
            this.Columns.Add(this.m_Class07);
            this.m_Class07.AllowDBNull = true;
            this.m_Class07.Unique = false;
            this.m_Class07.MaxLength = 20;
            this.Columns.Add(this.m_Class08);
            this.m_Class08.AllowDBNull = true;
            this.m_Class08.Unique = false;
            this.m_Class08.MaxLength = 20;
            this.Columns.Add(this.m_Class09);
            this.m_Class09.AllowDBNull = true;
            this.m_Class09.Unique = false;
            this.m_Class09.MaxLength = 20;
            this.Columns.Add(this.m_Class10);
            this.m_Class10.AllowDBNull = true;
            this.m_Class10.Unique = false;
            this.m_Class10.MaxLength = 20;
            this.Columns.Add(this.m_Class11);
            this.m_Class11.AllowDBNull = true;
            this.m_Class11.Unique = false;
            this.m_Class11.MaxLength = 20;
            this.Columns.Add(this.m_Class12);
            this.m_Class12.AllowDBNull = true;
            this.m_Class12.Unique = false;
            this.m_Class12.MaxLength = 20;
            this.Columns.Add(this.m_Class13);
            this.m_Class13.AllowDBNull = true;
            this.m_Class13.Unique = false;
            this.m_Class13.MaxLength = 20;
            this.Columns.Add(this.m_Class14);
            this.m_Class14.AllowDBNull = true;
            this.m_Class14.Unique = false;
            this.m_Class14.MaxLength = 20;
            this.Columns.Add(this.m_Class15);
            this.m_Class15.AllowDBNull = true;
            this.m_Class15.Unique = false;
            this.m_Class15.MaxLength = 20;
            this.Columns.Add(this.m_Class16);
            this.m_Class16.AllowDBNull = true;
            this.m_Class16.Unique = false;
            this.m_Class16.MaxLength = 20;
            this.Columns.Add(this.m_Estnote);
            this.m_Estnote.AllowDBNull = true;
            this.m_Estnote.Unique = false;
            // ESTNOTE shares the 1520-character limit with WINNOTE.
            this.m_Estnote.MaxLength = 1520;
            this.Columns.Add(this.m_Elrtseq);
            this.m_Elrtseq.AllowDBNull = true;
            this.m_Elrtseq.Unique = false;
            this.m_Elrtseq.DefaultValue = global::System.UInt32.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.m_Eertseq);
            this.m_Eertseq.AllowDBNull = true;
            this.m_Eertseq.Unique = false;
            this.m_Eertseq.DefaultValue = global::System.UInt32.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.m_Jobid);
            this.m_Jobid.AllowDBNull = true;
            this.m_Jobid.Unique = false;
            this.m_Jobid.MaxLength = 14;
            this.Columns.Add(this.m_Jobfmt);
            this.m_Jobfmt.AllowDBNull = true;
            this.m_Jobfmt.Unique = false;
            this.m_Jobfmt.MaxLength = 14;
            this.Columns.Add(this.m_Prodbid);
            this.m_Prodbid.AllowDBNull = true;
            this.m_Prodbid.Unique = false;
            this.m_Prodbid.DefaultValue = global::System.UInt32.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.m_Protbid);
            this.m_Protbid.AllowDBNull = true;
            this.m_Protbid.Unique = false;
            this.m_Protbid.DefaultValue = global::System.UInt32.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.m_Protbnm);
            this.m_Protbnm.AllowDBNull = true;
            this.m_Protbnm.Unique = false;
            this.m_Protbnm.MaxLength = 20;
            this.Columns.Add(this.m_Protusd);
            this.m_Protusd.AllowDBNull = true;
            this.m_Protusd.Unique = false;
            // Boolean.Parse("False") yields false, so new rows read false from Protusd instead of
            // DBNull.
            this.m_Protusd.DefaultValue = ((bool)(System.Boolean.Parse("False")));
            this.Columns.Add(this.m_Pridbid);
            this.m_Pridbid.AllowDBNull = true;
            this.m_Pridbid.Unique = false;
            this.m_Pridbid.DefaultValue = global::System.UInt32.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.m_Pritbid);
            this.m_Pritbid.AllowDBNull = true;
            this.m_Pritbid.Unique = false;
            this.m_Pritbid.DefaultValue = global::System.UInt32.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            this.Columns.Add(this.m_Pritbnm);
            this.m_Pritbnm.AllowDBNull = true;
            this.m_Pritbnm.Unique = false;
            this.m_Pritbnm.MaxLength = 20;
            this.Columns.Add(this.m_Pritusd);
            this.m_Pritusd.AllowDBNull = true;
            this.m_Pritusd.Unique = false;
            // This is the last column added. Its ordinal is one less than the column count, so it
            // is the final entry in ItemArray.
            this.m_Pritusd.DefaultValue = ((bool)(System.Boolean.Parse("False")));
        }
        
        /// <summary>
        /// Rebinds every m_ field to the column with the matching name in this table's Columns.
        /// Clone calls it so the typed accessors use the copy's own columns. A name missing from
        /// Columns leaves that field null.
        /// </summary>
        internal void InitVars()
        {
            // Lookups by name are case-insensitive unless two columns differ only in case. Each
            // name here is distinct.
            this.m_Head1 = base.Columns["HEAD1"];
            this.m_Head2 = base.Columns["HEAD2"];
            this.m_Head3 = base.Columns["HEAD3"];
            this.m_Estdesc = base.Columns["ESTDESC"];
            this.m_Estaddr = base.Columns["ESTADDR"];
            this.m_Estadd2 = base.Columns["ESTADD2"];
            this.m_Estadd3 = base.Columns["ESTADD3"];
            this.m_Estadd4 = base.Columns["ESTADD4"];
            this.m_Estcity = base.Columns["ESTCITY"];
            this.m_Eststa = base.Columns["ESTSTA"];
            this.m_Estcoun = base.Columns["ESTCOUN"];
            this.m_Estzip = base.Columns["ESTZIP"];
            this.m_Clntid = base.Columns["CLNTID"];
            this.m_Clname = base.Columns["CLNAME"];
            this.m_Claddr = base.Columns["CLADDR"];
            this.m_Claddr2 = base.Columns["CLADDR2"];
            this.m_Clcity = base.Columns["CLCITY"];
            this.m_Clstate = base.Columns["CLSTATE"];
            this.m_Clzip = base.Columns["CLZIP"];
            this.m_Clphone = base.Columns["CLPHONE"];
            this.m_Contamt = base.Columns["CONTAMT"];
            this.m_Archtid = base.Columns["ARCHTID"];
            this.m_Arch = base.Columns["ARCH"];
            this.m_Archph = base.Columns["ARCHPH"];
            this.m_Engnrid = base.Columns["ENGNRID"];
            this.m_Engr = base.Columns["ENGR"];
            this.m_Engrph = base.Columns["ENGRPH"];
            this.m_Estmtr = base.Columns["ESTMTR"];
            this.m_Jobsize = base.Columns["JOBSIZE"];
            this.m_Jobunit = base.Columns["JOBUNIT"];
            this.m_Durate = base.Columns["DURATE"];
            this.m_Durunit = base.Columns["DURUNIT"];
            this.m_Ertable = base.Columns["ERTABLE"];
            this.m_Rpthrs = base.Columns["RPTHRS"];
            this.m_Docum = base.Columns["DOCUM"];
            this.m_Biddate = base.Columns["BIDDATE"];
            this.m_Bidhour = base.Columns["BIDHOUR"];
            this.m_Ampm = base.Columns["AMPM"];
            this.m_Minamt = base.Columns["MINAMT"];
            this.m_Mintype = base.Columns["MINTYPE"];
            this.m_Womamt = base.Columns["WOMAMT"];
            this.m_Womtype = base.Columns["WOMTYPE"];
            this.m_Jcjob = base.Columns["JCJOB"];
            this.m_Winname = base.Columns["WINNAME"];
            this.m_Winamt = base.Columns["WINAMT"];
            this.m_Winnote = base.Columns["WINNOTE"];
            this.m_Obidn1 = base.Columns["OBIDN1"];
            this.m_Obida1 = base.Columns["OBIDA1"];
            this.m_Obidn2 = base.Columns["OBIDN2"];
            this.m_Obida2 = base.Columns["OBIDA2"];
            this.m_Obidn3 = base.Columns["OBIDN3"];
            this.m_Obida3 = base.Columns["OBIDA3"];
            this.m_Obidn4 = base.Columns["OBIDN4"];
            this.m_Obida4 = base.Columns["OBIDA4"];
            this.m_Class00 = base.Columns["CLASS00"];
            this.m_Class01 = base.Columns["CLASS01"];
            this.m_Class02 = base.Columns["CLASS02"];
            this.m_Class03 = base.Columns["CLASS03"];
            this.m_Class04 = base.Columns["CLASS04"];
            this.m_Class05 = base.Columns["CLASS05"];
            this.m_Class06 = base.Columns["CLASS06"];
            this.m_Class07 = base.Columns["CLASS07"];
            this.m_Class08 = base.Columns["CLASS08"];
            this.m_Class09 = base.Columns["CLASS09"];
            this.m_Class10 = base.Columns["CLASS10"];
            this.m_Class11 = base.Columns["CLASS11"];
            this.m_Class12 = base.Columns["CLASS12"];
            this.m_Class13 = base.Columns["CLASS13"];
            this.m_Class14 = base.Columns["CLASS14"];
            this.m_Class15 = base.Columns["CLASS15"];
            this.m_Class16 = base.Columns["CLASS16"];
            this.m_Estnote = base.Columns["ESTNOTE"];
            this.m_Elrtseq = base.Columns["ELRTSEQ"];
            this.m_Eertseq = base.Columns["EERTSEQ"];
            this.m_Jobid = base.Columns["JOBID"];
            this.m_Jobfmt = base.Columns["JOBFMT"];
            this.m_Prodbid = base.Columns["PRODBID"];
            this.m_Protbid = base.Columns["PROTBID"];
            this.m_Protbnm = base.Columns["PROTBNM"];
            this.m_Protusd = base.Columns["PROTUSD"];
            this.m_Pridbid = base.Columns["PRIDBID"];
            this.m_Pritbid = base.Columns["PRITBID"];
            this.m_Pritbnm = base.Columns["PRITBNM"];
            this.m_Pritusd = base.Columns["PRITUSD"];
        }
                #endregion

        /// <summary>
        /// DataTable calls this when cloning or copying, so those copies are created as this class
        /// and built by the full public constructor.
        /// </summary>
        protected override System.Data.DataTable CreateInstance()
        {
            return new PeeCoverpgSetupDataTable();
        }

        /// <summary>
        /// Enumerates Rows directly, in row order, including rows marked deleted. Reading the
        /// properties of a deleted row during enumeration throws.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// Produces an empty table with the same structure. The cast is valid because base.Clone
        /// creates the copy through CreateInstance.
        /// </summary>
        public override System.Data.DataTable Clone()
        {
            // base.Clone copies the column definitions into the new instance, but the copy's m_
            // fields are not guaranteed to refer to those column objects yet.
            PeeCoverpgSetupDataTable cln = ((PeeCoverpgSetupDataTable)(base.Clone()));
            // Rebinding by name makes the copy's typed accessors read the copy's columns instead
            // of stale objects.
            cln.InitVars();
            return cln;
        } 

        /// <summary>
        /// Runs the base handler first, so ordinary RowChanged subscribers see the change before
        /// the typed event fires.
        /// </summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
        {
            // Skipping this call would silence the standard RowChanged event for every subscriber.
            base.OnRowChanged(e);
            // The null check avoids a NullReferenceException when nobody has subscribed.
            if ((this.coverpgSetupRowChanged != null))
            {
                // Wraps the row and the action in a new event object on each call. The cast is
                // safe because every row in this table is a CoverpgSetupRow.
                this.coverpgSetupRowChanged(this, new CoverpgSetupRowChangeEvent(((CoverpgSetupRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Fires before a change is accepted. The base call comes first, and an exception thrown by
        /// a base or typed handler cancels the change.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.coverpgSetupRowChanging != null))
            {
                this.coverpgSetupRowChanging(this, new CoverpgSetupRowChangeEvent(((CoverpgSetupRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Fires after a row has been marked deleted. The typed handlers receive the same row with
        /// action Delete.
        /// </summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.coverpgSetupRowDeleted != null))
            {
                this.coverpgSetupRowDeleted(this, new CoverpgSetupRowChangeEvent(((CoverpgSetupRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Fires before deletion. Typed handlers run only after the base RowDeleting event.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.coverpgSetupRowDeleting != null))
            {
                this.coverpgSetupRowDeleting(this, new CoverpgSetupRowChangeEvent(((CoverpgSetupRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Returns a detached row filled with the column defaults: numeric and DateTime columns
        /// hold their defaults, text columns hold DBNull. It must be passed to AddCoverpgSetupRow
        /// before it counts in Rows.
        /// </summary>
        public CoverpgSetupRow NewCoverpgSetupRow()
        {
            // NewRow builds the row through NewRowFromBuilder, which is why this cast succeeds.
            return ((CoverpgSetupRow)(this.NewRow()));
        }

        /// <summary>
        /// Makes every row this table creates a CoverpgSetupRow. Without this override the casts in
        /// the indexer and event methods would fail.
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new CoverpgSetupRow(builder);
        }

        /// <summary>
        /// Tells the base class the row type, matching the type NewRowFromBuilder creates.
        /// </summary>
        protected override System.Type GetRowType()
        {
            return typeof(CoverpgSetupRow);
        }
     
        /// <summary>
        /// Adds a detached row created by this table. Adding a row that already belongs to a table,
        /// or adding it twice, throws. It raises the changing and changed events with action Add.
        /// </summary>
        public void AddCoverpgSetupRow(CoverpgSetupRow row)
        {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Removes the row from Rows entirely instead of only marking it deleted. Count drops by
        /// one and the change cannot be rolled back with RejectChanges.
        /// </summary>
        public void RemoveCoverpgSetupRow(CoverpgSetupRow row)
        {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Typed row whose properties read and write this table's columns by column object. Each
        /// getter turns DBNull into a StrongTypingException, and each IsXxxNull and SetXxxNull pair
        /// lets callers test or clear a single value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CoverpgSetupRow : DataRow
        {    
            /// <summary>
            /// Cached owning table. It gives every property fast access to the internal column
            /// accessors without casting Table on each call.
            /// </summary>
            private PeeCoverpgSetupDataTable tablePeeCoverpgSetupDataTable;
            
            /// <summary>
            /// Called only through DataRowBuilder, so rows are created by a table's NewRow and not
            /// directly.
            /// </summary>
            internal CoverpgSetupRow(DataRowBuilder rb) : 
                    base(rb)
            {
                // The cast relies on the builder belonging to this table type, which
                // NewRowFromBuilder guarantees.
                this.tablePeeCoverpgSetupDataTable = ((PeeCoverpgSetupDataTable)(this.Table));
            }
            

            /// <summary>
            /// First heading text, at most 70 characters. A new row holds DBNull here, so call
            /// IsHead1Null before reading.
            /// </summary>
            public string Head1
            {
                get
                {
                    // The try block exists only to translate the failed cast. A real value of the
                    // column type passes straight through.
                    try
                    {
                        // The unboxing cast succeeds only for a string. DBNull.Value triggers
                        // InvalidCastException.
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.HEAD1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        // Rethrows as StrongTypingException with the cast exception as its inner
                        // exception, so callers can catch one exception type for null reads.
                        throw new global::System.Data.StrongTypingException("The value for column \'HEAD1Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                // The setter goes through the DataRow indexer, so MaxLength, type checks and the
                // changing and changed events all apply to each assignment.
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.HEAD1Column] = value;
                }
            }
        
            /// <summary>
            /// Second heading text with the same 70-character rule. Reading it while DBNull throws
            /// StrongTypingException.
            /// </summary>
            public string Head2
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.HEAD2Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'HEAD2Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.HEAD2Column] = value;
                }
            }
            
            /// <summary>
            /// Third heading text, capped at 70 characters and DBNull on new rows.
            /// </summary>
            public string Head3
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.HEAD3Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'HEAD3Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.HEAD3Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 25 characters. A longer value is rejected by the indexer in the
            /// setter.
            /// </summary>
            public string Estdesc
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ESTDESCColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTDESCColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ESTDESCColumn] = value;
                }
            }
            
            /// <summary>
            /// First address line, at most 30 characters, DBNull until assigned.
            /// </summary>
            public string Estaddr
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ESTADDRColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTADDRColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ESTADDRColumn] = value;
                }
            }
            
            /// <summary>
            /// Second address line. It follows the same 30-character rule as Estaddr.
            /// </summary>
            public string Estadd2
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ESTADD2Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTADD2Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ESTADD2Column] = value;
                }
            }
            
            /// <summary>
            /// Third address line, capped at 30 characters.
            /// </summary>
            public string Estadd3
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ESTADD3Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTADD3Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ESTADD3Column] = value;
                }
            }
            
            /// <summary>
            /// Fourth address line, capped at 30 characters.
            /// </summary>
            public string Estadd4
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ESTADD4Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTADD4Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ESTADD4Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 30 characters. Check IsEstcityNull before reading a row whose value
            /// may be unset.
            /// </summary>
            public string Estcity
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ESTCITYColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTCITYColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ESTCITYColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 4 characters. "ABCD" is stored and a fifth character makes the setter
            /// throw.
            /// </summary>
            public string Eststa
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ESTSTAColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTSTAColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ESTSTAColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 30 characters. It starts as DBNull.
            /// </summary>
            public string Estcoun
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ESTCOUNColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTCOUNColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ESTCOUNColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 10 characters. It starts as DBNull.
            /// </summary>
            public string Estzip
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ESTZIPColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTZIPColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ESTZIPColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 36 characters, the same size as Archtid and Engnrid.
            /// </summary>
            public string Clntid
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLNTIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLNTIDColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLNTIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 30 characters. It starts as DBNull.
            /// </summary>
            public string Clname
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLNAMEColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLNAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// First of two 30-character text lines in this group.
            /// </summary>
            public string Claddr
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLADDRColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLADDRColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLADDRColumn] = value;
                }
            }
            
            /// <summary>
            /// Second 30-character text line, read and written independently of Claddr.
            /// </summary>
            public string Claddr2
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLADDR2Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLADDR2Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLADDR2Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 30 characters. Reading it unset throws StrongTypingException.
            /// </summary>
            public string Clcity
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLCITYColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLCITYColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLCITYColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 4 characters, like Eststa.
            /// </summary>
            public string Clstate
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLSTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLSTATEColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLSTATEColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 10 characters, like Estzip.
            /// </summary>
            public string Clzip
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLZIPColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLZIPColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLZIPColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 15 characters. A sixteenth character is rejected by the setter.
            /// </summary>
            public string Clphone
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLPHONEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLPHONEColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLPHONEColumn] = value;
                }
            }
            
            /// <summary>
            /// Double with a column default of 0. A new row returns 0.0 here, and the getter throws
            /// only after SetContamtNull has stored DBNull.
            /// </summary>
            public double Contamt
            {
                get
                {
                    try
                    {
                        // The value is unboxed as double. Because the column type is double,
                        // assigned values are converted or rejected at set time, so this cast
                        // fails only for DBNull.
                        return ((double)(this[this.tablePeeCoverpgSetupDataTable.CONTAMTColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONTAMTColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CONTAMTColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 36 characters. It starts as DBNull.
            /// </summary>
            public string Archtid
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ARCHTIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ARCHTIDColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ARCHTIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 30 characters. It starts as DBNull.
            /// </summary>
            public string Arch
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ARCHColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ARCHColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ARCHColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 15 characters. It starts as DBNull.
            /// </summary>
            public string Archph
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ARCHPHColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ARCHPHColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ARCHPHColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 36 characters. It starts as DBNull.
            /// </summary>
            public string Engnrid
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ENGNRIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ENGNRIDColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ENGNRIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 30 characters. It starts as DBNull.
            /// </summary>
            public string Engr
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ENGRColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ENGRColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ENGRColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 15 characters. It starts as DBNull.
            /// </summary>
            public string Engrph
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ENGRPHColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ENGRPHColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ENGRPHColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 30 characters. It starts as DBNull.
            /// </summary>
            public string Estmtr
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ESTMTRColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTMTRColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ESTMTRColumn] = value;
                }
            }
            
            /// <summary>
            /// Unsigned 32-bit value defaulting to 0. It accepts 0 to 4294967295 through this typed
            /// setter.
            /// </summary>
            public uint Jobsize
            {
                get
                {
                    try
                    {
                        // Unboxing requires the stored object to be exactly uint. The column type
                        // enforces that, so only DBNull reaches the catch.
                        return ((uint)(this[this.tablePeeCoverpgSetupDataTable.JOBSIZEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'JOBSIZEColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.JOBSIZEColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 4 characters, used alongside Jobsize.
            /// </summary>
            public string Jobunit
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.JOBUNITColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'JOBUNITColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.JOBUNITColumn] = value;
                }
            }
            
            /// <summary>
            /// Unsigned value defaulting to 0, handled the same way as Jobsize.
            /// </summary>
            public uint Durate
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePeeCoverpgSetupDataTable.DURATEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'DURATEColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.DURATEColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 4 characters, used alongside Durate.
            /// </summary>
            public string Durunit
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.DURUNITColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'DURUNITColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.DURUNITColumn] = value;
                }
            }

            /// <summary>
            /// Text capped at 10 characters. It starts as DBNull.
            /// </summary>
            public string Ertable
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ERTABLEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ERTABLEColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ERTABLEColumn] = value;
                }
            }
            
            /// <summary>
            /// Single-character text. Any string longer than 1 character is rejected on assignment.
            /// </summary>
            public string Rpthrs
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.RPTHRSColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'RPTHRSColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.RPTHRSColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 25 characters. It starts as DBNull.
            /// </summary>
            public string Docum
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.DOCUMColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOCUMColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.DOCUMColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime that starts at the column's fixed default, not at DBNull. Reading a new row
            /// returns that default.
            /// </summary>
            public System.DateTime Biddate
            {
                get
                {
                    try
                    {
                        // The unboxing cast fails only when the value has been set to DBNull.
                        return ((global::System.DateTime)(this[this.tablePeeCoverpgSetupDataTable.BIDDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'BIDDATEColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.BIDDATEColumn] = value;
                }
            }
            
            /// <summary>
            /// Second DateTime column. It shares Biddate's fixed default, so both match on a new
            /// row until one is changed.
            /// </summary>
            public System.DateTime Bidhour
            {
                get
                {
                    try
                    {
                        return ((global::System.DateTime)(this[this.tablePeeCoverpgSetupDataTable.BIDHOURColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'BIDHOURColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.BIDHOURColumn] = value;
                }
            }
            
            /// <summary>
            /// Two-character text stored next to the DateTime pair. It is DBNull on a new row.
            /// </summary>
            public string Ampm
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.AMPMColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'AMPMColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.AMPMColumn] = value;
                }
            }
            
            /// <summary>
            /// Double defaulting to 0. A new row reads 0.0 here.
            /// </summary>
            public double Minamt
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeeCoverpgSetupDataTable.MINAMTColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'MINAMTColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.MINAMTColumn] = value;
                }
            }
            
            /// <summary>
            /// Single-character text that starts as DBNull.
            /// </summary>
            public string Mintype
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.MINTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'MINTYPEColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.MINTYPEColumn] = value;
                }
            }
            
            /// <summary>
            /// Double defaulting to 0, laid out like Minamt.
            /// </summary>
            public double Womamt
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeeCoverpgSetupDataTable.WOMAMTColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'WOMAMTColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.WOMAMTColumn] = value;
                }
            }
            
            /// <summary>
            /// Single-character text that starts as DBNull, laid out like Mintype.
            /// </summary>
            public string Womtype
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.WOMTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'WOMTYPEColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.WOMTYPEColumn] = value;
                }
            }

            /// <summary>
            /// Text capped at 12 characters. It starts as DBNull.
            /// </summary>
            public string Jcjob
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.JCJOBColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCJOBColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.JCJOBColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 25 characters. It starts as DBNull.
            /// </summary>
            public string Winname
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.WINNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'WINNAMEColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.WINNAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// Double defaulting to 0. A new row reads 0.0 here.
            /// </summary>
            public double Winamt
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeeCoverpgSetupDataTable.WINAMTColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'WINAMTColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.WINAMTColumn] = value;
                }
            }
            
            /// <summary>
            /// Long text capped at 1520 characters. It starts as DBNull.
            /// </summary>
            public string Winnote
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.WINNOTEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'WINNOTEColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.WINNOTEColumn] = value;
                }
            }
            
            /// <summary>
            /// Text of the first text and double pair, capped at 25 characters.
            /// </summary>
            public string Obidn1
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.OBIDN1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBIDN1Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.OBIDN1Column] = value;
                }
            }
            
            /// <summary>
            /// Double of the first pair, defaulting to 0. Its value is independent of Obidn1's null
            /// state.
            /// </summary>
            public double Obida1
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeeCoverpgSetupDataTable.OBIDA1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBIDA1Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.OBIDA1Column] = value;
                }
            }
            
            /// <summary>
            /// Text of the second pair, capped at 25 characters.
            /// </summary>
            public string Obidn2
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.OBIDN2Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBIDN2Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.OBIDN2Column] = value;
                }
            }
            
            /// <summary>
            /// Double of the second pair, defaulting to 0.
            /// </summary>
            public double Obida2
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeeCoverpgSetupDataTable.OBIDA2Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBIDA2Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.OBIDA2Column] = value;
                }
            }
            
            /// <summary>
            /// Text of the third pair, capped at 25 characters.
            /// </summary>
            public string Obidn3
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.OBIDN3Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBIDN3Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.OBIDN3Column] = value;
                }
            }
            
            /// <summary>
            /// Double of the third pair, defaulting to 0.
            /// </summary>
            public double Obida3
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeeCoverpgSetupDataTable.OBIDA3Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBIDA3Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.OBIDA3Column] = value;
                }
            }
            
            /// <summary>
            /// Text of the fourth pair, capped at 25 characters.
            /// </summary>
            public string Obidn4
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.OBIDN4Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBIDN4Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.OBIDN4Column] = value;
                }
            }
            
            /// <summary>
            /// Double of the fourth pair, defaulting to 0.
            /// </summary>
            public double Obida4
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeeCoverpgSetupDataTable.OBIDA4Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBIDA4Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.OBIDA4Column] = value;
                }
            }

            /// <summary>
            /// First of seventeen 20-character text properties, Class00 to Class16. Each starts as
            /// DBNull and throws StrongTypingException if read before being set.
            /// </summary>
            public string Class00
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLASS00Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASS00Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLASS00Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 20 characters, handled like Class00.
            /// </summary>
            public string Class01
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLASS01Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASS01Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLASS01Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 20 characters, handled like Class00.
            /// </summary>
            public string Class02
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLASS02Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASS02Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLASS02Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 20 characters, handled like Class00.
            /// </summary>
            public string Class03
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLASS03Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASS03Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLASS03Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 20 characters, handled like Class00.
            /// </summary>
            public string Class04
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLASS04Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASS04Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLASS04Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 20 characters, handled like Class00.
            /// </summary>
            public string Class05
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLASS05Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASS05Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLASS05Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 20 characters, handled like Class00.
            /// </summary>
            public string Class06
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLASS06Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASS06Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLASS06Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 20 characters, handled like Class00.
            /// </summary>
            public string Class07
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLASS07Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASS07Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLASS07Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 20 characters, handled like Class00.
            /// </summary>
            public string Class08
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLASS08Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASS08Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLASS08Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 20 characters, handled like Class00.
            /// </summary>
            public string Class09
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLASS09Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASS09Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLASS09Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 20 characters, handled like Class00.
            /// </summary>
            public string Class10
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLASS10Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASS10Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLASS10Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 20 characters, handled like Class00.
            /// </summary>
            public string Class11
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLASS11Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASS11Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLASS11Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 20 characters, handled like Class00.
            /// </summary>
            public string Class12
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLASS12Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASS12Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLASS12Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 20 characters, handled like Class00.
            /// </summary>
            public string Class13
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLASS13Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASS13Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLASS13Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 20 characters, handled like Class00.
            /// </summary>
            public string Class14
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLASS14Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASS14Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLASS14Column] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 20 characters, handled like Class00.
            /// </summary>
            public string Class15
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLASS15Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASS15Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLASS15Column] = value;
                }
            }
            
            /// <summary>
            /// Last of the 20-character text properties, handled like Class00.
            /// </summary>
            public string Class16
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.CLASS16Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASS16Column\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.CLASS16Column] = value;
                }
            }
            
            /// <summary>
            /// Long text capped at 1520 characters. It starts as DBNull.
            /// </summary>
            public string Estnote
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.ESTNOTEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTNOTEColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ESTNOTEColumn] = value;
                }
            }
            
            /// <summary>
            /// Unsigned value defaulting to 0. A new row returns 0.
            /// </summary>
            public uint Elrtseq
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePeeCoverpgSetupDataTable.ELRTSEQColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ELRTSEQColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.ELRTSEQColumn] = value;
                }
            }
            
            /// <summary>
            /// Unsigned value defaulting to 0, handled like Elrtseq.
            /// </summary>
            public uint Eertseq
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePeeCoverpgSetupDataTable.EERTSEQColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'EERTSEQColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.EERTSEQColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 14 characters. It starts as DBNull.
            /// </summary>
            public string Jobid
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.JOBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'JOBIDColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.JOBIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 14 characters, the same size as Jobid.
            /// </summary>
            public string Jobfmt
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.JOBFMTColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'JOBFMTColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.JOBFMTColumn] = value;
                }
            }
            
            /// <summary>
            /// Unsigned value defaulting to 0. A new row returns 0.
            /// </summary>
            public uint Prodbid
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePeeCoverpgSetupDataTable.PRODBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRODBIDColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.PRODBIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unsigned value defaulting to 0. It belongs to the group with Protbnm and Protusd.
            /// </summary>
            public uint Protbid
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePeeCoverpgSetupDataTable.PROTBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROTBIDColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.PROTBIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 20 characters. It starts as DBNull.
            /// </summary>
            public string Protbnm
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.PROTBNMColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROTBNMColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.PROTBNMColumn] = value;
                }
            }
            
            /// <summary>
            /// Bool defaulting to false, so a new row reads false without throwing.
            /// </summary>
            public bool Protusd
            {
                get
                {
                    try
                    {
                        // The unboxing cast fails only after SetProtusdNull has stored DBNull.
                        return ((bool)(this[this.tablePeeCoverpgSetupDataTable.PROTUSDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROTUSDColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.PROTUSDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unsigned value defaulting to 0. A new row returns 0.
            /// </summary>
            public uint Pridbid
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePeeCoverpgSetupDataTable.PRIDBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRIDBIDColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.PRIDBIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unsigned value defaulting to 0. It belongs to the group with Pritbnm and Pritusd.
            /// </summary>
            public uint Pritbid
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePeeCoverpgSetupDataTable.PRITBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRITBIDColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.PRITBIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Text capped at 20 characters. It starts as DBNull.
            /// </summary>
            public string Pritbnm
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePeeCoverpgSetupDataTable.PRITBNMColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRITBNMColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.PRITBNMColumn] = value;
                }
            }
            
            /// <summary>
            /// Bool defaulting to false, handled like Protusd.
            /// </summary>
            public bool Pritusd
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tablePeeCoverpgSetupDataTable.PRITUSDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRITUSDColumn\' in table \'tablePeeCoverpgSetupDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeeCoverpgSetupDataTable.PRITUSDColumn] = value;
                }
            }

            /// <summary>
            /// Tests for DBNull without triggering the exception the Head1 getter would throw.
            /// Callers should check this before reading an optional text value.
            /// </summary>
            public bool IsHead1Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.HEAD1Column);
            }
            
            /// <summary>
            /// Stores DBNull, which the column permits because AllowDBNull is true. The assignment
            /// raises the usual row change events, and afterwards Head1 throws until a string is
            /// set.
            /// </summary>
            public void SetHead1Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.HEAD1Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Head2 holds DBNull, including on every new row.
            /// </summary>
            public bool IsHead2Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.HEAD2Column);
            }
            
            /// <summary>
            /// Clears Head2 to DBNull through the row indexer.
            /// </summary>
            public void SetHead2Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.HEAD2Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Head3 holds DBNull.
            /// </summary>
            public bool IsHead3Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.HEAD3Column);
            }
            
            /// <summary>
            /// Clears Head3 to DBNull.
            /// </summary>
            public void SetHead3Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.HEAD3Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Estdesc holds DBNull.
            /// </summary>
            public bool IsEstdescNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ESTDESCColumn);
            }
            
            /// <summary>
            /// Clears Estdesc to DBNull. An empty string is a different, non-null value.
            /// </summary>
            public void SetEstdescNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.ESTDESCColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Estaddr holds DBNull.
            /// </summary>
            public bool IsEstaddrNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ESTADDRColumn);
            }
            
            /// <summary>
            /// Clears Estaddr to DBNull.
            /// </summary>
            public void SetEstaddrNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.ESTADDRColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Estadd2 holds DBNull.
            /// </summary>
            public bool IsEstadd2Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ESTADD2Column);
            }
            
            public void SetEstadd2Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.ESTADD2Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Estadd3 holds DBNull.
            /// </summary>
            public bool IsEstadd3Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ESTADD3Column);
            }
            
            public void SetEstadd3Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.ESTADD3Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Estadd4 holds DBNull.
            /// </summary>
            public bool IsEstadd4Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ESTADD4Column);
            }
            
            public void SetEstadd4Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.ESTADD4Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Estcity holds DBNull.
            /// </summary>
            public bool IsEstcityNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ESTCITYColumn);
            }
            
            public void SetEstcityNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.ESTCITYColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Eststa holds DBNull.
            /// </summary>
            public bool IsEststaNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ESTSTAColumn);
            }
            
            public void SetEststaNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.ESTSTAColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Estcoun holds DBNull.
            /// </summary>
            public bool IsEstcounNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ESTCOUNColumn);
            }
            
            public void SetEstcounNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.ESTCOUNColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Estzip holds DBNull.
            /// </summary>
            public bool IsEstzipNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ESTZIPColumn);
            }
            
            public void SetEstzipNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.ESTZIPColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Clntid holds DBNull.
            /// </summary>
            public bool IsClntidNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLNTIDColumn);
            }
            
            public void SetClntidNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLNTIDColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Clname holds DBNull.
            /// </summary>
            public bool IsClnameNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLNAMEColumn);
            }
            
            public void SetClnameNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLNAMEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Claddr holds DBNull.
            /// </summary>
            public bool IsCladdrNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLADDRColumn);
            }
            
            public void SetCladdrNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLADDRColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Claddr2 holds DBNull.
            /// </summary>
            public bool IsCladdr2Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLADDR2Column);
            }
            
            public void SetCladdr2Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLADDR2Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Clcity holds DBNull.
            /// </summary>
            public bool IsClcityNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLCITYColumn);
            }
            
            public void SetClcityNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLCITYColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Clstate holds DBNull.
            /// </summary>
            public bool IsClstateNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLSTATEColumn);
            }
            
            public void SetClstateNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLSTATEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Clzip holds DBNull.
            /// </summary>
            public bool IsClzipNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLZIPColumn);
            }
            
            public void SetClzipNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLZIPColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Clphone holds DBNull.
            /// </summary>
            public bool IsClphoneNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLPHONEColumn);
            }
            
            public void SetClphoneNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLPHONEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because the column defaults to 0. It becomes true only after
            /// SetContamtNull or an explicit DBNull assignment.
            /// </summary>
            public bool IsContamtNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CONTAMTColumn);
            }
            
            /// <summary>
            /// Replaces the numeric value, including the default 0, with DBNull. After this the
            /// Contamt getter throws.
            /// </summary>
            public void SetContamtNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.CONTAMTColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Archtid holds DBNull.
            /// </summary>
            public bool IsArchtidNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ARCHTIDColumn);
            }
            
            public void SetArchtidNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.ARCHTIDColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Arch holds DBNull.
            /// </summary>
            public bool IsArchNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ARCHColumn);
            }
            
            public void SetArchNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.ARCHColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Archph holds DBNull.
            /// </summary>
            public bool IsArchphNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ARCHPHColumn);
            }
            
            public void SetArchphNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.ARCHPHColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Engnrid holds DBNull.
            /// </summary>
            public bool IsEngnridNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ENGNRIDColumn);
            }
            
            public void SetEngnridNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.ENGNRIDColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Engr holds DBNull.
            /// </summary>
            public bool IsEngrNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ENGRColumn);
            }
            
            public void SetEngrNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.ENGRColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Engrph holds DBNull.
            /// </summary>
            public bool IsEngrphNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ENGRPHColumn);
            }
            
            public void SetEngrphNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.ENGRPHColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Estmtr holds DBNull.
            /// </summary>
            public bool IsEstmtrNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ESTMTRColumn);
            }
            
            public void SetEstmtrNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.ESTMTRColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because of the 0 default. It is true only after the value is
            /// cleared.
            /// </summary>
            public bool IsJobsizeNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.JOBSIZEColumn);
            }
            
            /// <summary>
            /// Clears Jobsize to DBNull. Reading Jobsize then throws until a uint is assigned.
            /// </summary>
            public void SetJobsizeNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.JOBSIZEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Jobunit holds DBNull.
            /// </summary>
            public bool IsJobunitNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.JOBUNITColumn);
            }
            
            public void SetJobunitNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.JOBUNITColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because of the 0 default.
            /// </summary>
            public bool IsDurateNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.DURATEColumn);
            }
            
            /// <summary>
            /// Clears Durate to DBNull, overriding the 0 default.
            /// </summary>
            public void SetDurateNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.DURATEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Durunit holds DBNull.
            /// </summary>
            public bool IsDurunitNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.DURUNITColumn);
            }
            
            public void SetDurunitNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.DURUNITColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Ertable holds DBNull.
            /// </summary>
            public bool IsErtableNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ERTABLEColumn);
            }
            
            public void SetErtableNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.ERTABLEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Rpthrs holds DBNull.
            /// </summary>
            public bool IsRpthrsNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.RPTHRSColumn);
            }
            
            public void SetRpthrsNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.RPTHRSColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Docum holds DBNull.
            /// </summary>
            public bool IsDocumNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.DOCUMColumn);
            }
            
            public void SetDocumNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.DOCUMColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because BIDDATE has a fixed DateTime default.
            /// </summary>
            public bool IsBiddateNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.BIDDATEColumn);
            }
            
            /// <summary>
            /// Clears Biddate to DBNull. Bidhour keeps its own value.
            /// </summary>
            public void SetBiddateNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.BIDDATEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because BIDHOUR shares the fixed DateTime default.
            /// </summary>
            public bool IsBidhourNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.BIDHOURColumn);
            }
            
            /// <summary>
            /// Clears Bidhour to DBNull, independently of Biddate.
            /// </summary>
            public void SetBidhourNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.BIDHOURColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Ampm holds DBNull.
            /// </summary>
            public bool IsAmpmNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.AMPMColumn);
            }
            
            public void SetAmpmNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.AMPMColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because of the 0 default.
            /// </summary>
            public bool IsMinamtNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.MINAMTColumn);
            }
            
            /// <summary>
            /// Clears Minamt to DBNull, after which its getter throws.
            /// </summary>
            public void SetMinamtNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.MINAMTColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Mintype holds DBNull.
            /// </summary>
            public bool IsMintypeNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.MINTYPEColumn);
            }
            
            public void SetMintypeNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.MINTYPEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because of the 0 default.
            /// </summary>
            public bool IsWomamtNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.WOMAMTColumn);
            }
            
            /// <summary>
            /// Clears Womamt to DBNull.
            /// </summary>
            public void SetWomamtNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.WOMAMTColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Womtype holds DBNull.
            /// </summary>
            public bool IsWomtypeNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.WOMTYPEColumn);
            }
            
            public void SetWomtypeNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.WOMTYPEColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// True when Jcjob holds DBNull.
            /// </summary>
            public bool IsJcjobNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.JCJOBColumn);
            }
            
            public void SetJcjobNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.JCJOBColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Winname holds DBNull.
            /// </summary>
            public bool IsWinnameNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.WINNAMEColumn);
            }
            
            public void SetWinnameNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.WINNAMEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because of the 0 default.
            /// </summary>
            public bool IsWinamtNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.WINAMTColumn);
            }
            
            /// <summary>
            /// Clears Winamt to DBNull.
            /// </summary>
            public void SetWinamtNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.WINAMTColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Winnote holds DBNull.
            /// </summary>
            public bool IsWinnoteNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.WINNOTEColumn);
            }
            
            public void SetWinnoteNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.WINNOTEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Obidn1 holds DBNull.
            /// </summary>
            public bool IsObidn1Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.OBIDN1Column);
            }
            
            public void SetObidn1Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.OBIDN1Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because of the 0 default.
            /// </summary>
            public bool IsObida1Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.OBIDA1Column);
            }
            
            /// <summary>
            /// Clears Obida1 to DBNull. Obidn1 is unaffected.
            /// </summary>
            public void SetObida1Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.OBIDA1Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Obidn2 holds DBNull.
            /// </summary>
            public bool IsObidn2Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.OBIDN2Column);
            }
            
            public void SetObidn2Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.OBIDN2Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because of the 0 default.
            /// </summary>
            public bool IsObida2Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.OBIDA2Column);
            }
            
            public void SetObida2Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.OBIDA2Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Obidn3 holds DBNull.
            /// </summary>
            public bool IsObidn3Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.OBIDN3Column);
            }
            
            public void SetObidn3Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.OBIDN3Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because of the 0 default.
            /// </summary>
            public bool IsObida3Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.OBIDA3Column);
            }
            
            public void SetObida3Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.OBIDA3Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Obidn4 holds DBNull.
            /// </summary>
            public bool IsObidn4Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.OBIDN4Column);
            }
            
            public void SetObidn4Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.OBIDN4Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because of the 0 default.
            /// </summary>
            public bool IsObida4Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.OBIDA4Column);
            }
            
            public void SetObida4Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.OBIDA4Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// True when Class00 holds DBNull. The remaining Class checks follow the same rule for
            /// their own columns.
            /// </summary>
            public bool IsClass00Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLASS00Column);
            }
            
            /// <summary>
            /// Clears Class00 to DBNull.
            /// </summary>
            public void SetClass00Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLASS00Column] = System.Convert.DBNull;
            }
            
            public bool IsClass01Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLASS01Column);
            }
            
            public void SetClass01Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLASS01Column] = System.Convert.DBNull;
            }
            
            public bool IsClass02Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLASS02Column);
            }
            
            public void SetClass02Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLASS02Column] = System.Convert.DBNull;
            }
            
            public bool IsClass03Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLASS03Column);
            }
            
            public void SetClass03Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLASS03Column] = System.Convert.DBNull;
            }
            
            public bool IsClass04Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLASS04Column);
            }
            
            public void SetClass04Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLASS04Column] = System.Convert.DBNull;
            }
            
            public bool IsClass05Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLASS05Column);
            }
            
            public void SetClass05Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLASS05Column] = System.Convert.DBNull;
            }
            
            public bool IsClass06Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLASS06Column);
            }
            
            public void SetClass06Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLASS06Column] = System.Convert.DBNull;
            }
            
            public bool IsClass07Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLASS07Column);
            }
            
            public void SetClass07Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLASS07Column] = System.Convert.DBNull;
            }
            
            public bool IsClass08Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLASS08Column);
            }
            
            public void SetClass08Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLASS08Column] = System.Convert.DBNull;
            }
            
            public bool IsClass09Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLASS09Column);
            }
            
            public void SetClass09Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLASS09Column] = System.Convert.DBNull;
            }
            
            public bool IsClass10Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLASS10Column);
            }
            
            public void SetClass10Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLASS10Column] = System.Convert.DBNull;
            }
            
            public bool IsClass11Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLASS11Column);
            }
            
            public void SetClass11Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLASS11Column] = System.Convert.DBNull;
            }
            
            public bool IsClass12Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLASS12Column);
            }
            
            public void SetClass12Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLASS12Column] = System.Convert.DBNull;
            }
            
            public bool IsClass13Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLASS13Column);
            }
            
            public void SetClass13Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLASS13Column] = System.Convert.DBNull;
            }
            
            public bool IsClass14Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLASS14Column);
            }
            
            public void SetClass14Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLASS14Column] = System.Convert.DBNull;
            }
            
            public bool IsClass15Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLASS15Column);
            }
            
            public void SetClass15Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLASS15Column] = System.Convert.DBNull;
            }
            
            public bool IsClass16Null()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.CLASS16Column);
            }
            
            public void SetClass16Null()
            {
                this[this.tablePeeCoverpgSetupDataTable.CLASS16Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Estnote holds DBNull.
            /// </summary>
            public bool IsEstnoteNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ESTNOTEColumn);
            }
            
            public void SetEstnoteNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.ESTNOTEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because of the 0 default.
            /// </summary>
            public bool IsElrtseqNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.ELRTSEQColumn);
            }
            
            /// <summary>
            /// Clears Elrtseq to DBNull, overriding its 0 default.
            /// </summary>
            public void SetElrtseqNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.ELRTSEQColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because of the 0 default.
            /// </summary>
            public bool IsEertseqNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.EERTSEQColumn);
            }
            
            public void SetEertseqNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.EERTSEQColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Jobid holds DBNull.
            /// </summary>
            public bool IsJobidNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.JOBIDColumn);
            }
            
            public void SetJobidNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.JOBIDColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Jobfmt holds DBNull.
            /// </summary>
            public bool IsJobfmtNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.JOBFMTColumn);
            }
            
            public void SetJobfmtNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.JOBFMTColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because of the 0 default.
            /// </summary>
            public bool IsProdbidNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.PRODBIDColumn);
            }
            
            public void SetProdbidNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.PRODBIDColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because of the 0 default.
            /// </summary>
            public bool IsProtbidNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.PROTBIDColumn);
            }
            
            public void SetProtbidNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.PROTBIDColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Protbnm holds DBNull.
            /// </summary>
            public bool IsProtbnmNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.PROTBNMColumn);
            }
            
            public void SetProtbnmNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.PROTBNMColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because the column defaults to false.
            /// </summary>
            public bool IsProtusdNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.PROTUSDColumn);
            }
            
            /// <summary>
            /// Clears Protusd to DBNull, which is distinct from false. The getter then throws
            /// instead of returning false.
            /// </summary>
            public void SetProtusdNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.PROTUSDColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because of the 0 default.
            /// </summary>
            public bool IsPridbidNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.PRIDBIDColumn);
            }
            
            public void SetPridbidNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.PRIDBIDColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because of the 0 default.
            /// </summary>
            public bool IsPritbidNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.PRITBIDColumn);
            }
            
            public void SetPritbidNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.PRITBIDColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Pritbnm holds DBNull.
            /// </summary>
            public bool IsPritbnmNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.PRITBNMColumn);
            }
            
            public void SetPritbnmNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.PRITBNMColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a new row because the column defaults to false.
            /// </summary>
            public bool IsPritusdNull()
            {
                return this.IsNull(this.tablePeeCoverpgSetupDataTable.PRITUSDColumn);
            }
            
            /// <summary>
            /// Clears Pritusd to DBNull. Reading Pritusd afterwards throws rather than returning
            /// false.
            /// </summary>
            public void SetPritusdNull()
            {
                this[this.tablePeeCoverpgSetupDataTable.PRITUSDColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event data passed to the four typed row events. It carries the affected row and the
        /// DataRowAction reported by the base event.
        /// </summary>
        public class CoverpgSetupRowChangeEvent : System.EventArgs
        {
            
            /// <summary>
            /// Row taken from the base event arguments and already cast to the typed row class.
            /// </summary>
            private CoverpgSetupRow eventRow;
            
            /// <summary>
            /// Action copied from the base event, for example Add, Change or Delete.
            /// </summary>
            private DataRowAction eventAction;
            
            /// <summary>
            /// Stores both values as given, without checks. The OnRow methods always pass the row
            /// from the base event.
            /// </summary>
            public CoverpgSetupRowChangeEvent(CoverpgSetupRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the stored row. For deleted-row events its current values cannot be read.
            /// </summary>
            public CoverpgSetupRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the stored action, which lets one handler tell apart the kinds of change.
            /// </summary>
            public DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Signature of the four typed events. The sender is the table that raised the event.
        /// </summary>
        public delegate void CoverpgSetupRowChangeEventHandler(object sender, CoverpgSetupRowChangeEvent e);
    }
}
