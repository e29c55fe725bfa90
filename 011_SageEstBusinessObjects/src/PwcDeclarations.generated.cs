using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Schema;
using Sage.EstPervasiveDriver.Record;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.PInvoke;

namespace Sage.EstBusinessObjects
{
    namespace Pwc
    {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
		
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class PwcCrewInfoDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord
        {
    
            private DataColumn m_Lastres;

            private DataColumn m_Lastcrw;
            
            public event CrewInfoRowChangeEventHandler CrewInfoRowChanged;
            
            public event CrewInfoRowChangeEventHandler CrewInfoRowChanging;

            public event CrewInfoRowChangeEventHandler CrewInfoRowDeleted;

            public event CrewInfoRowChangeEventHandler CrewInfoRowDeleting;

            public PwcCrewInfoDataTable() : base( "PwcCrewInfoDataTable" )
			{
                InitializeComponent();
                InitClass();
                this.CaseSensitive = true;
            }

            internal PwcCrewInfoDataTable(DataTable table)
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

            public CrewInfoRow this[int index]
			{
                get
				{
                    return ((CrewInfoRow)(this.Rows[index]));
                }
            }

            internal DataColumn LASTRESColumn
			{
                get
				{
                    return this.m_Lastres;
                }
            }
            
            internal DataColumn LASTCRWColumn
			{
                get
				{
                    return this.m_Lastcrw;
                }
            }

            public int Count
            {
                get
                {
                    return Rows.Count;
                }
            }

            public TsioRecordType RecordType
            {
                get { return TsioRecordType.Record; }
            }

            public short RecordNumber
            {
                get { return 2; }
            }

            public Sage.EstPervasiveDriver.DataFileType FileType
            {
                get { return DataFileType.PeWinCrew; }
            }

            private void InitializeComponent()
			{ 
                this.m_Lastres = new DataColumn("LASTRES", typeof(System.UInt32));
                this.m_Lastcrw = new DataColumn("LASTCRW", typeof(System.UInt32));
            }
            
            private void InitClass()
			{
                this.Columns.Add(this.m_Lastres);
                this.m_Lastres.AllowDBNull = true;
                this.m_Lastres.Unique = false;
                this.m_Lastres.DefaultValue = ((uint)(0));
                this.Columns.Add(this.m_Lastcrw);
                this.m_Lastcrw.AllowDBNull = true;
                this.m_Lastcrw.Unique = false;
                this.m_Lastcrw.DefaultValue = ((uint)(0));
            }
            
            internal void InitVars()
			{
                this.m_Lastres = base.Columns["LASTRES"];
                this.m_Lastcrw = base.Columns["LASTCRW"];
            }
            
            protected override System.Data.DataTable CreateInstance()
			{
                return new PwcCrewInfoDataTable();
            }
            
			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}
            
            public override DataTable Clone()
			{
                PwcCrewInfoDataTable cln = ((PwcCrewInfoDataTable)(base.Clone()));
                
                cln.InitVars();
                return cln;
            }
            
            protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
                base.OnRowChanged(e);
                if ((this.CrewInfoRowChanged != null))
				{
                    this.CrewInfoRowChanged(this, 
                                new CrewInfoRowChangeEvent((CrewInfoRow)e.Row, 
                                    e.Action));
                }
            }
            
            protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
                base.OnRowChanging(e);
				
                if ((this.CrewInfoRowChanging != null))
				{
                    this.CrewInfoRowChanging(this, 
                                new CrewInfoRowChangeEvent((CrewInfoRow)e.Row, 
                                    e.Action));
                }
            }
            
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
                base.OnRowDeleted(e);
				
                if ((this.CrewInfoRowDeleted != null))
				{
                    this.CrewInfoRowDeleted(this, 
                                new CrewInfoRowChangeEvent((CrewInfoRow)e.Row, 
                                    e.Action));
                }
            }
            
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
                base.OnRowDeleting(e);
				
                if ((this.CrewInfoRowDeleting != null))
				{
                    this.CrewInfoRowDeleting(this, 
                                new CrewInfoRowChangeEvent((CrewInfoRow)e.Row, 
                                    e.Action));
                }
            }
            
            public CrewInfoRow NewCrewInfoRow()
			{
                return ((CrewInfoRow)(this.NewRow()));
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
                return new CrewInfoRow(builder);
            }
            
            protected override Type GetRowType()
			{
                return typeof(CrewInfoRow);
            }

            public void AddCrewInfoRow(CrewInfoRow row)
            {
                this.Rows.Add((DataRow)row);
            }

            public void RemoveCrewInfoRow(CrewInfoRow row)
            {
                this.Rows.Remove((DataRow)row);
            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public class CrewInfoRow : DataRow 
            {
                private PwcCrewInfoDataTable tablePwcCrewInfoDataTable;

                internal CrewInfoRow(DataRowBuilder rb) : 
                        base(rb)
				{
                    this.tablePwcCrewInfoDataTable = ((PwcCrewInfoDataTable)(this.Table));
                }
                
                public uint Lastres
				{
                    get
					{
                        try
						{
                            return ((uint)(this[this.tablePwcCrewInfoDataTable.LASTRESColumn]));
                        }
						catch (InvalidCastException e)
						{
                            throw new StrongTypingException("The value for column \'LASTRESColumn\' in table \'tablePwcCrewInfoDataTable\' is DBNull.", e);
                        }
                    }
                    set
					{
                        this[this.tablePwcCrewInfoDataTable.LASTRESColumn] = value;
                    }
                }
                
                public uint Lastcrw
				{
                    get
					{
                        try
						{
                            return ((uint)(this[this.tablePwcCrewInfoDataTable.LASTCRWColumn]));
                        }
						catch (InvalidCastException e)
						{
                            throw new StrongTypingException("The value for column \'LASTCRWColumn\' in table \'tablePwcCrewInfoDataTable\' is DBNull.", e);
                        }
                    }
                    set
					{
                        this[this.tablePwcCrewInfoDataTable.LASTCRWColumn] = value;
                    }
                }
                
                public bool IsLastresNull()
				{
                    return this.IsNull(this.tablePwcCrewInfoDataTable.LASTRESColumn);
                }
                
                public void SetLastresNull()
				{
                    this[this.tablePwcCrewInfoDataTable.LASTRESColumn] = System.Convert.DBNull;
                }
                
                public bool IsLastcrwNull()
				{
                    return this.IsNull(this.tablePwcCrewInfoDataTable.LASTCRWColumn);
                }
                
                public void SetLastcrwNull()
				{
                    this[this.tablePwcCrewInfoDataTable.LASTCRWColumn] = System.Convert.DBNull;
                }
            }

            public class CrewInfoRowChangeEvent : EventArgs
            {
                
                private CrewInfoRow eventRow;
                
                private DataRowAction eventAction;
                
                public CrewInfoRowChangeEvent(CrewInfoRow row, DataRowAction action)
                {
                    this.eventRow = row;
                    this.eventAction = action;
                }
                
                public CrewInfoRow Row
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
			
            public delegate void CrewInfoRowChangeEventHandler(object sender, CrewInfoRowChangeEvent e);
        }
    }
}
