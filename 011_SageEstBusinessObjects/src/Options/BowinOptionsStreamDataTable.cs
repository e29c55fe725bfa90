namespace Sage.EstBusinessObjects.Options
{
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.CodeDom.Compiler;
    
    using System.Collections;
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;

    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BowinOptionsStreamDataTable : System.Data.DataTable, System.Collections.IEnumerable, IPervasiveRecord
    {
        
        private System.Data.DataColumn m_Storgid;

        private System.Data.DataColumn m_Number;
        private System.Data.DataColumn m_Stream;

        public event OptionsStreamRowChangeEventHandler OptionsStreamRowChanged;
        
        public event OptionsStreamRowChangeEventHandler OptionsStreamRowChanging;
        
        public event OptionsStreamRowChangeEventHandler OptionsStreamRowDeleted;
        
        public event OptionsStreamRowChangeEventHandler OptionsStreamRowDeleting;
        
        /// <summary>
        ///Initialize the class
        ///</summary>
        public BowinOptionsStreamDataTable()
        {
            this.TableName = "BowinOptionsStreamDataTable";
            this.InitializeComponent();
            this.InitClass();
            System.Data.DataColumn[] pkColumns = new System.Data.DataColumn[2];
            pkColumns[0] = this.m_Storgid;
            pkColumns[1] = this.m_Number;
            this.PrimaryKey = pkColumns;
        }
        
        /// <summary>
        ///Initialize the table with input
        ///</summary>
        internal BowinOptionsStreamDataTable(DataTable table)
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
        ///Get a record in the table at the current location.
        ///</summary>
        public OptionsStreamRow this[int index]
        {
            get
            {
                return ((OptionsStreamRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        ///Column Accessors
        ///</summary>
        internal System.Data.DataColumn STORGIDColumn
        {
            get
            {
                return this.m_Storgid;
            }
        }
        
        internal System.Data.DataColumn NUMBERColumn
        {
            get
            {
                return this.m_Number;
            }
        }
        
        internal System.Data.DataColumn STREAMColumn
        {
            get
            {
                return this.m_Stream;
            }
        }


        /// <summary>
        /// Gets the count of the number of records in the file
        /// </summary>
        public int Count    {
            get { 
            
                return this.Rows.Count; 
            }
        }

        /// <summary>
        /// Gets the record type.This value is always TSIO_RECORD
        /// </summary>
        public TsioRecordType RecordType
        {
            get { 
                
                return TsioRecordType.Record; 
            }
        }


        /// <summary>
        /// Gets the record number. A value of 2.
        /// <seealso cref ="Sage.LS1.Core.FileManager.TsDataMgr.RecordNumber" />
        /// </summary>
        public short RecordNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Gets the Pervasive file number of the BowinOptionsStreamDataTable. 
        /// </summary>
        public DataFileType FileType
        {
            get {
                return DataFileType.BoWinOptions;
            }
        }
        
        private void InitializeComponent()
        {
            this.m_Storgid = new System.Data.DataColumn("STORGID", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Number = new System.Data.DataColumn("NUMBER", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Stream = new System.Data.DataColumn("STREAM", typeof(global::System.Byte[]), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass()
        {
            this.Columns.Add(this.m_Storgid);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new System.Data.DataColumn[] {
                    this.m_Storgid}, false));
            this.m_Storgid.AllowDBNull = false;
            this.m_Storgid.Unique = false;
            this.m_Storgid.DefaultValue = 0;
            this.Columns.Add(this.m_Number);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset2Key2", new System.Data.DataColumn[] {
                    this.m_Number}, false));
            this.m_Number.AllowDBNull = false;
            this.m_Number.Unique = false;
            this.m_Number.DefaultValue = 0;
            this.Columns.Add(this.m_Stream);
            this.m_Stream.AllowDBNull = true;
            this.m_Stream.Unique = false;
        }

        /// <summary>
        /// In the designer, if you re-define the fields in the dataset it inserts new instances of the table and
        /// it does not set all the data fields. 
        /// </summary>
        /// <remarks>This code is not generated in the Typed DataSets anywhere if you do not re-define the fields
        /// order in the dataset.
        /// 
        /// If you change the order of the fields inside the dataset, you will need this code otherwise your
        /// columns will not get set correctly.
        /// </remarks>
        internal void InitVars()
        {
			this.m_Storgid = base.Columns["STORGID"];
			this.m_Number = base.Columns["NUMBER"];
			this.m_Stream = base.Columns["STREAM"];
        }

        /// <summary>
        /// Creates a new instance of the table
        /// </summary>
        /// <remarks>It is required to override this method, otherwise it will be the base class's implementations uses.
        /// This method is called from the Clone() - where it displays a System.ArgumentException: Row already created as member
        /// error.
        /// 
        /// ALL typed datasets contain this exact method as so do standard data tables.
        /// </remarks>
        /// <returns>New instance of the data table.</returns>
        protected override DataTable CreateInstance()
        {
            return new BowinOptionsStreamDataTable();
        }

        /// <summary>
        /// Gets an enumerator for the rows in the table
        /// </summary>
        /// <returns></returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }


        /// <summary>
        /// Have to override the clone function so we can call our own versions of each of the column
        /// accessors
        /// </summary>
        /// <returns></returns>
        public override System.Data.DataTable Clone()
        {
            BowinOptionsStreamDataTable cln = ((BowinOptionsStreamDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        ///Called when a row is changed on this data table - this will raise the 
        ///row changed event.
        ///</summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.OptionsStreamRowChanged != null))
            {
                this.OptionsStreamRowChanged(this, new OptionsStreamRowChangeEvent(((OptionsStreamRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Called when a row is changing on the data table - this will raise the
        ///row changing event.
        ///</summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.OptionsStreamRowChanging != null))
            {
                this.OptionsStreamRowChanging(this, new OptionsStreamRowChangeEvent(((OptionsStreamRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Called when a row is deleted - this will raise the row deleted event.
        ///</summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.OptionsStreamRowDeleted != null))
            {
                this.OptionsStreamRowDeleted(this, new OptionsStreamRowChangeEvent(((OptionsStreamRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Called when a row is deleting - raise the row deleting event.
        ///</summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.OptionsStreamRowDeleting != null))
            {
                this.OptionsStreamRowDeleting(this, new OptionsStreamRowChangeEvent(((OptionsStreamRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Creates a new row
        ///</summary>
        public OptionsStreamRow NewOptionsStreamRow()
        {
            return ((OptionsStreamRow)(this.NewRow()));
        }

        /// <summary>
        ///Adds the row and assigns the first 2 primary key columns with the values.
        ///</summary>
        ///<param name="storgid"></param>
        ///<param name="number"></param>
        /// <returns></returns>
        public OptionsStreamRow AddOptionsStreamRow(uint storgid, uint number) {
            OptionsStreamRow rowOptionsStreamRow = ((OptionsStreamRow)(this.NewRow()));
            rowOptionsStreamRow.Storgid = storgid;
            rowOptionsStreamRow.Number = number;
            this.Rows.Add(rowOptionsStreamRow);
            return rowOptionsStreamRow;
        }
        
        /// <summary>
        ///Creates a new row from the builder
        ///</summary>
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new OptionsStreamRow(builder);
        }
        
        /// <summary>
        ///Returns the type of row in this table
        ///</summary>
        protected override System.Type GetRowType()
        {
            return typeof(OptionsStreamRow);
        }
        
        /// <summary>
        ///Adds a row
        ///</summary>
        public void AddOptionsStreamRow(OptionsStreamRow row)
        {
            this.Rows.Add(row);
        }


        /// <summary>
        /// Removes a record from the table
        /// </summary>
        /// <param name="row"></param>
        public void RemoveOptionsStreamRow(OptionsStreamRow row)
        {
            this.Rows.Remove(row);
        }
        
        ///<summary>Find a row using its primary key columns</summary>
        ///<param name="storgid"></param>
        ///<param name="number"></param>
        ///<returns>DataRow</returns>
        public OptionsStreamRow FindByStorgidNumber(uint storgid, uint number)
        {
            return ((OptionsStreamRow)(this.Rows.Find(new object[] {
                        storgid,
                        number})));
        }
        
        /// <summary>
        ///Represent strongly named DataRow class.
        ///</summary>
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class OptionsStreamRow : System.Data.DataRow
        {
            private BowinOptionsStreamDataTable tableBowinOptionsStreamDataTable;
            
            internal OptionsStreamRow(System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableBowinOptionsStreamDataTable = ((BowinOptionsStreamDataTable)(this.Table));
            }

            public uint Storgid
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tableBowinOptionsStreamDataTable.STORGIDColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'STORGIDColumn\' in table \'tableBowinOptionsStreamDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowinOptionsStreamDataTable.STORGIDColumn] = value;
                }
            }
            
            public uint Number
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tableBowinOptionsStreamDataTable.NUMBERColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'NUMBERColumn\' in table \'tableBowinOptionsStreamDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowinOptionsStreamDataTable.NUMBERColumn] = value;
                }
            }
            
            public byte[] Stream
            {
                get
                {
                    try
                    {
                        return ((byte[])(this[this.tableBowinOptionsStreamDataTable.STREAMColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'STREAMColumn\' in table \'tableBowinOptionsStreamDataTable" +
                                "\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowinOptionsStreamDataTable.STREAMColumn] = value;
                }
            }
            
            public bool IsStreamNull()
            {
                return this.IsNull(this.tableBowinOptionsStreamDataTable.STREAMColumn);
            }
            
            public void SetStreamNull()
            {
                this[this.tableBowinOptionsStreamDataTable.STREAMColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class OptionsStreamRowChangeEvent : System.EventArgs
        {
            
            private OptionsStreamRow eventRow;
            
            private System.Data.DataRowAction eventAction;
            
            public OptionsStreamRowChangeEvent(OptionsStreamRow row, System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public OptionsStreamRow Row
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
        
        /// <summary>
        /// Delgate used for all row handlers on this data table.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void OptionsStreamRowChangeEventHandler(object sender, BowinOptionsStreamDataTable.OptionsStreamRowChangeEvent e);
    }
}
