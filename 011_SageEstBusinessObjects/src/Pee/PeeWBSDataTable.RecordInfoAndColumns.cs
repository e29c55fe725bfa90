namespace Sage.EstBusinessObjects.Pee {

	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	public partial class PeeWBSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord { 
			
		#region Properties
		/// <summary>
		///  Gets the number of rows in the table.
		///</summary>
        public int Count {
			// This mirrors Rows.Count and is zero for an empty table. It reflects rows in the
			// table, not records in the file.
			get { return this.Rows.Count; }
		}

		/// <summary>
		///Required method see IPervasiveRecord for details.
		///</summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
            // Every instance reports the same standard record type. The value does not depend on
            // the rows held.
            get {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

		/// <summary>
		///Required method see IPervasiveRecord for details.
		///</summary>
		public short RecordNumber {
			// This is a fixed record number, constant for every instance of this table. Changing
			// it changes which record the driver associates with these columns, while the column
			// layout stays the same.
			get {
                return 3;
			}
        }

		/// <summary>
		///Required method see IPervasiveRecord for details.
///</summary>
		public Sage.EstPervasiveDriver.DataFileType FileType {
			// This ties the table to the WBS data file. Together with RecordNumber, it identifies
			// where the columns are read from and written to.
			get {
				return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate;
			}
		}
		#endregion

		#region Column fetcher.
		/// <summary>
		/// The per-level fields come in groups of four with a two-digit suffix, 01 through 40. The
		/// suffix is always zero-padded, so level 7 is m_Wbsd07 and column "WBSD07", never "WBSD7".
		/// </summary>
		/// <summary>
		/// From here on the fields are single settings rather than per-level groups. Each is
		/// created once in InitializeComponent, after the forty levels.
		/// </summary>
		/// <summary>
		/// LASTSEQ, SUFFIX2 and SUFFIX are ushort, so they hold only 0 to 65535. A negative or
		/// larger value cannot be stored in these columns.
		/// </summary>
		/// <summary>
		/// The three hour settings are independent doubles. Nothing in this table derives one from
		/// another, so a day of 8 does not make a week of 40 unless both are stored that way.
		/// </summary>
		/// <summary>
		/// CREWPRC is typed as string, not as a number. Callers that treat it as a price have to
		/// parse it themselves.
		/// </summary>
		/// <summary>
		/// JCXMLID, JCJLENS and JCPLENS are uint, so they cannot hold a negative value.
		/// </summary>
		/// <summary>
		/// ESSTYLE, JCUNITS, JCJCAPS and JCPCAPS are the only bool columns in the record.
		/// </summary>
		/// <summary>
		/// The five job cost category columns, for labour, material, subcontract, equipment and
		/// other, are plain strings with no link between them in this table.
		/// </summary>
		/// <summary>
		/// The lengths and separators are split into a job set (JCJ) and a second set (JCP). The
		/// job set has three JCJSDS columns and the second set has four JCPSDS columns, so the two
		/// sets are not symmetric.
		/// </summary>
		/// <summary>
		/// JCJSDS1-3 and JCPSDS1-4 are numbered from 1, unlike the WBS levels, which are
		/// zero-padded from 01.
		/// </summary>
		/// <summary>
		/// JCJCAPS and JCPCAPS pair with the JCJ and JCP groups above, one flag per group.
		/// </summary>

		/// <summary>
		/// Accessor for the dataColumn ESSTYLEColumn.
		/// </summary>
		internal global::System.Data.DataColumn ESSTYLEColumn {
			// The accessors are internal and read-only. They return the column objects built in
			// InitializeComponent, so they return null until that method has run.
			get {
				return this.m_Esstyle;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn LABJCATColumn.
		/// </summary>
		internal global::System.Data.DataColumn LABJCATColumn {
			get {
				return this.m_Labjcat;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn MATJCATColumn.
		/// </summary>
		internal global::System.Data.DataColumn MATJCATColumn {
			get {
				return this.m_Matjcat;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn SUBJCATColumn.
		/// </summary>
		internal global::System.Data.DataColumn SUBJCATColumn {
			get {
				return this.m_Subjcat;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn EQPJCATColumn.
		/// </summary>
		internal global::System.Data.DataColumn EQPJCATColumn {
			get {
				return this.m_Eqpjcat;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn OTHJCATColumn.
		/// </summary>
		internal global::System.Data.DataColumn OTHJCATColumn {
			get {
				return this.m_Othjcat;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn JCUNITSColumn.
		/// </summary>
		internal global::System.Data.DataColumn JCUNITSColumn {
			get {
				return this.m_Jcunits;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn ESTMTIDColumn.
		/// </summary>
		internal global::System.Data.DataColumn ESTMTIDColumn {
			get {
				return this.m_Estmtid;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn JCJLENSColumn.
		/// </summary>
		internal global::System.Data.DataColumn JCJLENSColumn {
			get {
				return this.m_Jcjlens;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn JCJSEPSColumn.
		/// </summary>
		internal global::System.Data.DataColumn JCJSEPSColumn {
			get {
				return this.m_Jcjseps;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn JCPLENSColumn.
		/// </summary>
		internal global::System.Data.DataColumn JCPLENSColumn {
			get {
				return this.m_Jcplens;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn JCPSEPSColumn.
		/// </summary>
		internal global::System.Data.DataColumn JCPSEPSColumn {
			get {
				return this.m_Jcpseps;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn JCJSDS1Column.
		/// </summary>
		internal global::System.Data.DataColumn JCJSDS1Column {
			get {
				return this.m_Jcjsds1;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn JCJSDS2Column.
		/// </summary>
		internal global::System.Data.DataColumn JCJSDS2Column {
			get {
				return this.m_Jcjsds2;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn JCJSDS3Column.
		/// </summary>
		internal global::System.Data.DataColumn JCJSDS3Column {
			get {
				return this.m_Jcjsds3;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn JCPSDS1Column.
		/// </summary>
		internal global::System.Data.DataColumn JCPSDS1Column {
			get {
				return this.m_Jcpsds1;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn JCPSDS2Column.
		/// </summary>
		internal global::System.Data.DataColumn JCPSDS2Column {
			get {
				return this.m_Jcpsds2;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn JCPSDS3Column.
		/// </summary>
		internal global::System.Data.DataColumn JCPSDS3Column {
			get {
				return this.m_Jcpsds3;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn JCPSDS4Column.
		/// </summary>
		internal global::System.Data.DataColumn JCPSDS4Column {
			get {
				return this.m_Jcpsds4;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn JCJCAPSColumn.
		/// </summary>
		internal global::System.Data.DataColumn JCJCAPSColumn {
			get {
				return this.m_Jcjcaps;
			}
		}

		/// <summary>
		/// Accessor for the dataColumn JCPCAPSColumn.
		/// </summary>
		internal global::System.Data.DataColumn JCPCAPSColumn {
			get {
				return this.m_Jcpcaps;
			}
		}
        #endregion

		#region initialization.
        /// <summary>
        /// Each level from 01 to 40 gets four columns created in the fixed order D, S, T, U, with
        /// only the S column typed as ushort. The trailing settings follow in one block after level
        /// 40. The column names here are the lookup keys for the record fields, so renaming one,
        /// even by case style, changes which field it maps to.
        /// </summary>
        private void InitializeComponent() {
            this.m_Wbsd01 = new global::System.Data.DataColumn("WBSD01", typeof(string));
            this.m_Wbss01 = new global::System.Data.DataColumn("WBSS01", typeof(ushort));
            this.m_Wbst01 = new global::System.Data.DataColumn("WBST01", typeof(string));
            this.m_Wbsu01 = new global::System.Data.DataColumn("WBSU01", typeof(string));
            this.m_Wbsd02 = new global::System.Data.DataColumn("WBSD02", typeof(string));
            this.m_Wbss02 = new global::System.Data.DataColumn("WBSS02", typeof(ushort));
            this.m_Wbst02 = new global::System.Data.DataColumn("WBST02", typeof(string));
            this.m_Wbsu02 = new global::System.Data.DataColumn("WBSU02", typeof(string));
            this.m_Wbsd03 = new global::System.Data.DataColumn("WBSD03", typeof(string));
            this.m_Wbss03 = new global::System.Data.DataColumn("WBSS03", typeof(ushort));
            this.m_Wbst03 = new global::System.Data.DataColumn("WBST03", typeof(string));
            this.m_Wbsu03 = new global::System.Data.DataColumn("WBSU03", typeof(string));
            this.m_Wbsd04 = new global::System.Data.DataColumn("WBSD04", typeof(string));
            this.m_Wbss04 = new global::System.Data.DataColumn("WBSS04", typeof(ushort));
            this.m_Wbst04 = new global::System.Data.DataColumn("WBST04", typeof(string));
            this.m_Wbsu04 = new global::System.Data.DataColumn("WBSU04", typeof(string));
            this.m_Wbsd05 = new global::System.Data.DataColumn("WBSD05", typeof(string));
            this.m_Wbss05 = new global::System.Data.DataColumn("WBSS05", typeof(ushort));
            this.m_Wbst05 = new global::System.Data.DataColumn("WBST05", typeof(string));
            this.m_Wbsu05 = new global::System.Data.DataColumn("WBSU05", typeof(string));
            this.m_Wbsd06 = new global::System.Data.DataColumn("WBSD06", typeof(string));
            this.m_Wbss06 = new global::System.Data.DataColumn("WBSS06", typeof(ushort));
            this.m_Wbst06 = new global::System.Data.DataColumn("WBST06", typeof(string));
            this.m_Wbsu06 = new global::System.Data.DataColumn("WBSU06", typeof(string));
            this.m_Wbsd07 = new global::System.Data.DataColumn("WBSD07", typeof(string));
            this.m_Wbss07 = new global::System.Data.DataColumn("WBSS07", typeof(ushort));
            this.m_Wbst07 = new global::System.Data.DataColumn("WBST07", typeof(string));
            this.m_Wbsu07 = new global::System.Data.DataColumn("WBSU07", typeof(string));
            this.m_Wbsd08 = new global::System.Data.DataColumn("WBSD08", typeof(string));
            this.m_Wbss08 = new global::System.Data.DataColumn("WBSS08", typeof(ushort));
            this.m_Wbst08 = new global::System.Data.DataColumn("WBST08", typeof(string));
            this.m_Wbsu08 = new global::System.Data.DataColumn("WBSU08", typeof(string));
            this.m_Wbsd09 = new global::System.Data.DataColumn("WBSD09", typeof(string));
            this.m_Wbss09 = new global::System.Data.DataColumn("WBSS09", typeof(ushort));
            this.m_Wbst09 = new global::System.Data.DataColumn("WBST09", typeof(string));
            this.m_Wbsu09 = new global::System.Data.DataColumn("WBSU09", typeof(string));
            this.m_Wbsd10 = new global::System.Data.DataColumn("WBSD10", typeof(string));
            this.m_Wbss10 = new global::System.Data.DataColumn("WBSS10", typeof(ushort));
            this.m_Wbst10 = new global::System.Data.DataColumn("WBST10", typeof(string));
            this.m_Wbsu10 = new global::System.Data.DataColumn("WBSU10", typeof(string));
            this.m_Wbsd11 = new global::System.Data.DataColumn("WBSD11", typeof(string));
            this.m_Wbss11 = new global::System.Data.DataColumn("WBSS11", typeof(ushort));
            this.m_Wbst11 = new global::System.Data.DataColumn("WBST11", typeof(string));
            this.m_Wbsu11 = new global::System.Data.DataColumn("WBSU11", typeof(string));
            this.m_Wbsd12 = new global::System.Data.DataColumn("WBSD12", typeof(string));
            this.m_Wbss12 = new global::System.Data.DataColumn("WBSS12", typeof(ushort));
            this.m_Wbst12 = new global::System.Data.DataColumn("WBST12", typeof(string));
            this.m_Wbsu12 = new global::System.Data.DataColumn("WBSU12", typeof(string));
            this.m_Wbsd13 = new global::System.Data.DataColumn("WBSD13", typeof(string));
            this.m_Wbss13 = new global::System.Data.DataColumn("WBSS13", typeof(ushort));
            this.m_Wbst13 = new global::System.Data.DataColumn("WBST13", typeof(string));
            this.m_Wbsu13 = new global::System.Data.DataColumn("WBSU13", typeof(string));
            this.m_Wbsd14 = new global::System.Data.DataColumn("WBSD14", typeof(string));
            this.m_Wbss14 = new global::System.Data.DataColumn("WBSS14", typeof(ushort));
            this.m_Wbst14 = new global::System.Data.DataColumn("WBST14", typeof(string));
            this.m_Wbsu14 = new global::System.Data.DataColumn("WBSU14", typeof(string));
            this.m_Wbsd15 = new global::System.Data.DataColumn("WBSD15", typeof(string));
            this.m_Wbss15 = new global::System.Data.DataColumn("WBSS15", typeof(ushort));
            this.m_Wbst15 = new global::System.Data.DataColumn("WBST15", typeof(string));
            this.m_Wbsu15 = new global::System.Data.DataColumn("WBSU15", typeof(string));
            this.m_Wbsd16 = new global::System.Data.DataColumn("WBSD16", typeof(string));
            this.m_Wbss16 = new global::System.Data.DataColumn("WBSS16", typeof(ushort));
            this.m_Wbst16 = new global::System.Data.DataColumn("WBST16", typeof(string));
            this.m_Wbsu16 = new global::System.Data.DataColumn("WBSU16", typeof(string));
            this.m_Wbsd17 = new global::System.Data.DataColumn("WBSD17", typeof(string));
            this.m_Wbss17 = new global::System.Data.DataColumn("WBSS17", typeof(ushort));
            this.m_Wbst17 = new global::System.Data.DataColumn("WBST17", typeof(string));
            this.m_Wbsu17 = new global::System.Data.DataColumn("WBSU17", typeof(string));
            this.m_Wbsd18 = new global::System.Data.DataColumn("WBSD18", typeof(string));
            this.m_Wbss18 = new global::System.Data.DataColumn("WBSS18", typeof(ushort));
            this.m_Wbst18 = new global::System.Data.DataColumn("WBST18", typeof(string));
            this.m_Wbsu18 = new global::System.Data.DataColumn("WBSU18", typeof(string));
            this.m_Wbsd19 = new global::System.Data.DataColumn("WBSD19", typeof(string));
            this.m_Wbss19 = new global::System.Data.DataColumn("WBSS19", typeof(ushort));
            this.m_Wbst19 = new global::System.Data.DataColumn("WBST19", typeof(string));
            this.m_Wbsu19 = new global::System.Data.DataColumn("WBSU19", typeof(string));
            this.m_Wbsd20 = new global::System.Data.DataColumn("WBSD20", typeof(string));
            this.m_Wbss20 = new global::System.Data.DataColumn("WBSS20", typeof(ushort));
            this.m_Wbst20 = new global::System.Data.DataColumn("WBST20", typeof(string));
            this.m_Wbsu20 = new global::System.Data.DataColumn("WBSU20", typeof(string));
            this.m_Wbsd21 = new global::System.Data.DataColumn("WBSD21", typeof(string));
            this.m_Wbss21 = new global::System.Data.DataColumn("WBSS21", typeof(ushort));
            this.m_Wbst21 = new global::System.Data.DataColumn("WBST21", typeof(string));
            this.m_Wbsu21 = new global::System.Data.DataColumn("WBSU21", typeof(string));
            this.m_Wbsd22 = new global::System.Data.DataColumn("WBSD22", typeof(string));
            this.m_Wbss22 = new global::System.Data.DataColumn("WBSS22", typeof(ushort));
            this.m_Wbst22 = new global::System.Data.DataColumn("WBST22", typeof(string));
            this.m_Wbsu22 = new global::System.Data.DataColumn("WBSU22", typeof(string));
            this.m_Wbsd23 = new global::System.Data.DataColumn("WBSD23", typeof(string));
            this.m_Wbss23 = new global::System.Data.DataColumn("WBSS23", typeof(ushort));
            this.m_Wbst23 = new global::System.Data.DataColumn("WBST23", typeof(string));
            this.m_Wbsu23 = new global::System.Data.DataColumn("WBSU23", typeof(string));
            this.m_Wbsd24 = new global::System.Data.DataColumn("WBSD24", typeof(string));
            this.m_Wbss24 = new global::System.Data.DataColumn("WBSS24", typeof(ushort));
            this.m_Wbst24 = new global::System.Data.DataColumn("WBST24", typeof(string));
            this.m_Wbsu24 = new global::System.Data.DataColumn("WBSU24", typeof(string));
            this.m_Wbsd25 = new global::System.Data.DataColumn("WBSD25", typeof(string));
            this.m_Wbss25 = new global::System.Data.DataColumn("WBSS25", typeof(ushort));
            this.m_Wbst25 = new global::System.Data.DataColumn("WBST25", typeof(string));
            this.m_Wbsu25 = new global::System.Data.DataColumn("WBSU25", typeof(string));
            this.m_Wbsd26 = new global::System.Data.DataColumn("WBSD26", typeof(string));
            this.m_Wbss26 = new global::System.Data.DataColumn("WBSS26", typeof(ushort));
            this.m_Wbst26 = new global::System.Data.DataColumn("WBST26", typeof(string));
            this.m_Wbsu26 = new global::System.Data.DataColumn("WBSU26", typeof(string));
            this.m_Wbsd27 = new global::System.Data.DataColumn("WBSD27", typeof(string));
            this.m_Wbss27 = new global::System.Data.DataColumn("WBSS27", typeof(ushort));
            this.m_Wbst27 = new global::System.Data.DataColumn("WBST27", typeof(string));
            this.m_Wbsu27 = new global::System.Data.DataColumn("WBSU27", typeof(string));
            this.m_Wbsd28 = new global::System.Data.DataColumn("WBSD28", typeof(string));
            this.m_Wbss28 = new global::System.Data.DataColumn("WBSS28", typeof(ushort));
            this.m_Wbst28 = new global::System.Data.DataColumn("WBST28", typeof(string));
            this.m_Wbsu28 = new global::System.Data.DataColumn("WBSU28", typeof(string));
            this.m_Wbsd29 = new global::System.Data.DataColumn("WBSD29", typeof(string));
            this.m_Wbss29 = new global::System.Data.DataColumn("WBSS29", typeof(ushort));
            this.m_Wbst29 = new global::System.Data.DataColumn("WBST29", typeof(string));
            this.m_Wbsu29 = new global::System.Data.DataColumn("WBSU29", typeof(string));
            this.m_Wbsd30 = new global::System.Data.DataColumn("WBSD30", typeof(string));
            this.m_Wbss30 = new global::System.Data.DataColumn("WBSS30", typeof(ushort));
            this.m_Wbst30 = new global::System.Data.DataColumn("WBST30", typeof(string));
            this.m_Wbsu30 = new global::System.Data.DataColumn("WBSU30", typeof(string));
            this.m_Wbsd31 = new global::System.Data.DataColumn("WBSD31", typeof(string));
            this.m_Wbss31 = new global::System.Data.DataColumn("WBSS31", typeof(ushort));
            this.m_Wbst31 = new global::System.Data.DataColumn("WBST31", typeof(string));
            this.m_Wbsu31 = new global::System.Data.DataColumn("WBSU31", typeof(string));
            this.m_Wbsd32 = new global::System.Data.DataColumn("WBSD32", typeof(string));
            this.m_Wbss32 = new global::System.Data.DataColumn("WBSS32", typeof(ushort));
            this.m_Wbst32 = new global::System.Data.DataColumn("WBST32", typeof(string));
            this.m_Wbsu32 = new global::System.Data.DataColumn("WBSU32", typeof(string));
            this.m_Wbsd33 = new global::System.Data.DataColumn("WBSD33", typeof(string));
            this.m_Wbss33 = new global::System.Data.DataColumn("WBSS33", typeof(ushort));
            this.m_Wbst33 = new global::System.Data.DataColumn("WBST33", typeof(string));
            this.m_Wbsu33 = new global::System.Data.DataColumn("WBSU33", typeof(string));
            this.m_Wbsd34 = new global::System.Data.DataColumn("WBSD34", typeof(string));
            this.m_Wbss34 = new global::System.Data.DataColumn("WBSS34", typeof(ushort));
            this.m_Wbst34 = new global::System.Data.DataColumn("WBST34", typeof(string));
            this.m_Wbsu34 = new global::System.Data.DataColumn("WBSU34", typeof(string));
            this.m_Wbsd35 = new global::System.Data.DataColumn("WBSD35", typeof(string));
            this.m_Wbss35 = new global::System.Data.DataColumn("WBSS35", typeof(ushort));
            this.m_Wbst35 = new global::System.Data.DataColumn("WBST35", typeof(string));
            this.m_Wbsu35 = new global::System.Data.DataColumn("WBSU35", typeof(string));
            this.m_Wbsd36 = new global::System.Data.DataColumn("WBSD36", typeof(string));
            this.m_Wbss36 = new global::System.Data.DataColumn("WBSS36", typeof(ushort));
            this.m_Wbst36 = new global::System.Data.DataColumn("WBST36", typeof(string));
            this.m_Wbsu36 = new global::System.Data.DataColumn("WBSU36", typeof(string));
            this.m_Wbsd37 = new global::System.Data.DataColumn("WBSD37", typeof(string));
            this.m_Wbss37 = new global::System.Data.DataColumn("WBSS37", typeof(ushort));
            this.m_Wbst37 = new global::System.Data.DataColumn("WBST37", typeof(string));
            this.m_Wbsu37 = new global::System.Data.DataColumn("WBSU37", typeof(string));
            this.m_Wbsd38 = new global::System.Data.DataColumn("WBSD38", typeof(string));
            this.m_Wbss38 = new global::System.Data.DataColumn("WBSS38", typeof(ushort));
            this.m_Wbst38 = new global::System.Data.DataColumn("WBST38", typeof(string));
            this.m_Wbsu38 = new global::System.Data.DataColumn("WBSU38", typeof(string));
            this.m_Wbsd39 = new global::System.Data.DataColumn("WBSD39", typeof(string));
            this.m_Wbss39 = new global::System.Data.DataColumn("WBSS39", typeof(ushort));
            this.m_Wbst39 = new global::System.Data.DataColumn("WBST39", typeof(string));
            this.m_Wbsu39 = new global::System.Data.DataColumn("WBSU39", typeof(string));
            this.m_Wbsd40 = new global::System.Data.DataColumn("WBSD40", typeof(string));
            this.m_Wbss40 = new global::System.Data.DataColumn("WBSS40", typeof(ushort));
            this.m_Wbst40 = new global::System.Data.DataColumn("WBST40", typeof(string));
            this.m_Wbsu40 = new global::System.Data.DataColumn("WBSU40", typeof(string));
            this.m_Seq = new global::System.Data.DataColumn("SEQ", typeof(string));
            this.m_Sqname1 = new global::System.Data.DataColumn("SQNAME1", typeof(string));
            this.m_Sqname2 = new global::System.Data.DataColumn("SQNAME2", typeof(string));
            this.m_Sqname3 = new global::System.Data.DataColumn("SQNAME3", typeof(string));
            this.m_Sqname4 = new global::System.Data.DataColumn("SQNAME4", typeof(string));
            this.m_Lastseq = new global::System.Data.DataColumn("LASTSEQ", typeof(ushort));
            this.m_Suffix2 = new global::System.Data.DataColumn("SUFFIX2", typeof(ushort));
            this.m_Suffix = new global::System.Data.DataColumn("SUFFIX", typeof(ushort));
            this.m_Hrsday = new global::System.Data.DataColumn("HRSDAY", typeof(double));
            this.m_Hrsweek = new global::System.Data.DataColumn("HRSWEEK", typeof(double));
            this.m_Hrsmnth = new global::System.Data.DataColumn("HRSMNTH", typeof(double));
            this.m_Crewprc = new global::System.Data.DataColumn("CREWPRC", typeof(string));
            this.m_Jcappl = new global::System.Data.DataColumn("JCAPPL", typeof(string));
            this.m_Jcapnam = new global::System.Data.DataColumn("JCAPNAM", typeof(string));
            this.m_Jcxmlid = new global::System.Data.DataColumn("JCXMLID", typeof(uint));
            this.m_Jcdir = new global::System.Data.DataColumn("JCDIR", typeof(string));
            this.m_Esstyle = new global::System.Data.DataColumn("ESSTYLE", typeof(bool));
            this.m_Labjcat = new global::System.Data.DataColumn("LABJCAT", typeof(string));
            this.m_Matjcat = new global::System.Data.DataColumn("MATJCAT", typeof(string));
            this.m_Subjcat = new global::System.Data.DataColumn("SUBJCAT", typeof(string));
            this.m_Eqpjcat = new global::System.Data.DataColumn("EQPJCAT", typeof(string));
            this.m_Othjcat = new global::System.Data.DataColumn("OTHJCAT", typeof(string));
            this.m_Jcunits = new global::System.Data.DataColumn("JCUNITS", typeof(bool));
            this.m_Estmtid = new global::System.Data.DataColumn("ESTMTID", typeof(string));
            this.m_Jcjlens = new global::System.Data.DataColumn("JCJLENS", typeof(uint));
            this.m_Jcjseps = new global::System.Data.DataColumn("JCJSEPS", typeof(string));
            this.m_Jcplens = new global::System.Data.DataColumn("JCPLENS", typeof(uint));
            this.m_Jcpseps = new global::System.Data.DataColumn("JCPSEPS", typeof(string));
            this.m_Jcjsds1 = new global::System.Data.DataColumn("JCJSDS1", typeof(string));
            this.m_Jcjsds2 = new global::System.Data.DataColumn("JCJSDS2", typeof(string));
            this.m_Jcjsds3 = new global::System.Data.DataColumn("JCJSDS3", typeof(string));
            this.m_Jcpsds1 = new global::System.Data.DataColumn("JCPSDS1", typeof(string));
            this.m_Jcpsds2 = new global::System.Data.DataColumn("JCPSDS2", typeof(string));
            this.m_Jcpsds3 = new global::System.Data.DataColumn("JCPSDS3", typeof(string));
            this.m_Jcpsds4 = new global::System.Data.DataColumn("JCPSDS4", typeof(string));
            this.m_Jcjcaps = new global::System.Data.DataColumn("JCJCAPS", typeof(bool));
            this.m_Jcpcaps = new global::System.Data.DataColumn("JCPCAPS", typeof(bool));
       }
		#endregion
	}

}
#pragma warning restore 1591
