using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace Sage.EstBusinessObjects.Pei
{
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeiSourcePriceDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord
    {

        private SourcePriceRowChangeEventHandler tablePeiSourcePriceDataTableRowChanging;

        private SourcePriceRowChangeEventHandler tablePeiSourcePriceDataTableRowChanged;

        private SourcePriceRowChangeEventHandler tablePeiSourcePriceDataTableRowDeleting;

        private SourcePriceRowChangeEventHandler tablePeiSourcePriceDataTableRowDeleted;

        private global::System.Data.DataColumn columnSPRIUID;

        private global::System.Data.DataColumn columnSPRIIID;

        private global::System.Data.DataColumn columnSPRITID;

        private global::System.Data.DataColumn columnPRICE;

        private global::System.Data.DataColumn columnXMLID09;

        private global::System.Data.DataColumn columnPRIUPDT;

        private global::System.Data.DataColumn columnDBPRCNT;

        /// <summary>
        ///Occurs after a SourcePrice row has changed.
        ///</summary>
        public event SourcePriceRowChangeEventHandler SourcePriceRowChanged
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                this.tablePeiSourcePriceDataTableRowChanged = ((SourcePriceRowChangeEventHandler)(System.Delegate.Combine(this.tablePeiSourcePriceDataTableRowChanged, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                this.tablePeiSourcePriceDataTableRowChanged = ((SourcePriceRowChangeEventHandler)(System.Delegate.Remove(this.tablePeiSourcePriceDataTableRowChanged, value)));
            }
        }

        /// <summary>
        ///Occurs when a SourcePrice row is changing.
        ///</summary>
        public event SourcePriceRowChangeEventHandler SourcePriceRowChanging
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                this.tablePeiSourcePriceDataTableRowChanging = ((SourcePriceRowChangeEventHandler)(System.Delegate.Combine(this.tablePeiSourcePriceDataTableRowChanging, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                this.tablePeiSourcePriceDataTableRowChanging = ((SourcePriceRowChangeEventHandler)(System.Delegate.Remove(this.tablePeiSourcePriceDataTableRowChanging, value)));
            }
        }

        /// <summary>
        ///Occurs after a SourcePrice row has been deleted.
        ///</summary>
        public event SourcePriceRowChangeEventHandler SourcePriceRowDeleted
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                this.tablePeiSourcePriceDataTableRowDeleted = ((SourcePriceRowChangeEventHandler)(System.Delegate.Combine(this.tablePeiSourcePriceDataTableRowDeleted, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                this.tablePeiSourcePriceDataTableRowDeleted = ((SourcePriceRowChangeEventHandler)(System.Delegate.Remove(this.tablePeiSourcePriceDataTableRowDeleted, value)));
            }
        }

        /// <summary>
        ///Occurs when a SourcePrice row is being deleted.
        ///</summary>
        public event SourcePriceRowChangeEventHandler SourcePriceRowDeleting
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                this.tablePeiSourcePriceDataTableRowDeleting = ((SourcePriceRowChangeEventHandler)(System.Delegate.Combine(this.tablePeiSourcePriceDataTableRowDeleting, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                this.tablePeiSourcePriceDataTableRowDeleting = ((SourcePriceRowChangeEventHandler)(System.Delegate.Remove(this.tablePeiSourcePriceDataTableRowDeleting, value)));
            }
        }

        /// <summary>
        ///Initializes a new instance of PeiSourcePriceDataTable class.
        ///</summary>
        public PeiSourcePriceDataTable()
        {
            this.TableName = "PeiSourcePriceDataTable";
            this.InitializeComponent();
            this.InitClass();
            DataColumn[] PKey = new DataColumn[1];
            PKey[0] = this.columnSPRIUID;
            this.PrimaryKey = PKey;
            this.CaseSensitive = true;
        }

        internal PeiSourcePriceDataTable(global::System.Data.DataTable table)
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

        /// <summary>
        ///Gets a typed row instance at a particular index.
        ///</summary>
        public SourcePriceRow this[int index]
        {
            get
            {
                return ((SourcePriceRow)(this.Rows[index]));
            }
        }

        internal global::System.Data.DataColumn SPRIUIDColumn
        {
            get
            {
                return this.columnSPRIUID;
            }
        }

        internal global::System.Data.DataColumn SPRIIIDColumn
        {
            get
            {
                return this.columnSPRIIID;
            }
        }

        internal global::System.Data.DataColumn SPRITIDColumn
        {
            get
            {
                return this.columnSPRITID;
            }
        }

        internal global::System.Data.DataColumn PRICEColumn
        {
            get
            {
                return this.columnPRICE;
            }
        }

        internal global::System.Data.DataColumn XMLID09Column
        {
            get
            {
                return this.columnXMLID09;
            }
        }

        internal global::System.Data.DataColumn PRIUPDTColumn
        {
            get
            {
                return this.columnPRIUPDT;
            }
        }

        internal global::System.Data.DataColumn DBPRCNTColumn
        {
            get
            {
                return this.columnDBPRCNT;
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
                return 9;
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get
            {
                return Sage.EstPervasiveDriver.DataFileType.PeWinItem;
            }
        }

        private void InitializeComponent()
        {
            this.columnSPRIUID = new global::System.Data.DataColumn("SPRIUID", typeof(global::System.UInt32), null, global::System.Data.MappingType.Element);
            this.columnSPRIIID = new global::System.Data.DataColumn("SPRIIID", typeof(global::System.UInt32), null, global::System.Data.MappingType.Element);
            this.columnSPRITID = new global::System.Data.DataColumn("SPRITID", typeof(global::System.UInt32), null, global::System.Data.MappingType.Element);
            this.columnPRICE = new global::System.Data.DataColumn("PRICE", typeof(global::System.Double), null, global::System.Data.MappingType.Element);
            this.columnXMLID09 = new global::System.Data.DataColumn("XMLID09", typeof(global::System.UInt32), null, global::System.Data.MappingType.Element);
            this.columnPRIUPDT = new global::System.Data.DataColumn("PRIUPDT", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            this.columnDBPRCNT = new global::System.Data.DataColumn("DBPRCNT", typeof(global::System.Double), null, global::System.Data.MappingType.Element);
        }

        //Create Constraints for Table
        private void InitClass()
        {
            //init Columns
            this.Columns.Add(this.columnSPRIUID);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.columnSPRIUID}, false));
            this.columnSPRIUID.AllowDBNull = false;
            this.columnSPRIUID.Unique = true;
            this.columnSPRIUID.DefaultValue = 0;
            this.Columns.Add(this.columnSPRIIID);
            this.columnSPRIIID.AllowDBNull = true;
            this.columnSPRIIID.DefaultValue = 0;
            this.Columns.Add(this.columnSPRITID);
            this.columnSPRITID.AllowDBNull = true;
            this.columnSPRITID.DefaultValue = 0;
            this.Columns.Add(this.columnPRICE);
            this.columnPRICE.AllowDBNull = true;
            this.columnPRICE.DefaultValue = 0;
            this.Columns.Add(this.columnXMLID09);
            this.columnXMLID09.AllowDBNull = true;
            this.columnXMLID09.DefaultValue = 0;
            this.Columns.Add(this.columnPRIUPDT);
            this.columnPRIUPDT.AllowDBNull = true;
            this.columnPRIUPDT.DefaultValue = new global::System.DateTime(2008, 12, 29, 15, 10, 7);
            this.Columns.Add(this.columnDBPRCNT);
            this.columnDBPRCNT.AllowDBNull = true;
            this.columnDBPRCNT.DefaultValue = 0;
        }

        internal void InitVars()
        {
            this.columnSPRIUID = base.Columns["SPRIUID"];
            this.columnSPRIIID = base.Columns["SPRIIID"];
            this.columnSPRITID = base.Columns["SPRITID"];
            this.columnPRICE = base.Columns["PRICE"];
            this.columnXMLID09 = base.Columns["XMLID09"];
            this.columnPRIUPDT = base.Columns["PRIUPDT"];
            this.columnDBPRCNT = base.Columns["DBPRCNT"];
        }

        #region Typed Methods
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new PeiSourcePriceDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return Rows.GetEnumerator();
        }

        public override global::System.Data.DataTable Clone()
        {
            PeiSourcePriceDataTable cln = ((PeiSourcePriceDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.tablePeiSourcePriceDataTableRowChanged != null))
            {
                this.tablePeiSourcePriceDataTableRowChanged(this, new SourcePriceRowChangeEvent(((SourcePriceRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.tablePeiSourcePriceDataTableRowChanging != null))
            {
                this.tablePeiSourcePriceDataTableRowChanging(this, new SourcePriceRowChangeEvent(((SourcePriceRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.tablePeiSourcePriceDataTableRowDeleted != null))
            {
                this.tablePeiSourcePriceDataTableRowDeleted(this, new SourcePriceRowChangeEvent(((SourcePriceRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.tablePeiSourcePriceDataTableRowDeleting != null))
            {
                this.tablePeiSourcePriceDataTableRowDeleting(this, new SourcePriceRowChangeEvent(((SourcePriceRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        ///Creates a new row with SourcePrice's datacolumn values.
        ///</summary>
        public SourcePriceRow NewSourcePriceRow()
        {
            return ((SourcePriceRow)(this.NewRow()));
        }

        /// <summary>
        ///Adds a row to the SourcePrice table.
        ///</summary>
        public SourcePriceRow AddSourcePriceRow(uint spriuid)
        {
            SourcePriceRow sourcePrice = this.NewSourcePriceRow();
            sourcePrice.Spriuid = spriuid;
            this.Rows.Add(sourcePrice);
            return sourcePrice;
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new SourcePriceRow(builder);
        }

        protected override global::System.Type GetRowType()
        {
            return typeof(SourcePriceRow);
        }

        public void AddSourcePriceRow(SourcePriceRow row)
        {
            this.Rows.Add(row);
        }

        public void RemoveSourcePriceRow(SourcePriceRow row)
        {
            this.Rows.Remove(row);
        }

        /// <summary>
        ///Finds the row with the given SPRIUID key.
        ///</summary>
        public SourcePriceRow FindBySpriuid(uint spriuid)
        {
            return ((SourcePriceRow)(this.Rows.Find(new object[] {
                        spriuid})));
        }
        #endregion

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SourcePriceRow : global::System.Data.DataRow
        {
            private PeiSourcePriceDataTable tablePeiSourcePriceDataTable;

            internal SourcePriceRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                this.tablePeiSourcePriceDataTable = ((PeiSourcePriceDataTable)(this.Table));
            }

            public uint Spriuid
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePeiSourcePriceDataTable.SPRIUIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPRIUIDColumn\' in table \'tablePeiSourcePriceDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiSourcePriceDataTable.SPRIUIDColumn] = value;
                }
            }

            public uint Spriiid
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePeiSourcePriceDataTable.SPRIIIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPRIIIDColumn\' in table \'tablePeiSourcePriceDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiSourcePriceDataTable.SPRIIIDColumn] = value;
                }
            }

            public uint Spritid
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePeiSourcePriceDataTable.SPRITIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPRITIDColumn\' in table \'tablePeiSourcePriceDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiSourcePriceDataTable.SPRITIDColumn] = value;
                }
            }

            public double Price
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeiSourcePriceDataTable.PRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRICEColumn\' in table \'tablePeiSourcePriceDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiSourcePriceDataTable.PRICEColumn] = value;
                }
            }

            public uint Xmlid09
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePeiSourcePriceDataTable.XMLID09Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID09Column\' in table \'tablePeiSourcePriceDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiSourcePriceDataTable.XMLID09Column] = value;
                }
            }

            public global::System.DateTime Priupdt
            {
                get
                {
                    try
                    {
                        return ((global::System.DateTime)(this[this.tablePeiSourcePriceDataTable.PRIUPDTColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRIUPDTColumn\' in table \'tablePeiSourcePriceDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiSourcePriceDataTable.PRIUPDTColumn] = value;
                }
            }

            public double Dbprcnt
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePeiSourcePriceDataTable.DBPRCNTColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'DBPRCNTColumn\' in table \'tablePeiSourcePriceDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePeiSourcePriceDataTable.DBPRCNTColumn] = value;
                }
            }

            public bool IsSpriiidNull()
            {
                return this.IsNull(this.tablePeiSourcePriceDataTable.SPRIIIDColumn);
            }

            public void SetSpriiidNull()
            {
                this[this.tablePeiSourcePriceDataTable.SPRIIIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsSpritidNull()
            {
                return this.IsNull(this.tablePeiSourcePriceDataTable.SPRITIDColumn);
            }

            public void SetSpritidNull()
            {
                this[this.tablePeiSourcePriceDataTable.SPRITIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsPriceNull()
            {
                return this.IsNull(this.tablePeiSourcePriceDataTable.PRICEColumn);
            }

            public void SetPriceNull()
            {
                this[this.tablePeiSourcePriceDataTable.PRICEColumn] = global::System.Convert.DBNull;
            }

            public bool IsXmlid09Null()
            {
                return this.IsNull(this.tablePeiSourcePriceDataTable.XMLID09Column);
            }

            public void SetXmlid09Null()
            {
                this[this.tablePeiSourcePriceDataTable.XMLID09Column] = global::System.Convert.DBNull;
            }

            public bool IsPriupdtNull()
            {
                return this.IsNull(this.tablePeiSourcePriceDataTable.PRIUPDTColumn);
            }

            public void SetPriupdtNull()
            {
                this[this.tablePeiSourcePriceDataTable.PRIUPDTColumn] = global::System.Convert.DBNull;
            }

            public bool IsDbprcntNull()
            {
                return this.IsNull(this.tablePeiSourcePriceDataTable.DBPRCNTColumn);
            }

            public void SetDbprcntNull()
            {
                this[this.tablePeiSourcePriceDataTable.DBPRCNTColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class SourcePriceRowChangeEvent : global::System.EventArgs
        {

            private SourcePriceRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public SourcePriceRowChangeEvent(SourcePriceRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public SourcePriceRow Row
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

        /// <summary>
        ///Table row change delegate
        ///</summary>
        public delegate void SourcePriceRowChangeEventHandler(object sender, SourcePriceRowChangeEvent e);
    }
}
