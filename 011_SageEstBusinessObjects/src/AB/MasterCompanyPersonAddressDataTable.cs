/*
 * Defines an in-memory table of address records, each keyed by the pair ACTID and ATYPE, and
 * exposes it to the Pervasive driver as record number 5 of the address book master file. The
 * public constructor builds the thirteen columns in two steps: InitializeComponent creates the
 * column objects and InitClass adds them to the table with their lengths, null rules and defaults.
 * Only after that is the two-column primary key set. The nested row class reads and writes each
 * field through the column references held in the table's fields. The nested event class and
 * delegate carry typed copies of the base row events. A clone gets fresh column objects, so
 * InitVars must rebind those fields by column name before typed row access works on it.
 */
using System;
using System.Collections.Generic;

namespace Sage.EstBusinessObjects.AB
{
    #region Merged Table Definition
    
    /// <summary>
    /// Merged Data Table definition used for manipluation of data within the file.   
    /// The algorithm for the Merged Data Table is based on the first table handling
    /// binding, movement, etc. while the other tables are stored within the Merged Table
    /// as well to perform properly
    /// </summary>
    [Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class MasterCompanyPersonAddressDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord
    {
        #region Fields

        /// <summary>
        /// Column references shared by the constructor, InitVars, the internal column accessors and
        /// every typed row property. They must point at columns in this table's own Columns
        /// collection, or row indexing with them fails.
        /// </summary>
        private global::System.Data.DataColumn m_Actid;
        private global::System.Data.DataColumn m_Atype;
        private global::System.Data.DataColumn m_Aadd1;
        private global::System.Data.DataColumn m_Aadd2;
        private global::System.Data.DataColumn m_Aadd3;
        private global::System.Data.DataColumn m_Aadd4;
        private global::System.Data.DataColumn m_Acity;
        private global::System.Data.DataColumn m_Astate;
        private global::System.Data.DataColumn m_Apstlcd;
        private global::System.Data.DataColumn m_Acntry;
        private global::System.Data.DataColumn m_Aostmp;
        private global::System.Data.DataColumn m_Adstmp;
        private global::System.Data.DataColumn m_Atstmp;

        #endregion

        #region Event
        
        /// <summary>
        /// Typed counterpart of RowChanged, raised by OnRowChanged after the base event has fired.
        /// </summary>
        public event CompanyPersonAddressRowChangeEventHandler CompanyPersonAddressRowChanged;
        
        /// <summary>
        /// Typed counterpart of RowChanging, raised by OnRowChanging after the base handling.
        /// </summary>
        public event CompanyPersonAddressRowChangeEventHandler CompanyPersonAddressRowChanging;
        
        /// <summary>
        /// Typed counterpart of RowDeleted, raised by OnRowDeleted.
        /// </summary>
        public event CompanyPersonAddressRowChangeEventHandler CompanyPersonAddressRowDeleted;
        
        /// <summary>
        /// Typed counterpart of RowDeleting, raised by OnRowDeleting.
        /// </summary>
        public event CompanyPersonAddressRowChangeEventHandler CompanyPersonAddressRowDeleting;

        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Builds a ready-to-use empty table with all columns and a primary key. The order matters:
        /// the key columns must already be in Columns when PrimaryKey is assigned, so
        /// InitializeComponent and InitClass run first.
        /// </summary>
        public MasterCompanyPersonAddressDataTable() : 
                base("MasterCompanyPersonAddressDataTable")
        {
            this.InitializeComponent();
			
			this.InitClass();

			// The key is the ordered pair ACTID then ATYPE, so FindByActidAtype must pass its
			// values in that order. Two rows may share an ACTID if their ATYPE values differ, for
			// example ("A1", 0) and ("A1", 1).
			System.Data.DataColumn[] pkColumns = new System.Data.DataColumn[2];
			pkColumns[0] = this.m_Actid;
			pkColumns[1] = this.m_Atype;
			this.PrimaryKey = pkColumns;
        }
        
        /// <summary>
        /// Copies only table-level settings from another table and creates no columns, so the
        /// column fields stay null until InitVars is called. The table passed in must belong to a
        /// DataSet, because table.DataSet is read without a null check.
        /// </summary>
        internal MasterCompanyPersonAddressDataTable(global::System.Data.DataTable table) 
        {
            this.TableName = table.TableName;
            // Case sensitivity, locale and namespace are copied only when the source table
            // overrides its DataSet's value; otherwise this table keeps its own. Locales are
            // compared through their string names.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }
        
        #endregion
        
        #region Row Access Property
		/// <summary>
		/// Default index access into the collection
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public CompanyPersonAddressRow this[int index]
		{
			get
			{
				// Casts the row at the given position to the typed row; an index outside 0 to
				// Count - 1 throws from the Rows collection.
				return ((CompanyPersonAddressRow)(this.Rows[index]));
			}
		}
        #endregion
		
		#region Table columns
		
        /// <summary>
        /// Internal column accessors let the nested row class reach the column objects without
        /// exposing them publicly. Each one returns whatever the matching field currently holds.
        /// </summary>
        internal global::System.Data.DataColumn ACTIDColumn
        {
            get
            {
                return this.m_Actid;
            }
        }
        
        internal global::System.Data.DataColumn ATYPEColumn
        {
            get
            {
                return this.m_Atype;
            }
        }
        
        internal global::System.Data.DataColumn AADD1Column
        {
            get
            {
                return this.m_Aadd1;
            }
        }
        
        internal global::System.Data.DataColumn AADD2Column
        {
            get
            {
                return this.m_Aadd2;
            }
        }
        
        internal global::System.Data.DataColumn AADD3Column
        {
            get
            {
                return this.m_Aadd3;
            }
        }
        
        internal global::System.Data.DataColumn AADD4Column
        {
            get
            {
                return this.m_Aadd4;
            }
        }
        
        internal global::System.Data.DataColumn ACITYColumn
        {
            get
            {
                return this.m_Acity;
            }
        }
        
        internal global::System.Data.DataColumn ASTATEColumn
        {
            get
            {
                return this.m_Astate;
            }
        }
        
        internal global::System.Data.DataColumn APSTLCDColumn
        {
            get
            {
                return this.m_Apstlcd;
            }
        }
        
        internal global::System.Data.DataColumn ACNTRYColumn
        {
            get
            {
                return this.m_Acntry;
            }
        }
        
        internal global::System.Data.DataColumn AOSTMPColumn
        {
            get
            {
                return this.m_Aostmp;
            }
        }
        
        internal global::System.Data.DataColumn ADSTMPColumn
        {
            get
            {
                return this.m_Adstmp;
            }
        }
        
        internal global::System.Data.DataColumn ATSTMPColumn
        {
            get
            {
                return this.m_Atstmp;
            }
        }
        
		#endregion
		
		#region IEnumerable Implementations

        /// <summary>
        /// Count of rows in the collection
        /// </summary>
        public int Count
        {
            get
            {
                // Counts every row in Rows, including rows marked deleted but not yet accepted.
                return this.Rows.Count;
            }
        }
        #endregion

        /// <summary>
        /// The optional overridden property with the interface for determining what
        /// type of data file is this definiation supporting
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get
            {
                // Tells the Pervasive driver that this definition describes a plain data record.
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        public short RecordNumber
        {
            get
            {
                // Fixed record number this table maps to inside the data file named by FileType.
                return 5;
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get
            {
                // Names the data file whose records this table holds, used together with
                // RecordNumber.
                return Sage.EstPervasiveDriver.DataFileType.AddressBookMaster;
            }
        }
        #region Table Initialization 
        /// <summary>
        /// Creates the column objects with their names and CLR types but does not attach them to
        /// the table. MappingType.Element makes each column serialize as an XML element. ATYPE is
        /// Int16, ADSTMP and ATSTMP are DateTime, and every other column is a string.
        /// </summary>
        private void InitializeComponent() 
        {
            this.m_Actid = new global::System.Data.DataColumn("ACTID", typeof(global::System.String), null, global::System.Data.MappingType.Element);
            this.m_Atype = new global::System.Data.DataColumn("ATYPE", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
            this.m_Aadd1 = new global::System.Data.DataColumn("AADD1", typeof(global::System.String), null, global::System.Data.MappingType.Element);
            this.m_Aadd2 = new global::System.Data.DataColumn("AADD2", typeof(global::System.String), null, global::System.Data.MappingType.Element);
            this.m_Aadd3 = new global::System.Data.DataColumn("AADD3", typeof(global::System.String), null, global::System.Data.MappingType.Element);
            this.m_Aadd4 = new global::System.Data.DataColumn("AADD4", typeof(global::System.String), null, global::System.Data.MappingType.Element);
            this.m_Acity = new global::System.Data.DataColumn("ACITY", typeof(global::System.String), null, global::System.Data.MappingType.Element);
            this.m_Astate = new global::System.Data.DataColumn("ASTATE", typeof(global::System.String), null, global::System.Data.MappingType.Element);
            this.m_Apstlcd = new global::System.Data.DataColumn("APSTLCD", typeof(global::System.String), null, global::System.Data.MappingType.Element);
            this.m_Acntry = new global::System.Data.DataColumn("ACNTRY", typeof(global::System.String), null, global::System.Data.MappingType.Element);
            this.m_Aostmp = new global::System.Data.DataColumn("AOSTMP", typeof(global::System.String), null, global::System.Data.MappingType.Element);
            this.m_Adstmp = new global::System.Data.DataColumn("ADSTMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            this.m_Atstmp = new global::System.Data.DataColumn("ATSTMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            
        }
        
        /// <summary>
        /// Attaches the columns in a fixed order, so column ordinals run from ACTID at 0 to ATSTMP
        /// at 12. It also applies the length limits, null rules and defaults that every row of this
        /// table then follows.
        /// </summary>
        private void InitClass() 
        {
            this.Columns.Add(this.m_Actid);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                            this.m_Actid}, false));
            // ACTID rejects nulls and holds at most 36 characters; assigning a 37-character string
            // raises an exception when the value is set.
            this.m_Actid.AllowDBNull = false;
            this.m_Actid.Unique = false;
            this.m_Actid.MaxLength = 36;
            
            this.Columns.Add(this.m_Atype);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset2Key2", new global::System.Data.DataColumn[] {
                            this.m_Atype}, false));
            // ATYPE rejects nulls, but a row made by NewRow starts at 0, so a row added without
            // setting ATYPE gets type 0.
            this.m_Atype.AllowDBNull = false;
            this.m_Atype.Unique = false;
            this.m_Atype.DefaultValue = ((short)(0));

            this.Columns.Add(this.m_Aadd1);
            // The four address lines, city and country allow nulls and hold up to 30 characters
            // each; state holds up to 4 and postal code up to 10.
            this.m_Aadd1.AllowDBNull = true;
            this.m_Aadd1.Unique = false;
            this.m_Aadd1.MaxLength = 30;
            
            this.Columns.Add(this.m_Aadd2);
            this.m_Aadd2.AllowDBNull = true;
            this.m_Aadd2.Unique = false;
            this.m_Aadd2.MaxLength = 30;
            
            this.Columns.Add(this.m_Aadd3);
            this.m_Aadd3.AllowDBNull = true;
            this.m_Aadd3.Unique = false;
            this.m_Aadd3.MaxLength = 30;
            
            this.Columns.Add(this.m_Aadd4);
            this.m_Aadd4.AllowDBNull = true;
            this.m_Aadd4.Unique = false;
            this.m_Aadd4.MaxLength = 30;
            
            this.Columns.Add(this.m_Acity);
            this.m_Acity.AllowDBNull = true;
            this.m_Acity.Unique = false;
            this.m_Acity.MaxLength = 30;
            
            this.Columns.Add(this.m_Astate);
            this.m_Astate.AllowDBNull = true;
            this.m_Astate.Unique = false;
            this.m_Astate.MaxLength = 4;
            
            this.Columns.Add(this.m_Apstlcd);
            this.m_Apstlcd.AllowDBNull = true;
            this.m_Apstlcd.Unique = false;
            this.m_Apstlcd.MaxLength = 10;
            
            this.Columns.Add(this.m_Acntry);
            this.m_Acntry.AllowDBNull = true;
            this.m_Acntry.Unique = false;
            this.m_Acntry.MaxLength = 30;
            
            // AOSTMP is a string of up to 20 characters, unlike the two DateTime stamp columns
            // that follow.
            this.Columns.Add(this.m_Aostmp);
            this.m_Aostmp.AllowDBNull = true;
            this.m_Aostmp.Unique = false;
            this.m_Aostmp.MaxLength = 20;
            
            this.Columns.Add(this.m_Adstmp);
            this.m_Adstmp.AllowDBNull = true;
            this.m_Adstmp.Unique = false;
            // A row created through NewRow gets this fixed timestamp unless a caller sets the value
            // or sets it to null. ATSTMP below works the same way.
            this.m_Adstmp.DefaultValue = new global::System.DateTime(2008, 12, 29, 15, 39, 56);
            
            this.Columns.Add(this.m_Atstmp);
            this.m_Atstmp.AllowDBNull = true;
            this.m_Atstmp.Unique = false;
            this.m_Atstmp.DefaultValue = new global::System.DateTime(2008, 12, 29, 15, 39, 56);
        }
        
        /// <summary>
        /// Rebinds every column field to the column of the same name in this table's Columns. It is
        /// needed after Clone, whose result holds copies of the columns rather than the objects the
        /// constructor created. A missing name leaves the field null.
        /// </summary>
        internal void InitVars() 
        {
            this.m_Actid = base.Columns["ACTID"];
            this.m_Atype = base.Columns["ATYPE"];
            this.m_Aadd1 = base.Columns["AADD1"];
            this.m_Aadd2 = base.Columns["AADD2"];
            this.m_Aadd3 = base.Columns["AADD3"];
            this.m_Aadd4 = base.Columns["AADD4"];
            this.m_Acity = base.Columns["ACITY"];
            this.m_Astate = base.Columns["ASTATE"];
            this.m_Apstlcd = base.Columns["APSTLCD"];
            this.m_Acntry = base.Columns["ACNTRY"];
            this.m_Aostmp = base.Columns["AOSTMP"];
            this.m_Adstmp = base.Columns["ADSTMP"];
            this.m_Atstmp = base.Columns["ATSTMP"];
            
        }
        
        #endregion
        #region TypedDataTable Overrides

		/// <summary>
		/// Create function
		/// </summary>
		/// <returns></returns>
        protected override global::System.Data.DataTable CreateInstance()
        {
            // Lets DataTable's own Clone and Copy create this typed class rather than a plain
            // DataTable.
            return new MasterCompanyPersonAddressDataTable();
        }

		/// <summary>
		/// IEnumerable interface implementation
		/// </summary>
		/// <returns></returns>
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Enumerates the underlying DataRow objects. Items come out as object and must be cast
			// to CompanyPersonAddressRow by the caller.
			return Rows.GetEnumerator();
		}

