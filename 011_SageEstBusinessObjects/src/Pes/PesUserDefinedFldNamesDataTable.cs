using System;
using System.Data;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;

namespace Sage.EstBusinessObjects.Pes {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PesUserDefinedFldNamesDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord {
        private DataColumn m_Udesc01;
        private DataColumn m_Udesc02;
        private DataColumn m_Udesc03;
        private DataColumn m_Udesc04;
        private DataColumn m_Udesc05;
        private DataColumn m_Udesc06;
        private DataColumn m_Udesc07;
        private DataColumn m_Udesc08;
        private DataColumn m_Udesc09;
        private DataColumn m_Udesc10;
        private DataColumn m_Udesc11;
        private DataColumn m_Udesc12;
        private DataColumn m_Udesc13;
        private DataColumn m_Udesc14;
        private DataColumn m_Udesc15;
        private DataColumn m_Udesc16;
        
        public PesUserDefinedFldNamesDataTable() {
            this.TableName = "PesUserDefinedFldNamesDataTable";
            this.InitializeComponent();
            this.InitClass();
            this.CaseSensitive = true;
        }

        public event UserDefinedFldNamesRowChangeEventHandler UserDefinedFldNamesRowChanging;
		public event UserDefinedFldNamesRowChangeEventHandler UserDefinedFldNamesRowChanged;
		public event UserDefinedFldNamesRowChangeEventHandler UserDefinedFldNamesRowDeleting;
		public event UserDefinedFldNamesRowChangeEventHandler UserDefinedFldNamesRowDeleted;

        internal PesUserDefinedFldNamesDataTable(DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
            this.CaseSensitive = true;
        }

        public UserDefinedFldNamesRow this[int index] {
            get {
                return ((UserDefinedFldNamesRow)(this.Rows[index]));
            }
        }
        
        internal DataColumn UDESC01Column {
            get {
                return this.m_Udesc01;
            }
        }
        
        internal DataColumn UDESC02Column {
            get {
                return this.m_Udesc02;
            }
        }
        
        internal DataColumn UDESC03Column {
            get {
                return this.m_Udesc03;
            }
        }
        
        internal DataColumn UDESC04Column {
            get {
                return this.m_Udesc04;
            }
        }
        
        internal DataColumn UDESC05Column {
            get {
                return this.m_Udesc05;
            }
        }
        
        internal DataColumn UDESC06Column {
            get {
                return this.m_Udesc06;
            }
        }
        
        internal DataColumn UDESC07Column {
            get {
                return this.m_Udesc07;
            }
        }
        
        internal DataColumn UDESC08Column {
            get {
                return this.m_Udesc08;
            }
        }
        
        internal DataColumn UDESC09Column {
            get {
                return this.m_Udesc09;
            }
        }
        
        internal DataColumn UDESC10Column {
            get {
                return this.m_Udesc10;
            }
        }
        
        internal DataColumn UDESC11Column {
            get {
                return this.m_Udesc11;
            }
        }
        
        internal DataColumn UDESC12Column {
            get {
                return this.m_Udesc12;
            }
        }
        
        internal DataColumn UDESC13Column {
            get {
                return this.m_Udesc13;
            }
        }
        
        internal DataColumn UDESC14Column {
            get {
                return this.m_Udesc14;
            }
        }
        
        internal DataColumn UDESC15Column {
            get {
                return this.m_Udesc15;
            }
        }
        
        internal DataColumn UDESC16Column {
            get {
                return this.m_Udesc16;
            }
        }

