using System;
using System.Data;
using System.Collections;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.Record;
using Sage.EstPervasiveDriver.PInvoke;
namespace Sage.EstBusinessObjects.Pes
{
    /// <summary>
    /// Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [XmlSchemaProvider("GetTypedTableSchema")]
    public class PesUnitofMeasureDataTable : DataTable, IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord
    {
        public delegate void UnitofMeasureRowChangeEventHandler(object sender, UnitofMeasureRowChangeEvent e);

        private System.Data.DataColumn m_Umunit;
        private System.Data.DataColumn m_Umtype;
        private System.Data.DataColumn m_Xmlid09;

        public event UnitofMeasureRowChangeEventHandler UnitofMeasureRowChanged;

        public event UnitofMeasureRowChangeEventHandler UnitofMeasureRowChanging;

        public event UnitofMeasureRowChangeEventHandler UnitofMeasureRowDeleted;

        public event UnitofMeasureRowChangeEventHandler UnitofMeasureRowDeleting;

        public PesUnitofMeasureDataTable()
        {
            this.TableName = "PesUnitofMeasureDataTable";

            this.InitializeComponent();
            this.InitClass();
            DataColumn[] PrimaryKeyColumns = new DataColumn[1];
            PrimaryKeyColumns[0] = this.m_Umunit;
            this.PrimaryKey = PrimaryKeyColumns;
            this.CaseSensitive = true;
        }

        internal PesUnitofMeasureDataTable(DataTable table)
        {
            this.TableName = table.TableName;

            if (table.CaseSensitive != table.DataSet.CaseSensitive) this.CaseSensitive = table.CaseSensitive;
            if (table.Locale.ToString() != table.DataSet.Locale.ToString()) this.Locale = table.Locale;
            if (table.Namespace != table.DataSet.Namespace) this.Namespace = table.Namespace;
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
            this.CaseSensitive = true;
        }

        public UnitofMeasureRow this[int index]
        {
            get
            {
                return (UnitofMeasureRow)this.Rows[index];
            }
        }

        internal DataColumn UMUNITColumn
        {
            get
            {
                return this.m_Umunit;
            }
        }

        internal DataColumn UMTYPEColumn
        {
            get
            {
                return this.m_Umtype;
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

        public DataFileType FileType
        {
            get
            {
                return DataFileType.PeWinStandards;
            }
        }

        private void InitializeComponent()
        {
            this.m_Umunit = new System.Data.DataColumn("UMUNIT", typeof(string));
            this.m_Umtype = new System.Data.DataColumn("UMTYPE", typeof(ushort));
            this.m_Xmlid09 = new System.Data.DataColumn("XMLID09", typeof(uint));
        }

        private void InitClass()
        {
            base.Columns.Add(this.m_Umunit);
            base.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                        this.m_Umunit}, false));

            this.m_Umunit.AllowDBNull = false;
            this.m_Umunit.Unique = true;
            this.m_Umunit.MaxLength = 4;

            base.Columns.Add(this.m_Umtype);

            this.m_Umtype.AllowDBNull = true;
            this.m_Umtype.Unique = false;
            this.m_Umtype.DefaultValue = 0;

            base.Columns.Add(this.m_Xmlid09);

            this.m_Xmlid09.AllowDBNull = true;
            this.m_Xmlid09.Unique = false;
            this.m_Xmlid09.DefaultValue = 0;
        }

        internal void InitVars()
        {
            this.m_Umunit = base.Columns["UMUNIT"];
            this.m_Umtype = base.Columns["UMTYPE"];
            this.m_Xmlid09 = base.Columns["XMLID09"];
        }

        protected override DataTable CreateInstance()
        {
            return new PesUnitofMeasureDataTable();
        }