		/// <summary>
		/// Clone definition
		/// </summary>
		/// <returns></returns>
        public override global::System.Data.DataTable Clone()
        {
            // The base clone copies the schema but not the rows, and its column objects are new.
            // InitVars then points the typed fields at them; without that step typed row
            // properties on the clone would use columns that are not in its table.
            MasterCompanyPersonAddressDataTable cln = ((MasterCompanyPersonAddressDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
        {
            // The base call runs first, so handlers of the untyped RowChanged event see the change
            // before typed subscribers do. The cast holds because NewRowFromBuilder makes every
            // row a CompanyPersonAddressRow.
            base.OnRowChanged(e);
            if ((this.CompanyPersonAddressRowChanged != null))
            {
                this.CompanyPersonAddressRowChanged(this, new CompanyPersonAddressRowChangeEvent(((CompanyPersonAddressRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
        {
            // Fires before the change is committed; an exception thrown by a typed handler
            // propagates out and prevents the change.
            base.OnRowChanging(e);
            if ((this.CompanyPersonAddressRowChanging != null))
            {
                this.CompanyPersonAddressRowChanging(this, new CompanyPersonAddressRowChangeEvent(((CompanyPersonAddressRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
        {
            // Fires after the row is marked deleted, so most field reads on e.Row through the
            // typed properties will fail at that point.
            base.OnRowDeleted(e);
            if ((this.CompanyPersonAddressRowDeleted != null))
            {
                this.CompanyPersonAddressRowDeleted(this, new CompanyPersonAddressRowChangeEvent(((CompanyPersonAddressRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
        {
            // Fires before deletion; a handler can still read the row's current values here.
            base.OnRowDeleting(e);
            if ((this.CompanyPersonAddressRowDeleting != null))
            {
                this.CompanyPersonAddressRowDeleting(this, new CompanyPersonAddressRowChangeEvent(((CompanyPersonAddressRow)(e.Row)), e.Action));
            }
        }
        #endregion

		#region Table Row Operations
		                
		public CompanyPersonAddressRow NewCompanyPersonAddressRow() 
		{
			// Returns a detached row with column defaults applied; it belongs to no collection
			// until it is passed to AddCompanyPersonAddressRow or Rows.Add.
			return ((CompanyPersonAddressRow)(this.NewRow()));
		}

		/// <summary>
		/// Sets only the two key fields and adds the row at once; all other fields stay at their
		/// defaults, which is null for the address strings. Adding a pair that already exists, or a
		/// null actid, is rejected with an exception and the row is not added.
		/// </summary>
		public CompanyPersonAddressRow AddCompanyPersonAddressRow(string actid, short atype) 
		{
			CompanyPersonAddressRow rowCompanyPersonAddressRow = ((CompanyPersonAddressRow)(this.NewRow()));
			rowCompanyPersonAddressRow.Actid = actid;
			rowCompanyPersonAddressRow.Atype = atype;
			this.Rows.Add(rowCompanyPersonAddressRow);
			return rowCompanyPersonAddressRow;
		}
		/// <summary>
		/// Create row from the schema builder
		/// </summary>
		/// <param name="builder"></param>
		/// <returns></returns>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) 
        {
            // Called by the base NewRow; returning the typed row here is what makes every cast to
            // CompanyPersonAddressRow in this class valid.
            return new CompanyPersonAddressRow(builder);
        }
        
		/// <summary>
		/// Get Schema
		/// </summary>
		/// <returns></returns>
        protected override global::System.Type GetRowType() 
        {
            // Reports the typed row class to the base table for row creation and serialization.
            return typeof(CompanyPersonAddressRow);
        }

		/// <summary>
		/// Public accessor used in the data adapter for inserting data
		/// </summary>
		/// <param name="row">The original row from the file</param>
        public void AddCompanyPersonAddressRow(CompanyPersonAddressRow row) 
        {
            // Adds a row that was created from this table; the primary key and column rules are
            // checked on add, so a duplicate ACTID and ATYPE pair throws.
            this.Rows.Add(row);
        }
        
		/// <summary>
		/// Public accessor used in the data adapter for removing data
		/// </summary>
		/// <param name="row">The original row from the file</param>
        public void RemoveCompanyPersonAddressRow(CompanyPersonAddressRow row) 
        {
            // Removes the row outright rather than marking it deleted, so no pending deletion is
            // left for a later AcceptChanges or update to see.
            this.Rows.Remove(row);
        }
        
        public CompanyPersonAddressRow FindByActidAtype(string actid, short atype)
        {
            // Looks the row up through the primary key index, passing ACTID then ATYPE in key
            // order; it returns null when no row matches. For example FindByActidAtype("A1", 2)
            // finds only the row whose key is exactly ("A1", 2).
            return ((CompanyPersonAddressRow)(this.Rows.Find(new object[2] { actid, atype })));
        }		

		#endregion
        #region Merged Data Row Definition
        
		/// <summary>
		/// Data Row definition mapping to the data file.  
		/// Each of the data tables will have to parse their own definition from the data
		/// and all keys will be valid/mapped for future use
		/// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CompanyPersonAddressRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed owner table cached at construction, so each property reaches its column
            /// through the table's internal accessors.
            /// </summary>
            private MasterCompanyPersonAddressDataTable tableMasterCompanyPersonAddressDataTable;
            
            /// <summary>
            /// Only the table's NewRowFromBuilder creates these rows, so the cast of Table to the
            /// typed table always succeeds there.
            /// </summary>
            internal CompanyPersonAddressRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableMasterCompanyPersonAddressDataTable = ((MasterCompanyPersonAddressDataTable)(this.Table));
            }
            
            public string Actid
            {
                get
                {
                    try
                    {
                        // A null key value cannot be stored because ACTID disallows nulls, so this
                        // cast fails only on a row whose value was never set.
                        return ((string)(this[this.tableMasterCompanyPersonAddressDataTable.ACTIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        // Casting DBNull to a value or string type raises InvalidCastException,
                        // which is rewrapped here as a StrongTypingException naming the column.
                        throw new global::System.Data.StrongTypingException("The value for column \'ACTIDColumn\' in table \'tableMasterCompanyPersonAddressDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterCompanyPersonAddressDataTable.ACTIDColumn] = value;
                }
            }
            
            public short Atype
            {
                get
                {
                    try
                    {
                        // Unboxes the stored Int16. The column default of 0 means a newly made row
                        // reads 0 here rather than failing.
                        return ((short)(this[this.tableMasterCompanyPersonAddressDataTable.ATYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ATYPEColumn\' in table \'tableMasterCompanyPersonAddressDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterCompanyPersonAddressDataTable.ATYPEColumn] = value;
                }
            }
            
            public string Aadd1
            {
                get
                {
                    try
                    {
                        // AADD1 allows nulls, so call IsAadd1Null before reading; a null value
                        // makes this getter throw instead of returning null. The same applies to
                        // each nullable property below.
                        return ((string)(this[this.tableMasterCompanyPersonAddressDataTable.AADD1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'AADD1Column\' in table \'tableMasterCompanyPersonAddressDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    // Setting a string longer than the column's 30-character limit throws. Setting
                    // null is stored as DBNull.
                    this[this.tableMasterCompanyPersonAddressDataTable.AADD1Column] = value;
                }
            }
            
            public string Aadd2
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableMasterCompanyPersonAddressDataTable.AADD2Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'AADD2Column\' in table \'tableMasterCompanyPersonAddressDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterCompanyPersonAddressDataTable.AADD2Column] = value;
                }
            }
            
            public string Aadd3
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableMasterCompanyPersonAddressDataTable.AADD3Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'AADD3Column\' in table \'tableMasterCompanyPersonAddressDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterCompanyPersonAddressDataTable.AADD3Column] = value;
                }
            }
            
            public string Aadd4
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableMasterCompanyPersonAddressDataTable.AADD4Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'AADD4Column\' in table \'tableMasterCompanyPersonAddressDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterCompanyPersonAddressDataTable.AADD4Column] = value;
                }
            }
            
            public string Acity
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableMasterCompanyPersonAddressDataTable.ACITYColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ACITYColumn\' in table \'tableMasterCompanyPersonAddressDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterCompanyPersonAddressDataTable.ACITYColumn] = value;
                }
            }
            
            public string Astate
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableMasterCompanyPersonAddressDataTable.ASTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASTATEColumn\' in table \'tableMasterCompanyPersonAddressDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterCompanyPersonAddressDataTable.ASTATEColumn] = value;
                }
            }
            
            public string Apstlcd
            {
                get
                {
                    try
                    {
                        // Postal code values are limited to 10 characters by the column
                        // definition.
                        return ((string)(this[this.tableMasterCompanyPersonAddressDataTable.APSTLCDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'APSTLCDColumn\' in table \'tableMasterCompanyPersonAddressDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterCompanyPersonAddressDataTable.APSTLCDColumn] = value;
                }
            }
            
            public string Acntry
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableMasterCompanyPersonAddressDataTable.ACNTRYColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ACNTRYColumn\' in table \'tableMasterCompanyPersonAddressDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterCompanyPersonAddressDataTable.ACNTRYColumn] = value;
                }
            }
            
            public string Aostmp
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableMasterCompanyPersonAddressDataTable.AOSTMPColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'AOSTMPColumn\' in table \'tableMasterCompanyPersonAddressDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterCompanyPersonAddressDataTable.AOSTMPColumn] = value;
                }
            }
            
            public System.DateTime Adstmp
            {
                get
                {
                    try
                    {
                        // Reads the stored DateTime. A new row holds the column default rather
                        // than null, so this does not throw unless SetAdstmpNull was called or
                        // null was assigned.
                        return ((global::System.DateTime)(this[this.tableMasterCompanyPersonAddressDataTable.ADSTMPColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADSTMPColumn\' in table \'tableMasterCompanyPersonAddressDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
		            // Replaces the default timestamp; the value is stored as given, with no change
		            // of time zone.
		            this[this.tableMasterCompanyPersonAddressDataTable.ADSTMPColumn] = value;
                }
            }
            
            public System.DateTime Atstmp
            {
                get
                {
                    try
                    {
                        // Same rules as Adstmp: the default value is returned on a new row, and a
                        // null value throws StrongTypingException.
                        return ((global::System.DateTime)(this[this.tableMasterCompanyPersonAddressDataTable.ATSTMPColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ATSTMPColumn\' in table \'tableMasterCompanyPersonAddressDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterCompanyPersonAddressDataTable.ATSTMPColumn] = value;
                }
            }
            
            /// <summary>
            /// Null-test and null-set pairs exist only for the eleven nullable columns; ACTID and
            /// ATYPE have none because they reject nulls.
            /// </summary>
            public bool IsAadd1Null()
            {
                return this.IsNull(this.tableMasterCompanyPersonAddressDataTable.AADD1Column);
            }
          
            public void SetAadd1Null() 
            {
                // Stores DBNull, after which the typed getter for this column throws until a value
                // is assigned again.
                this[this.tableMasterCompanyPersonAddressDataTable.AADD1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsAadd2Null()
            {
                return this.IsNull(this.tableMasterCompanyPersonAddressDataTable.AADD2Column);
            }
            
            public void SetAadd2Null() 
            {
                this[this.tableMasterCompanyPersonAddressDataTable.AADD2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsAadd3Null()
            {
                return this.IsNull(this.tableMasterCompanyPersonAddressDataTable.AADD3Column);
            }
            
            public void SetAadd3Null() 
            {
                this[this.tableMasterCompanyPersonAddressDataTable.AADD3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsAadd4Null()
            {
                return this.IsNull(this.tableMasterCompanyPersonAddressDataTable.AADD4Column);
            }
            
            public void SetAadd4Null() 
            {
                this[this.tableMasterCompanyPersonAddressDataTable.AADD4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsAcityNull()
            {
                return this.IsNull(this.tableMasterCompanyPersonAddressDataTable.ACITYColumn);
            }
            
            public void SetAcityNull() 
            {
                this[this.tableMasterCompanyPersonAddressDataTable.ACITYColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAstateNull()
            {
                return this.IsNull(this.tableMasterCompanyPersonAddressDataTable.ASTATEColumn);
            }
            
            public void SetAstateNull() 
            {
                this[this.tableMasterCompanyPersonAddressDataTable.ASTATEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsApstlcdNull()
            {
                return this.IsNull(this.tableMasterCompanyPersonAddressDataTable.APSTLCDColumn);
            }
            
            public void SetApstlcdNull() 
            {
                this[this.tableMasterCompanyPersonAddressDataTable.APSTLCDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAcntryNull()
            {
                return this.IsNull(this.tableMasterCompanyPersonAddressDataTable.ACNTRYColumn);
            }
            
            public void SetAcntryNull() 
            {
                this[this.tableMasterCompanyPersonAddressDataTable.ACNTRYColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAostmpNull()
            {
                return this.IsNull(this.tableMasterCompanyPersonAddressDataTable.AOSTMPColumn);
            }
            
            public void SetAostmpNull() 
            {
                this[this.tableMasterCompanyPersonAddressDataTable.AOSTMPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAdstmpNull()
            {
                // Returns false on a fresh row, since ADSTMP starts at its default date rather
                // than null.
                return this.IsNull(this.tableMasterCompanyPersonAddressDataTable.ADSTMPColumn);
            }
            
            public void SetAdstmpNull() 
            {
                // Clearing the stamp to DBNull is the only way for this row to read as null, given
                // the column default.
                this[this.tableMasterCompanyPersonAddressDataTable.ADSTMPColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAtstmpNull()
            {
                return this.IsNull(this.tableMasterCompanyPersonAddressDataTable.ATSTMPColumn);
            }
            
            public void SetAtstmpNull() 
            {
                // After this call Atstmp throws on read and IsAtstmpNull returns true.
                this[this.tableMasterCompanyPersonAddressDataTable.ATSTMPColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion
        
        #region Merged Data Row Change Event
        
		/// <summary>
		/// Public Support class for event change monitoring
		/// </summary>
        public class CompanyPersonAddressRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// Row whose change raised the event; it is the same object that is in the table, not a
            /// copy.
            /// </summary>
            private CompanyPersonAddressRow eventRow;
            
            /// <summary>
            /// Kind of change reported by the base table, for example Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Created by the table's OnRow overrides each time a subscriber is attached; both
            /// values are fixed for the life of the object.
            /// </summary>
            public CompanyPersonAddressRowChangeEvent(CompanyPersonAddressRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public CompanyPersonAddressRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Signature shared by all four typed row events; the sender is the table that raised the
        /// event.
        /// </summary>
        public delegate void CompanyPersonAddressRowChangeEventHandler(object sender, CompanyPersonAddressRowChangeEvent e);
        #endregion
   }
}
#endregion