        private void InitializeComponent() {
            this.m_Udesc01 = new DataColumn("UDESC01", typeof(string), null, MappingType.Element);
            this.m_Udesc02 = new DataColumn("UDESC02", typeof(string), null, MappingType.Element);
            this.m_Udesc03 = new DataColumn("UDESC03", typeof(string), null, MappingType.Element);
            this.m_Udesc04 = new DataColumn("UDESC04", typeof(string), null, MappingType.Element);
            this.m_Udesc05 = new DataColumn("UDESC05", typeof(string), null, MappingType.Element);
            this.m_Udesc06 = new DataColumn("UDESC06", typeof(string), null, MappingType.Element);
            this.m_Udesc07 = new DataColumn("UDESC07", typeof(string), null, MappingType.Element);
            this.m_Udesc08 = new DataColumn("UDESC08", typeof(string), null, MappingType.Element);
            this.m_Udesc09 = new DataColumn("UDESC09", typeof(string), null, MappingType.Element);
            this.m_Udesc10 = new DataColumn("UDESC10", typeof(string), null, MappingType.Element);
            this.m_Udesc11 = new DataColumn("UDESC11", typeof(string), null, MappingType.Element);
            this.m_Udesc12 = new DataColumn("UDESC12", typeof(string), null, MappingType.Element);
            this.m_Udesc13 = new DataColumn("UDESC13", typeof(string), null, MappingType.Element);
            this.m_Udesc14 = new DataColumn("UDESC14", typeof(string), null, MappingType.Element);
            this.m_Udesc15 = new DataColumn("UDESC15", typeof(string), null, MappingType.Element);
            this.m_Udesc16 = new DataColumn("UDESC16", typeof(string), null, MappingType.Element);
        }
        
        private void InitClass() {
            // 
            // Udesc01
            // 
            this.m_Udesc01.AllowDBNull = true;
            this.m_Udesc01.Unique = false;
            this.m_Udesc01.MaxLength = 18;
            this.Columns.Add(this.m_Udesc01);
            // 
            // Udesc02
            // 
            this.m_Udesc02.AllowDBNull = true;
            this.m_Udesc02.Unique = false;
            this.m_Udesc02.MaxLength = 18;
            this.Columns.Add(this.m_Udesc02);
            // 
            // Udesc03
            // 
            this.m_Udesc03.AllowDBNull = true;
            this.m_Udesc03.Unique = false;
            this.m_Udesc03.MaxLength = 18;
            this.Columns.Add(this.m_Udesc03);
            // 
            // Udesc04
            // 
            this.m_Udesc04.AllowDBNull = true;
            this.m_Udesc04.Unique = false;
            this.m_Udesc04.MaxLength = 18;
            this.Columns.Add(this.m_Udesc04);
            // 
            // Udesc05
            // 
            this.m_Udesc05.AllowDBNull = true;
            this.m_Udesc05.Unique = false;
            this.m_Udesc05.MaxLength = 18;
            this.Columns.Add(this.m_Udesc05);
            // 
            // Udesc06
            // 
            this.m_Udesc06.AllowDBNull = true;
            this.m_Udesc06.Unique = false;
            this.m_Udesc06.MaxLength = 18;
            this.Columns.Add(this.m_Udesc06);
            // 
            // Udesc07
            // 
            this.m_Udesc07.AllowDBNull = true;
            this.m_Udesc07.Unique = false;
            this.m_Udesc07.MaxLength = 18;
            this.Columns.Add(this.m_Udesc07);
            // 
            // Udesc08
            // 
            this.m_Udesc08.AllowDBNull = true;
            this.m_Udesc08.Unique = false;
            this.m_Udesc08.MaxLength = 18;
            this.Columns.Add(this.m_Udesc08);
            // 
            // Udesc09
            // 
            this.m_Udesc09.AllowDBNull = true;
            this.m_Udesc09.Unique = false;
            this.m_Udesc09.MaxLength = 18;
            this.Columns.Add(this.m_Udesc09);
            // 
            // Udesc10
            // 
            this.m_Udesc10.AllowDBNull = true;
            this.m_Udesc10.Unique = false;
            this.m_Udesc10.MaxLength = 18;
            this.Columns.Add(this.m_Udesc10);
            // 
            // Udesc11
            // 
            this.m_Udesc11.AllowDBNull = true;
            this.m_Udesc11.Unique = false;
            this.m_Udesc11.MaxLength = 18;
            this.Columns.Add(this.m_Udesc11);
            // 
            // Udesc12
            // 
            this.m_Udesc12.AllowDBNull = true;
            this.m_Udesc12.Unique = false;
            this.m_Udesc12.MaxLength = 18;
            this.Columns.Add(this.m_Udesc12);
            // 
            // Udesc13
            // 
            this.m_Udesc13.AllowDBNull = true;
            this.m_Udesc13.Unique = false;
            this.m_Udesc13.MaxLength = 18;
            this.Columns.Add(this.m_Udesc13);
            // 
            // Udesc14
            // 
            this.m_Udesc14.AllowDBNull = true;
            this.m_Udesc14.Unique = false;
            this.m_Udesc14.MaxLength = 18;
            this.Columns.Add(this.m_Udesc14);
            // 
            // Udesc15
            // 
            this.m_Udesc15.AllowDBNull = true;
            this.m_Udesc15.Unique = false;
            this.m_Udesc15.MaxLength = 18;
            this.Columns.Add(this.m_Udesc15);
            // 
            // Udesc16
            // 
            this.m_Udesc16.AllowDBNull = true;
            this.m_Udesc16.Unique = false;
            this.m_Udesc16.MaxLength = 18;
            this.Columns.Add(this.m_Udesc16);
        }
        
