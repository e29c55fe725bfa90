namespace Sage.EstBusinessObjects.Pwa {
    using System;
    using System.Data;
    using System.Xml;

    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PwaAssemblySerialDataTable: DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        private AssemblySerialRowChangeEventHandler AssemblySerialRowChangedEvent;
        private AssemblySerialRowChangeEventHandler AssemblySerialRowChangingEvent;
        private AssemblySerialRowChangeEventHandler AssemblySerialRowDeletedEvent;
        private AssemblySerialRowChangeEventHandler AssemblySerialRowDeletingEvent;

        private System.Data.DataColumn columnSERIAL;

        private System.Data.DataColumn columnCHGPSWD;

        private System.Data.DataColumn columnCPYRGHT;

        public event AssemblySerialRowChangeEventHandler AssemblySerialRowChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.AssemblySerialRowChangedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.AssemblySerialRowChangedEvent -= value;
            }
        }

        public event AssemblySerialRowChangeEventHandler AssemblySerialRowChanging
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.AssemblySerialRowChangingEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.AssemblySerialRowChangingEvent -= value;
            }
        }

        public event AssemblySerialRowChangeEventHandler AssemblySerialRowDeleted
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.AssemblySerialRowDeletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.AssemblySerialRowDeletedEvent -= value;
            }
        }

        public event AssemblySerialRowChangeEventHandler AssemblySerialRowDeleting
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.AssemblySerialRowDeletingEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.AssemblySerialRowDeletingEvent -= value;
            }
        }

        public PwaAssemblySerialDataTable() :
                base("PwaAssemblySerialDataTable")
        {
            this.InitializeComponent();
            this.InitClass();
            this.CaseSensitive = true;
        }

        internal PwaAssemblySerialDataTable(DataTable table)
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

        public AssemblySerialRow this[int index]
        {
            get
            {
                return ((AssemblySerialRow)(this.Rows[index]));
            }
        }

        internal System.Data.DataColumn SERIALColumn
        {
            get
            {
                return this.columnSERIAL;
            }
        }

        internal System.Data.DataColumn CHGPSWDColumn
        {
            get
            {
                return this.columnCHGPSWD;
            }
        }

        internal System.Data.DataColumn CPYRGHTColumn
        {
            get
            {
                return this.columnCPYRGHT;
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
            get { return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record; }
        }

        public short RecordNumber
        {
            get { return 1; }
        }

        public Sage.EstPervasiveDriver.DataFileType FileType
        {
            get { return Sage.EstPervasiveDriver.DataFileType.PeWinAssembly; }
        }

        private void InitializeComponent()
        {
            this.columnSERIAL = new System.Data.DataColumn("SERIAL", typeof(string));
            this.columnCHGPSWD = new System.Data.DataColumn("CHGPSWD", typeof(string));
            this.columnCPYRGHT = new System.Data.DataColumn("CPYRGHT", typeof(string));
        }

        private void InitClass()
        {
            this.Columns.Add(this.columnSERIAL);
            this.columnSERIAL.AllowDBNull = true;
            this.columnSERIAL.Unique = false;
            this.columnSERIAL.MaxLength = 20;
            this.Columns.Add(this.columnCHGPSWD);
            this.columnCHGPSWD.AllowDBNull = true;
            this.columnCHGPSWD.Unique = false;
            this.columnCHGPSWD.MaxLength = 10;
            this.Columns.Add(this.columnCPYRGHT);
            this.columnCPYRGHT.AllowDBNull = true;
            this.columnCPYRGHT.Unique = false;
            this.columnCPYRGHT.MaxLength = 20;
        }

        internal void InitVars()
        {
            this.columnSERIAL = base.Columns["SERIAL"];
            this.columnCHGPSWD = base.Columns["CHGPSWD"];
            this.columnCPYRGHT = base.Columns["CPYRGHT"];
        }

        protected override DataTable CreateInstance()
        {
            return new PwaAssemblySerialDataTable();
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone()
        {
            PwaAssemblySerialDataTable cln = ((PwaAssemblySerialDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.AssemblySerialRowChangedEvent != null))
            {
                this.AssemblySerialRowChangedEvent(this, new AssemblySerialRowChangeEvent(((AssemblySerialRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.AssemblySerialRowChangingEvent != null))
            {
                this.AssemblySerialRowChangingEvent(this, new AssemblySerialRowChangeEvent(((AssemblySerialRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.AssemblySerialRowDeletedEvent != null))
            {
                this.AssemblySerialRowDeletedEvent(this, new AssemblySerialRowChangeEvent(((AssemblySerialRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.AssemblySerialRowDeletingEvent != null))
            {
                this.AssemblySerialRowDeletingEvent(this, new AssemblySerialRowChangeEvent(((AssemblySerialRow)(e.Row)), e.Action));
            }
        }

        public AssemblySerialRow NewAssemblySerialRow()
        {
            return ((AssemblySerialRow)(this.NewRow()));
        }

        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new AssemblySerialRow(builder);
        }

        protected override System.Type GetRowType()
        {
            return typeof(AssemblySerialRow);
        }

        public void AddAssemblySerialRow(AssemblySerialRow row)
        {
            this.Rows.Add(row);
        }

        public void RemoveAssemblySerialRow(AssemblySerialRow row)
        {
            this.Rows.Remove(row);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AssemblySerialRow : DataRow
        {

            private PwaAssemblySerialDataTable tablePwaAssemblySerialDataTable;

            internal AssemblySerialRow(DataRowBuilder rb) :
                    base(rb)
            {
                this.tablePwaAssemblySerialDataTable = ((PwaAssemblySerialDataTable)(this.Table));
            }

            public string Serial
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePwaAssemblySerialDataTable.SERIALColumn]));
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'SERIALColumn\' in table \'tablePwaAssemblySerialDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set
                {
                    this[this.tablePwaAssemblySerialDataTable.SERIALColumn] = value;
                }
            }

            public string Chgpswd
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePwaAssemblySerialDataTable.CHGPSWDColumn]));
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'CHGPSWDColumn\' in table \'tablePwaAssemblySerialDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set
                {
                    this[this.tablePwaAssemblySerialDataTable.CHGPSWDColumn] = value;
                }
            }

            public string Cpyrght
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePwaAssemblySerialDataTable.CPYRGHTColumn]));
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column \'CPYRGHTColumn\' in table \'tablePwaAssemblySerialDataTable\' is DB" +
                                "Null.", e);
                    }
                }
                set
                {
                    this[this.tablePwaAssemblySerialDataTable.CPYRGHTColumn] = value;
                }
            }

            public bool IsSerialNull()
            {
                return this.IsNull(this.tablePwaAssemblySerialDataTable.SERIALColumn);
            }

            public void SetSerialNull()
            {
                this[this.tablePwaAssemblySerialDataTable.SERIALColumn] = System.Convert.DBNull;
            }

            public bool IsChgpswdNull()
            {
                return this.IsNull(this.tablePwaAssemblySerialDataTable.CHGPSWDColumn);
            }

            public void SetChgpswdNull()
            {
                this[this.tablePwaAssemblySerialDataTable.CHGPSWDColumn] = System.Convert.DBNull;
            }

            public bool IsCpyrghtNull()
            {
                return this.IsNull(this.tablePwaAssemblySerialDataTable.CPYRGHTColumn);
            }

            public void SetCpyrghtNull()
            {
                this[this.tablePwaAssemblySerialDataTable.CPYRGHTColumn] = System.Convert.DBNull;
            }
        }

        public class AssemblySerialRowChangeEvent : EventArgs
        {

            private AssemblySerialRow eventRow;

            private DataRowAction eventAction;

            public AssemblySerialRowChangeEvent(AssemblySerialRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public AssemblySerialRow Row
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

        public delegate void AssemblySerialRowChangeEventHandler(object sender, AssemblySerialRowChangeEvent e);
    }
}
