namespace Sage.EstBusinessObjects.QXM
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Data;
    using System;
    using System.Data.SqlTypes;


    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [Serializable()]
    [XmlSchemaProvider("GetTypedTableSchema")]
    public class MasterActivity_To_CategoryDataTable : DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord
    {

        private DataColumn m_Sasacai;

        private DataColumn m_Sasacci;

        private DataColumn m_Sasacos;

        private DataColumn m_Sasacds;

        private DataColumn m_Sasacts;



        /// <summary>
        ///Initializes the columns for this table.
        ///</summary>
        private void InitializeComponent()
        {

			this.m_Sasacai = new DataColumn("SASACAI",typeof(System.String));
            this.m_Sasacci = new DataColumn("SASACCI",typeof(System.String));
            this.m_Sasacos = new DataColumn("SASACOS",typeof(System.String));
            this.m_Sasacds = new DataColumn("SASACDS",typeof(System.DateTime));
            this.m_Sasacts = new DataColumn("SASACTS",typeof(System.DateTime));
        }


		/// <summary>
		/// Adds the columns and their constraints to this table.
		/// </summary>
		private void InitClass()
        {
            Columns.Add(this.m_Sasacai);

            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                        this.m_Sasacai}, false));
            
            this.m_Sasacai.AllowDBNull = false;
            this.m_Sasacai.Unique = false;
            this.m_Sasacai.MaxLength = 50;
            
            Columns.Add(this.m_Sasacci);
            
            this.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {
                        this.m_Sasacci}, false));
            
            this.m_Sasacci.AllowDBNull = false;
            this.m_Sasacci.Unique = false;
            this.m_Sasacci.MaxLength = 50;
            
            Columns.Add(this.m_Sasacos);

            this.m_Sasacos.AllowDBNull = true;
            this.m_Sasacos.Unique = false;
            this.m_Sasacos.MaxLength = 20;
            
            Columns.Add(this.m_Sasacds);
           
            this.m_Sasacds.AllowDBNull = true;
            this.m_Sasacds.Unique = false;
            this.m_Sasacds.DefaultValue = new System.DateTime(2008, 12, 29, 18, 37, 9);

            Columns.Add(this.m_Sasacts);
            
            this.m_Sasacts.AllowDBNull = true;
            this.m_Sasacts.Unique = false;
            this.m_Sasacts.DefaultValue = new System.DateTime(2008, 12, 29, 18, 37, 9);
        }


        internal void InitVars()
        {
            this.m_Sasacai = base.Columns["SASACAI"];
            this.m_Sasacci = base.Columns["SASACCI"];
            this.m_Sasacos = base.Columns["SASACOS"];
            this.m_Sasacds = base.Columns["SASACDS"];
            this.m_Sasacts = base.Columns["SASACTS"];
        }

        #pragma warning disable 612, 618

        public MasterActivity_To_CategoryDataTable()
            :
            base("MasterActivity_To_CategoryDataTable")
        {
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] PrimaryKeyColumns = new DataColumn[2];
            PrimaryKeyColumns[0] = m_Sasacai;
            PrimaryKeyColumns[1] = m_Sasacci;
            this.PrimaryKey = PrimaryKeyColumns;
        }

        #pragma warning restore 612, 618

        #pragma warning disable 612, 618

        internal MasterActivity_To_CategoryDataTable(DataTable table)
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

        #pragma warning restore 612, 618

        public Activity_To_CategoryRow this[int index]
        {
            get
            {
                return ((Activity_To_CategoryRow)(this.Rows[index]));
            }
        }

        public event Activity_To_CategoryRowChangeEventHandler Activity_To_CategoryRowChanged;

        public event Activity_To_CategoryRowChangeEventHandler Activity_To_CategoryRowChanging;
        
        public event Activity_To_CategoryRowChangeEventHandler Activity_To_CategoryRowDeleted;
        
        public event Activity_To_CategoryRowChangeEventHandler Activity_To_CategoryRowDeleting;

        internal System.Data.DataColumn SASACAIColumn
        {
            get
            {
                return this.m_Sasacai;
            }
        }

        internal System.Data.DataColumn SASACCIColumn
        {
            get
            {
                return this.m_Sasacci;
            }
        }

        internal System.Data.DataColumn SASACOSColumn
        {
            get
            {
                return this.m_Sasacos;
            }
        }

        internal System.Data.DataColumn SASACDSColumn
        {
            get
            {
                return this.m_Sasacds;
            }
        }

        internal System.Data.DataColumn SASACTSColumn
        {
            get
            {
                return this.m_Sasacts;
            }
        }

        /// <summary>
        /// Interface Requirement
        /// </summary>
        public int Count
        {
            get
            {
                return Rows.Count;
            }
        }
        /// <summary>
        /// Identifies the kind of consistency checking for a corresponding Pervasive table
        /// </summary>
        public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType
        {
            get
            {
                return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
            }
        }
        /// <summary>
        /// NETBE record number of this Pervasive table
        /// </summary>
        public short RecordNumber
        {
            get
            {
                return 9;
            }
        }
        /// <summary>
        /// Identifies the type of this Pervasive file
        /// </summary>
        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get
            {
                return Sage.EstPervasiveDriver.DataFileType.SecurityQXM;
            }
        }
        #region Interface Helper funcions
        public System.Collections.IEnumerator GetEnumerator()
        {
            return Rows.GetEnumerator();
        }
        #endregion

        public override DataTable Clone()
        {
            MasterActivity_To_CategoryDataTable cln = ((MasterActivity_To_CategoryDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override DataTable CreateInstance()
        {
            return new MasterActivity_To_CategoryDataTable();
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.Activity_To_CategoryRowChanged != null))
            {
                this.Activity_To_CategoryRowChanged(this, new Activity_To_CategoryRowChangeEvent(((Activity_To_CategoryRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.Activity_To_CategoryRowChanging != null))
            {
                this.Activity_To_CategoryRowChanging(this, new Activity_To_CategoryRowChangeEvent(((Activity_To_CategoryRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.Activity_To_CategoryRowDeleted != null))
            {
                this.Activity_To_CategoryRowDeleted(this, new Activity_To_CategoryRowChangeEvent(((Activity_To_CategoryRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.Activity_To_CategoryRowDeleting != null))
            {
                this.Activity_To_CategoryRowDeleting(this, new Activity_To_CategoryRowChangeEvent(((Activity_To_CategoryRow)(e.Row)), e.Action));
            }
        }

        public Activity_To_CategoryRow NewActivity_To_CategoryRow()
        {
            return ((Activity_To_CategoryRow)(this.NewRow()));
        }

        public Activity_To_CategoryRow AddActivity_To_CategoryRow(string sasacai, string sasacci)
        {
            Activity_To_CategoryRow rowActivity_To_CategoryRow = ((Activity_To_CategoryRow)(this.NewRow()));
            rowActivity_To_CategoryRow.Sasacai = sasacai;
            rowActivity_To_CategoryRow.Sasacci = sasacci;
            Rows.Add(rowActivity_To_CategoryRow);
            return rowActivity_To_CategoryRow;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new Activity_To_CategoryRow(builder);
        }
        
        protected override System.Type GetRowType()
        {
            return typeof(Activity_To_CategoryRow);
        }

        public void AddActivity_To_CategoryRow(Activity_To_CategoryRow row)
        {
            Rows.Add(row);
        }

        public void RemoveActivity_To_CategoryRow(Activity_To_CategoryRow row)
        {
            this.Rows.Remove(row);
        }

        public Activity_To_CategoryRow FindBySasacaiSasacci(string sasacai, string sasacci)
        {
            return ((Activity_To_CategoryRow)(this.Rows.Find(new object[] {
                        sasacai,
                        sasacci})));
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Activity_To_CategoryRow : DataRow
        {
            private MasterActivity_To_CategoryDataTable tableMasterActivity_To_CategoryDataTable;
            
            internal Activity_To_CategoryRow(DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableMasterActivity_To_CategoryDataTable = ((MasterActivity_To_CategoryDataTable)(this.Table));
            }
            public string Sasacai
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableMasterActivity_To_CategoryDataTable.SASACAIColumn]));
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SASACAIColumn\' in table \'tableMasterActivity_To_CategoryDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterActivity_To_CategoryDataTable.SASACAIColumn] = value;
                }
            }
            
            public string Sasacci
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableMasterActivity_To_CategoryDataTable.SASACCIColumn]));
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SASACCIColumn\' in table \'tableMasterActivity_To_CategoryDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterActivity_To_CategoryDataTable.SASACCIColumn] = value;
                }
            }
            
            public string Sasacos
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableMasterActivity_To_CategoryDataTable.SASACOSColumn]));
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SASACOSColumn\' in table \'tableMasterActivity_To_CategoryDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterActivity_To_CategoryDataTable.SASACOSColumn] = value;
                }
            }
            
            public System.DateTime Sasacds
            {
                get
                {
                    try
                    {
                        return ((System.DateTime)(this[this.tableMasterActivity_To_CategoryDataTable.SASACDSColumn]));
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SASACDSColumn\' in table \'tableMasterActivity_To_CategoryDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterActivity_To_CategoryDataTable.SASACDSColumn] = value;
                }
            }
            
            public System.DateTime Sasacts
            {
                get
                {
                    try
                    {
                        return ((System.DateTime)(this[this.tableMasterActivity_To_CategoryDataTable.SASACTSColumn]));
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SASACTSColumn\' in table \'tableMasterActivity_To_CategoryDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMasterActivity_To_CategoryDataTable.SASACTSColumn] = value;
                }
            }
            
            public bool IsSasacosNull()
            {
                return this.IsNull(this.tableMasterActivity_To_CategoryDataTable.SASACOSColumn);
            }
            
            public void SetSasacosNull()
            {
                this[this.tableMasterActivity_To_CategoryDataTable.SASACOSColumn] = System.Convert.DBNull;
            }
            
            public bool IsSasacdsNull()
            {
                return this.IsNull(this.tableMasterActivity_To_CategoryDataTable.SASACDSColumn);
            }
            
            public void SetSasacdsNull()
            {
                this[this.tableMasterActivity_To_CategoryDataTable.SASACDSColumn] = System.Convert.DBNull;
            }
            
            public bool IsSasactsNull()
            {
                return this.IsNull(this.tableMasterActivity_To_CategoryDataTable.SASACTSColumn);
            }
            
            public void SetSasactsNull()
            {
                this[this.tableMasterActivity_To_CategoryDataTable.SASACTSColumn] = System.Convert.DBNull;
            }
        }

        public class Activity_To_CategoryRowChangeEvent : EventArgs
        {
            private Activity_To_CategoryRow eventRow;

            private DataRowAction eventAction;
            
            public Activity_To_CategoryRowChangeEvent(Activity_To_CategoryRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public Activity_To_CategoryRow Row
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

        public delegate void Activity_To_CategoryRowChangeEventHandler(object sender, Activity_To_CategoryRowChangeEvent e);
    }
}