        internal void InitVars() {
            this.m_Udesc01 = base.Columns["UDESC01"];
            this.m_Udesc02 = base.Columns["UDESC02"];
            this.m_Udesc03 = base.Columns["UDESC03"];
            this.m_Udesc04 = base.Columns["UDESC04"];
            this.m_Udesc05 = base.Columns["UDESC05"];
            this.m_Udesc06 = base.Columns["UDESC06"];
            this.m_Udesc07 = base.Columns["UDESC07"];
            this.m_Udesc08 = base.Columns["UDESC08"];
            this.m_Udesc09 = base.Columns["UDESC09"];
            this.m_Udesc10 = base.Columns["UDESC10"];
            this.m_Udesc11 = base.Columns["UDESC11"];
            this.m_Udesc12 = base.Columns["UDESC12"];
            this.m_Udesc13 = base.Columns["UDESC13"];
            this.m_Udesc14 = base.Columns["UDESC14"];
            this.m_Udesc15 = base.Columns["UDESC15"];
            this.m_Udesc16 = base.Columns["UDESC16"];
        }

        protected override DataTable CreateInstance() {
            return new PesUserDefinedFldNamesDataTable();
        }

		#region IEnumerable Members

		public System.Collections.IEnumerator GetEnumerator()
		{
			return Rows.GetEnumerator();
		}

		#endregion

