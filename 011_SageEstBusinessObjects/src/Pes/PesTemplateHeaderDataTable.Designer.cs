using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace Sage.EstBusinessObjects.Pes
{
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PesTemplateHeaderDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord
    {

        private TemplateHeaderRowChangeEventHandler tablePesTemplateHeaderDataTableRowChanging;

        private TemplateHeaderRowChangeEventHandler tablePesTemplateHeaderDataTableRowChanged;

        private TemplateHeaderRowChangeEventHandler tablePesTemplateHeaderDataTableRowDeleting;

        private TemplateHeaderRowChangeEventHandler tablePesTemplateHeaderDataTableRowDeleted;

        private global::System.Data.DataColumn columnTHID;

        private global::System.Data.DataColumn columnTHNAME;

        private global::System.Data.DataColumn columnTHNAMEX;

        private global::System.Data.DataColumn columnXMLID14;

        /// <summary>
        ///Occurs after a TemplateHeader row has changed.
        ///</summary>
        public event TemplateHeaderRowChangeEventHandler TemplateHeaderRowChanged
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                this.tablePesTemplateHeaderDataTableRowChanged = ((TemplateHeaderRowChangeEventHandler)System.Delegate.Combine(this.tablePesTemplateHeaderDataTableRowChanged, value));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                this.tablePesTemplateHeaderDataTableRowChanged = ((TemplateHeaderRowChangeEventHandler)System.Delegate.Remove(this.tablePesTemplateHeaderDataTableRowChanged, value));
            }
        }

        /// <summary>
        ///Occurs when a TemplateHeader row is changing.
        ///</summary>
        public event TemplateHeaderRowChangeEventHandler TemplateHeaderRowChanging
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                this.tablePesTemplateHeaderDataTableRowChanging = ((TemplateHeaderRowChangeEventHandler)System.Delegate.Combine(this.tablePesTemplateHeaderDataTableRowChanging, value));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                this.tablePesTemplateHeaderDataTableRowChanging = ((TemplateHeaderRowChangeEventHandler)System.Delegate.Remove(this.tablePesTemplateHeaderDataTableRowChanging, value));
            }
        }

        /// <summary>
        ///Occurs after a TemplateHeader row has been deleted.
        ///</summary>
        public event TemplateHeaderRowChangeEventHandler TemplateHeaderRowDeleted
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                this.tablePesTemplateHeaderDataTableRowDeleted = ((TemplateHeaderRowChangeEventHandler)System.Delegate.Combine(this.tablePesTemplateHeaderDataTableRowDeleted, value));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                this.tablePesTemplateHeaderDataTableRowDeleted = ((TemplateHeaderRowChangeEventHandler)System.Delegate.Remove(this.tablePesTemplateHeaderDataTableRowDeleted, value));
            }
        }

        /// <summary>
        ///Occurs when a TemplateHeader row is being deleted.
        ///</summary>
        public event TemplateHeaderRowChangeEventHandler TemplateHeaderRowDeleting
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                this.tablePesTemplateHeaderDataTableRowDeleting = ((TemplateHeaderRowChangeEventHandler)System.Delegate.Combine(this.tablePesTemplateHeaderDataTableRowDeleting, value));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                this.tablePesTemplateHeaderDataTableRowDeleting = ((TemplateHeaderRowChangeEventHandler)System.Delegate.Remove(this.tablePesTemplateHeaderDataTableRowDeleting, value));
            }
        }

        /// <summary>
        ///Initializes a new instance of PesTemplateHeaderDataTable class.
        ///</summary>
        public PesTemplateHeaderDataTable()
        {
            this.TableName = "PesTemplateHeaderDataTable";
            this.InitializeComponent();
            InitClass();
            DataColumn[] PKey = new DataColumn[1];
            PKey[0] = this.columnTHID;
            this.PrimaryKey = PKey;
            this.CaseSensitive = true;
        }

        internal PesTemplateHeaderDataTable(global::System.Data.DataTable table)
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
        public TemplateHeaderRow this[int index]
        {
            get
            {
                return ((TemplateHeaderRow)(this.Rows[index]));
            }
        }

        internal global::System.Data.DataColumn THIDColumn
        {
            get
            {
                return this.columnTHID;
            }
        }

        internal global::System.Data.DataColumn THNAMEColumn
        {
            get
            {
                return this.columnTHNAME;
            }
        }

        internal global::System.Data.DataColumn THNAMEXColumn
        {
            get
            {
                return this.columnTHNAMEX;
            }
        }

        internal global::System.Data.DataColumn XMLID14Column
        {
            get
            {
                return this.columnXMLID14;
            }
        }

        public int Count
        {
            get
            {
                return Rows.Count;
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
                return 14;
            }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get
            {
                return Sage.EstPervasiveDriver.DataFileType.PeWinStandards;
            }
        }

        private void InitializeComponent()
        {
            this.columnTHID = new global::System.Data.DataColumn("THID", typeof(System.UInt32), null, System.Data.MappingType.Element);
            this.columnTHNAME = new global::System.Data.DataColumn("THNAME", typeof(System.String), null, System.Data.MappingType.Element);
            this.columnTHNAMEX = new global::System.Data.DataColumn("THNAMEX", typeof(System.String), null, System.Data.MappingType.Element);
            this.columnXMLID14 = new global::System.Data.DataColumn("XMLID14", typeof(System.UInt32), null, System.Data.MappingType.Element);
        }

        //Create Constraints for Table
        private void InitClass()
        {
            //init Columns
            this.Columns.Add(this.columnTHID);
            this.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                            this.columnTHID}, false));
            this.columnTHID.AllowDBNull = false;
            this.columnTHID.Unique = true;
            this.columnTHID.DefaultValue = 0;
            this.Columns.Add(this.columnTHNAME);
            this.columnTHNAME.AllowDBNull = true;
            this.columnTHNAME.MaxLength = 80;
            this.Columns.Add(this.columnTHNAMEX);
            this.columnTHNAMEX.AllowDBNull = true;
            this.columnTHNAMEX.MaxLength = 20;
            this.Columns.Add(this.columnXMLID14);
            this.columnXMLID14.AllowDBNull = true;
            this.columnXMLID14.DefaultValue = 0;
        }

        internal void InitVars()
        {
            this.columnTHID = base.Columns["THID"];
            this.columnTHNAME = base.Columns["THNAME"];
            this.columnTHNAMEX = base.Columns["THNAMEX"];
            this.columnXMLID14 = base.Columns["XMLID14"];
        }
        #region Typed Methods

        protected override global::System.Data.DataTable CreateInstance()
        {
            return new PesTemplateHeaderDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return Rows.GetEnumerator();
        }

        public override global::System.Data.DataTable Clone()
        {
            PesTemplateHeaderDataTable cln = ((PesTemplateHeaderDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.tablePesTemplateHeaderDataTableRowChanged != null))
            {
                this.tablePesTemplateHeaderDataTableRowChanged(this, new TemplateHeaderRowChangeEvent(((TemplateHeaderRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.tablePesTemplateHeaderDataTableRowChanging != null))
            {
                this.tablePesTemplateHeaderDataTableRowChanging(this, new TemplateHeaderRowChangeEvent(((TemplateHeaderRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.tablePesTemplateHeaderDataTableRowDeleted != null))
            {
                this.tablePesTemplateHeaderDataTableRowDeleted(this, new TemplateHeaderRowChangeEvent(((TemplateHeaderRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.tablePesTemplateHeaderDataTableRowDeleting != null))
            {
                this.tablePesTemplateHeaderDataTableRowDeleting(this, new TemplateHeaderRowChangeEvent(((TemplateHeaderRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        ///Creates a new row with TemplateHeader's datacolumn values.
        ///</summary>
        public TemplateHeaderRow NewTemplateHeaderRow()
        {
            return ((TemplateHeaderRow)(this.NewRow()));
        }

        /// <summary>
        ///Adds a row to the TemplateHeader table.
        ///</summary>
        public TemplateHeaderRow AddTemplateHeaderRow(uint thid)
        {
            TemplateHeaderRow template = this.NewTemplateHeaderRow();
            template.Thid = thid;
            this.Rows.Add(template);
            return template;
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new TemplateHeaderRow(builder);
        }

        protected override global::System.Type GetRowType()
        {
            return typeof(TemplateHeaderRow);
        }

        public void AddTemplateHeaderRow(TemplateHeaderRow row)
        {
            this.Rows.Add(row);
        }

        public void RemoveTemplateHeaderRow(TemplateHeaderRow row)
        {
            this.Rows.Remove(row);
        }

        /// <summary>
        ///Finds the row with the given THID key.
        ///</summary>
        public TemplateHeaderRow FindByThid(uint thid)
        {
            return ((TemplateHeaderRow)(this.Rows.Find(new object[] {
                        thid})));
        }
        #endregion

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TemplateHeaderRow : global::System.Data.DataRow
        {
            private PesTemplateHeaderDataTable tablePesTemplateHeaderDataTable;

            internal TemplateHeaderRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                this.tablePesTemplateHeaderDataTable = ((PesTemplateHeaderDataTable)(this.Table));
            }

            public uint Thid
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePesTemplateHeaderDataTable.THIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'THIDColumn\' in table \'tablePesTemplateHeaderDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesTemplateHeaderDataTable.THIDColumn] = value;
                }
            }

            public string Thname
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePesTemplateHeaderDataTable.THNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'THNAMEColumn\' in table \'tablePesTemplateHeaderDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesTemplateHeaderDataTable.THNAMEColumn] = value;
                }
            }

            public string Thnamex
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePesTemplateHeaderDataTable.THNAMEXColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'THNAMEXColumn\' in table \'tablePesTemplateHeaderDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesTemplateHeaderDataTable.THNAMEXColumn] = value;
                }
            }

            public uint Xmlid14
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePesTemplateHeaderDataTable.XMLID14Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID14Column\' in table \'tablePesTemplateHeaderDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesTemplateHeaderDataTable.XMLID14Column] = value;
                }
            }

            public bool IsThnameNull()
            {
                return this.IsNull(this.tablePesTemplateHeaderDataTable.THNAMEColumn);
            }

            public void SetThnameNull()
            {
                this[this.tablePesTemplateHeaderDataTable.THNAMEColumn] = global::System.Convert.DBNull;
            }

            public bool IsThnamexNull()
            {
                return this.IsNull(this.tablePesTemplateHeaderDataTable.THNAMEXColumn);
            }

            public void SetThnamexNull()
            {
                this[this.tablePesTemplateHeaderDataTable.THNAMEXColumn] = global::System.Convert.DBNull;
            }

            public bool IsXmlid14Null()
            {
                return this.IsNull(this.tablePesTemplateHeaderDataTable.XMLID14Column);
            }

            public void SetXmlid14Null()
            {
                this[this.tablePesTemplateHeaderDataTable.XMLID14Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TemplateHeaderRowChangeEvent : global::System.EventArgs
        {

            private TemplateHeaderRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TemplateHeaderRowChangeEvent(TemplateHeaderRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TemplateHeaderRow Row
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
        public delegate void TemplateHeaderRowChangeEventHandler(object sender, TemplateHeaderRowChangeEvent e);
    }
}
