using System;
using System.Data;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;

namespace Sage.EstBusinessObjects.Pwa
{
    /// <summary>
    /// Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PwaModelFormulaDataTable 
		: DataTable, System.Collections.IEnumerable, IPervasiveRecord
    {
        private DataColumn m_Mfmmnum;       
        private DataColumn m_Mfmfnum;       
        private DataColumn m_Mfmname;       
        private DataColumn m_Mfmtype;       
        private DataColumn m_Mfmform;       
        private DataColumn m_Xmlid12;         

        public delegate void ModelFormulaRowChangeEventHandler(object sender, ModelFormulaRowChangeEvent e);

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ModelFormulaRow : System.Data.DataRow
        {
            private PwaModelFormulaDataTable tablePwaModelFormulaDataTable;

            internal ModelFormulaRow(DataRowBuilder rb) : base(rb)
            {
                this.tablePwaModelFormulaDataTable = ((PwaModelFormulaDataTable)(this.Table));
            }
            
            public uint Mfmmnum
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePwaModelFormulaDataTable.MFMMNUMColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'MFMMNUMColumn\' in table \'tablePwaModelFormulaDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwaModelFormulaDataTable.MFMMNUMColumn] = value;
                }
            }
            
            public uint Mfmfnum
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePwaModelFormulaDataTable.MFMFNUMColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'MFMFNUMColumn\' in table \'tablePwaModelFormulaDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwaModelFormulaDataTable.MFMFNUMColumn] = value;
                }
            }
            
            public string Mfmname
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePwaModelFormulaDataTable.MFMNAMEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'MFMNAMEColumn\' in table \'tablePwaModelFormulaDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwaModelFormulaDataTable.MFMNAMEColumn] = value;
                }
            }
            
            public ushort Mfmtype
            {
                get
                {
                    try
                    {
                        return ((ushort)(this[this.tablePwaModelFormulaDataTable.MFMTYPEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'MFMTYPEColumn\' in table \'tablePwaModelFormulaDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwaModelFormulaDataTable.MFMTYPEColumn] = value;
                }
            }
            
            public string Mfmform
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePwaModelFormulaDataTable.MFMFORMColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'MFMFORMColumn\' in table \'tablePwaModelFormulaDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwaModelFormulaDataTable.MFMFORMColumn] = value;
                }
            }
            
            public uint Xmlid12
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePwaModelFormulaDataTable.XMLID12Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'XMLID12Column\' in table \'tablePwaModelFormulaDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwaModelFormulaDataTable.XMLID12Column] = value;
                }
            }
                        
            public bool IsMfmnameNull()
            {
                return this.IsNull(this.tablePwaModelFormulaDataTable.MFMNAMEColumn);
            }

            public void SetMfmnameNull()
            {
                this[this.tablePwaModelFormulaDataTable.MFMNAMEColumn] = System.Convert.DBNull;
            }

            public bool IsMfmtypeNull()
            {
                return this.IsNull(this.tablePwaModelFormulaDataTable.MFMTYPEColumn);
            }

            public void SetMfmtypeNull()
            {
                this[this.tablePwaModelFormulaDataTable.MFMTYPEColumn] = System.Convert.DBNull;
            }

            public bool IsMfmformNull()
            {
                return this.IsNull(this.tablePwaModelFormulaDataTable.MFMFORMColumn);
            }

            public void SetMfmformNull()
            {
                this[this.tablePwaModelFormulaDataTable.MFMFORMColumn] = System.Convert.DBNull;
            }

            public bool IsXmlid12Null()
            {
                return this.IsNull(this.tablePwaModelFormulaDataTable.XMLID12Column);
            }

            public void SetXmlid12Null()
            {
                this[this.tablePwaModelFormulaDataTable.XMLID12Column] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ModelFormulaRowChangeEvent : System.EventArgs
        {
            private ModelFormulaRow eventRow;
            private DataRowAction eventAction;

            public ModelFormulaRowChangeEvent(ModelFormulaRow row, System.Data.DataRowAction action) : base()
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ModelFormulaRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            public System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        public event ModelFormulaRowChangeEventHandler ModelFormulaRowChanged;
        public event ModelFormulaRowChangeEventHandler ModelFormulaRowChanging;
        public event ModelFormulaRowChangeEventHandler ModelFormulaRowDeleted;
        public event ModelFormulaRowChangeEventHandler ModelFormulaRowDeleting;

        public PwaModelFormulaDataTable() : base("PwaModelFormulaDataTable")
        {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[2];
            pkColumns[0] = this.m_Mfmmnum;
            pkColumns[1] = this.m_Mfmfnum;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }

        internal PwaModelFormulaDataTable(System.Data.DataTable table) : base()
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

        public ModelFormulaRow this[int index]
        {
            get
            {
                return ((ModelFormulaRow)(this.Rows[index]));
            }
        }
        
        internal System.Data.DataColumn MFMMNUMColumn
        {
            get
            {
                return this.m_Mfmmnum;
            }
        }
        
        internal System.Data.DataColumn MFMFNUMColumn
        {
            get
            {
                return this.m_Mfmfnum;
            }
        }
        
        internal System.Data.DataColumn MFMNAMEColumn
        {
            get
            {
                return this.m_Mfmname;
            }
        }
        
        internal System.Data.DataColumn MFMTYPEColumn
        {
            get
            {
                return this.m_Mfmtype;
            }
        }
        
        internal System.Data.DataColumn MFMFORMColumn
        {
            get
            {
                return this.m_Mfmform;
            }
        }
        
        internal System.Data.DataColumn XMLID12Column
        {
            get
            {
                return this.m_Xmlid12;
            }
        }

        public int Count 
		{
            get {
                return this.Rows.Count;
            }
        }

        public TsioRecordType RecordType { get { return TsioRecordType.Record; } }
        public short RecordNumber { get { return 12; } }
        public DataFileType FileType { get { return DataFileType.PeWinAssembly; } }
        
        private void InitializeComponent() 
		{
			this.m_Mfmmnum = new System.Data.DataColumn("MFMMNUM", typeof(uint));
			this.m_Mfmfnum = new System.Data.DataColumn("MFMFNUM", typeof(uint));
			this.m_Mfmname = new System.Data.DataColumn("MFMNAME", typeof(string));
			this.m_Mfmtype = new System.Data.DataColumn("MFMTYPE", typeof(ushort));
			this.m_Mfmform = new System.Data.DataColumn("MFMFORM", typeof(string));
			this.m_Xmlid12 = new System.Data.DataColumn("XMLID12", typeof(uint));
        }
        
        private void InitClass() 
		{
			this.Columns.Add(this.m_Mfmmnum);
			this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new System.Data.DataColumn[] {
						this.m_Mfmmnum}, false));
			this.m_Mfmmnum.AllowDBNull = false;
			this.m_Mfmmnum.Unique = false;
			this.m_Mfmmnum.DefaultValue = ((uint)(0));
			this.Columns.Add(this.m_Mfmfnum);
			this.Constraints.Add(new System.Data.UniqueConstraint("Dataset2Key2", new System.Data.DataColumn[] {
						this.m_Mfmfnum}, false));
			this.m_Mfmfnum.AllowDBNull = false;
			this.m_Mfmfnum.Unique = false;
			this.m_Mfmfnum.DefaultValue = ((uint)(0));
			this.Columns.Add(this.m_Mfmname);
			this.m_Mfmname.AllowDBNull = true;
			this.m_Mfmname.Unique = false;
			this.m_Mfmname.MaxLength = 20;
			this.Columns.Add(this.m_Mfmtype);
			this.m_Mfmtype.AllowDBNull = true;
			this.m_Mfmtype.Unique = false;
			this.m_Mfmtype.DefaultValue = ((ushort)(0));
			this.Columns.Add(this.m_Mfmform);
			this.m_Mfmform.AllowDBNull = true;
			this.m_Mfmform.Unique = false;
			this.m_Mfmform.MaxLength = 420;
			this.Columns.Add(this.m_Xmlid12);
			this.m_Xmlid12.AllowDBNull = true;
			this.m_Xmlid12.Unique = false;
			this.m_Xmlid12.DefaultValue = ((uint)(0));
		}

        internal void InitVars() 
		{
			this.m_Mfmmnum = base.Columns["MFMMNUM"];
			this.m_Mfmfnum = base.Columns["MFMFNUM"];
			this.m_Mfmname = base.Columns["MFMNAME"];
			this.m_Mfmtype = base.Columns["MFMTYPE"];
			this.m_Mfmform = base.Columns["MFMFORM"];
			this.m_Xmlid12 = base.Columns["XMLID12"];
        }

        protected override DataTable CreateInstance() 
		{
            return new PwaModelFormulaDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator() 
		{
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone() 
		{
            PwaModelFormulaDataTable cln = ((PwaModelFormulaDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.ModelFormulaRowChanged != null))
            {
                this.ModelFormulaRowChanged(this, new ModelFormulaRowChangeEvent(((ModelFormulaRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.ModelFormulaRowChanging != null))
            {
                this.ModelFormulaRowChanging(this, new ModelFormulaRowChangeEvent(((ModelFormulaRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.ModelFormulaRowDeleted != null))
            {
                this.ModelFormulaRowDeleted(this, new ModelFormulaRowChangeEvent(((ModelFormulaRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.ModelFormulaRowDeleting != null))
            {
                this.ModelFormulaRowDeleting(this, new ModelFormulaRowChangeEvent(((ModelFormulaRow)(e.Row)), e.Action));
            }
        }

        public ModelFormulaRow NewModelFormulaRow()
        {
            return ((ModelFormulaRow)(this.NewRow()));
        }

        public ModelFormulaRow AddModelFormulaRow(uint mfmmnum, uint mfmfnum)
        {
            ModelFormulaRow rowModelFormulaRow = ((ModelFormulaRow)(this.NewRow()));
            rowModelFormulaRow.Mfmmnum = mfmmnum;
            rowModelFormulaRow.Mfmfnum = mfmfnum;
            this.Rows.Add(rowModelFormulaRow);
            return rowModelFormulaRow;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ModelFormulaRow(builder);
        }

        protected override System.Type GetRowType()
        {
            return typeof(ModelFormulaRow);
        }

        public void AddModelFormulaRow(ModelFormulaRow row)
        {
            this.Rows.Add(row);
        }

        public void RemoveModelFormulaRow(ModelFormulaRow row)
        {
            this.Rows.Remove(row);
        }
        
        public ModelFormulaRow FindByMfmmnumMfmfnum(uint mfmmnum, uint mfmfnum)
        {
            return ((ModelFormulaRow)(this.Rows.Find(new object[] {
                        mfmmnum,
                        mfmfnum})));
        }
    }
}