		public override DataTable Clone()
        {
            PesUserDefinedFldNamesDataTable cln = (PesUserDefinedFldNamesDataTable)base.Clone();
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e) 
        {
            base.OnRowChanged(e);
            if ((this.UserDefinedFldNamesRowChanged != null)) 
            {
                this.UserDefinedFldNamesRowChanged(this, new UserDefinedFldNamesRowChangeEvent(((UserDefinedFldNamesRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e) 
        {
            base.OnRowChanging(e);
            if ((this.UserDefinedFldNamesRowChanging != null)) 
            {
                this.UserDefinedFldNamesRowChanging(this, new UserDefinedFldNamesRowChangeEvent(((UserDefinedFldNamesRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e) 
        {
            base.OnRowDeleted(e);
            if ((this.UserDefinedFldNamesRowDeleted != null)) 
            {
                this.UserDefinedFldNamesRowDeleted(this, new UserDefinedFldNamesRowChangeEvent(((UserDefinedFldNamesRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e) 
        {
            base.OnRowDeleting(e);
            if ((this.UserDefinedFldNamesRowDeleting != null)) 
            {
                this.UserDefinedFldNamesRowDeleting(this, new UserDefinedFldNamesRowChangeEvent(((UserDefinedFldNamesRow)(e.Row)), e.Action));
            }
        }

        public UserDefinedFldNamesRow NewUserDefinedFldNamesRow() {
            return ((UserDefinedFldNamesRow)(this.NewRow()));
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new UserDefinedFldNamesRow(builder);
        }

        protected override Type GetRowType() {
            return typeof(UserDefinedFldNamesRow);
        }

        public void AddUserDefinedFldNamesRow(UserDefinedFldNamesRow row) {
            this.Rows.Add(row);
        }
        
        public void RemoveUserDefinedFldNamesRow(UserDefinedFldNamesRow row) {
            this.Rows.Remove(row);
        }

        #region IPervasiveRecord Members

        public int Count
        {
            get { return Rows.Count; }
        }

        public TsioRecordType RecordType
        {
            get { return TsioRecordType.Record; }
        }

        public short RecordNumber
        {
            get { return 4; }
        }

        public DataFileType FileType
        {
            get { return DataFileType.PeWinStandards; }
        }

        #endregion

		#region UserDefinedFldNamesRow Class

		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class UserDefinedFldNamesRow : DataRow 
		{
            private PesUserDefinedFldNamesDataTable tablePesUserDefinedFldNamesDataTable;
			

			internal UserDefinedFldNamesRow(DataRowBuilder rb) : 
					base(rb) 
			{
				this.tablePesUserDefinedFldNamesDataTable = ((PesUserDefinedFldNamesDataTable)(this.Table));
			}
	
			public string Udesc01 
			{
				get 
                {
                    try 
                    {
						return ((string)(this[this.tablePesUserDefinedFldNamesDataTable.UDESC01Column]));
					}
					catch (InvalidCastException e) 
                    {
						throw new StrongTypingException("The value for column \'UDESC01Column\' in table \'tablePesUserDefinedFldNamesDataTable\' is DBNull.", e);
					}
				}
				set 
                {
					this[this.tablePesUserDefinedFldNamesDataTable.UDESC01Column] = value;
				}
			}
	
			public string Udesc02 
			{
				get 
                {
                    try 
                    {
						return ((string)(this[this.tablePesUserDefinedFldNamesDataTable.UDESC02Column]));
					}
					catch (InvalidCastException e) 
                    {
						throw new StrongTypingException("The value for column \'UDESC02Column\' in table \'tablePesUserDefinedFldNamesDataTable\' is DBNull.", e);
					}
				}
				set 
                {
					this[this.tablePesUserDefinedFldNamesDataTable.UDESC02Column] = value;
				}
			}
	
			public string Udesc03 
			{
				get 
                {
                    try 
                    {
						return ((string)(this[this.tablePesUserDefinedFldNamesDataTable.UDESC03Column]));
					}
					catch (InvalidCastException e) 
                    {
						throw new StrongTypingException("The value for column \'UDESC03Column\' in table \'tablePesUserDefinedFldNamesDataTable\' is DBNull.", e);
					}
				}
				set 
                {
					this[this.tablePesUserDefinedFldNamesDataTable.UDESC03Column] = value;
				}
			}
	
			public string Udesc04 
			{
				get 
                {
                    try 
                    {
						return ((string)(this[this.tablePesUserDefinedFldNamesDataTable.UDESC04Column]));
					}
					catch (InvalidCastException e) 
                    {
						throw new StrongTypingException("The value for column \'UDESC04Column\' in table \'tablePesUserDefinedFldNamesDataTable\' is DBNull.", e);
					}
				}
				set 
                {
					this[this.tablePesUserDefinedFldNamesDataTable.UDESC04Column] = value;
				}
			}
	
			public string Udesc05 
			{
				get 
                {
                    try 
                    {
						return ((string)(this[this.tablePesUserDefinedFldNamesDataTable.UDESC05Column]));
					}
					catch (InvalidCastException e) 
                    {
						throw new StrongTypingException("The value for column \'UDESC05Column\' in table \'tablePesUserDefinedFldNamesDataTable\' is DBNull.", e);
					}
				}
				set 
                {
					this[this.tablePesUserDefinedFldNamesDataTable.UDESC05Column] = value;
				}
			}
	
			public string Udesc06 
			{
				get 
                {
                    try 
                    {
						return ((string)(this[this.tablePesUserDefinedFldNamesDataTable.UDESC06Column]));
					}
					catch (InvalidCastException e) 
                    {
						throw new StrongTypingException("The value for column \'UDESC06Column\' in table \'tablePesUserDefinedFldNamesDataTable\' is DBNull.", e);
					}
				}
				set 
                {
					this[this.tablePesUserDefinedFldNamesDataTable.UDESC06Column] = value;
				}
			}
	
			public string Udesc07 
			{
				get 
                {
                    try 
                    {
						return ((string)(this[this.tablePesUserDefinedFldNamesDataTable.UDESC07Column]));
					}
					catch (InvalidCastException e) 
                    {
						throw new StrongTypingException("The value for column \'UDESC07Column\' in table \'tablePesUserDefinedFldNamesDataTable\' is DBNull.", e);
					}
				}
				set 
                {
					this[this.tablePesUserDefinedFldNamesDataTable.UDESC07Column] = value;
				}
			}
	
			public string Udesc08 
			{
				get 
                {
                    try 
                    {
						return ((string)(this[this.tablePesUserDefinedFldNamesDataTable.UDESC08Column]));
					}
					catch (InvalidCastException e) 
                    {
						throw new StrongTypingException("The value for column \'UDESC08Column\' in table \'tablePesUserDefinedFldNamesDataTable\' is DBNull.", e);
					}
				}
				set 
                {
					this[this.tablePesUserDefinedFldNamesDataTable.UDESC08Column] = value;
				}
			}
	
			public string Udesc09 
			{
				get 
                {
                    try 
                    {
						return ((string)(this[this.tablePesUserDefinedFldNamesDataTable.UDESC09Column]));
					}
					catch (InvalidCastException e) 
                    {
						throw new StrongTypingException("The value for column \'UDESC09Column\' in table \'tablePesUserDefinedFldNamesDataTable\' is DBNull.", e);
					}
				}
				set 
                {
					this[this.tablePesUserDefinedFldNamesDataTable.UDESC09Column] = value;
				}
			}
	
			public string Udesc10 
			{
				get 
                {
                    try 
                    {
						return ((string)(this[this.tablePesUserDefinedFldNamesDataTable.UDESC10Column]));
					}
					catch (InvalidCastException e) 
                    {
						throw new StrongTypingException("The value for column \'UDESC10Column\' in table \'tablePesUserDefinedFldNamesDataTable\' is DBNull.", e);
					}
				}
				set 
                {
					this[this.tablePesUserDefinedFldNamesDataTable.UDESC10Column] = value;
				}
			}
	
			public string Udesc11 
			{
				get 
                {
                    try 
                    {
						return ((string)(this[this.tablePesUserDefinedFldNamesDataTable.UDESC11Column]));
					}
					catch (InvalidCastException e) 
                    {
						throw new StrongTypingException("The value for column \'UDESC11Column\' in table \'tablePesUserDefinedFldNamesDataTable\' is DBNull.", e);
					}
				}
				set 
                {
					this[this.tablePesUserDefinedFldNamesDataTable.UDESC11Column] = value;
				}
			}
	
			public string Udesc12 
			{
				get 
                {
                    try 
                    {
						return ((string)(this[this.tablePesUserDefinedFldNamesDataTable.UDESC12Column]));
					}
					catch (InvalidCastException e) 
                    {
						throw new StrongTypingException("The value for column \'UDESC12Column\' in table \'tablePesUserDefinedFldNamesDataTable\' is DBNull.", e);
					}
				}
				set 
                {
					this[this.tablePesUserDefinedFldNamesDataTable.UDESC12Column] = value;
				}
			}
	
			public string Udesc13 
			{
				get 
                {
                    try 
                    {
						return ((string)(this[this.tablePesUserDefinedFldNamesDataTable.UDESC13Column]));
					}
					catch (InvalidCastException e) 
                    {
						throw new StrongTypingException("The value for column \'UDESC13Column\' in table \'tablePesUserDefinedFldNamesDataTable\' is DBNull.", e);
					}
				}
				set 
                {
					this[this.tablePesUserDefinedFldNamesDataTable.UDESC13Column] = value;
				}
			}
	
			public string Udesc14 
			{
				get 
                {
                    try 
                    {
						return ((string)(this[this.tablePesUserDefinedFldNamesDataTable.UDESC14Column]));
					}
					catch (InvalidCastException e) 
                    {
						throw new StrongTypingException("The value for column \'UDESC14Column\' in table \'tablePesUserDefinedFldNamesDataTable\' is DBNull.", e);
					}
				}
				set 
                {
					this[this.tablePesUserDefinedFldNamesDataTable.UDESC14Column] = value;
				}
			}
	
			public string Udesc15 
			{
				get 
                {
                    try 
                    {
						return ((string)(this[this.tablePesUserDefinedFldNamesDataTable.UDESC15Column]));
					}
					catch (InvalidCastException e) 
                    {
						throw new StrongTypingException("The value for column \'UDESC15Column\' in table \'tablePesUserDefinedFldNamesDataTable\' is DBNull.", e);
					}
				}
				set 
                {
					this[this.tablePesUserDefinedFldNamesDataTable.UDESC15Column] = value;
				}
			}
	
			public string Udesc16 
			{
				get 
                {
                    try 
                    {
						return ((string)(this[this.tablePesUserDefinedFldNamesDataTable.UDESC16Column]));
					}
					catch (InvalidCastException e) 
                    {
						throw new StrongTypingException("The value for column \'UDESC16Column\' in table \'tablePesUserDefinedFldNamesDataTable\' is DBNull.", e);
					}
				}
				set 
                {
					this[this.tablePesUserDefinedFldNamesDataTable.UDESC16Column] = value;
				}
			}
			
			public bool IsUdesc01Null() 
            {
				return this.IsNull(this.tablePesUserDefinedFldNamesDataTable.UDESC01Column);
			}
			
			public void SetUdesc01Null() 
            {
				this[this.tablePesUserDefinedFldNamesDataTable.UDESC01Column] = Convert.DBNull;
			}
			
			public bool IsUdesc02Null() 
            {
				return this.IsNull(this.tablePesUserDefinedFldNamesDataTable.UDESC02Column);
			}
			
			public void SetUdesc02Null() 
            {
				this[this.tablePesUserDefinedFldNamesDataTable.UDESC02Column] = Convert.DBNull;
			}
			
			public bool IsUdesc03Null() 
            {
				return this.IsNull(this.tablePesUserDefinedFldNamesDataTable.UDESC03Column);
			}
			
			public void SetUdesc03Null() 
            {
				this[this.tablePesUserDefinedFldNamesDataTable.UDESC03Column] = Convert.DBNull;
			}
			
			public bool IsUdesc04Null() 
            {
				return this.IsNull(this.tablePesUserDefinedFldNamesDataTable.UDESC04Column);
			}
			
			public void SetUdesc04Null() 
            {
				this[this.tablePesUserDefinedFldNamesDataTable.UDESC04Column] = Convert.DBNull;
			}
			
			public bool IsUdesc05Null() 
            {
				return this.IsNull(this.tablePesUserDefinedFldNamesDataTable.UDESC05Column);
			}
			
			public void SetUdesc05Null() 
            {
				this[this.tablePesUserDefinedFldNamesDataTable.UDESC05Column] = Convert.DBNull;
			}
			
			public bool IsUdesc06Null() 
            {
				return this.IsNull(this.tablePesUserDefinedFldNamesDataTable.UDESC06Column);
			}
			
			public void SetUdesc06Null() 
            {
				this[this.tablePesUserDefinedFldNamesDataTable.UDESC06Column] = Convert.DBNull;
			}
			
			public bool IsUdesc07Null() 
            {
				return this.IsNull(this.tablePesUserDefinedFldNamesDataTable.UDESC07Column);
			}
			
			public void SetUdesc07Null() 
            {
				this[this.tablePesUserDefinedFldNamesDataTable.UDESC07Column] = Convert.DBNull;
			}
			
			public bool IsUdesc08Null() 
            {
				return this.IsNull(this.tablePesUserDefinedFldNamesDataTable.UDESC08Column);
			}
			
			public void SetUdesc08Null() 
            {
				this[this.tablePesUserDefinedFldNamesDataTable.UDESC08Column] = Convert.DBNull;
			}
			
			public bool IsUdesc09Null() 
            {
				return this.IsNull(this.tablePesUserDefinedFldNamesDataTable.UDESC09Column);
			}
			
			public void SetUdesc09Null() 
            {
				this[this.tablePesUserDefinedFldNamesDataTable.UDESC09Column] = Convert.DBNull;
			}
			
			public bool IsUdesc10Null() 
            {
				return this.IsNull(this.tablePesUserDefinedFldNamesDataTable.UDESC10Column);
			}
			
			public void SetUdesc10Null() 
            {
				this[this.tablePesUserDefinedFldNamesDataTable.UDESC10Column] = Convert.DBNull;
			}
			
			public bool IsUdesc11Null() 
            {
				return this.IsNull(this.tablePesUserDefinedFldNamesDataTable.UDESC11Column);
			}
			
			public void SetUdesc11Null() 
            {
				this[this.tablePesUserDefinedFldNamesDataTable.UDESC11Column] = Convert.DBNull;
			}
			
			public bool IsUdesc12Null() 
            {
				return this.IsNull(this.tablePesUserDefinedFldNamesDataTable.UDESC12Column);
			}
			
			public void SetUdesc12Null() 
            {
				this[this.tablePesUserDefinedFldNamesDataTable.UDESC12Column] = Convert.DBNull;
			}
			
			public bool IsUdesc13Null() 
            {
				return this.IsNull(this.tablePesUserDefinedFldNamesDataTable.UDESC13Column);
			}
			
			public void SetUdesc13Null() 
            {
				this[this.tablePesUserDefinedFldNamesDataTable.UDESC13Column] = Convert.DBNull;
			}
			
			public bool IsUdesc14Null() 
            {
				return this.IsNull(this.tablePesUserDefinedFldNamesDataTable.UDESC14Column);
			}
			
			public void SetUdesc14Null() 
            {
				this[this.tablePesUserDefinedFldNamesDataTable.UDESC14Column] = Convert.DBNull;
			}
			
			public bool IsUdesc15Null() 
            {
				return this.IsNull(this.tablePesUserDefinedFldNamesDataTable.UDESC15Column);
			}
			
			public void SetUdesc15Null() 
            {
				this[this.tablePesUserDefinedFldNamesDataTable.UDESC15Column] = Convert.DBNull;
			}
			
			public bool IsUdesc16Null() 
            {
				return this.IsNull(this.tablePesUserDefinedFldNamesDataTable.UDESC16Column);
			}
			
			public void SetUdesc16Null() 
            {
				this[this.tablePesUserDefinedFldNamesDataTable.UDESC16Column] = Convert.DBNull;
			}
		}
		
		/// <summary>
		///Row event argument class
		///</summary>
		public class UserDefinedFldNamesRowChangeEvent : EventArgs 
		{
			private UserDefinedFldNamesRow eventRow;
			private DataRowAction eventAction;

            public UserDefinedFldNamesRowChangeEvent(UserDefinedFldNamesRow row, DataRowAction action) 
            {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			public UserDefinedFldNamesRow Row 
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

		public delegate void UserDefinedFldNamesRowChangeEventHandler(object sender, UserDefinedFldNamesRowChangeEvent e);

		#endregion
	}
}
