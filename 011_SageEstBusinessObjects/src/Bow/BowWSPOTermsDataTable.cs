namespace Sage.EstBusinessObjects.Bow
{
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.CodeDom.Compiler;
    
    using System.Collections;
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;

    [Serializable()]
    [XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BowWSPOTermsDataTable : System.Data.DataTable, System.Collections.IEnumerable, IPervasiveRecord
    {
        private System.Data.DataColumn m_Poqoid;
        
        private System.Data.DataColumn m_Poordby;
        
        private System.Data.DataColumn m_Podeliv;
        
        private System.Data.DataColumn m_Poterms;

        private System.Data.DataColumn m_Poship;

        private System.Data.DataColumn m_Pofob;

        public event WSPOTermsRowChangeEventHandler WSPOTermsRowChanged;
        
        public event WSPOTermsRowChangeEventHandler WSPOTermsRowChanging;
        
        public event WSPOTermsRowChangeEventHandler WSPOTermsRowDeleted;

        public event WSPOTermsRowChangeEventHandler WSPOTermsRowDeleting;

        /// <summary>
        ///Initialize the class
        ///</summary>
        public BowWSPOTermsDataTable()
        {
            this.TableName = "BowWSPOTermsDataTable";
            this.InitializeComponent();
            this.InitClass();
            System.Data.DataColumn[] pkColumns = new System.Data.DataColumn[1];
            pkColumns[0] = this.m_Poqoid;
            this.PrimaryKey = pkColumns;
        }
        
        /// <summary>
        ///Initialize the table with input
        ///</summary>
        internal BowWSPOTermsDataTable(DataTable table)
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
        public WSPOTermsRow this[int index]
        {
            get
            {
                return ((WSPOTermsRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        ///Column Accessors
        ///</summary>
        internal System.Data.DataColumn POQOIDColumn
        {
            get
            {
                return this.m_Poqoid;
            }
        }
        
        internal System.Data.DataColumn POORDBYColumn
        {
            get
            {
                return this.m_Poordby;
            }
        }
        
        internal System.Data.DataColumn PODELIVColumn
        {
            get
            {
                return this.m_Podeliv;
            }
        }
        
        internal System.Data.DataColumn POTERMSColumn
        {
            get
            {
                return this.m_Poterms;
            }
        }

        internal System.Data.DataColumn POSHIPColumn
        {
            get
            {
                return this.m_Poship;
            }
        }

        internal System.Data.DataColumn POFOBColumn
        {
            get
            {
                return this.m_Pofob;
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
        /// Gets the record number. A value of 11.
        /// <seealso cref ="Sage.LS1.Core.FileManager.TsDataMgr.RecordNumber" />
        /// </summary>
        public short RecordNumber
        {
            get { return 11; }
        }

        /// <summary>
        /// Gets the Pervasive file number of the BowWSPOTermsDataTable. 
        /// </summary>
        public DataFileType FileType
        {
            get {
                return DataFileType.BoWinWorkfile;
            }
        }
        
        private void InitializeComponent()
        {
            this.m_Poqoid = new System.Data.DataColumn("POQOID", typeof(uint), null, global::System.Data.MappingType.Element);
            this.m_Poordby = new System.Data.DataColumn("POORDBY", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Podeliv = new System.Data.DataColumn("PODELIV", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Poterms = new System.Data.DataColumn("POTERMS", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Poship = new System.Data.DataColumn("POSHIP", typeof(string), null, global::System.Data.MappingType.Element);
            this.m_Pofob = new System.Data.DataColumn("POFOB", typeof(string), null, global::System.Data.MappingType.Element);
        }
        
        private void InitClass()
        {
            this.Columns.Add(this.m_Poqoid);
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new System.Data.DataColumn[] {
                    this.m_Poqoid}, false));
            this.m_Poqoid.AllowDBNull = false;
            this.m_Poqoid.Unique = true;
            this.m_Poqoid.DefaultValue = 0;
            this.Columns.Add(this.m_Poordby);
            this.m_Poordby.AllowDBNull = true;
            this.m_Poordby.Unique = false;
            this.m_Poordby.MaxLength = 30;
            this.Columns.Add(this.m_Podeliv);
            this.m_Podeliv.AllowDBNull = true;
            this.m_Podeliv.Unique = false;
            this.m_Podeliv.MaxLength = 30;
            this.Columns.Add(this.m_Poterms);
            this.m_Poterms.AllowDBNull = true;
            this.m_Poterms.Unique = false;
            this.m_Poterms.MaxLength = 30;
            this.Columns.Add(this.m_Poship);
            this.m_Poship.AllowDBNull = true;
            this.m_Poship.Unique = false;
            this.m_Poship.MaxLength = 30;
            this.Columns.Add(this.m_Pofob);
            this.m_Pofob.AllowDBNull = true;
            this.m_Pofob.Unique = false;
            this.m_Pofob.MaxLength = 30;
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
			this.m_Poqoid = base.Columns["POQOID"];
			this.m_Poordby = base.Columns["POORDBY"];
			this.m_Podeliv = base.Columns["PODELIV"];
			this.m_Poterms = base.Columns["POTERMS"];
			this.m_Poship = base.Columns["POSHIP"];
			this.m_Pofob = base.Columns["POFOB"];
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
            return new BowWSPOTermsDataTable();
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
            BowWSPOTermsDataTable cln = ((BowWSPOTermsDataTable)(base.Clone()));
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
            if ((this.WSPOTermsRowChanged != null))
            {
                this.WSPOTermsRowChanged(this, new WSPOTermsRowChangeEvent(((WSPOTermsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Called when a row is changing on the data table - this will raise the
        ///row changing event.
        ///</summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.WSPOTermsRowChanging != null))
            {
                this.WSPOTermsRowChanging(this, new WSPOTermsRowChangeEvent(((WSPOTermsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Called when a row is deleted - this will raise the row deleted event.
        ///</summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.WSPOTermsRowDeleted != null))
            {
                this.WSPOTermsRowDeleted(this, new WSPOTermsRowChangeEvent(((WSPOTermsRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Called when a row is deleting - raise the row deleting event.
        ///</summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.WSPOTermsRowDeleting != null))
            {
                this.WSPOTermsRowDeleting(this, new WSPOTermsRowChangeEvent(((WSPOTermsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        ///Creates a new row
        ///</summary>
        public WSPOTermsRow NewWSPOTermsRow()
        {
            return ((WSPOTermsRow)(this.NewRow()));
        }
        
        /// <summary>
        ///Adds the row and assigns the first primary key column fields
        ///</summary>
        ///<param name="poqoid"></param>
        public WSPOTermsRow AddWSPOTermsRow(uint poqoid) {
            WSPOTermsRow rowWSPOTermsRow = ((WSPOTermsRow)(this.NewRow()));
            rowWSPOTermsRow.Poqoid = poqoid;
            this.Rows.Add(rowWSPOTermsRow);
            return rowWSPOTermsRow;
        }

        /// <summary>
        ///Creates a new row from the builder
        ///</summary>
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new WSPOTermsRow(builder);
        }
        
        /// <summary>
        ///Returns the type of row in this table
        ///</summary>
        protected override System.Type GetRowType()
        {
            return typeof(WSPOTermsRow);
        }
        
        /// <summary>
        ///Adds a row
        ///</summary>
        public void AddWSPOTermsRow(WSPOTermsRow row)
        {
            this.Rows.Add(row);
        }


        /// <summary>
        /// Removes a record from the table
        /// </summary>
        /// <param name="row"></param>
        public void RemoveWSPOTermsRow(WSPOTermsRow row)
        {
            this.Rows.Remove(row);
        }
        
        ///<summary>Find a row using its primary key columns</summary>
        ///<param name="poqoid"></param>
        ///<returns>DataRow</returns>
        public WSPOTermsRow FindByPoqoid(uint poqoid)
        {
            return ((WSPOTermsRow)(this.Rows.Find(new object[] {
                        poqoid})));
        }
        
        /// <summary>
        ///Represent strongly named DataRow class.
        ///</summary>
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WSPOTermsRow : System.Data.DataRow
        {
            private BowWSPOTermsDataTable tableBowWSPOTermsDataTable;
            
            internal WSPOTermsRow(System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableBowWSPOTermsDataTable = ((BowWSPOTermsDataTable)(this.Table));
            }
            
            public uint Poqoid
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tableBowWSPOTermsDataTable.POQOIDColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'POQOIDColumn\' in table \'tableBowWSPOTermsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSPOTermsDataTable.POQOIDColumn] = value;
                }
            }
            
            public string Poordby
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSPOTermsDataTable.POORDBYColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'POORDBYColumn\' in table \'tableBowWSPOTermsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSPOTermsDataTable.POORDBYColumn] = value;
                }
            }
            
            public string Podeliv
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSPOTermsDataTable.PODELIVColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'PODELIVColumn\' in table \'tableBowWSPOTermsDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSPOTermsDataTable.PODELIVColumn] = value;
                }
            }
            
            public string Poterms
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSPOTermsDataTable.POTERMSColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'POTERMSColumn\' in table \'tableBowWSPOTermsDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSPOTermsDataTable.POTERMSColumn] = value;
                }
            }

            public string Poship
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSPOTermsDataTable.POSHIPColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'POSHIPColumn\' in table \'tableBowWSPOTermsDataTable\' is " +
                                "DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSPOTermsDataTable.POSHIPColumn] = value;
                }
            }

            public string Pofob
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableBowWSPOTermsDataTable.POFOBColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'POFOBColumn\' in table \'tableBowWSPOTermsDataTable\' is D" +
                                "BNull.", e);
                    }
                }
                set
                {
                    this[this.tableBowWSPOTermsDataTable.POFOBColumn] = value;
                }
            }
            
            public bool IsPoordbyNull()
            {
                return this.IsNull(this.tableBowWSPOTermsDataTable.POORDBYColumn);
            }
            
            public void SetPoordbyNull()
            {
                this[this.tableBowWSPOTermsDataTable.POORDBYColumn] = System.Convert.DBNull;
            }

            public bool IsPodelivNull()
            {
                return this.IsNull(this.tableBowWSPOTermsDataTable.PODELIVColumn);
            }
            
            public void SetPodelivNull()
            {
                this[this.tableBowWSPOTermsDataTable.PODELIVColumn] = System.Convert.DBNull;
            }
            
            public bool IsPotermsNull()
            {
                return this.IsNull(this.tableBowWSPOTermsDataTable.POTERMSColumn);
            }
            
            public void SetPotermsNull()
            {
                this[this.tableBowWSPOTermsDataTable.POTERMSColumn] = System.Convert.DBNull;
            }

            public bool IsPoshipNull()
            {
                return this.IsNull(this.tableBowWSPOTermsDataTable.POSHIPColumn);
            }

            public void SetPoshipNull()
            {
                this[this.tableBowWSPOTermsDataTable.POSHIPColumn] = System.Convert.DBNull;
            }

            public bool IsPofobNull()
            {
                return this.IsNull(this.tableBowWSPOTermsDataTable.POFOBColumn);
            }

            public void SetPofobNull()
            {
                this[this.tableBowWSPOTermsDataTable.POFOBColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class WSPOTermsRowChangeEvent : System.EventArgs
        {
            
            private WSPOTermsRow eventRow;
            
            private System.Data.DataRowAction eventAction;
            
            public WSPOTermsRowChangeEvent(WSPOTermsRow row, System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public WSPOTermsRow Row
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
        public delegate void WSPOTermsRowChangeEventHandler(object sender, BowWSPOTermsDataTable.WSPOTermsRowChangeEvent e);
    }
}