        public IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone()
        {
            PesUnitofMeasureDataTable cln = (PesUnitofMeasureDataTable)base.Clone();
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.UnitofMeasureRowChanged != null))
            {
                this.UnitofMeasureRowChanged(this, new UnitofMeasureRowChangeEvent(((UnitofMeasureRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.UnitofMeasureRowChanging != null))
            {
                this.UnitofMeasureRowChanging(this, new UnitofMeasureRowChangeEvent(((UnitofMeasureRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.UnitofMeasureRowDeleted != null))
            {
                this.UnitofMeasureRowDeleted(this, new UnitofMeasureRowChangeEvent(((UnitofMeasureRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.UnitofMeasureRowDeleting != null))
            {
                this.UnitofMeasureRowDeleting(this, new UnitofMeasureRowChangeEvent(((UnitofMeasureRow)(e.Row)), e.Action));
            }
        }

        public UnitofMeasureRow NewUnitofMeasureRow()
        {
            return ((UnitofMeasureRow)(this.NewRow()));
        }

        public UnitofMeasureRow AddUnitofMeasureRow(string umunit)
        {
            UnitofMeasureRow rowUnitofMeasureRow = ((UnitofMeasureRow)(this.NewRow()));
            rowUnitofMeasureRow.Umunit = umunit;
            this.Rows.Add(rowUnitofMeasureRow);
            return rowUnitofMeasureRow;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new UnitofMeasureRow(builder);
        }

        protected override System.Type GetRowType()
        {
            return typeof(UnitofMeasureRow);
        }

        public void AddUnitofMeasureRow(UnitofMeasureRow row)
        {
            this.Rows.Add(row);
        }

        public void RemoveUnitofMeasureRow(UnitofMeasureRow row)
        {
            this.Rows.Remove(row);
        }

        public UnitofMeasureRow FindByUmunit(string umunit)
        {
            return ((UnitofMeasureRow)(this.Rows.Find(new object[] {
                        umunit})));
        }

        ///<summary>
        /// Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UnitofMeasureRow : System.Data.DataRow
        {
            private PesUnitofMeasureDataTable tablePesUnitofMeasureDataTable;

            internal UnitofMeasureRow(DataRowBuilder rb) :
                    base(rb)
            {
                this.tablePesUnitofMeasureDataTable = ((PesUnitofMeasureDataTable)(this.Table));
            }

            public string Umunit
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePesUnitofMeasureDataTable.UMUNITColumn]));
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'UMUNITColumn\' in table \'tablePesUnitofMeasureDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePesUnitofMeasureDataTable.UMUNITColumn] = value;
                }
            }

            public ushort Umtype
            {
                get
                {
                    try
                    {
                        return ((ushort)(this[this.tablePesUnitofMeasureDataTable.UMTYPEColumn]));
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'UMTYPEColumn\' in table \'tablePesUnitofMeasureDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePesUnitofMeasureDataTable.UMTYPEColumn] = value;
                }
            }

            public uint Xmlid09
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePesUnitofMeasureDataTable.XMLID09Column]));
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'XMLID09Column\' in table \'tablePesUnitofMeasureDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePesUnitofMeasureDataTable.XMLID09Column] = value;
                }
            }

            public bool IsUmtypeNull()
            {
                return this.IsNull(this.tablePesUnitofMeasureDataTable.UMTYPEColumn);
            }

            public void SetUmtypeNull()
            {
                this[this.tablePesUnitofMeasureDataTable.UMTYPEColumn] = System.Convert.DBNull;
            }

            public bool IsXmlid09Null()
            {
                return this.IsNull(this.tablePesUnitofMeasureDataTable.XMLID09Column);
            }

            public void SetXmlid09Null()
            {
                this[this.tablePesUnitofMeasureDataTable.XMLID09Column] = System.Convert.DBNull;
            }
        }

        ///<summary>
        /// Row event argument class
        ///</summary>
        public class UnitofMeasureRowChangeEvent : System.EventArgs
        {
            private UnitofMeasureRow eventRow;
            private System.Data.DataRowAction eventAction;

            public UnitofMeasureRowChangeEvent(UnitofMeasureRow row, System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public UnitofMeasureRow Row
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
    }
}
