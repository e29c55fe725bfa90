/*
 * Defines a DataTable subclass that keeps one DataColumn reference per column in private fields
 * and exposes each through an internal getter, so code in the same assembly can reach a column
 * directly instead of looking it up by name. The public constructor names the table, runs its two
 * setup calls in a fixed order and then turns on case-sensitive comparison. The internal
 * constructor instead copies table-level settings from an existing table, carrying over case
 * sensitivity, locale and namespace only where they differ from that table's DataSet. Rows are
 * read back by position through an indexer that casts each one to WBSRow, and four row events
 * share one handler type. The C# warning for public members without XML documentation is switched
 * off for the whole file and switched back on after the namespace closes.
 */
#pragma warning disable 1591

namespace Sage.EstBusinessObjects.Pee {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    public partial class PeeWBSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        #region fields
        /// <summary>
        /// The numbered series runs from 01 to 40 with four columns per number, declared in the
        /// order D, S, T, U. For example, number 17 covers m_Wbsd17, m_Wbss17, m_Wbst17 and
        /// m_Wbsu17, so the series holds 40 × 4 = 160 column fields. Each is a reference field with
        /// no initializer, so it stays null until something assigns it.
        /// </summary>
        private global::System.Data.DataColumn m_Wbsd01;
        private global::System.Data.DataColumn m_Wbss01;
        private global::System.Data.DataColumn m_Wbst01;
        private global::System.Data.DataColumn m_Wbsu01;
        private global::System.Data.DataColumn m_Wbsd02;
        private global::System.Data.DataColumn m_Wbss02;
        private global::System.Data.DataColumn m_Wbst02;
        private global::System.Data.DataColumn m_Wbsu02;
        private global::System.Data.DataColumn m_Wbsd03;
        private global::System.Data.DataColumn m_Wbss03;
        private global::System.Data.DataColumn m_Wbst03;
        private global::System.Data.DataColumn m_Wbsu03;
        private global::System.Data.DataColumn m_Wbsd04;
        private global::System.Data.DataColumn m_Wbss04;
        private global::System.Data.DataColumn m_Wbst04;
        private global::System.Data.DataColumn m_Wbsu04;
        /// <summary>
        /// Number 05 starts here, at the 17th field of the series, because numbers 01 to 04 take 4
        /// × 4 = 16 fields before it.
        /// </summary>
        private global::System.Data.DataColumn m_Wbsd05;
        private global::System.Data.DataColumn m_Wbss05;
        private global::System.Data.DataColumn m_Wbst05;
        private global::System.Data.DataColumn m_Wbsu05;
        private global::System.Data.DataColumn m_Wbsd06;
        private global::System.Data.DataColumn m_Wbss06;
        private global::System.Data.DataColumn m_Wbst06;
        private global::System.Data.DataColumn m_Wbsu06;
        private global::System.Data.DataColumn m_Wbsd07;
        private global::System.Data.DataColumn m_Wbss07;
        private global::System.Data.DataColumn m_Wbst07;
        private global::System.Data.DataColumn m_Wbsu07;
        private global::System.Data.DataColumn m_Wbsd08;
        private global::System.Data.DataColumn m_Wbss08;
        private global::System.Data.DataColumn m_Wbst08;
        private global::System.Data.DataColumn m_Wbsu08;
        private global::System.Data.DataColumn m_Wbsd09;
        private global::System.Data.DataColumn m_Wbss09;
        private global::System.Data.DataColumn m_Wbst09;
        private global::System.Data.DataColumn m_Wbsu09;
        /// <summary>
        /// Number 10 starts at field 37 of the series (9 × 4 + 1). The zero-padded suffix keeps
        /// names such as m_Wbsd10 apart from m_Wbsd01.
        /// </summary>
        private global::System.Data.DataColumn m_Wbsd10;
        private global::System.Data.DataColumn m_Wbss10;
        private global::System.Data.DataColumn m_Wbst10;
        private global::System.Data.DataColumn m_Wbsu10;
        private global::System.Data.DataColumn m_Wbsd11;
        private global::System.Data.DataColumn m_Wbss11;
        private global::System.Data.DataColumn m_Wbst11;
        private global::System.Data.DataColumn m_Wbsu11;
        private global::System.Data.DataColumn m_Wbsd12;
        private global::System.Data.DataColumn m_Wbss12;
        private global::System.Data.DataColumn m_Wbst12;
        private global::System.Data.DataColumn m_Wbsu12;
        private global::System.Data.DataColumn m_Wbsd13;
        private global::System.Data.DataColumn m_Wbss13;
        private global::System.Data.DataColumn m_Wbst13;
        private global::System.Data.DataColumn m_Wbsu13;
        private global::System.Data.DataColumn m_Wbsd14;
        private global::System.Data.DataColumn m_Wbss14;
        private global::System.Data.DataColumn m_Wbst14;
        private global::System.Data.DataColumn m_Wbsu14;
        private global::System.Data.DataColumn m_Wbsd15;
        private global::System.Data.DataColumn m_Wbss15;
        private global::System.Data.DataColumn m_Wbst15;
        private global::System.Data.DataColumn m_Wbsu15;
        private global::System.Data.DataColumn m_Wbsd16;
        private global::System.Data.DataColumn m_Wbss16;
        private global::System.Data.DataColumn m_Wbst16;
        private global::System.Data.DataColumn m_Wbsu16;
        private global::System.Data.DataColumn m_Wbsd17;
        private global::System.Data.DataColumn m_Wbss17;
        private global::System.Data.DataColumn m_Wbst17;
        private global::System.Data.DataColumn m_Wbsu17;
        private global::System.Data.DataColumn m_Wbsd18;
        private global::System.Data.DataColumn m_Wbss18;
        private global::System.Data.DataColumn m_Wbst18;
        private global::System.Data.DataColumn m_Wbsu18;
        private global::System.Data.DataColumn m_Wbsd19;
        private global::System.Data.DataColumn m_Wbss19;
        private global::System.Data.DataColumn m_Wbst19;
        private global::System.Data.DataColumn m_Wbsu19;
        /// <summary>
        /// Number 20 starts at field 77 (19 × 4 + 1), the middle of the series. The order stays D,
        /// S, T, U for every number.
        /// </summary>
        private global::System.Data.DataColumn m_Wbsd20;
        private global::System.Data.DataColumn m_Wbss20;
        private global::System.Data.DataColumn m_Wbst20;
        private global::System.Data.DataColumn m_Wbsu20;
        private global::System.Data.DataColumn m_Wbsd21;
        private global::System.Data.DataColumn m_Wbss21;
        private global::System.Data.DataColumn m_Wbst21;
        private global::System.Data.DataColumn m_Wbsu21;
        private global::System.Data.DataColumn m_Wbsd22;
        private global::System.Data.DataColumn m_Wbss22;
        private global::System.Data.DataColumn m_Wbst22;
        private global::System.Data.DataColumn m_Wbsu22;
        private global::System.Data.DataColumn m_Wbsd23;
        private global::System.Data.DataColumn m_Wbss23;
        private global::System.Data.DataColumn m_Wbst23;
        private global::System.Data.DataColumn m_Wbsu23;
        private global::System.Data.DataColumn m_Wbsd24;
        private global::System.Data.DataColumn m_Wbss24;
        private global::System.Data.DataColumn m_Wbst24;
        private global::System.Data.DataColumn m_Wbsu24;
        private global::System.Data.DataColumn m_Wbsd25;
        private global::System.Data.DataColumn m_Wbss25;
        private global::System.Data.DataColumn m_Wbst25;
        private global::System.Data.DataColumn m_Wbsu25;
        private global::System.Data.DataColumn m_Wbsd26;
        private global::System.Data.DataColumn m_Wbss26;
        private global::System.Data.DataColumn m_Wbst26;
        private global::System.Data.DataColumn m_Wbsu26;
        private global::System.Data.DataColumn m_Wbsd27;
        private global::System.Data.DataColumn m_Wbss27;
        private global::System.Data.DataColumn m_Wbst27;
        private global::System.Data.DataColumn m_Wbsu27;
        private global::System.Data.DataColumn m_Wbsd28;
        private global::System.Data.DataColumn m_Wbss28;
        private global::System.Data.DataColumn m_Wbst28;
        private global::System.Data.DataColumn m_Wbsu28;
        private global::System.Data.DataColumn m_Wbsd29;
        private global::System.Data.DataColumn m_Wbss29;
        private global::System.Data.DataColumn m_Wbst29;
        private global::System.Data.DataColumn m_Wbsu29;
        private global::System.Data.DataColumn m_Wbsd30;
        private global::System.Data.DataColumn m_Wbss30;
        private global::System.Data.DataColumn m_Wbst30;
        private global::System.Data.DataColumn m_Wbsu30;
        private global::System.Data.DataColumn m_Wbsd31;
        private global::System.Data.DataColumn m_Wbss31;
        private global::System.Data.DataColumn m_Wbst31;
        private global::System.Data.DataColumn m_Wbsu31;
        private global::System.Data.DataColumn m_Wbsd32;
        private global::System.Data.DataColumn m_Wbss32;
        private global::System.Data.DataColumn m_Wbst32;
        private global::System.Data.DataColumn m_Wbsu32;
        private global::System.Data.DataColumn m_Wbsd33;
        private global::System.Data.DataColumn m_Wbss33;
        private global::System.Data.DataColumn m_Wbst33;
        private global::System.Data.DataColumn m_Wbsu33;
        private global::System.Data.DataColumn m_Wbsd34;
        private global::System.Data.DataColumn m_Wbss34;
        private global::System.Data.DataColumn m_Wbst34;
        private global::System.Data.DataColumn m_Wbsu34;
        private global::System.Data.DataColumn m_Wbsd35;
        private global::System.Data.DataColumn m_Wbss35;
        private global::System.Data.DataColumn m_Wbst35;
        private global::System.Data.DataColumn m_Wbsu35;
        private global::System.Data.DataColumn m_Wbsd36;
        private global::System.Data.DataColumn m_Wbss36;
        private global::System.Data.DataColumn m_Wbst36;
        private global::System.Data.DataColumn m_Wbsu36;
        private global::System.Data.DataColumn m_Wbsd37;
        private global::System.Data.DataColumn m_Wbss37;
        private global::System.Data.DataColumn m_Wbst37;
        private global::System.Data.DataColumn m_Wbsu37;
        private global::System.Data.DataColumn m_Wbsd38;
        private global::System.Data.DataColumn m_Wbss38;
        private global::System.Data.DataColumn m_Wbst38;
        private global::System.Data.DataColumn m_Wbsu38;
        private global::System.Data.DataColumn m_Wbsd39;
        private global::System.Data.DataColumn m_Wbss39;
        private global::System.Data.DataColumn m_Wbst39;
        private global::System.Data.DataColumn m_Wbsu39;
        /// <summary>
        /// Number 40 is the last of the series and ends at field 160. No field carries a higher
        /// number.
        /// </summary>
        private global::System.Data.DataColumn m_Wbsd40;
        private global::System.Data.DataColumn m_Wbss40;
        private global::System.Data.DataColumn m_Wbst40;
        private global::System.Data.DataColumn m_Wbsu40;
        /// <summary>
        /// After the 160 numbered fields come 37 single columns, from m_Seq down to m_Jcpcaps, for
        /// 197 DataColumn fields in all.
        /// </summary>
        private global::System.Data.DataColumn m_Seq;
        /// <summary>
        /// Four name columns numbered 1 to 4. Unlike the series above, these come singly rather
        /// than in groups of four.
        /// </summary>
        private global::System.Data.DataColumn m_Sqname1;
        private global::System.Data.DataColumn m_Sqname2;
        private global::System.Data.DataColumn m_Sqname3;
        private global::System.Data.DataColumn m_Sqname4;
        private global::System.Data.DataColumn m_Lastseq;
        /// <summary>
        /// m_Suffix2 is declared before m_Suffix, and their accessors below keep the same order.
        /// </summary>
        private global::System.Data.DataColumn m_Suffix2;
        private global::System.Data.DataColumn m_Suffix;
        /// <summary>
        /// Three fields declared in the order day, week, mnth. Their accessors follow the same
        /// spelling: HRSDAYColumn, HRSWEEKColumn and HRSMNTHColumn.
        /// </summary>
        private global::System.Data.DataColumn m_Hrsday;
        private global::System.Data.DataColumn m_Hrsweek;
        private global::System.Data.DataColumn m_Hrsmnth;
        private global::System.Data.DataColumn m_Crewprc;
        /// <summary>
        /// These four fields are read through JCAPPLColumn, JCAPNAMColumn, JCXMLIDColumn and
        /// JCDIRColumn. JCDIRColumn is the last accessor in the class.
        /// </summary>
        private global::System.Data.DataColumn m_Jcappl;
        private global::System.Data.DataColumn m_Jcapnam;
        private global::System.Data.DataColumn m_Jcxmlid;
        private global::System.Data.DataColumn m_Jcdir;
        private global::System.Data.DataColumn m_Esstyle;
        /// <summary>
        /// Five fields share the jcat ending, one for each of the prefixes Lab, Mat, Sub, Eqp and
        /// Oth.
        /// </summary>
        private global::System.Data.DataColumn m_Labjcat;
        private global::System.Data.DataColumn m_Matjcat;
        private global::System.Data.DataColumn m_Subjcat;
        private global::System.Data.DataColumn m_Eqpjcat;
        private global::System.Data.DataColumn m_Othjcat;
        private global::System.Data.DataColumn m_Jcunits;
        private global::System.Data.DataColumn m_Estmtid;
        /// <summary>
        /// The fields from here to the end pair up by prefix. Jcj and Jcp each have a lens field, a
        /// seps field, numbered sds fields and a caps field. Jcj has three sds fields and Jcp has
        /// four.
        /// </summary>
        private global::System.Data.DataColumn m_Jcjlens;
        private global::System.Data.DataColumn m_Jcjseps;
        private global::System.Data.DataColumn m_Jcplens;
        private global::System.Data.DataColumn m_Jcpseps;
        private global::System.Data.DataColumn m_Jcjsds1;
        private global::System.Data.DataColumn m_Jcjsds2;
        private global::System.Data.DataColumn m_Jcjsds3;
        private global::System.Data.DataColumn m_Jcpsds1;
        private global::System.Data.DataColumn m_Jcpsds2;
        private global::System.Data.DataColumn m_Jcpsds3;
        private global::System.Data.DataColumn m_Jcpsds4;
        private global::System.Data.DataColumn m_Jcjcaps;
        private global::System.Data.DataColumn m_Jcpcaps;
        #endregion
        #region .ctor
        /// <summary>
        /// Builds an empty table through the DataTable(string) base constructor, so its TableName
        /// is PeeWBSDataTable. That is the name a containing DataSet uses when its Tables
        /// collection is searched by name.
        /// </summary>
        public PeeWBSDataTable() : 
                base("PeeWBSDataTable") {
            // The two setup calls run in this order before the constructor returns, so no caller
            // sees the table half set up. Any column field that neither call assigns stays null,
            // and its accessor below returns null.
            this.InitializeComponent();
            this.InitClass();
            // This is set after both setup calls, so the table ends up case-sensitive even if
            // either call changed CaseSensitive. With it on, string comparisons in the table, such
            // as those made by Select filters and unique constraints, treat Abc and abc as
            // different values.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Copies table-level settings from another table but no columns, rows or constraints. The
        /// source table must belong to a DataSet, because the checks below read its DataSet's
        /// CaseSensitive, Locale and Namespace; without one those reads throw
        /// NullReferenceException. This constructor does not call the two setup methods that the
        /// public constructor runs.
        /// </summary>
        internal PeeWBSDataTable(global::System.Data.DataTable table) {
            // The name is copied as it is, so a source table named Items gives this table the name
            // Items rather than PeeWBSDataTable.
            this.TableName = table.TableName;
            // A setting equal to the DataSet's is left unset. The new table then keeps taking that
            // value from whatever DataSet it is later added to, instead of holding its own fixed
            // copy.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their ToString text, which is the culture name. A source in
            // en-US under a DataSet in en-US is skipped, while de-DE under en-US is copied.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            // Namespace follows the same rule: it is copied only when it differs from the
            // DataSet's namespace.
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            // Prefix and MinimumCapacity are copied without any comparison against the DataSet.
            this.Prefix = table.Prefix;
            // MinimumCapacity only sizes the initial row storage, so copying it brings over none
            // of the source's rows.
            this.MinimumCapacity = table.MinimumCapacity;
            // This assignment runs last, so whatever the source table or the comparison above set,
            // this table ends up comparing strings case-sensitively.
            this.CaseSensitive = true;
        }
        #endregion
        #region Indexer
        /// <summary>
        /// Gives read-only positional access to rows as WBSRow; rows are added through Rows, since
        /// there is no setter. Rows[index] throws IndexOutOfRangeException when index is below 0 or
        /// at least Rows.Count, for example index 3 on a three-row table. The cast throws
        /// InvalidCastException if the stored row is not a WBSRow. Deleted rows stay in Rows until
        /// changes are accepted, so a row returned here may be in the Deleted state.
        /// </summary>
        public PeeWBSDataTable.WBSRow this[int index] {
            get {
                return (PeeWBSDataTable.WBSRow)this.Rows[index];
            }
        }
        #endregion
        #region events
        
        /// <summary>
        /// All four events use the WBSRowChangeEventHandler type. As field-like events, each one
        /// stays null until a handler subscribes, so any code that raises it has to null-check it
        /// first.
        /// </summary>
        public event WBSRowChangeEventHandler WBSRowChanging;
        
        public event WBSRowChangeEventHandler WBSRowChanged;
        
        public event WBSRowChangeEventHandler WBSRowDeleting;
        
        public event WBSRowChangeEventHandler WBSRowDeleted;
        #endregion
        #region Columns

        /// <summary>
        /// Each accessor returns the stored DataColumn reference, not a copy, so changing its
        /// properties, such as Caption or DefaultValue, changes that same column object wherever
        /// else it is referenced. The accessors are internal, so code outside this assembly has to
        /// reach these columns through Columns by name.
        /// </summary>
        internal global::System.Data.DataColumn WBSD01Column {
            get {
                return this.m_Wbsd01;
            }
        }

        /// <summary>
        /// Each accessor name is the field's suffix in upper case followed by Column. For example,
        /// WBSU17Column returns m_Wbsu17 and SQNAME3Column returns m_Sqname3.
        /// </summary>
        internal global::System.Data.DataColumn WBSS01Column {
            get {
                return this.m_Wbss01;
            }
        }

        internal global::System.Data.DataColumn WBST01Column {
            get {
                return this.m_Wbst01;
            }
        }

        internal global::System.Data.DataColumn WBSU01Column {
            get {
                return this.m_Wbsu01;
            }
        }
        internal global::System.Data.DataColumn WBSD02Column {
            get {
                return this.m_Wbsd02;
            }
        }

        internal global::System.Data.DataColumn WBSS02Column {
            get {
                return this.m_Wbss02;
            }
        }

        internal global::System.Data.DataColumn WBST02Column {
            get {
                return this.m_Wbst02;
            }
        }

        internal global::System.Data.DataColumn WBSU02Column {
            get {
                return this.m_Wbsu02;
            }
        }
        internal global::System.Data.DataColumn WBSD03Column {
            get {
                return this.m_Wbsd03;
            }
        }

        internal global::System.Data.DataColumn WBSS03Column {
            get {
                return this.m_Wbss03;
            }
        }

        internal global::System.Data.DataColumn WBST03Column {
            get {
                return this.m_Wbst03;
            }
        }

        internal global::System.Data.DataColumn WBSU03Column {
            get {
                return this.m_Wbsu03;
            }
        }
        internal global::System.Data.DataColumn WBSD04Column {
            get {
                return this.m_Wbsd04;
            }
        }

        internal global::System.Data.DataColumn WBSS04Column {
            get {
                return this.m_Wbss04;
            }
        }

        internal global::System.Data.DataColumn WBST04Column {
            get {
                return this.m_Wbst04;
            }
        }

        internal global::System.Data.DataColumn WBSU04Column {
            get {
                return this.m_Wbsu04;
            }
        }
        /// <summary>
        /// Number 05's accessors begin here, at the 17th accessor of the series, after 4 × 4 = 16
        /// for numbers 01 to 04. In each getter the number in the property name matches the number
        /// in the field it returns.
        /// </summary>
        internal global::System.Data.DataColumn WBSD05Column {
            get {
                return this.m_Wbsd05;
            }
        }

        internal global::System.Data.DataColumn WBSS05Column {
            get {
                return this.m_Wbss05;
            }
        }

        internal global::System.Data.DataColumn WBST05Column {
            get {
                return this.m_Wbst05;
            }
        }

        internal global::System.Data.DataColumn WBSU05Column {
            get {
                return this.m_Wbsu05;
            }
        }
        internal global::System.Data.DataColumn WBSD06Column {
            get {
                return this.m_Wbsd06;
            }
        }

        internal global::System.Data.DataColumn WBSS06Column {
            get {
                return this.m_Wbss06;
            }
        }

        internal global::System.Data.DataColumn WBST06Column {
            get {
                return this.m_Wbst06;
            }
        }

        internal global::System.Data.DataColumn WBSU06Column {
            get {
                return this.m_Wbsu06;
            }
        }
        internal global::System.Data.DataColumn WBSD07Column {
            get {
                return this.m_Wbsd07;
            }
        }

        internal global::System.Data.DataColumn WBSS07Column {
            get {
                return this.m_Wbss07;
            }
        }

        internal global::System.Data.DataColumn WBST07Column {
            get {
                return this.m_Wbst07;
            }
        }

        internal global::System.Data.DataColumn WBSU07Column {
            get {
                return this.m_Wbsu07;
            }
        }
        internal global::System.Data.DataColumn WBSD08Column {
            get {
                return this.m_Wbsd08;
            }
        }

        internal global::System.Data.DataColumn WBSS08Column {
            get {
                return this.m_Wbss08;
            }
        }

        internal global::System.Data.DataColumn WBST08Column {
            get {
                return this.m_Wbst08;
            }
        }

        internal global::System.Data.DataColumn WBSU08Column {
            get {
                return this.m_Wbsu08;
            }
        }
        internal global::System.Data.DataColumn WBSD09Column {
            get {
                return this.m_Wbsd09;
            }
        }

        internal global::System.Data.DataColumn WBSS09Column {
            get {
                return this.m_Wbss09;
            }
        }

        internal global::System.Data.DataColumn WBST09Column {
            get {
                return this.m_Wbst09;
            }
        }

        internal global::System.Data.DataColumn WBSU09Column {
            get {
                return this.m_Wbsu09;
            }
        }
        /// <summary>
        /// Number 10 begins at accessor 37 of the series (9 × 4 + 1). Two-digit numbering means
        /// number 10 reads as WBSD10Column and number 1 as WBSD01Column.
        /// </summary>
        internal global::System.Data.DataColumn WBSD10Column {
            get {
                return this.m_Wbsd10;
            }
        }

        internal global::System.Data.DataColumn WBSS10Column {
            get {
                return this.m_Wbss10;
            }
        }

        internal global::System.Data.DataColumn WBST10Column {
            get {
                return this.m_Wbst10;
            }
        }

        internal global::System.Data.DataColumn WBSU10Column {
            get {
                return this.m_Wbsu10;
            }
        }
        internal global::System.Data.DataColumn WBSD11Column {
            get {
                return this.m_Wbsd11;
            }
        }

        internal global::System.Data.DataColumn WBSS11Column {
            get {
                return this.m_Wbss11;
            }
        }

        internal global::System.Data.DataColumn WBST11Column {
            get {
                return this.m_Wbst11;
            }
        }

        internal global::System.Data.DataColumn WBSU11Column {
            get {
                return this.m_Wbsu11;
            }
        }
        internal global::System.Data.DataColumn WBSD12Column {
            get {
                return this.m_Wbsd12;
            }
        }

        internal global::System.Data.DataColumn WBSS12Column {
            get {
                return this.m_Wbss12;
            }
        }

        internal global::System.Data.DataColumn WBST12Column {
            get {
                return this.m_Wbst12;
            }
        }

        internal global::System.Data.DataColumn WBSU12Column {
            get {
                return this.m_Wbsu12;
            }
        }
        internal global::System.Data.DataColumn WBSD13Column {
            get {
                return this.m_Wbsd13;
            }
        }

        internal global::System.Data.DataColumn WBSS13Column {
            get {
                return this.m_Wbss13;
            }
        }

        internal global::System.Data.DataColumn WBST13Column {
            get {
                return this.m_Wbst13;
            }
        }

        internal global::System.Data.DataColumn WBSU13Column {
            get {
                return this.m_Wbsu13;
            }
        }
        internal global::System.Data.DataColumn WBSD14Column {
            get {
                return this.m_Wbsd14;
            }
        }

        internal global::System.Data.DataColumn WBSS14Column {
            get {
                return this.m_Wbss14;
            }
        }

        internal global::System.Data.DataColumn WBST14Column {
            get {
                return this.m_Wbst14;
            }
        }

        internal global::System.Data.DataColumn WBSU14Column {
            get {
                return this.m_Wbsu14;
            }
        }
        internal global::System.Data.DataColumn WBSD15Column {
            get {
                return this.m_Wbsd15;
            }
        }

        internal global::System.Data.DataColumn WBSS15Column {
            get {
                return this.m_Wbss15;
            }
        }

        internal global::System.Data.DataColumn WBST15Column {
            get {
                return this.m_Wbst15;
            }
        }

        internal global::System.Data.DataColumn WBSU15Column {
            get {
                return this.m_Wbsu15;
            }
        }
        internal global::System.Data.DataColumn WBSD16Column {
            get {
                return this.m_Wbsd16;
            }
        }

        internal global::System.Data.DataColumn WBSS16Column {
            get {
                return this.m_Wbss16;
            }
        }

        internal global::System.Data.DataColumn WBST16Column {
            get {
                return this.m_Wbst16;
            }
        }

        internal global::System.Data.DataColumn WBSU16Column {
            get {
                return this.m_Wbsu16;
            }
        }
        internal global::System.Data.DataColumn WBSD17Column {
            get {
                return this.m_Wbsd17;
            }
        }

        internal global::System.Data.DataColumn WBSS17Column {
            get {
                return this.m_Wbss17;
            }
        }

        internal global::System.Data.DataColumn WBST17Column {
            get {
                return this.m_Wbst17;
            }
        }

        internal global::System.Data.DataColumn WBSU17Column {
            get {
                return this.m_Wbsu17;
            }
        }
        internal global::System.Data.DataColumn WBSD18Column {
            get {
                return this.m_Wbsd18;
            }
        }

        internal global::System.Data.DataColumn WBSS18Column {
            get {
                return this.m_Wbss18;
            }
        }

        internal global::System.Data.DataColumn WBST18Column {
            get {
                return this.m_Wbst18;
            }
        }

        internal global::System.Data.DataColumn WBSU18Column {
            get {
                return this.m_Wbsu18;
            }
        }
        internal global::System.Data.DataColumn WBSD19Column {
            get {
                return this.m_Wbsd19;
            }
        }

        internal global::System.Data.DataColumn WBSS19Column {
            get {
                return this.m_Wbss19;
            }
        }

        internal global::System.Data.DataColumn WBST19Column {
            get {
                return this.m_Wbst19;
            }
        }

        internal global::System.Data.DataColumn WBSU19Column {
            get {
                return this.m_Wbsu19;
            }
        }
        /// <summary>
        /// Number 20 begins at accessor 77 (19 × 4 + 1). The D, S, T, U order of the fields carries
        /// over to the accessors for every number.
        /// </summary>
        internal global::System.Data.DataColumn WBSD20Column {
            get {
                return this.m_Wbsd20;
            }
        }

        internal global::System.Data.DataColumn WBSS20Column {
            get {
                return this.m_Wbss20;
            }
        }

        internal global::System.Data.DataColumn WBST20Column {
            get {
                return this.m_Wbst20;
            }
        }

        internal global::System.Data.DataColumn WBSU20Column {
            get {
                return this.m_Wbsu20;
            }
        }
        internal global::System.Data.DataColumn WBSD21Column {
            get {
                return this.m_Wbsd21;
            }
        }

        internal global::System.Data.DataColumn WBSS21Column {
            get {
                return this.m_Wbss21;
            }
        }

        internal global::System.Data.DataColumn WBST21Column {
            get {
                return this.m_Wbst21;
            }
        }

        internal global::System.Data.DataColumn WBSU21Column {
            get {
                return this.m_Wbsu21;
            }
        }
        internal global::System.Data.DataColumn WBSD22Column {
            get {
                return this.m_Wbsd22;
            }
        }

        internal global::System.Data.DataColumn WBSS22Column {
            get {
                return this.m_Wbss22;
            }
        }

        internal global::System.Data.DataColumn WBST22Column {
            get {
                return this.m_Wbst22;
            }
        }

        internal global::System.Data.DataColumn WBSU22Column {
            get {
                return this.m_Wbsu22;
            }
        }
        internal global::System.Data.DataColumn WBSD23Column {
            get {
                return this.m_Wbsd23;
            }
        }

        internal global::System.Data.DataColumn WBSS23Column {
            get {
                return this.m_Wbss23;
            }
        }

        internal global::System.Data.DataColumn WBST23Column {
            get {
                return this.m_Wbst23;
            }
        }

        internal global::System.Data.DataColumn WBSU23Column {
            get {
                return this.m_Wbsu23;
            }
        }
        internal global::System.Data.DataColumn WBSD24Column {
            get {
                return this.m_Wbsd24;
            }
        }

        internal global::System.Data.DataColumn WBSS24Column {
            get {
                return this.m_Wbss24;
            }
        }

        internal global::System.Data.DataColumn WBST24Column {
            get {
                return this.m_Wbst24;
            }
        }

        internal global::System.Data.DataColumn WBSU24Column {
            get {
                return this.m_Wbsu24;
            }
        }
        internal global::System.Data.DataColumn WBSD25Column {
            get {
                return this.m_Wbsd25;
            }
        }

        internal global::System.Data.DataColumn WBSS25Column {
            get {
                return this.m_Wbss25;
            }
        }

        internal global::System.Data.DataColumn WBST25Column {
            get {
                return this.m_Wbst25;
            }
        }

        internal global::System.Data.DataColumn WBSU25Column {
            get {
                return this.m_Wbsu25;
            }
        }
        internal global::System.Data.DataColumn WBSD26Column {
            get {
                return this.m_Wbsd26;
            }
        }

        internal global::System.Data.DataColumn WBSS26Column {
            get {
                return this.m_Wbss26;
            }
        }

        internal global::System.Data.DataColumn WBST26Column {
            get {
                return this.m_Wbst26;
            }
        }

        internal global::System.Data.DataColumn WBSU26Column {
            get {
                return this.m_Wbsu26;
            }
        }
        internal global::System.Data.DataColumn WBSD27Column {
            get {
                return this.m_Wbsd27;
            }
        }

        internal global::System.Data.DataColumn WBSS27Column {
            get {
                return this.m_Wbss27;
            }
        }

        internal global::System.Data.DataColumn WBST27Column {
            get {
                return this.m_Wbst27;
            }
        }

        internal global::System.Data.DataColumn WBSU27Column {
            get {
                return this.m_Wbsu27;
            }
        }
        internal global::System.Data.DataColumn WBSD28Column {
            get {
                return this.m_Wbsd28;
            }
        }

        internal global::System.Data.DataColumn WBSS28Column {
            get {
                return this.m_Wbss28;
            }
        }

        internal global::System.Data.DataColumn WBST28Column {
            get {
                return this.m_Wbst28;
            }
        }

        internal global::System.Data.DataColumn WBSU28Column {
            get {
                return this.m_Wbsu28;
            }
        }
        internal global::System.Data.DataColumn WBSD29Column {
            get {
                return this.m_Wbsd29;
            }
        }

        internal global::System.Data.DataColumn WBSS29Column {
            get {
                return this.m_Wbss29;
            }
        }

        internal global::System.Data.DataColumn WBST29Column {
            get {
                return this.m_Wbst29;
            }
        }

        internal global::System.Data.DataColumn WBSU29Column {
            get {
                return this.m_Wbsu29;
            }
        }
        /// <summary>
        /// Number 30 begins at accessor 117 (29 × 4 + 1). Each getter only reads its field and none
        /// of them has a setter, so the column reference can be replaced only through the private
        /// field.
        /// </summary>
        internal global::System.Data.DataColumn WBSD30Column {
            get {
                return this.m_Wbsd30;
            }
        }

        internal global::System.Data.DataColumn WBSS30Column {
            get {
                return this.m_Wbss30;
            }
        }

        internal global::System.Data.DataColumn WBST30Column {
            get {
                return this.m_Wbst30;
            }
        }

        internal global::System.Data.DataColumn WBSU30Column {
            get {
                return this.m_Wbsu30;
            }
        }
        internal global::System.Data.DataColumn WBSD31Column {
            get {
                return this.m_Wbsd31;
            }
        }

        internal global::System.Data.DataColumn WBSS31Column {
            get {
                return this.m_Wbss31;
            }
        }

        internal global::System.Data.DataColumn WBST31Column {
            get {
                return this.m_Wbst31;
            }
        }

        internal global::System.Data.DataColumn WBSU31Column {
            get {
                return this.m_Wbsu31;
            }
        }
        internal global::System.Data.DataColumn WBSD32Column {
            get {
                return this.m_Wbsd32;
            }
        }

        internal global::System.Data.DataColumn WBSS32Column {
            get {
                return this.m_Wbss32;
            }
        }

        internal global::System.Data.DataColumn WBST32Column {
            get {
                return this.m_Wbst32;
            }
        }

        internal global::System.Data.DataColumn WBSU32Column {
            get {
                return this.m_Wbsu32;
            }
        }
        internal global::System.Data.DataColumn WBSD33Column {
            get {
                return this.m_Wbsd33;
            }
        }

        internal global::System.Data.DataColumn WBSS33Column {
            get {
                return this.m_Wbss33;
            }
        }

        internal global::System.Data.DataColumn WBST33Column {
            get {
                return this.m_Wbst33;
            }
        }

        internal global::System.Data.DataColumn WBSU33Column {
            get {
                return this.m_Wbsu33;
            }
        }
        internal global::System.Data.DataColumn WBSD34Column {
            get {
                return this.m_Wbsd34;
            }
        }

        internal global::System.Data.DataColumn WBSS34Column {
            get {
                return this.m_Wbss34;
            }
        }

        internal global::System.Data.DataColumn WBST34Column {
            get {
                return this.m_Wbst34;
            }
        }

        internal global::System.Data.DataColumn WBSU34Column {
            get {
                return this.m_Wbsu34;
            }
        }
        internal global::System.Data.DataColumn WBSD35Column {
            get {
                return this.m_Wbsd35;
            }
        }

        internal global::System.Data.DataColumn WBSS35Column {
            get {
                return this.m_Wbss35;
            }
        }

        internal global::System.Data.DataColumn WBST35Column {
            get {
                return this.m_Wbst35;
            }
        }

        internal global::System.Data.DataColumn WBSU35Column {
            get {
                return this.m_Wbsu35;
            }
        }
        internal global::System.Data.DataColumn WBSD36Column {
            get {
                return this.m_Wbsd36;
            }
        }

        internal global::System.Data.DataColumn WBSS36Column {
            get {
                return this.m_Wbss36;
            }
        }

        internal global::System.Data.DataColumn WBST36Column {
            get {
                return this.m_Wbst36;
            }
        }

        internal global::System.Data.DataColumn WBSU36Column {
            get {
                return this.m_Wbsu36;
            }
        }
        internal global::System.Data.DataColumn WBSD37Column {
            get {
                return this.m_Wbsd37;
            }
        }

        internal global::System.Data.DataColumn WBSS37Column {
            get {
                return this.m_Wbss37;
            }
        }

        internal global::System.Data.DataColumn WBST37Column {
            get {
                return this.m_Wbst37;
            }
        }

        internal global::System.Data.DataColumn WBSU37Column {
            get {
                return this.m_Wbsu37;
            }
        }
        internal global::System.Data.DataColumn WBSD38Column {
            get {
                return this.m_Wbsd38;
            }
        }

        internal global::System.Data.DataColumn WBSS38Column {
            get {
                return this.m_Wbss38;
            }
        }

        internal global::System.Data.DataColumn WBST38Column {
            get {
                return this.m_Wbst38;
            }
        }

        internal global::System.Data.DataColumn WBSU38Column {
            get {
                return this.m_Wbsu38;
            }
        }
        internal global::System.Data.DataColumn WBSD39Column {
            get {
                return this.m_Wbsd39;
            }
        }

        internal global::System.Data.DataColumn WBSS39Column {
            get {
                return this.m_Wbss39;
            }
        }

        internal global::System.Data.DataColumn WBST39Column {
            get {
                return this.m_Wbst39;
            }
        }

        internal global::System.Data.DataColumn WBSU39Column {
            get {
                return this.m_Wbsu39;
            }
        }
        /// <summary>
        /// Number 40 closes the numbered accessors at 160 (40 × 4). The highest number is 40, and
        /// numbers below 10 are zero-padded, so number 7 appears as WBSD07Column.
        /// </summary>
        internal global::System.Data.DataColumn WBSD40Column {
            get {
                return this.m_Wbsd40;
            }
        }

        internal global::System.Data.DataColumn WBSS40Column {
            get {
                return this.m_Wbss40;
            }
        }

        internal global::System.Data.DataColumn WBST40Column {
            get {
                return this.m_Wbst40;
            }
        }

        internal global::System.Data.DataColumn WBSU40Column {
            get {
                return this.m_Wbsu40;
            }
        }
        /// <summary>
        /// From here on, the accessors return single columns outside the numbered series, in the
        /// same order as their fields. SEQColumn returns m_Seq, and LASTSEQColumn, a few getters
        /// below, returns m_Lastseq.
        /// </summary>
        internal global::System.Data.DataColumn SEQColumn {
            get {
                return this.m_Seq;
            }
        }

        /// <summary>
        /// The four name accessors follow the field numbering 1 to 4 without zero-padding, unlike
        /// the two-digit numbered series.
        /// </summary>
        internal global::System.Data.DataColumn SQNAME1Column {
            get {
                return this.m_Sqname1;
            }
        }

        internal global::System.Data.DataColumn SQNAME2Column {
            get {
                return this.m_Sqname2;
            }
        }

        internal global::System.Data.DataColumn SQNAME3Column {
            get {
                return this.m_Sqname3;
            }
        }

        internal global::System.Data.DataColumn SQNAME4Column {
            get {
                return this.m_Sqname4;
            }
        }

        internal global::System.Data.DataColumn LASTSEQColumn {
            get {
                return this.m_Lastseq;
            }
        }

        /// <summary>
        /// SUFFIX2Column comes before SUFFIXColumn, matching the field order, and returns
        /// m_Suffix2.
        /// </summary>
        internal global::System.Data.DataColumn SUFFIX2Column {
            get {
                return this.m_Suffix2;
            }
        }

        internal global::System.Data.DataColumn SUFFIXColumn {
            get {
                return this.m_Suffix;
            }
        }

        /// <summary>
        /// The three hour accessors return m_Hrsday, m_Hrsweek and m_Hrsmnth in turn. Like the
        /// other getters, they return null if the field has not been assigned.
        /// </summary>
        internal global::System.Data.DataColumn HRSDAYColumn {
            get {
                return this.m_Hrsday;
            }
        }

        internal global::System.Data.DataColumn HRSWEEKColumn {
            get {
                return this.m_Hrsweek;
            }
        }

        internal global::System.Data.DataColumn HRSMNTHColumn {
            get {
                return this.m_Hrsmnth;
            }
        }

        internal global::System.Data.DataColumn CREWPRCColumn {
            get {
                return this.m_Crewprc;
            }
        }

        /// <summary>
        /// The Jc accessors return m_Jcappl, m_Jcapnam, m_Jcxmlid and m_Jcdir in that order.
        /// </summary>
        internal global::System.Data.DataColumn JCAPPLColumn {
            get {
                return this.m_Jcappl;
            }
        }

        internal global::System.Data.DataColumn JCAPNAMColumn {
            get {
                return this.m_Jcapnam;
            }
        }

        internal global::System.Data.DataColumn JCXMLIDColumn {
            get {
                return this.m_Jcxmlid;
            }
        }

        /// <summary>
        /// JCDIRColumn is the last accessor in the class and returns m_Jcdir.
        /// </summary>
        internal global::System.Data.DataColumn JCDIRColumn {
            get {
                return this.m_Jcdir;
            }
        }
        #endregion
    }

}
#pragma warning restore 1591
