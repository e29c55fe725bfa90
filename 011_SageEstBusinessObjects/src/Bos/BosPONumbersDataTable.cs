namespace Sage.EstBusinessObjects.Bos
{

	
	/// <summary>
	/// PONumbers wrapper class, used to Save/Load PONumbers records.
	/// </summary>
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
	public class BosPONumbersDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord
	{
        private global::System.Data.DataColumn m_Ponum;

        private global::System.Data.DataColumn m_Dummy;

        public event PONumbersRowChangeEventHandler PONumbersRowChanged;

        public event PONumbersRowChangeEventHandler PONumbersRowChanging;

        public event PONumbersRowChangeEventHandler PONumbersRowDeleted;

        public event PONumbersRowChangeEventHandler PONumbersRowDeleting;

        /// <summary>
        ///Creates the table with its columns and primary key
        ///</summary>
        public BosPONumbersDataTable() : base("BosPONumbersDataTable")
        {
            this.InitializeComponent();
            this.InitClass();
            this.PrimaryKey = new global::System.Data.DataColumn[] {
                        this.m_Ponum};
        }

        /// <summary>
        ///Creates the table from the settings of another table
        ///</summary>
        internal BosPONumbersDataTable(global::System.Data.DataTable table)
        {
            this.TableName = table.TableName;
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

        /// <summary>
        ///Gets the typed row at the given index
        ///</summary>
        public PONumbersRow this[int index]
        {
            get
            {
                return ((PONumbersRow)(this.Rows[index]));
            }
        }

        internal global::System.Data.DataColumn PONUMColumn
        {
            get
            {
                return this.m_Ponum;
            }
        }
		
		/// <summary>
		///Gets the column object for the column
		///</summary>
        internal global::System.Data.DataColumn DUMMYColumn
        {
            get
            {
                return this.m_Dummy;
            }
        }

        /// <summary>
        ///Gets the number of rows in the table
        ///</summary>
        public int Count
        {
            get
            {
                return this.Rows.Count;
            }
        }


		#region Pervasive Record
		/// <summary>
		/// Return the RecordType for the table
		/// </summary>
		public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType { get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; } }
		/// <summary>
		/// return the RecordNumber for the table
		/// </summary>
		public System.Int16 RecordNumber { get { return 8; } }
        public Sage.EstPervasiveDriver.DataFileType FileType { get { return Sage.EstPervasiveDriver.DataFileType.BoWinStandards; } }
		#endregion

		private void InitializeComponent()
		{
			this.m_Ponum = new global::System.Data.DataColumn("PONUM", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Dummy = new global::System.Data.DataColumn("DUMMY", typeof(string), null, global::System.Data.MappingType.Element);
		}

        /// <summary>
        ///Initialize class
        ///</summary>
        private void InitClass()
        {
            this.Columns.Add(this.m_Ponum);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                        this.m_Ponum}, false));
            this.m_Ponum.AllowDBNull = false;
            this.m_Ponum.Unique = true;
            this.m_Ponum.MaxLength = 12;

            this.Columns.Add(this.m_Dummy);
            this.m_Dummy.AllowDBNull = true;
            this.m_Dummy.Unique = false;
            this.m_Dummy.MaxLength = 1;
        }
        
		
		internal void InitVars()
		{
			this.m_Ponum = base.Columns["PONUM"];
			this.m_Dummy = base.Columns["DUMMY"];
		}
		
        /// <summary>
        ///Creates a new typed DataTable
        ///</summary>
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new BosPONumbersDataTable();
        }

        /// <summary>
        ///Returns an enumerator
        ///</summary>
        /// <returns></returns>
        public global::System.Collections.IEnumerator GetEnumerator()
		{
			return this.Rows.GetEnumerator();
		}

		/// <summary>
		///Clones this instance of the table
		///</summary>
		public override global::System.Data.DataTable Clone()
		{
			BosPONumbersDataTable cln = ((BosPONumbersDataTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		/// <summary>
		///Trigger method for RowChanged event
		///</summary>
		protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			if ((this.PONumbersRowChanged != null))
			{
				this.PONumbersRowChanged(this, new PONumbersRowChangeEvent(((PONumbersRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		///Trigger method for RowChanging event
		///</summary>
		protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanging(e);
			if ((this.PONumbersRowChanging != null))
			{
				this.PONumbersRowChanging(this, new PONumbersRowChangeEvent(((PONumbersRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		///Trigger method for RowDeleted event
		///</summary>
		protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if ((this.PONumbersRowDeleted != null))
			{
				this.PONumbersRowDeleted(this, new PONumbersRowChangeEvent(((PONumbersRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		///Trigger method for RowDeleting event
		///</summary>
		protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if ((this.PONumbersRowDeleting != null))
			{
				this.PONumbersRowDeleting(this, new PONumbersRowChangeEvent(((PONumbersRow)(e.Row)), e.Action));
			}
		}

        /// <summary>
        ///Create new PONumbersRow.
        ///</summary>
        public PONumbersRow NewPONumbersRow()
		{
			return ((PONumbersRow)(this.NewRow()));
		}

        /// <summary>
        ///Adds a PONumbersRow to the table
        ///</summary>
        public PONumbersRow AddPONumbersRow(string ponum)
		{
			PONumbersRow rowPONumbersRow = ((PONumbersRow)(this.NewRow()));
			rowPONumbersRow.Ponum = ponum;
			this.Rows.Add(rowPONumbersRow);
			return rowPONumbersRow;
		}
		
		/// <summary>
		///Create a new typed row
		///</summary>
		protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
		{
			return new PONumbersRow(builder);
		}
		
		/// <summary>
		///Get the row type for this table
		///</summary>
		protected override global::System.Type GetRowType()
		{
			return typeof(PONumbersRow);
		}
		
		/// <summary>
        /// Adds PONumbersRow to the table
        ///</summary>
        public void AddPONumbersRow(PONumbersRow row)
		{
			this.Rows.Add(row);
		}
		
		/// <summary>
        /// Removes PONumbersRow from the table
        ///</summary>
        public void RemovePONumbersRow(PONumbersRow row)
		{
			this.Rows.Remove(row);
		}
		
		/// <summary>
        ///Returns typed table row based on passed in Ponum Row Value. This is a strongly typed convenience method that will eliminate the need to cast a row into the proper type.
        ///</summary>
        public PONumbersRow FindByPonum(string ponum)
		{
			return ((PONumbersRow)(this.Rows.Find(new object[] {
						ponum})));
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PONumbersRow : global::System.Data.DataRow
		{
            
			private BosPONumbersDataTable tableBosPONumbersDataTable;

            internal PONumbersRow(global::System.Data.DataRowBuilder rb) : 
					base(rb)
			{
                this.tableBosPONumbersDataTable = ((BosPONumbersDataTable)(this.Table));
			}
			
			/// <summary>
			///Represents strongly typed column for Ponum
			///</summary>
			public string Ponum
			{
				get
				{
					try
					{
						return ((string)(this[this.tableBosPONumbersDataTable.PONUMColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'PONUMColumn\' in table \'tableBosPONumbersDataTable\' is DBNull" +
								".", e);
					}
				}
				set
				{
					this[this.tableBosPONumbersDataTable.PONUMColumn] = value;
				}
			}
			
			/// <summary>
			///Represents strongly typed column for Dummy
			///</summary>
			public string Dummy
			{
				get
				{
					try
					{
						return ((string)(this[this.tableBosPONumbersDataTable.DUMMYColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'DUMMYColumn\' in table \'tableBosPONumbersDataTable\' is DBNull" +
								".", e);
					}
				}
				set
				{
					this[this.tableBosPONumbersDataTable.DUMMYColumn] = value;
				}
			}
			
			/// <summary>
			///Gets a value indicating whether the Dummy column value is a null
			///</summary>
			public bool IsDummyNull()
			{
				return this.IsNull(this.tableBosPONumbersDataTable.DUMMYColumn);
			}
			
			/// <summary>
			///Intializes a value to be a null on the Dummy column
			///</summary>
			public void SetDummyNull()
			{
				this[this.tableBosPONumbersDataTable.DUMMYColumn] = global::System.Convert.DBNull;
			}
		}
		
		/// <summary>
		///Row event argument class.
		///</summary>
        public class PONumbersRowChangeEvent : global::System.EventArgs
		{
			
            private PONumbersRow eventRow;
			private global::System.Data.DataRowAction eventAction;

			public PONumbersRowChangeEvent(PONumbersRow row, global::System.Data.DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}
			
			public PONumbersRow Row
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

        public delegate void PONumbersRowChangeEventHandler(object sender, PONumbersRowChangeEvent e);
	}
}
#pragma warning restore 1591
