namespace Sage.EstBusinessObjects.Pwr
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
    public class PwrRateTableSerialDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord
    {

        private DataColumn m_Serial;

        private DataColumn m_Chgpswd;

        private DataColumn m_Cpyrght;

        #region "Events"
            public delegate void RateTableSerialRowChangeEventHandler(object sender, RateTableSerialRowChangeEvent e);

            public event RateTableSerialRowChangeEventHandler RateTableSerialRowChanged;

            public event RateTableSerialRowChangeEventHandler RateTableSerialRowChanging;

            public event RateTableSerialRowChangeEventHandler RateTableSerialRowDeleted;

            public event RateTableSerialRowChangeEventHandler RateTableSerialRowDeleting;

            public class RateTableSerialRowChangeEvent : EventArgs
            {
                private RateTableSerialRow eventRow;

                private DataRowAction eventAction;

                public RateTableSerialRowChangeEvent(RateTableSerialRow row, DataRowAction action)
                {
                    this.eventRow = row;
                    this.eventAction = action;
                }

                public RateTableSerialRow Row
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
        
        public PwrRateTableSerialDataTable() : 
                base("PwrRateTableSerialDataTable")
        {
            this.InitializeComponent();
            this.InitClass();
            this.CaseSensitive = true;
        }
        
        internal PwrRateTableSerialDataTable(DataTable table)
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
        
        public RateTableSerialRow this[int index]
        {
            get
            {
                return ((RateTableSerialRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn SERIALColumn
        {
            get
            {
                return this.m_Serial;
            }
        }
        
        internal DataColumn CHGPSWDColumn
        {
            get
            {
                return this.m_Chgpswd;
            }
        }
        
        internal DataColumn CPYRGHTColumn
        {
            get
            {
                return this.m_Cpyrght;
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
                return 1;
            }
        }
        
        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get
            {
                return Sage.EstPervasiveDriver.DataFileType.PeWinRateTable;
            }
        }
        
        private void InitializeComponent()
        {
            #region "Column Definitions"
                this.m_Serial = new DataColumn("SERIAL", typeof(string), "", MappingType.Element);
                this.m_Chgpswd = new DataColumn("CHGPSWD", typeof(string), "", MappingType.Element);
                this.m_Cpyrght = new DataColumn("CPYRGHT", typeof(string), "", MappingType.Element);
            #endregion 
        }
        
        private void InitClass()
        {
            #region "Columns"
                #region "SERIAL"
                this.Columns.Add(this.m_Serial);
                this.m_Serial.AllowDBNull = true;
                this.m_Serial.Unique = false;
                this.m_Serial.MaxLength = 20;
                #endregion 
                #region "CHGPSWD"
                this.Columns.Add(this.m_Chgpswd);
                this.m_Chgpswd.AllowDBNull = true;
                this.m_Chgpswd.Unique = false;
                this.m_Chgpswd.MaxLength = 10;
                #endregion 
                #region "CPYRGHT"
                this.Columns.Add(this.m_Cpyrght);
                this.m_Cpyrght.AllowDBNull = true;
                this.m_Cpyrght.Unique = false;
                this.m_Cpyrght.MaxLength = 20;
                #endregion 
            #endregion 
        }
        
        internal void InitVars()
        {
            this.m_Serial = base.Columns["SERIAL"];
            this.m_Chgpswd = base.Columns["CHGPSWD"];
            this.m_Cpyrght = base.Columns["CPYRGHT"];
        }
        
        protected override DataTable CreateInstance()
        {
            return new PwrRateTableSerialDataTable();
        }
        
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }
        
        public override DataTable Clone()
        {
            PwrRateTableSerialDataTable e = ((PwrRateTableSerialDataTable)(base.Clone()));
            e.InitVars();
            return e;
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.RateTableSerialRowChanged != null))
            {
                this.RateTableSerialRowChanged(this, new RateTableSerialRowChangeEvent(((RateTableSerialRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.RateTableSerialRowChanging != null))
            {
                this.RateTableSerialRowChanging(this, new RateTableSerialRowChangeEvent(((RateTableSerialRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.RateTableSerialRowDeleted != null))
            {
                this.RateTableSerialRowDeleted(this, new RateTableSerialRowChangeEvent(((RateTableSerialRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.RateTableSerialRowDeleting != null))
            {
                this.RateTableSerialRowDeleting(this, new RateTableSerialRowChangeEvent(((RateTableSerialRow)(e.Row)), e.Action));
            }
        }
        
        public RateTableSerialRow NewRateTableSerialRow()
        {
            return ((RateTableSerialRow)(this.NewRow()));
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new RateTableSerialRow(builder);
        }
        
        protected override System.Type GetRowType()
        {
            return typeof(RateTableSerialRow);
        }
        
        public void AddRateTableSerialRow(RateTableSerialRow row)
        {
            this.Rows.Add(row);
        }
        
        public void RemoveRateTableSerialRow(RateTableSerialRow row)
        {
            this.Rows.Remove(row);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RateTableSerialRow : DataRow
        {
            
            private PwrRateTableSerialDataTable tablePwrRateTableSerialDataTable;
            
            internal RateTableSerialRow(DataRowBuilder rb) : 
                    base(rb)
            {
                this.tablePwrRateTableSerialDataTable = ((PwrRateTableSerialDataTable)(this.Table));
            }
            
            public string Serial
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePwrRateTableSerialDataTable.SERIALColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'SERIALColumn' in table 'tablePwrRateTableSerialDataTable' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwrRateTableSerialDataTable.SERIALColumn] = value;
                }
            }
            
            public string Chgpswd
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePwrRateTableSerialDataTable.CHGPSWDColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'CHGPSWDColumn\' in table \'tablePwrRateTableSerialDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwrRateTableSerialDataTable.CHGPSWDColumn] = value;
                }
            }
            
            public string Cpyrght
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePwrRateTableSerialDataTable.CPYRGHTColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'CPYRGHTColumn\' in table \'tablePwrRateTableSerialDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePwrRateTableSerialDataTable.CPYRGHTColumn] = value;
                }
            }
            
            public bool IsSerialNull()
            {
                return this.IsNull(this.tablePwrRateTableSerialDataTable.SERIALColumn);
            }
            
            public void SetSerialNull()
            {
                this[this.tablePwrRateTableSerialDataTable.SERIALColumn] = System.Convert.DBNull;
            }
            
            public bool IsChgpswdNull()
            {
                return this.IsNull(this.tablePwrRateTableSerialDataTable.CHGPSWDColumn);
            }
            
            public void SetChgpswdNull()
            {
                this[this.tablePwrRateTableSerialDataTable.CHGPSWDColumn] = System.Convert.DBNull;
            }
            
            public bool IsCpyrghtNull()
            {
                return this.IsNull(this.tablePwrRateTableSerialDataTable.CPYRGHTColumn);
            }
            
            public void SetCpyrghtNull()
            {
                this[this.tablePwrRateTableSerialDataTable.CPYRGHTColumn] = System.Convert.DBNull;
            }
        }
    }
}
