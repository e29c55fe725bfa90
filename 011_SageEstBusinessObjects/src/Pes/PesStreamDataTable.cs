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
    public class PesStreamDataTable : DataTable, IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord
    {
        public delegate void StreamRowChangeEventHandler(object sender, StreamRowChangeEvent e);

        private System.Data.DataColumn m_Storgid;
        private System.Data.DataColumn m_Number;
        private System.Data.DataColumn m_Stream;

        public event StreamRowChangeEventHandler StreamRowChanged;

        public event StreamRowChangeEventHandler StreamRowChanging;

        public event StreamRowChangeEventHandler StreamRowDeleted;

        public event StreamRowChangeEventHandler StreamRowDeleting;

        public PesStreamDataTable()
        {
            this.TableName = "PesStreamDataTable";

            this.InitializeComponent();
            this.InitClass();
            DataColumn[] PrimaryKeyColumns = new DataColumn[2];
            PrimaryKeyColumns[0] = this.m_Storgid;
            PrimaryKeyColumns[1] = this.m_Number;
            this.PrimaryKey = PrimaryKeyColumns;
            this.CaseSensitive = true;
        }

        internal PesStreamDataTable(DataTable table)
        {
            this.TableName = table.TableName;

            if (table.CaseSensitive != table.DataSet.CaseSensitive) this.CaseSensitive = table.CaseSensitive;
            if (table.Locale.ToString() != table.DataSet.Locale.ToString()) this.Locale = table.Locale;
            if (table.Namespace != table.DataSet.Namespace) this.Namespace = table.Namespace;
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
            this.CaseSensitive = true;
        }

        public StreamRow this[int index]
        {
            get
            {
                return (StreamRow)this.Rows[index];
            }
        }

        internal DataColumn STORGIDColumn
        {
            get
            {
                return this.m_Storgid;
            }
        }

        internal DataColumn NUMBERColumn
        {
            get
            {
                return this.m_Number;
            }
        }

        internal DataColumn STREAMColumn
        {
            get
            {
                return this.m_Stream;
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
                return 17;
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
            this.m_Storgid = new System.Data.DataColumn("STORGID", typeof(uint));
            this.m_Number = new System.Data.DataColumn("NUMBER", typeof(uint));
            this.m_Stream = new System.Data.DataColumn("STREAM", typeof(byte[]));
        }

        private void InitClass()
        {
            base.Columns.Add(this.m_Storgid);
            base.Constraints.Add(new UniqueConstraint("Dataset1Key1", new DataColumn[] {
                        this.m_Storgid}, false));

            this.m_Storgid.AllowDBNull = false;
            this.m_Storgid.Unique = false;
            this.m_Storgid.DefaultValue = 0;

            base.Columns.Add(this.m_Number);
            base.Constraints.Add(new UniqueConstraint("Dataset2Key2", new DataColumn[] {
                        this.m_Number}, false));

            this.m_Number.AllowDBNull = false;
            this.m_Number.Unique = false;
            this.m_Number.DefaultValue = 0;

            base.Columns.Add(this.m_Stream);

            this.m_Stream.AllowDBNull = true;
            this.m_Stream.Unique = false;
        }

        internal void InitVars()
        {
            this.m_Storgid = base.Columns["STORGID"];
            this.m_Number = base.Columns["NUMBER"];
            this.m_Stream = base.Columns["STREAM"];
        }

        protected override DataTable CreateInstance()
        {
            return new PesStreamDataTable();
        }

        public IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone()
        {
            PesStreamDataTable cln = (PesStreamDataTable)base.Clone();
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.StreamRowChanged != null))
            {
                this.StreamRowChanged(this, new StreamRowChangeEvent(((StreamRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.StreamRowChanging != null))
            {
                this.StreamRowChanging(this, new StreamRowChangeEvent(((StreamRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.StreamRowDeleted != null))
            {
                this.StreamRowDeleted(this, new StreamRowChangeEvent(((StreamRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.StreamRowDeleting != null))
            {
                this.StreamRowDeleting(this, new StreamRowChangeEvent(((StreamRow)(e.Row)), e.Action));
            }
        }

        public StreamRow NewStreamRow()
        {
            return ((StreamRow)(this.NewRow()));
        }

        public StreamRow AddStreamRow(uint storgid, uint number)
        {
            StreamRow rowStreamRow = ((StreamRow)(this.NewRow()));
            rowStreamRow.Storgid = storgid;
            rowStreamRow.Number = number;
            this.Rows.Add(rowStreamRow);
            return rowStreamRow;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new StreamRow(builder);
        }

        protected override System.Type GetRowType()
        {
            return typeof(StreamRow);
        }

        public void AddStreamRow(StreamRow row)
        {
            this.Rows.Add(row);
        }

        public void RemoveStreamRow(StreamRow row)
        {
            this.Rows.Remove(row);
        }

        public StreamRow FindByStorgidNumber(uint storgid, uint number)
        {
            return ((StreamRow)(this.Rows.Find(new object[] {
                        storgid,
                        number})));
        }

        ///<summary>
        /// Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class StreamRow : System.Data.DataRow
        {
            private PesStreamDataTable tablePesStreamDataTable;

            internal StreamRow(DataRowBuilder rb) :
                    base(rb)
            {
                this.tablePesStreamDataTable = ((PesStreamDataTable)(this.Table));
            }

            public uint Storgid
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePesStreamDataTable.STORGIDColumn]));
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'STORGIDColumn\' in table \'tablePesStreamDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesStreamDataTable.STORGIDColumn] = value;
                }
            }

            public uint Number
            {
                get
                {
                    try
                    {
                        return ((uint)(this[this.tablePesStreamDataTable.NUMBERColumn]));
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'NUMBERColumn\' in table \'tablePesStreamDataTable\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePesStreamDataTable.NUMBERColumn] = value;
                }
            }

            public byte[] Stream
            {
                get
                {
                    try
                    {
                        return ((byte[])(this[this.tablePesStreamDataTable.STREAMColumn]));
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'STREAMColumn\' in table \'tablePesStreamDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set
                {
                    this[this.tablePesStreamDataTable.STREAMColumn] = value;
                }
            }

            public bool IsStreamNull()
            {
                return this.IsNull(this.tablePesStreamDataTable.STREAMColumn);
            }

            public void SetStreamNull()
            {
                this[this.tablePesStreamDataTable.STREAMColumn] = System.Convert.DBNull;
            }
        }

        ///<summary>
        /// Row event argument class
        ///</summary>
        public class StreamRowChangeEvent : System.EventArgs
        {
            private StreamRow eventRow;
            private System.Data.DataRowAction eventAction;

            public StreamRowChangeEvent(StreamRow row, System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public StreamRow Row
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
