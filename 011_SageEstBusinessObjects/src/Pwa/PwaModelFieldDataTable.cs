namespace Sage.EstBusinessObjects.Pwa
{
    using System;
    using System.Data;
    using System.Xml;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PwaModelFieldDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord
    {

        private DataColumn m_Mfmdnum;

        private DataColumn m_Mflnum;

        private DataColumn m_Mftyp;

        private DataColumn m_Mfdfml;

        private DataColumn m_Mfdflt;

        private DataColumn m_Xmlid09;

        #region "Events"
            public delegate void ModelFieldRowChangeEventHandler(object sender, ModelFieldRowChangeEvent e);

            public event ModelFieldRowChangeEventHandler ModelFieldRowChanged;

            public event ModelFieldRowChangeEventHandler ModelFieldRowChanging;

            public event ModelFieldRowChangeEventHandler ModelFieldRowDeleted;

            public event ModelFieldRowChangeEventHandler ModelFieldRowDeleting;
            
            public class ModelFieldRowChangeEvent : EventArgs
            {
                private ModelFieldRow eventRow;

                private DataRowAction eventAction;

                public ModelFieldRowChangeEvent(ModelFieldRow row, DataRowAction action)
                {
                    this.eventRow = row;
                    this.eventAction = action;
                }

                public ModelFieldRow Row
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
        #endregion 
        
        public PwaModelFieldDataTable() : 
                base("PwaModelFieldDataTable")
        {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] pkColumns = new DataColumn[3];
            pkColumns[0] = this.m_Mfmdnum;
            pkColumns[1] = this.m_Mflnum;
            pkColumns[2] = this.m_Mftyp;
            this.PrimaryKey = pkColumns;
            this.CaseSensitive = true;
        }
        
        internal PwaModelFieldDataTable(DataTable table)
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

        public ModelFieldRow this[int index]
        {
            get
            {
                return ((ModelFieldRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn MFMDNUMColumn
        {
            get
            {
                return this.m_Mfmdnum;
            }
        }

        internal DataColumn MFLNUMColumn
        {
            get
            {
                return this.m_Mflnum;
            }
        }

        internal DataColumn MFTYPColumn
        {
            get
            {
                return this.m_Mftyp;
            }
        }

        internal DataColumn MFDFMLColumn
        {
            get
            {
                return this.m_Mfdfml;
            }
        }

        internal DataColumn MFDFLTColumn
        {
            get
            {
                return this.m_Mfdflt;
            }
        }

        internal DataColumn XMLID09Column
        {
            get
            {
                return this.m_Xmlid09;
            }
        }

        public int Count
        {
            get
            {
                return this.Rows.Count;
            }
        }
        
        public TsioRecordType RecordType
        {
            get
            {
                return TsioRecordType.Record;
            }
        }
        
        public short RecordNumber
        {
            get
            {
                return 9;
            }
        }
        
        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get
            {
                return Sage.EstPervasiveDriver.DataFileType.PeWinAssembly;
            }
        }
        
        private void InitializeComponent()
        {
            #region "Column Definitions"
                this.m_Mfmdnum = new DataColumn("MFMDNUM", typeof(uint), "", MappingType.Element);
                this.m_Mflnum = new DataColumn("MFLNUM", typeof(uint), "", MappingType.Element);
                this.m_Mftyp = new DataColumn("MFTYP", typeof(ushort), "", MappingType.Element);
                this.m_Mfdfml = new DataColumn("MFDFML", typeof(bool), "", MappingType.Element);
                this.m_Mfdflt = new DataColumn("MFDFLT", typeof(string), "", MappingType.Element);
                this.m_Xmlid09 = new DataColumn("XMLID09", typeof(uint), "", MappingType.Element);
            #endregion 
        }
        
        private void InitClass()
        {
            #region "Columns"
                #region "MFMDNUM"
                this.Columns.Add(this.m_Mfmdnum);
                this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                                this.m_Mfmdnum}, false));
                this.m_Mfmdnum.AllowDBNull = false;
                this.m_Mfmdnum.Unique = false;
                this.m_Mfmdnum.DefaultValue = ((uint)(0));
                #endregion 
                #region "MFLNUM"
                this.Columns.Add(this.m_Mflnum);
                this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {
                                this.m_Mflnum}, false));
                this.m_Mflnum.AllowDBNull = false;
                this.m_Mflnum.Unique = false;
                this.m_Mflnum.DefaultValue = ((uint)(0));
                #endregion 
                #region "MFTYP"
                this.Columns.Add(this.m_Mftyp);
                this.Constraints.Add(new UniqueConstraint("Dataset3Key3", new DataColumn[] {
                                this.m_Mftyp}, false));
                this.m_Mftyp.AllowDBNull = false;
                this.m_Mftyp.Unique = false;
                this.m_Mftyp.DefaultValue = ((ushort)(0));
                #endregion 
                #region "MFDFML"
                this.Columns.Add(this.m_Mfdfml);
                this.m_Mfdfml.AllowDBNull = true;
                this.m_Mfdfml.Unique = false;
                this.m_Mfdfml.DefaultValue = false;
                #endregion 
                #region "MFDFLT"
                this.Columns.Add(this.m_Mfdflt);
                this.m_Mfdflt.AllowDBNull = true;
                this.m_Mfdflt.Unique = false;
                this.m_Mfdflt.MaxLength = 420;
                #endregion 
                #region "XMLID09"
                this.Columns.Add(this.m_Xmlid09);
                this.m_Xmlid09.AllowDBNull = true;
                this.m_Xmlid09.Unique = false;
                this.m_Xmlid09.DefaultValue = ((uint)(0));
                #endregion 
            #endregion 
        }
        
        internal void InitVars()
        {
            this.m_Mfmdnum = base.Columns["MFMDNUM"];
            this.m_Mflnum = base.Columns["MFLNUM"];
            this.m_Mftyp = base.Columns["MFTYP"];
            this.m_Mfdfml = base.Columns["MFDFML"];
            this.m_Mfdflt = base.Columns["MFDFLT"];
            this.m_Xmlid09 = base.Columns["XMLID09"];
        }
        
        protected override DataTable CreateInstance()
        {
            return new PwaModelFieldDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone()
        {
            PwaModelFieldDataTable e = ((PwaModelFieldDataTable)(base.Clone()));
            e.InitVars();
            return e;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.ModelFieldRowChanged != null))
            {
                this.ModelFieldRowChanged(this, new ModelFieldRowChangeEvent(((ModelFieldRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.ModelFieldRowChanging != null))
            {
                this.ModelFieldRowChanging(this, new ModelFieldRowChangeEvent(((ModelFieldRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.ModelFieldRowDeleted != null))
            {
                this.ModelFieldRowDeleted(this, new ModelFieldRowChangeEvent(((ModelFieldRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.ModelFieldRowDeleting != null))
            {
                this.ModelFieldRowDeleting(this, new ModelFieldRowChangeEvent(((ModelFieldRow)(e.Row)), e.Action));
            }
        }
        public ModelFieldRow NewModelFieldRow()
        {
            return ((ModelFieldRow)(this.NewRow()));
        }

        public ModelFieldRow AddModelFieldRow(uint mfmdnum, uint mflnum, ushort mftyp)
        {
            ModelFieldRow rowModelFieldRow = ((ModelFieldRow)(this.NewRow()));
            rowModelFieldRow.Mfmdnum = mfmdnum;
            rowModelFieldRow.Mflnum = mflnum;
            rowModelFieldRow.Mftyp = mftyp;
            this.Rows.Add(rowModelFieldRow);
            return rowModelFieldRow;
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ModelFieldRow(builder);
        }
        
        protected override System.Type GetRowType()
        {
            return typeof(ModelFieldRow);
        }
        
        public void AddModelFieldRow(ModelFieldRow row)
        {
            this.Rows.Add(row);
        }
        
        public void RemoveModelFieldRow(ModelFieldRow row)
        {
            this.Rows.Remove(row);
        }
        
        public ModelFieldRow FindByMfmdnumMflnumMftyp(uint mfmdnum, uint mflnum, ushort mftyp)
        {
            return ((ModelFieldRow)(this.Rows.Find(new object[] {
                        mfmdnum,
                        mflnum,
                        mftyp})));
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ModelFieldRow : DataRow
        {
            
            private PwaModelFieldDataTable tablePwaModelFieldDataTable;
            
            internal ModelFieldRow(DataRowBuilder rb) : 
                    base(rb)
            {
                this.tablePwaModelFieldDataTable = ((PwaModelFieldDataTable)(this.Table));
            }
            
            public uint Mfmdnum
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePwaModelFieldDataTable.MFMDNUMColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'MFMDNUMColumn\' in table \'tablePwaModelFieldDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwaModelFieldDataTable.MFMDNUMColumn] = value;
                }
            }
            
            public uint Mflnum
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePwaModelFieldDataTable.MFLNUMColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'MFLNUMColumn\' in table \'tablePwaModelFieldDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwaModelFieldDataTable.MFLNUMColumn] = value;
                }
            }
            
            public ushort Mftyp
            {
                get
                {
                    try
                    {
                        return ((ushort)(this[this.tablePwaModelFieldDataTable.MFTYPColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'MFTYPColumn' in table 'tablePwaModelFieldDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwaModelFieldDataTable.MFTYPColumn] = value;
                }
            }
            
            public bool Mfdfml
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tablePwaModelFieldDataTable.MFDFMLColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'MFDFMLColumn' in table 'tablePwaModelFieldDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwaModelFieldDataTable.MFDFMLColumn] = value;
                }
            }
            
            public string Mfdflt
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePwaModelFieldDataTable.MFDFLTColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'MFDFLTColumn' in table 'tablePwaModelFieldDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwaModelFieldDataTable.MFDFLTColumn] = value;
                }
            }
            
            public uint Xmlid09
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePwaModelFieldDataTable.XMLID09Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'XMLID09Column' in table 'tablePwaModelFieldDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwaModelFieldDataTable.XMLID09Column] = value;
                }
            }
            
            public bool IsMfdfmlNull()
            {
                return this.IsNull(this.tablePwaModelFieldDataTable.MFDFMLColumn);
            }
            
            public void SetMfdfmlNull()
            {
                this[this.tablePwaModelFieldDataTable.MFDFMLColumn] = System.Convert.DBNull;
            }
            
            public bool IsMfdfltNull()
            {
                return this.IsNull(this.tablePwaModelFieldDataTable.MFDFLTColumn);
            }
            
            public void SetMfdfltNull()
            {
                this[this.tablePwaModelFieldDataTable.MFDFLTColumn] = System.Convert.DBNull;
            }
            
            public bool IsXmlid09Null()
            {
                return this.IsNull(this.tablePwaModelFieldDataTable.XMLID09Column);
            }
            
            public void SetXmlid09Null()
            {
                this[this.tablePwaModelFieldDataTable.XMLID09Column] = System.Convert.DBNull;
            }
        }
    }
}
