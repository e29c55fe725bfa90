namespace Sage.EstBusinessObjects.Pwa
{
	using System.Data;
	using System;

	[Serializable()]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	public class PwaAssemblyDetailDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord
	{
		private AssemblyDetailRowChangeEventHandler di;
		private AssemblyDetailRowChangeEventHandler dj;
		private AssemblyDetailRowChangeEventHandler dk;
		private AssemblyDetailRowChangeEventHandler dl;
		private DataColumn m_Headnum;
		private DataColumn m_Detnum;
		private DataColumn m_Phsnum;
		private DataColumn m_Itmnum;
		private DataColumn m_Ordinal;
		private DataColumn m_Factor;
		private DataColumn m_Useifml;
		private DataColumn m_Calcode;
		private DataColumn m_Itmfml;
		private DataColumn m_Itmcalc;
		private DataColumn m_Dettype;
		private DataColumn m_Itblnam;
		private DataColumn m_Satdesc;
		private DataColumn m_Satunit;
		private DataColumn m_Xmlid02;
		
		public event AssemblyDetailRowChangeEventHandler AssemblyDetailRowChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				di += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				di -= value;
			}
		}
		
		public event AssemblyDetailRowChangeEventHandler AssemblyDetailRowChanging
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				dj += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				dj -= value;
			}
		}
		
		public event AssemblyDetailRowChangeEventHandler AssemblyDetailRowDeleted
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				dk += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				dk -= value;
			}
		}
		
		public event AssemblyDetailRowChangeEventHandler AssemblyDetailRowDeleting
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				dl += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				dl -= value;
			}
		}

		public PwaAssemblyDetailDataTable() : 
				base("PwaAssemblyDetailDataTable")
		{
			this.InitializeComponent();
			this.InitClass();

			DataColumn[] pk = new DataColumn[2];
			pk[0] = this.m_Headnum;
			pk[1] = this.m_Detnum;
			this.PrimaryKey = pk;
			this.CaseSensitive = true;
		}
		
		internal PwaAssemblyDetailDataTable(DataTable table)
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
		
		public AssemblyDetailRow this[int index]
		{
			get
			{
				return ((AssemblyDetailRow)(this.Rows[index]));
			}
		}
		
		internal DataColumn HEADNUMColumn
		{
			get
			{
				return this.m_Headnum;
			}
		}
		
		internal DataColumn DETNUMColumn
		{
			get
			{
				return this.m_Detnum;
			}
		}
		
		internal DataColumn PHSNUMColumn
		{
			get
			{
				return this.m_Phsnum;
			}
		}
		
		internal DataColumn ITMNUMColumn
		{
			get
			{
				return this.m_Itmnum;
			}
		}
		
		internal DataColumn ORDINALColumn
		{
			get
			{
				return this.m_Ordinal;
			}
		}
		
		internal DataColumn FACTORColumn
		{
			get
			{
				return this.m_Factor;
			}
		}
		
		internal DataColumn USEIFMLColumn
		{
			get
			{
				return this.m_Useifml;
			}
		}
		
		internal DataColumn CALCODEColumn
		{
			get
			{
				return this.m_Calcode;
			}
		}
		
		internal DataColumn ITMFMLColumn
		{
			get
			{
				return this.m_Itmfml;
			}
		}
		
		internal DataColumn ITMCALCColumn
		{
			get
			{
				return this.m_Itmcalc;
			}
		}
		
		internal DataColumn DETTYPEColumn
		{
			get
			{
				return this.m_Dettype;
			}
		}
		
		internal DataColumn ITBLNAMColumn
		{
			get
			{
				return this.m_Itblnam;
			}
		}
		
		internal DataColumn SATDESCColumn
		{
			get
			{
				return this.m_Satdesc;
			}
		}
		
		internal DataColumn SATUNITColumn
		{
			get
			{
				return this.m_Satunit;
			}
		}
		
		internal DataColumn XMLID02Column
		{
			get
			{
				return this.m_Xmlid02;
			}
		}

		public int Count
		{
			get
			{
				return this.Rows.Count;
			}
		}
		
		#region IPervasiveRecord Members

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
				return 2;
			}
		}

		public Sage.EstPervasiveDriver.DataFileType FileType
		{
			get
			{
				return Sage.EstPervasiveDriver.DataFileType.PeWinAssembly;
			}
		}
        #endregion

		private void InitializeComponent()
		{
			this.m_Headnum = new DataColumn("HEADNUM", typeof(uint), null, System.Data.MappingType.Element);
			this.m_Detnum = new DataColumn("DETNUM", typeof(uint), null, System.Data.MappingType.Element);
			this.m_Phsnum = new DataColumn("PHSNUM", typeof(string), null, System.Data.MappingType.Element);
			this.m_Itmnum = new DataColumn("ITMNUM", typeof(string), null, System.Data.MappingType.Element);
			this.m_Ordinal = new DataColumn("ORDINAL", typeof(uint), null, System.Data.MappingType.Element);
			this.m_Factor = new DataColumn("FACTOR", typeof(double), null, System.Data.MappingType.Element);
			this.m_Useifml = new DataColumn("USEIFML", typeof(bool), null, System.Data.MappingType.Element);
			this.m_Calcode = new DataColumn("CALCODE", typeof(ushort), null, System.Data.MappingType.Element);
			this.m_Itmfml = new DataColumn("ITMFML", typeof(string), null, System.Data.MappingType.Element);
			this.m_Itmcalc = new DataColumn("ITMCALC", typeof(string), null, System.Data.MappingType.Element);
			this.m_Dettype = new DataColumn("DETTYPE", typeof(ushort), null, System.Data.MappingType.Element);
			this.m_Itblnam = new DataColumn("ITBLNAM", typeof(string), null, System.Data.MappingType.Element);
			this.m_Satdesc = new DataColumn("SATDESC", typeof(string), null, System.Data.MappingType.Element);
			this.m_Satunit = new DataColumn("SATUNIT", typeof(string), null, System.Data.MappingType.Element);
			this.m_Xmlid02 = new DataColumn("XMLID02", typeof(uint), null, System.Data.MappingType.Element);
		}
		
		private void InitClass()
		{
			this.Columns.Add(this.m_Headnum);
			this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
								this.m_Headnum}, false));
			this.m_Headnum.AllowDBNull = false;
			this.m_Headnum.Unique = false;
			this.m_Headnum.DefaultValue = ((uint)(0));
			
			this.Columns.Add(this.m_Detnum);
			this.Constraints.Add(new UniqueConstraint("Dataset2Key2",new DataColumn[] { this.m_Detnum}, false));
			this.m_Detnum.AllowDBNull = false;
			this.m_Detnum.Unique = false;
			this.m_Detnum.DefaultValue = ((uint)(0));
			
			this.Columns.Add(this.m_Phsnum);
			this.m_Phsnum.AllowDBNull = true;
			this.m_Phsnum.Unique = false;
			this.m_Phsnum.MaxLength = 20;
			
			this.Columns.Add(this.m_Itmnum);
			this.m_Itmnum.AllowDBNull = true;
			this.m_Itmnum.Unique = false;
			this.m_Itmnum.MaxLength = 15;
			
			this.Columns.Add(this.m_Ordinal);
			this.m_Ordinal.AllowDBNull = true;
			this.m_Ordinal.Unique = false;
			this.m_Ordinal.DefaultValue = ((uint)(0));
			
			this.Columns.Add(this.m_Factor);
			this.m_Factor.AllowDBNull = true;
			this.m_Factor.Unique = false;
			this.m_Factor.DefaultValue = ((double)(0));
			
			this.Columns.Add(this.m_Useifml);
			this.m_Useifml.AllowDBNull = true;
			this.m_Useifml.Unique = false;
			this.m_Useifml.DefaultValue = false;

			this.Columns.Add(this.m_Calcode);
			this.m_Calcode.AllowDBNull = true;
			this.m_Calcode.Unique = false;
			this.m_Calcode.DefaultValue = ((ushort)(0));
			
			this.Columns.Add(this.m_Itmfml);
			this.m_Itmfml.AllowDBNull = true;
			this.m_Itmfml.Unique = false;
			this.m_Itmfml.MaxLength = 70;
			
			this.Columns.Add(this.m_Itmcalc);
			this.m_Itmcalc.AllowDBNull = true;
			this.m_Itmcalc.Unique = false;
			this.m_Itmcalc.MaxLength = 200;
			
			this.Columns.Add(this.m_Dettype);
			this.m_Dettype.AllowDBNull = true;
			this.m_Dettype.Unique = false;
			this.m_Dettype.DefaultValue = ((ushort)(0));
			
			this.Columns.Add(this.m_Itblnam);
			this.m_Itblnam.AllowDBNull = true;
			this.m_Itblnam.Unique = false;
			this.m_Itblnam.MaxLength = 20;
			
			this.Columns.Add(this.m_Satdesc);
			this.m_Satdesc.AllowDBNull = true;
			this.m_Satdesc.Unique = false;
			this.m_Satdesc.MaxLength = 150;
			
			this.Columns.Add(this.m_Satunit);
			this.m_Satunit.AllowDBNull = true;
			this.m_Satunit.Unique = false;
			this.m_Satunit.MaxLength = 4;
			
			this.Columns.Add(this.m_Xmlid02);
			this.m_Xmlid02.AllowDBNull = true;
			this.m_Xmlid02.Unique = false;
			this.m_Xmlid02.DefaultValue = ((uint)(0));
		}
		
		internal void InitVars()
		{
			this.m_Headnum = base.Columns["HEADNUM"];
			this.m_Detnum = base.Columns["DETNUM"];
			this.m_Phsnum = base.Columns["PHSNUM"];
			this.m_Itmnum = base.Columns["ITMNUM"];
			this.m_Ordinal = base.Columns["ORDINAL"];
			this.m_Factor = base.Columns["FACTOR"];
			this.m_Useifml = base.Columns["USEIFML"];
			this.m_Calcode = base.Columns["CALCODE"];
			this.m_Itmfml = base.Columns["ITMFML"];
			this.m_Itmcalc = base.Columns["ITMCALC"];
			this.m_Dettype = base.Columns["DETTYPE"];
			this.m_Itblnam = base.Columns["ITBLNAM"];
			this.m_Satdesc = base.Columns["SATDESC"];
			this.m_Satunit = base.Columns["SATUNIT"];
			this.m_Xmlid02 = base.Columns["XMLID02"];
		}
		
		protected override DataTable CreateInstance()
		{
			return new PwaAssemblyDetailDataTable();
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.Rows.GetEnumerator();
		}

		public override DataTable Clone()
		{
			PwaAssemblyDetailDataTable cln = ((PwaAssemblyDetailDataTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		protected override void OnRowChanged(DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			if ((this.di != null))
			{
				this.di(this, new AssemblyDetailRowChangeEvent(((AssemblyDetailRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowChanging(DataRowChangeEventArgs e)
		{
			base.OnRowChanging(e);
			if ((this.dj != null))
			{
				this.dj(this, new AssemblyDetailRowChangeEvent(((AssemblyDetailRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleted(DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if ((this.dk != null))
			{
				this.dk(this, new AssemblyDetailRowChangeEvent(((AssemblyDetailRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleting(DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if ((this.dl != null))
			{
				this.dl(this, new AssemblyDetailRowChangeEvent(((AssemblyDetailRow)(e.Row)), e.Action));
			}
		}
		
		public AssemblyDetailRow NewAssemblyDetailRow()
		{
			return ((AssemblyDetailRow)(this.NewRow()));
		}
		
		public AssemblyDetailRow AddAssemblyDetailRow(uint headnum, uint detnum)
		{
			AssemblyDetailRow rowAssemblyDetailRow = ((AssemblyDetailRow)(this.NewRow()));
			rowAssemblyDetailRow.Headnum = headnum;
			rowAssemblyDetailRow.Detnum = detnum;
			this.Rows.Add(rowAssemblyDetailRow);
			return rowAssemblyDetailRow;
		}
		
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new AssemblyDetailRow(builder);
		}
		
		protected override System.Type GetRowType()
		{
			return typeof(AssemblyDetailRow);
		}

		public void AddAssemblyDetailRow(AssemblyDetailRow row)
		{
			this.Rows.Add(row);
		}

		public void RemoveAssemblyDetailRow(AssemblyDetailRow row)
		{
			this.Rows.Remove(row);
		}

		public AssemblyDetailRow FindByHeadnumDetnum(uint headnum, uint detnum)
		{
			return ((AssemblyDetailRow)(this.Rows.Find(new object[] {
						headnum,
						detnum})));
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class AssemblyDetailRow : DataRow
		{
			private PwaAssemblyDetailDataTable tablePwaAssemblyDetailDataTable;
			
			internal AssemblyDetailRow(DataRowBuilder rb) : 
					base(rb)
			{
				this.tablePwaAssemblyDetailDataTable = ((PwaAssemblyDetailDataTable)(this.Table));
			}
			
			public uint Headnum
			{
				get
				{
					try
					{
						return ((uint)(this[this.tablePwaAssemblyDetailDataTable.HEADNUMColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'HEADNUMColumn\' in table \'tablePwaAssemblyDetailDataTable" +
								"\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePwaAssemblyDetailDataTable.HEADNUMColumn] = value;
				}
			}
			
			public uint Detnum
			{
				get
				{
					try
					{
						return ((uint)(this[this.tablePwaAssemblyDetailDataTable.DETNUMColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'DETNUMColumn\' in table \'tablePwaAssemblyDetailDataTable\' is" +
								" DBNull.", e);
					}
				}
				set
				{
					this[this.tablePwaAssemblyDetailDataTable.DETNUMColumn] = value;
				}
			}
			
			public string Phsnum
			{
				get
				{
					try
					{
						return ((string)(this[this.tablePwaAssemblyDetailDataTable.PHSNUMColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'PHSNUMColumn\' in table \'tablePwaAssemblyDetailDataTable\' i" +
								"s DBNull.", e);
					}
				}
				set
				{
					this[this.tablePwaAssemblyDetailDataTable.PHSNUMColumn] = value;
				}
			}
			
			public string Itmnum
			{
				get
				{
					try
					{
						return ((string)(this[this.tablePwaAssemblyDetailDataTable.ITMNUMColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'ITMNUMColumn\' in table \'tablePwaAssemblyDetailDataTable\' i" +
								"s DBNull.", e);
					}
				}
				set
				{
					this[this.tablePwaAssemblyDetailDataTable.ITMNUMColumn] = value;
				}
			}
			
			public uint Ordinal
			{
				get
				{
					try
					{
						return ((uint)(this[this.tablePwaAssemblyDetailDataTable.ORDINALColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'ORDINALColumn\' in table \'tablePwaAssemblyDetailDataTable" +
								"\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePwaAssemblyDetailDataTable.ORDINALColumn] = value;
				}
			}
			
			public double Factor
			{
				get
				{
					try
					{
						return ((double)(this[this.tablePwaAssemblyDetailDataTable.FACTORColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'FACTORColumn\' in table \'tablePwaAssemblyDetailDataTable\' i" +
								"s DBNull.", e);
					}
				}
				set
				{
					this[this.tablePwaAssemblyDetailDataTable.FACTORColumn] = value;
				}
			}
			
			public bool Useifml
			{
				get
				{
					try
					{
						return ((bool)(this[this.tablePwaAssemblyDetailDataTable.USEIFMLColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'USEIFMLColumn\' in table \'tablePwaAssemblyDetailDataTable" +
								"\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePwaAssemblyDetailDataTable.USEIFMLColumn] = value;
				}
			}
			
			public ushort Calcode
			{
				get
				{
					try
					{
						return ((ushort)(this[this.tablePwaAssemblyDetailDataTable.CALCODEColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'CALCODEColumn\' in table \'tablePwaAssemblyDetailDataTable\'" +
								" is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePwaAssemblyDetailDataTable.CALCODEColumn] = value;
				}
			}
			
			public string Itmfml
			{
				get
				{
					try
					{
						return ((string)(this[this.tablePwaAssemblyDetailDataTable.ITMFMLColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'ITMFMLColumn\' in table \'tablePwaAssemblyDetailDataTable\' i" +
								"s DBNull.", e);
					}
				}
				set
				{
					this[this.tablePwaAssemblyDetailDataTable.ITMFMLColumn] = value;
				}
			}
			
			public string Itmcalc
			{
				get
				{
					try
					{
						return ((string)(this[this.tablePwaAssemblyDetailDataTable.ITMCALCColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'ITMCALCColumn\' in table \'tablePwaAssemblyDetailDataTable\' " +
								"is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePwaAssemblyDetailDataTable.ITMCALCColumn] = value;
				}
			}
			
			public ushort Dettype
			{
				get
				{
					try
					{
						return ((ushort)(this[this.tablePwaAssemblyDetailDataTable.DETTYPEColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'DETTYPEColumn\' in table \'tablePwaAssemblyDetailDataTable\' " +
								"is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePwaAssemblyDetailDataTable.DETTYPEColumn] = value;
				}
			}
			
			public string Itblnam
			{
				get
				{
					try
					{
						return ((string)(this[this.tablePwaAssemblyDetailDataTable.ITBLNAMColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'ITBLNAMColumn\' in table \'tablePwaAssemblyDetailDataTable\' " +
								"is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePwaAssemblyDetailDataTable.ITBLNAMColumn] = value;
				}
			}
			
			public string Satdesc
			{
				get
				{
					try
					{
						return ((string)(this[this.tablePwaAssemblyDetailDataTable.SATDESCColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SATDESCColumn\' in table \'tablePwaAssemblyDetailDataTable\' " +
								"is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePwaAssemblyDetailDataTable.SATDESCColumn] = value;
				}
			}
			
			public string Satunit
			{
				get
				{
					try
					{
						return ((string)(this[this.tablePwaAssemblyDetailDataTable.SATUNITColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SATUNITColumn\' in table \'tablePwaAssemblyDetailDataTable" +
								"\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePwaAssemblyDetailDataTable.SATUNITColumn] = value;
				}
			}
			
			public uint Xmlid02
			{
				get
				{
					try
					{
						return ((uint)(this[this.tablePwaAssemblyDetailDataTable.XMLID02Column]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'XMLID02Column\' in table \'tablePwaAssemblyDetailDataTable" +
								"\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePwaAssemblyDetailDataTable.XMLID02Column] = value;
				}
			}
			
			public bool IsPhsnumNull()
			{
				return this.IsNull(this.tablePwaAssemblyDetailDataTable.PHSNUMColumn);
			}
			
			public void SetPhsnumNull()
			{
				this[this.tablePwaAssemblyDetailDataTable.PHSNUMColumn] = System.Convert.DBNull;
			}
			
			public bool IsItmnumNull()
			{
				return this.IsNull(this.tablePwaAssemblyDetailDataTable.ITMNUMColumn);
			}
			
			public void SetItmnumNull()
			{
				this[this.tablePwaAssemblyDetailDataTable.ITMNUMColumn] = System.Convert.DBNull;
			}
			
			public bool IsOrdinalNull()
			{
				return this.IsNull(this.tablePwaAssemblyDetailDataTable.ORDINALColumn);
			}
			
			public void SetOrdinalNull()
			{
				this[this.tablePwaAssemblyDetailDataTable.ORDINALColumn] = System.Convert.DBNull;
			}
			
			public bool IsFactorNull()
			{
				return this.IsNull(this.tablePwaAssemblyDetailDataTable.FACTORColumn);
			}
			
			public void SetFactorNull()
			{
				this[this.tablePwaAssemblyDetailDataTable.FACTORColumn] = System.Convert.DBNull;
			}
			
			public bool IsUseifmlNull()
			{
				return this.IsNull(this.tablePwaAssemblyDetailDataTable.USEIFMLColumn);
			}
			
			public void SetUseifmlNull()
			{
				this[this.tablePwaAssemblyDetailDataTable.USEIFMLColumn] = System.Convert.DBNull;
			}
			
			public bool IsCalcodeNull()
			{
				return this.IsNull(this.tablePwaAssemblyDetailDataTable.CALCODEColumn);
			}
			
			public void SetCalcodeNull()
			{
				this[this.tablePwaAssemblyDetailDataTable.CALCODEColumn] = System.Convert.DBNull;
			}
			
			public bool IsItmfmlNull()
			{
				return this.IsNull(this.tablePwaAssemblyDetailDataTable.ITMFMLColumn);
			}
			
			public void SetItmfmlNull()
			{
				this[this.tablePwaAssemblyDetailDataTable.ITMFMLColumn] = System.Convert.DBNull;
			}
			
			public bool IsItmcalcNull()
			{
				return this.IsNull(this.tablePwaAssemblyDetailDataTable.ITMCALCColumn);
			}
			
			public void SetItmcalcNull()
			{
				this[this.tablePwaAssemblyDetailDataTable.ITMCALCColumn] = System.Convert.DBNull;
			}
			
			public bool IsDettypeNull()
			{
				return this.IsNull(this.tablePwaAssemblyDetailDataTable.DETTYPEColumn);
			}
			
			public void SetDettypeNull()
			{
				this[this.tablePwaAssemblyDetailDataTable.DETTYPEColumn] = System.Convert.DBNull;
			}
			
			public bool IsItblnamNull()
			{
				return this.IsNull(this.tablePwaAssemblyDetailDataTable.ITBLNAMColumn);
			}
			
			public void SetItblnamNull()
			{
				this[this.tablePwaAssemblyDetailDataTable.ITBLNAMColumn] = System.Convert.DBNull;
			}
			
			public bool IsSatdescNull()
			{
				return this.IsNull(this.tablePwaAssemblyDetailDataTable.SATDESCColumn);
			}
			
			public void SetSatdescNull()
			{
				this[this.tablePwaAssemblyDetailDataTable.SATDESCColumn] = System.Convert.DBNull;
			}
			
			public bool IsSatunitNull()
			{
				return this.IsNull(this.tablePwaAssemblyDetailDataTable.SATUNITColumn);
			}
			
			public void SetSatunitNull()
			{
				this[this.tablePwaAssemblyDetailDataTable.SATUNITColumn] = System.Convert.DBNull;
			}
			
			public bool IsXmlid02Null()
			{
				return this.IsNull(this.tablePwaAssemblyDetailDataTable.XMLID02Column);
			}
			
			public void SetXmlid02Null()
			{
				this[this.tablePwaAssemblyDetailDataTable.XMLID02Column] = System.Convert.DBNull;
			}
		}
		
		public class AssemblyDetailRowChangeEvent : EventArgs
		{
			private AssemblyDetailRow eventRow;
			private DataRowAction eventAction;
			
			public AssemblyDetailRowChangeEvent(AssemblyDetailRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}
			
			public AssemblyDetailRow Row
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
		
		public delegate void AssemblyDetailRowChangeEventHandler(object sender, AssemblyDetailRowChangeEvent e);
	}
}
