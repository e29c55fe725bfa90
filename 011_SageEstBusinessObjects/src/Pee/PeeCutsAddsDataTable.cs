namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Data;
    using System.Xml;
    using System.ComponentModel;
    using System.Collections;
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.Record;
	using Sage.EstPervasiveDriver.PInvoke;
    
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PeeCutsAddsDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        
        private DataColumn m_Caseq;
        
        private DataColumn m_Cadesc;
        
        private DataColumn m_Cacat;
        
        private DataColumn m_Caphase;

        private DataColumn m_Casubid;
        
        private DataColumn m_Casub;
        
        private DataColumn m_Caaamt;
        
        private DataColumn m_Cacamt;

        private DataColumn m_Cadate;
        
        private DataColumn m_Catime;

        private DataColumn m_CagenQuote;

        private DataColumn m_Xmlid12;

        /// <summary>
        /// Raised after a row has been modified
        /// </summary>
        public event CutsAddsRowChangeEventHandler CutsAddsRowChanged;

        /// <summary>
        /// Raised while a row is being modified
        /// </summary>
        public event CutsAddsRowChangeEventHandler CutsAddsRowChanging;

        /// <summary>
        /// Raised after a row has been deleted
        /// </summary>
        public event CutsAddsRowChangeEventHandler CutsAddsRowDeleted;

        /// <summary>
        /// Raised while a row is being deleted
        /// </summary>
        public event CutsAddsRowChangeEventHandler CutsAddsRowDeleting;

        public delegate void CutsAddsRowChangeEventHandler(object sender, CutsAddsRowChangeEvent e);

        /// <summary>
        /// Constructor for the PeeCutsAddsDataTable class
        /// </summary>
        public PeeCutsAddsDataTable() : 
                base("PeeCutsAddsDataTable") {
            this.InitializeComponent();
            this.InitClass();
            this.PrimaryKey = new DataColumn[1] { this.m_Caseq };
            this.CaseSensitive = true;
        }
        
        /// <summary>
        /// Constructor for the PeeCutsAddsDataTable class
        /// </summary>
        /// <param name="table">The table whose settings are copied</param>
        internal PeeCutsAddsDataTable(DataTable table) {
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
        
        public CutsAddsRow this[int index] {
            get {
                return ((CutsAddsRow)this.Rows[index]);
            }
        }

        internal DataColumn CASEQColumn {
            get {
                return this.m_Caseq;
            }
        }
        
        internal DataColumn CADESCColumn {
            get {
                return this.m_Cadesc;
            }
        }
        
        internal DataColumn CACATColumn {
            get {
                return this.m_Cacat;
            }
        }
        
        internal DataColumn CAPHASEColumn {
            get {
                return this.m_Caphase;
            }
        }
        
        internal DataColumn CASUBIDColumn {
            get {
                return this.m_Casubid;
            }
        }
        
        internal DataColumn CASUBColumn {
            get {
                return this.m_Casub;
            }
        }
        
        internal DataColumn CAAAMTColumn {
            get {
                return this.m_Caaamt;
            }
        }
        
        internal DataColumn CACAMTColumn {
            get {
                return this.m_Cacamt;
            }
        }

        internal DataColumn CADATEColumn {
            get {
                return this.m_Cadate;
            }
        }
        
        internal DataColumn CATIMEColumn {
            get {
                return this.m_Catime;
            }
        }

        internal DataColumn CAGENQuoteColumn {
            get {
                return this.m_CagenQuote;
            }
        }
        
        internal DataColumn XMLID12Column {
            get {
                return this.m_Xmlid12;
            }
        }
        
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        #region IPervasiveRecord Members
        /// <summary>
        /// Identifies the type of the record used when calling SetKey2
        /// </summary>
        public TsioRecordType RecordType {
            get { return TsioRecordType.Record; }
        }

        /// <summary>
        /// identifies the record number the table relates to
        /// </summary>
        public short RecordNumber {
            get { return 12; }
        }

        /// <summary>
        /// identifies the the type of the data file 
        /// </summary>
        public DataFileType FileType {
            get { return DataFileType.PeWinEstimate; }
        }
        #endregion
        
        /// <summary>
        /// InitializeComponent method
        /// </summary>
        private void InitializeComponent() {
            this.m_Caseq = new DataColumn("CASEQ", typeof(System.UInt32), null, System.Data.MappingType.Element);
            this.m_Cadesc = new DataColumn("CADESC", typeof(System.String), null, System.Data.MappingType.Element);
            this.m_Cacat = new DataColumn("CACAT", typeof(System.UInt16), null, System.Data.MappingType.Element);
            this.m_Caphase = new DataColumn("CAPHASE", typeof(System.String), null, System.Data.MappingType.Element);
            this.m_Casubid = new DataColumn("CASUBID", typeof(System.String), null, System.Data.MappingType.Element);
            this.m_Casub = new DataColumn("CASUB", typeof(System.String), null, System.Data.MappingType.Element);
            this.m_Caaamt = new DataColumn("CAAAMT", typeof(System.Double), null, System.Data.MappingType.Element);
            this.m_Cacamt = new DataColumn("CACAMT", typeof(System.Double), null, System.Data.MappingType.Element);
            this.m_Cadate = new DataColumn("CADATE", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_Catime = new DataColumn("CATIME", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.m_CagenQuote = new DataColumn("CAGENQuote", typeof(System.Boolean), null, System.Data.MappingType.Element);
            this.m_Xmlid12 = new System.Data.DataColumn("XMLID12", typeof(uint), null, System.Data.MappingType.Element);
        }
        
        /// <summary>
        /// Called when the class is created.
        /// Sets up the columns in the table
        /// </summary>
        private void InitClass() {
            this.Columns.Add(this.m_Caseq);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[1] { this.m_Caseq }, false));
            this.m_Caseq.AllowDBNull = false;
            this.m_Caseq.Unique = true;
			this.m_Caseq.DefaultValue = 0;

			this.Columns.Add(this.m_Cadesc);
			this.m_Cadesc.AllowDBNull = true;
            this.m_Cadesc.Unique = false;
            this.m_Cadesc.MaxLength = 60;

            this.Columns.Add(this.m_Cacat);
            this.m_Cacat.AllowDBNull = true;
            this.m_Cacat.Unique = false;
			this.m_Cacat.DefaultValue = 0;

			this.Columns.Add(this.m_Caphase);
			this.m_Caphase.AllowDBNull = true;
			this.m_Caphase.Unique = false;
			this.m_Caphase.MaxLength = 20;

			this.Columns.Add(this.m_Casubid);
			this.m_Casubid.AllowDBNull = true;
			this.m_Casubid.Unique = false;
			this.m_Casubid.MaxLength = 36;

			this.Columns.Add(this.m_Casub);
			this.m_Casub.AllowDBNull = true;
			this.m_Casub.Unique = false;
			this.m_Casub.MaxLength = 20;

            this.Columns.Add(this.m_Caaamt);
            this.m_Caaamt.AllowDBNull = true;
            this.m_Caaamt.Unique = false;
			this.m_Caaamt.DefaultValue = 0;

			this.Columns.Add(this.m_Cacamt);
			this.m_Cacamt.AllowDBNull = true;
			this.m_Cacamt.Unique = false;
			this.m_Cacamt.DefaultValue = 0;

			this.Columns.Add(this.m_Cadate);
			this.m_Cadate.AllowDBNull = true;
			this.m_Cadate.Unique = false;
			this.m_Cadate.DefaultValue = new System.DateTime(2008, 12, 30, 1, 42, 44);

			this.Columns.Add(this.m_Catime);
			this.m_Catime.AllowDBNull = true;
			this.m_Catime.Unique = false;
			this.m_Catime.DefaultValue = new System.DateTime(2008, 12, 30, 1, 42, 44);

			this.Columns.Add(this.m_CagenQuote);
			this.m_CagenQuote.AllowDBNull = true;
			this.m_CagenQuote.Unique = false;
			this.m_CagenQuote.DefaultValue = false;

			this.Columns.Add(this.m_Xmlid12);
			m_Xmlid12.AllowDBNull = true;
			m_Xmlid12.Unique = false;
			m_Xmlid12.DefaultValue = 0;

        }
        
        /// <summary>
        /// Internal function to initialize the DataColumn objects
        /// </summary>
        internal void InitVars() {
            this.m_Caseq = base.Columns["CASEQ"];
            this.m_Cadesc = base.Columns["CADESC"];
            this.m_Cacat = base.Columns["CACAT"];
            this.m_Caphase = base.Columns["CAPHASE"];
            this.m_Casubid = base.Columns["CASUBID"];
            this.m_Casub = base.Columns["CASUB"];
            this.m_Caaamt = base.Columns["CAAAMT"];
            this.m_Cacamt = base.Columns["CACAMT"];
            this.m_Cadate = base.Columns["CADATE"];
            this.m_Catime = base.Columns["CATIME"];
            this.m_CagenQuote = base.Columns["CAGENQuote"];
            this.m_Xmlid12 = base.Columns["XMLID12"];
        }
        
        /// <summary>
        /// Called to create a new instance of a PeeCutsAddsDataTable
        /// </summary>
        /// <returns>a new instance</returns>
        protected override DataTable CreateInstance() {
            return new PeeCutsAddsDataTable();
        }

        /// <summary>
        /// called to create a new object that enumerates our data
        /// </summary>
        /// <returns></returns>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// Clone our table
        /// </summary>
        /// <returns>a cloned instance of our table</returns>
        public override DataTable Clone() {
            PeeCutsAddsDataTable cln = ((PeeCutsAddsDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Called when a row has been modified
        /// </summary>
        /// <param name="e">a reference to the row update information</param>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.CutsAddsRowChanged != null)) {
                this.CutsAddsRowChanged(this, new CutsAddsRowChangeEvent(((CutsAddsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Called when a row is being modified
        /// </summary>
        /// <param name="e">a reference to the row update information</param>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.CutsAddsRowChanging != null)) {
                this.CutsAddsRowChanging(this, new CutsAddsRowChangeEvent(((CutsAddsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Called when a data row has been deleted
        /// </summary>
        /// <param name="e">a reference to the row update information</param>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.CutsAddsRowDeleted != null)) {
                this.CutsAddsRowDeleted(this, new CutsAddsRowChangeEvent(((CutsAddsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Called when a data row is being removed
        /// </summary>
        /// <param name="e">a reference to the row update information</param>
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.CutsAddsRowDeleting != null)) {
				this.CutsAddsRowDeleting(this, new CutsAddsRowChangeEvent(((CutsAddsRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Create a new row of our type
		/// </summary>
		/// <returns></returns>
		public CutsAddsRow NewCutsAddsRow() {
			return ((CutsAddsRow)(this.NewRow()));
		}
		
		/// <summary>
		/// Called to create a new row from a set of defined values
		/// </summary>
		/// <param name="caseq"></param>
		/// <returns></returns>
		public CutsAddsRow AddCutsAddsRow(uint caseq) {
            CutsAddsRow rowCutsAddsRow = this.NewCutsAddsRow();
            rowCutsAddsRow.Caseq = caseq;
            this.Rows.Add(rowCutsAddsRow);
			return rowCutsAddsRow;
		}

		/// <summary>
		/// Used internally to create a new row
		/// </summary>
		/// <param name="builder"></param>
		/// <returns></returns>
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
			return new CutsAddsRow(builder);
		}
		
		/// <summary>
		/// used to fetch the type of our row
		/// </summary>
		/// <returns></returns>
		protected override System.Type GetRowType() {
			return typeof(CutsAddsRow);
		}

		/// <summary>
		/// used to add a row to the table
		/// </summary>
		/// <param name="row"></param>
		public void AddCutsAddsRow(CutsAddsRow row) {
            this.Rows.Add(row);
		}

        /// <summary>
        /// Used to remove a row from the table
        /// </summary>
        /// <param name="row"></param>
        public void RemoveCutsAddsRow(CutsAddsRow row) {
            this.Rows.Remove(row);
        }

		/// <summary>
		/// Used to find a row of our data - for the passed Caseq
		/// </summary>
		/// <param name="caseq"></param>
		/// <returns></returns>
		public CutsAddsRow FindByCaseq(uint caseq) {
			return ((CutsAddsRow)(this.Rows.Find(new object[] {
						caseq})));
		}
        
        /// <summary>
        /// Supports a row of our table
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CutsAddsRow : DataRow {
            
            private PeeCutsAddsDataTable tablePeeCutsAddsDataTable;
            
            /// <summary>
            /// Constructor of the CutsAddsRow class
            /// </summary>
            /// <param name="rb"></param>
            internal CutsAddsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeeCutsAddsDataTable = ((PeeCutsAddsDataTable)(this.Table));
            }

			/// <summary>
			/// The line sequence number
			/// </summary>
			public uint Caseq {
				get {
					try {
						return ((uint)(this[this.tablePeeCutsAddsDataTable.CASEQColumn]));
					}
					catch (InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CASEQColumn\' in table \'tablePeeCutsAddsDataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeCutsAddsDataTable.CASEQColumn] = value;
				}
			}

			/// <summary>
			/// The descritpion for our non inventory item
			/// </summary>
			public string Cadesc {
				get {
					try {
						return ((string)(this[this.tablePeeCutsAddsDataTable.CADESCColumn]));
					}
					catch (InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CADESCColumn\' in table \'tablePeeCutsAddsDataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeCutsAddsDataTable.CADESCColumn] = value;
				}
			}
			
			/// <summary>
			/// The category item
			/// </summary>
            public ushort Cacat {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeCutsAddsDataTable.CACATColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'CACATColumn\' in table \'tablePeeCutsAddsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeCutsAddsDataTable.CACATColumn] = value;
                }
            }

			/// <summary>
			/// The phase for our non inventory item
			/// </summary>
			public string Caphase {
				get {
					try {
						return ((string)(this[this.tablePeeCutsAddsDataTable.CAPHASEColumn]));
					}
					catch (InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CAPHASEColumn\' in table \'tablePeeCutsAddsDataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeCutsAddsDataTable.CAPHASEColumn] = value;
				}
			}

			/// <summary>
			/// The sub id for our cost code
			/// </summary>
			public string Casubid {
				get {
					try {
						return ((string)(this[this.tablePeeCutsAddsDataTable.CASUBIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CASUBIDColumn\' in table \'tablePeeCutsAddsDataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeCutsAddsDataTable.CASUBIDColumn] = value;
				}
			}

			/// <summary>
			/// The sub for our cost code
			/// </summary>
            public string Casub {
                get {
                    try {
                        return ((string)(this[this.tablePeeCutsAddsDataTable.CASUBColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'CASUBColumn\' in table \'tablePeeCutsAddsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeCutsAddsDataTable.CASUBColumn] = value;
                }
            }

			/// <summary>
			/// The Supplier amout for our non inventory item
			/// </summary>
			public double Caaamt {
				get {
					try {
						return ((double)(this[this.tablePeeCutsAddsDataTable.CAAAMTColumn]));
					}
					catch (InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CAAAMTColumn\' in table \'tablePeeCutsAddsDataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeCutsAddsDataTable.CAAAMTColumn] = value;
				}
			}

			/// <summary>
			/// The Charge Amount for our non inventory item
			/// </summary>
			public double Cacamt {
				get {
					try {
						return ((double)(this[this.tablePeeCutsAddsDataTable.CACAMTColumn]));
					}
					catch (InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CACAMTColumn\' in table \'tablePeeCutsAddsDataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeCutsAddsDataTable.CACAMTColumn] = value;
				}
			}

			/// <summary>
			/// The date our non inventort item was entered
			/// </summary>
			public System.DateTime Cadate {
				get {
					try {
						return ((System.DateTime)(this[this.tablePeeCutsAddsDataTable.CADATEColumn]));
					}
					catch (InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CADATEColumn\' in table \'tablePeeCutsAddsDataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeCutsAddsDataTable.CADATEColumn] = value;
				}
			}

			/// <summary>
			/// The time our non inventory item was entered
			/// </summary>
			public System.DateTime Catime {
				get {
					try {
						return ((System.DateTime)(this[this.tablePeeCutsAddsDataTable.CATIMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CATIMEColumn\' in table \'tablePeeCutsAddsDataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeCutsAddsDataTable.CATIMEColumn] = value;
				}
			}

			/// <summary>
			/// Generated on Quote after order flag
			/// </summary>
			public bool CagenQuote {
				get {
					try {
						return ((bool)(this[this.tablePeeCutsAddsDataTable.CAGENQuoteColumn]));
					}
					catch (InvalidCastException e) {
						throw new System.Data.StrongTypingException("The value for column \'CAGENQuoteColumn\' in table \'tablePeeCutsAddsDataTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePeeCutsAddsDataTable.CAGENQuoteColumn] = value;
				}
			}
            
            public uint Xmlid12 {
                get {
                    try {
                        return ((uint)(this[this.tablePeeCutsAddsDataTable.XMLID12Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'XMLID12Column\' in table \'tablePeeCutsAddsDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeCutsAddsDataTable.XMLID12Column] = value;
                }
            }

			public bool IsCadescNull() {
				return this.IsNull(this.tablePeeCutsAddsDataTable.CADESCColumn);
			}
			
			public void SetCadescNull() {
				this[this.tablePeeCutsAddsDataTable.CADESCColumn] = System.Convert.DBNull;
			}
			
			public bool IsCacatNull() {
				return this.IsNull(this.tablePeeCutsAddsDataTable.CACATColumn);
			}
			
			public void SetCacatNull() {
				this[this.tablePeeCutsAddsDataTable.CACATColumn] = System.Convert.DBNull;
			}
			
			public bool IsCaphaseNull() {
				return this.IsNull(this.tablePeeCutsAddsDataTable.CAPHASEColumn);
			}
			
			public void SetCaphaseNull() {
				this[this.tablePeeCutsAddsDataTable.CAPHASEColumn] = System.Convert.DBNull;
			}
			
			public bool IsCasubidNull() {
				return this.IsNull(this.tablePeeCutsAddsDataTable.CASUBIDColumn);
			}
			
			public void SetCasubidNull() {
				this[this.tablePeeCutsAddsDataTable.CASUBIDColumn] = System.Convert.DBNull;
			}
			
			public bool IsCasubNull() {
				return this.IsNull(this.tablePeeCutsAddsDataTable.CASUBColumn);
			}
			
			public void SetCasubNull() {
				this[this.tablePeeCutsAddsDataTable.CASUBColumn] = System.Convert.DBNull;
			}
			
			public bool IsCaaamtNull() {
				return this.IsNull(this.tablePeeCutsAddsDataTable.CAAAMTColumn);
			}
			
			public void SetCaaamtNull() {
				this[this.tablePeeCutsAddsDataTable.CAAAMTColumn] = System.Convert.DBNull;
			}
			
			public bool IsCacamtNull() {
				return this.IsNull(this.tablePeeCutsAddsDataTable.CACAMTColumn);
			}
			
			public void SetCacamtNull() {
				this[this.tablePeeCutsAddsDataTable.CACAMTColumn] = System.Convert.DBNull;
			}
			
			public bool IsCadateNull() {
				return this.IsNull(this.tablePeeCutsAddsDataTable.CADATEColumn);
			}
			
			public void SetCadateNull() {
				this[this.tablePeeCutsAddsDataTable.CADATEColumn] = System.Convert.DBNull;
			}
			
			public bool IsCatimeNull() {
				return this.IsNull(this.tablePeeCutsAddsDataTable.CATIMEColumn);
			}
			
			public void SetCatimeNull() {
				this[this.tablePeeCutsAddsDataTable.CATIMEColumn] = System.Convert.DBNull;
			}

			public bool IsCagenQuoteNull() {
				return this.IsNull(this.tablePeeCutsAddsDataTable.CAGENQuoteColumn);
			}
			
			public void SetCagenQuoteNull() {
				this[this.tablePeeCutsAddsDataTable.CAGENQuoteColumn] = System.Convert.DBNull;
			}
            
            public bool IsXmlid12Null() {
                return this.IsNull(this.tablePeeCutsAddsDataTable.XMLID12Column);
            }
            
            public void SetXmlid12Null() {
                this[this.tablePeeCutsAddsDataTable.XMLID12Column] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Support class fpor a table row
        /// </summary>
        public class CutsAddsRowChangeEvent : EventArgs {
            
            private CutsAddsRow eventRow;
            
            private System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Constructor of the CutsAddsRowChangeEvent class
            /// </summary>
            /// <param name="row"></param>
            /// <param name="action"></param>
            public CutsAddsRowChangeEvent(CutsAddsRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Used to fetch a reference of the updated row
            /// </summary>
            public CutsAddsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The type of update that took place
            /// </summary>
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
