namespace Sage.EstBusinessObjects.Bow
{

	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	[global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BowWSEstimateDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord
	{
        private global::System.Data.DataColumn m_Eioid;

        private global::System.Data.DataColumn m_Eiguid;

        private global::System.Data.DataColumn m_Eifile;

        private global::System.Data.DataColumn m_Eijob;

        public event WSEstimateRowChangeEventHandler WSEstimateRowChanged;

        public event WSEstimateRowChangeEventHandler WSEstimateRowChanging;

        public event WSEstimateRowChangeEventHandler WSEstimateRowDeleted;

        public event WSEstimateRowChangeEventHandler WSEstimateRowDeleting;

        /// <summary>
        ///Creates the table with its columns and primary key
        ///</summary>
        public BowWSEstimateDataTable() : base("BowWSEstimateDataTable")
        {
            this.InitializeComponent();
            this.InitClass();
            this.PrimaryKey = new global::System.Data.DataColumn[] {
                        this.m_Eioid};
        }

        /// <summary>
        ///Creates the table from the settings of another table
        ///</summary>
        internal BowWSEstimateDataTable(global::System.Data.DataTable table)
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
        public WSEstimateRow this[int index]
        {
            get
            {
                return ((WSEstimateRow)(this.Rows[index]));
            }
        }

        internal global::System.Data.DataColumn EIOIDColumn
        {
            get
            {
                return this.m_Eioid;
            }
        }

        /// <summary>
        ///Gets the column object for the EIGUIDColumn column
        ///</summary>
        internal global::System.Data.DataColumn EIGUIDColumn
        {
            get
            {
                return this.m_Eiguid;
            }
        }

        /// <summary>
        ///Gets the column object for the EIFILEColumn column
        ///</summary>
        internal global::System.Data.DataColumn EIFILEColumn
        {
            get
            {
                return this.m_Eifile;
            }
        }

        /// <summary>
        ///Gets the column object for the EIJOBColumn column
        ///</summary>
        internal global::System.Data.DataColumn EIJOBColumn
        {
            get
            {
                return this.m_Eijob;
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
		public System.Int16 RecordNumber { get { return 7; } }
        public Sage.EstPervasiveDriver.DataFileType FileType { get { return Sage.EstPervasiveDriver.DataFileType.BoWinWorkfile; } }
		#endregion

		private void InitializeComponent()
		{
			this.m_Eioid = new global::System.Data.DataColumn("EIOID", typeof(uint), null, global::System.Data.MappingType.Element);
			this.m_Eiguid = new global::System.Data.DataColumn("EIGUID", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Eifile = new global::System.Data.DataColumn("EIFILE", typeof(string), null, global::System.Data.MappingType.Element);
			this.m_Eijob = new global::System.Data.DataColumn("EIJOB", typeof(string), null, global::System.Data.MappingType.Element);
		}

        
		/// <summary>
		///Initialize class
		///</summary>
		private void InitClass()
		{
			this.Columns.Add(this.m_Eioid);
			this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                        this.m_Eioid}, false));
			this.m_Eioid.AllowDBNull = false;
			this.m_Eioid.Unique = true;
			this.m_Eioid.DefaultValue = ((uint)(0));
		
			this.Columns.Add(this.m_Eiguid);
			this.m_Eiguid.AllowDBNull = true;
			this.m_Eiguid.Unique = false;
			this.m_Eiguid.MaxLength = 36;
		
			this.Columns.Add(this.m_Eifile);
			this.m_Eifile.AllowDBNull = true;
			this.m_Eifile.Unique = false;
			this.m_Eifile.MaxLength = 260;
		
			this.Columns.Add(this.m_Eijob);
			this.m_Eijob.AllowDBNull = true;
			this.m_Eijob.Unique = false;
			this.m_Eijob.MaxLength = 13;
		}

		
		internal void InitVars()
		{
			this.m_Eioid = base.Columns["EIOID"];
			this.m_Eiguid = base.Columns["EIGUID"];
			this.m_Eifile = base.Columns["EIFILE"];
			this.m_Eijob = base.Columns["EIJOB"];
		}
		
        /// <summary>
        ///Creates a new typed DataTable
        ///</summary>
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new BowWSEstimateDataTable();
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
			BowWSEstimateDataTable cln = ((BowWSEstimateDataTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}
        
		/// <summary>
		///Trigger method for RowChanged event
		///</summary>
		protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			if ((this.WSEstimateRowChanged != null))
			{
				this.WSEstimateRowChanged(this, new WSEstimateRowChangeEvent(((WSEstimateRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		///Trigger method for RowChanging event
		///</summary>
		protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanging(e);
			if ((this.WSEstimateRowChanging != null))
			{
				this.WSEstimateRowChanging(this, new WSEstimateRowChangeEvent(((WSEstimateRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		///Trigger method for RowDeleted event
		///</summary>
		protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if ((this.WSEstimateRowDeleted != null))
			{
				this.WSEstimateRowDeleted(this, new WSEstimateRowChangeEvent(((WSEstimateRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		///Trigger method for RowDeleting event
		///</summary>
		protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if ((this.WSEstimateRowDeleting != null))
			{
				this.WSEstimateRowDeleting(this, new WSEstimateRowChangeEvent(((WSEstimateRow)(e.Row)), e.Action));
			}
		}

        /// <summary>
        ///Create new WSEstimateRow.
        ///</summary>
        public WSEstimateRow NewWSEstimateRow()
		{
			return ((WSEstimateRow)(this.NewRow()));
		}

        /// <summary>
        ///Adds a WSEstimateRow to the table
        ///</summary>
        public WSEstimateRow AddWSEstimateRow(uint eioid)
		{
			WSEstimateRow rowWSEstimateRow = ((WSEstimateRow)(this.NewRow()));
			rowWSEstimateRow.Eioid = eioid;
			this.Rows.Add(rowWSEstimateRow);
			return rowWSEstimateRow;
		}
		
		/// <summary>
		///Create a new typed row
		///</summary>
		protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
		{
			return new WSEstimateRow(builder);
		}
		
		/// <summary>
		///Get the row type for this table
		///</summary>
		protected override global::System.Type GetRowType()
		{
			return typeof(WSEstimateRow);
		}
		
		/// <summary>
        ///Adds a WSEstimateRow to the table
        ///</summary>
        public void AddWSEstimateRow(WSEstimateRow row)
		{
			this.Rows.Add(row);
		}
		
		/// <summary>
        /// Removes WSEstimateRow from the table
        ///</summary>
        public void RemoveWSEstimateRow(WSEstimateRow row)
		{
			this.Rows.Remove(row);
		}

        /// <summary>
        ///Returns typed table row based on passed in Eioid Row Value. This is a strongly typed convenience method that will eliminate the need to cast a row into the proper type.
        ///</summary>
        public WSEstimateRow FindByEioid(uint eioid)
		{
			return ((WSEstimateRow)(this.Rows.Find(new object[] {
						eioid})));
		}
		
		/// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WSEstimateRow : global::System.Data.DataRow
		{
            private BowWSEstimateDataTable tableBowWSEstimateDataTable;
			
            internal WSEstimateRow(global::System.Data.DataRowBuilder rb) : 
					base(rb)
			{
				this.tableBowWSEstimateDataTable = ((BowWSEstimateDataTable)(this.Table));
			}
			
			/// <summary>
			///Represents strongly typed column for Eioid
			///</summary>
			public uint Eioid
			{
				get
				{
					try
					{
						return ((uint)(this[this.tableBowWSEstimateDataTable.EIOIDColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'EIOIDColumn\' in table \'tableBowWSEstimateDataTable\' is DBN" +
								"ull.", e);
					}
				}
				set
				{
					this[this.tableBowWSEstimateDataTable.EIOIDColumn] = value;
				}
			}
			
			/// <summary>
			///Represents strongly typed column for Eiguid, allowing null
			///</summary>
			public string Eiguid
			{
				get
				{
					try
					{
						return ((string)(this[this.tableBowWSEstimateDataTable.EIGUIDColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'EIGUIDColumn\' in table \'tableBowWSEstimateDataTable\' is DBN" +
								"ull.", e);
					}
				}
				set
				{
					this[this.tableBowWSEstimateDataTable.EIGUIDColumn] = value;
				}
			}
			
			/// <summary>
			///Represents strongly typed column for Eifile, allowing null
			///</summary>
			public string Eifile
			{
				get
				{
					try
					{
						return ((string)(this[this.tableBowWSEstimateDataTable.EIFILEColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'EIFILEColumn\' in table \'tableBowWSEstimateDataTable\' is DBN" +
								"ull.", e);
					}
				}
				set
				{
					this[this.tableBowWSEstimateDataTable.EIFILEColumn] = value;
				}
			}
			
			/// <summary>
			///Represents strongly typed column for Eijob, allowing null
			///</summary>
			public string Eijob
			{
				get
				{
					try
					{
						return ((string)(this[this.tableBowWSEstimateDataTable.EIJOBColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'EIJOBColumn\' in table \'tableBowWSEstimateDataTable\' is DBN" +
								"ull.", e);
					}
				}
				set
				{
					this[this.tableBowWSEstimateDataTable.EIJOBColumn] = value;
				}
			}
            
			/// <summary>
			///Gets a value indicating whether the Eiguid column value is a null
			///</summary>
			public bool IsEiguidNull()
			{
				return this.IsNull(this.tableBowWSEstimateDataTable.EIGUIDColumn);
			}
			
			/// <summary>
			///Intializes a value to be a null on the Eiguid column
			///</summary>
			public void SetEiguidNull()
			{
				this[this.tableBowWSEstimateDataTable.EIGUIDColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			///Gets a value indicating whether the Eifile column value is a null
			///</summary>
			public bool IsEifileNull()
			{
				return this.IsNull(this.tableBowWSEstimateDataTable.EIFILEColumn);
			}
			
			/// <summary>
			///Intializes a value to be a null on the Eifile column
			///</summary>
			public void SetEifileNull()
			{
				this[this.tableBowWSEstimateDataTable.EIFILEColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			///Gets a value indicating whether the Eijob column value is a null
			///</summary>
			public bool IsEijobNull()
			{
				return this.IsNull(this.tableBowWSEstimateDataTable.EIJOBColumn);
			}
			
			/// <summary>
			///Intializes a value to be a null on the Eijob column
			///</summary>
			public void SetEijobNull()
			{
				this[this.tableBowWSEstimateDataTable.EIJOBColumn] = global::System.Convert.DBNull;
			}
		}
		
		/// <summary>
		///Row event argument class.
		///</summary>
        public class WSEstimateRowChangeEvent : global::System.EventArgs
		{
			
			private WSEstimateRow eventRow;
			private global::System.Data.DataRowAction eventAction;

            public WSEstimateRowChangeEvent(WSEstimateRow row, global::System.Data.DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}
			
			public WSEstimateRow Row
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

        public delegate void WSEstimateRowChangeEventHandler(object sender, WSEstimateRowChangeEvent e);
	}
}
