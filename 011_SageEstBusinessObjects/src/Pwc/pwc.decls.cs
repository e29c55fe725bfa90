namespace Sage.EstBusinessObjects.Pwc
{
	using System;
	using System.Data;
	using System.Xml;
	
	
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
	public class PwcCrewDetailDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord
	{
		
		private DataColumn m_Dcrwseq;
		
		private DataColumn m_Dresseq;
		
		private DataColumn m_Dqty;
		
		private DataColumn m_Xmlid03;
		
		public PwcCrewDetailDataTable()
		{
			this.TableName = "PwcCrewDetailDataTable";
			this.InitializeComponent();
			this.InitClass();
			DataColumn[] pk = new DataColumn[] {
			this.m_Dcrwseq,
			this.m_Dresseq};
			this.PrimaryKey = pk;
            this.CaseSensitive = true;
		}
		
		internal PwcCrewDetailDataTable(DataTable table)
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
            this.CaseSensitive = true;
		}
		
		public CrewDetailRow this[int index]
		{
			get
			{
				return ((CrewDetailRow)(this.Rows[index]));
			}
		}


		public event CrewDetailRowChangeEventHandler CrewDetailRowChanged;
		
		public event CrewDetailRowChangeEventHandler CrewDetailRowChanging;
		
		public event CrewDetailRowChangeEventHandler CrewDetailRowDeleted;
		
		public event CrewDetailRowChangeEventHandler CrewDetailRowDeleting;
		
		internal DataColumn DCRWSEQColumn
		{
			get
			{
				return this.m_Dcrwseq;
			}
		}
		
		internal DataColumn DRESSEQColumn
		{
			get
			{
				return this.m_Dresseq;
			}
		}
		
		internal DataColumn DQTYColumn
		{
			get
			{
				return this.m_Dqty;
			}
		}
		
		internal DataColumn XMLID03Column
		{
			get
			{
				return this.m_Xmlid03;
			}
		}

        public int Count
        {
            get
            {
                return this.Rows.Count;
            }
        }

        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get
            {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }

        public short RecordNumber
        {
            get
            {
                return 3;
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get
            {
                return Sage.EstPervasiveDriver.DataFileType.PeWinCrew;
            }
        }
		
		private void InitializeComponent()
		{
			this.m_Dcrwseq = new System.Data.DataColumn("DCRWSEQ", typeof(uint));
			this.m_Dresseq = new System.Data.DataColumn("DRESSEQ", typeof(uint));
			this.m_Dqty = new System.Data.DataColumn("DQTY", typeof(double));
			this.m_Xmlid03 = new System.Data.DataColumn("XMLID03", typeof(uint));
		}
		
		private void InitClass()
		{
			this.Columns.Add(this.m_Dcrwseq);
			this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new DataColumn[] {
																	  this.m_Dcrwseq}, false));
			this.m_Dcrwseq.AllowDBNull = false;
			this.m_Dcrwseq.Unique = false;
			this.m_Dcrwseq.DefaultValue = ((object)(((uint)(0))));
			this.Columns.Add(this.m_Dresseq);
			this.Constraints.Add(new System.Data.UniqueConstraint("Dataset2Key2", new DataColumn[] {
																	  this.m_Dresseq}, false));
			this.m_Dresseq.AllowDBNull = false;
			this.m_Dresseq.Unique = false;
			this.m_Dresseq.DefaultValue = ((object)(((uint)(0))));
			this.Columns.Add(this.m_Dqty);
			this.m_Dqty.AllowDBNull = true;
			this.m_Dqty.Unique = false;
			this.m_Dqty.DefaultValue = ((object)(((double)(0))));
			this.Columns.Add(this.m_Xmlid03);
			this.m_Xmlid03.AllowDBNull = true;
			this.m_Xmlid03.Unique = false;
			this.m_Xmlid03.DefaultValue = ((object)(((uint)(0))));
		}
		
		internal void InitVars()
		{
			this.m_Dcrwseq = base.Columns["DCRWSEQ"];
			this.m_Dresseq = base.Columns["DRESSEQ"];
			this.m_Dqty = base.Columns["DQTY"];
			this.m_Xmlid03 = base.Columns["XMLID03"];
		}

		protected override DataTable CreateInstance()
		{
			return new PwcCrewDetailDataTable();
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.Rows.GetEnumerator();
		}
		
		public override DataTable Clone()
		{
			PwcCrewDetailDataTable cln = ((PwcCrewDetailDataTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		protected override void OnRowChanged(DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			if ((this.CrewDetailRowChanged != null))
			{
				this.CrewDetailRowChanged(this, new CrewDetailRowChangeEvent(((CrewDetailRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowChanging(DataRowChangeEventArgs e)
		{
			base.OnRowChanging(e);
			if ((this.CrewDetailRowChanging != null))
			{
				this.CrewDetailRowChanging(this, new CrewDetailRowChangeEvent(((CrewDetailRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleted(DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if ((this.CrewDetailRowDeleted != null))
			{
				this.CrewDetailRowDeleted(this, new CrewDetailRowChangeEvent(((CrewDetailRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleting(DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if ((this.CrewDetailRowDeleting != null))
			{
				this.CrewDetailRowDeleting(this, new CrewDetailRowChangeEvent(((CrewDetailRow)(e.Row)), e.Action));
			}
		}
		
		public CrewDetailRow NewCrewDetailRow()
		{
			return ((CrewDetailRow)(this.NewRow()));
		}
		
		public CrewDetailRow AddCrewDetailRow(uint dcrwseq, uint dresseq)
		{
			CrewDetailRow rowCrewDetailRow = ((CrewDetailRow)(this.NewRow()));
			rowCrewDetailRow.Dcrwseq = dcrwseq;
			rowCrewDetailRow.Dresseq = dresseq;
			this.Rows.Add(rowCrewDetailRow);
			return rowCrewDetailRow;
		}
		
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new CrewDetailRow(builder);
		}
		
		protected override System.Type GetRowType()
		{
			return typeof(CrewDetailRow);
		}

        public void AddCrewDetailRow(CrewDetailRow row)
        {
            this.Rows.Add(row);
        }

        public void RemoveCrewDetailRow(CrewDetailRow row)
        {
            this.Rows.Remove(row);
        }

		public CrewDetailRow FindByDcrwseqDresseq(uint dcrwseq, uint dresseq)
		{
			return ((CrewDetailRow)(this.Rows.Find(new object[] {
						dcrwseq,
						dresseq})));
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class CrewDetailRow : System.Data.DataRow
		{
			
			private PwcCrewDetailDataTable tablePwcCrewDetailDataTable;

			internal CrewDetailRow(DataRowBuilder rb) : 
					base(rb)
			{
				this.tablePwcCrewDetailDataTable = ((PwcCrewDetailDataTable)(this.Table));
			}

            public uint Dcrwseq
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePwcCrewDetailDataTable.DCRWSEQColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'DCRWSEQColumn\' in table \'tablePwcCrewDetailDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwcCrewDetailDataTable.DCRWSEQColumn] = value;
                }
            }

            public uint Dresseq
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePwcCrewDetailDataTable.DRESSEQColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'DRESSEQColumn\' in table \'tablePwcCrewDetailDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwcCrewDetailDataTable.DRESSEQColumn] = value;
                }
            }

            public double Dqty
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePwcCrewDetailDataTable.DQTYColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'DQTYColumn\' in table \'tablePwcCrewDetailDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwcCrewDetailDataTable.DQTYColumn] = value;
                }
            }

            public uint Xmlid03
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePwcCrewDetailDataTable.XMLID03Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'XMLID03Column\' in table \'tablePwcCrewDetailDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwcCrewDetailDataTable.XMLID03Column] = value;
                }
            }

			public bool IsDqtyNull()
			{
				return this.IsNull(this.tablePwcCrewDetailDataTable.DQTYColumn);
			}
			
			public void SetDqtyNull()
			{
				this[this.tablePwcCrewDetailDataTable.DQTYColumn] = System.Convert.DBNull;
			}
			
			public bool IsXmlid03Null()
			{
				return this.IsNull(this.tablePwcCrewDetailDataTable.XMLID03Column);
			}
			
			public void SetXmlid03Null()
			{
				this[this.tablePwcCrewDetailDataTable.XMLID03Column] = System.Convert.DBNull;
			}
		}
		
		public class CrewDetailRowChangeEvent : System.EventArgs
		{
			
			private CrewDetailRow eventRow;
			
			private DataRowAction eventAction;
			
			public CrewDetailRowChangeEvent(CrewDetailRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}

			public CrewDetailRow Row
			{
				get
				{
					return this.eventRow;
				}
			}
			
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}
		}

		public delegate void CrewDetailRowChangeEventHandler(object sender, CrewDetailRowChangeEvent e);
	}
	
}
