namespace Sage.EstBusinessObjects.Pee {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public class PeeMaterialClassDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        private MaterialClassRowChangeEventHandler tablePeeMaterialClassDataTableRowChanging;
        
        private MaterialClassRowChangeEventHandler tablePeeMaterialClassDataTableRowChanged;
        
        private MaterialClassRowChangeEventHandler tablePeeMaterialClassDataTableRowDeleting;
        
        private MaterialClassRowChangeEventHandler tablePeeMaterialClassDataTableRowDeleted;
        
        private global::System.Data.DataColumn _Class;
        
        private global::System.Data.DataColumn _Bomvid;
        
        private global::System.Data.DataColumn _Bomvnum;
        
        private global::System.Data.DataColumn _Bomvnam;
        
        private global::System.Data.DataColumn _Bomnote;
        
        private global::System.Data.DataColumn _Bomdbid;
        
        private global::System.Data.DataColumn _Xmlid21;
        
        public event MaterialClassRowChangeEventHandler MaterialClassRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
						this.tablePeeMaterialClassDataTableRowChanged += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
						this.tablePeeMaterialClassDataTableRowChanged -= value;
            }
        }
        
        public event MaterialClassRowChangeEventHandler MaterialClassRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
						this.tablePeeMaterialClassDataTableRowChanging += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
						this.tablePeeMaterialClassDataTableRowChanging -= value;
            }
        }
        
        public event MaterialClassRowChangeEventHandler MaterialClassRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
						this.tablePeeMaterialClassDataTableRowDeleted += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
						this.tablePeeMaterialClassDataTableRowDeleted -= value;
            }
        }
        
        public event MaterialClassRowChangeEventHandler MaterialClassRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
						this.tablePeeMaterialClassDataTableRowDeleting += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
						this.tablePeeMaterialClassDataTableRowDeleting -= value;
            }
        }

       public PeeMaterialClassDataTable() : 
              base("PeeMaterialClassDataTable") {
       		this.InitializeComponent();
		   		this.InitClass();

		   		global::System.Data.DataColumn[] pk = new global::System.Data.DataColumn[] {this._Class};
		   		this.PrimaryKey = pk;	

		   		// source columns of the DataTable are case sensitive
					this.CaseSensitive = true;
		}

        /// <summary>
        ///Initialize a Table with the given table attributes.
        ///</summary>
        internal PeeMaterialClassDataTable(global::System.Data.DataTable table) {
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
            
            // source columns of the DataTable are case sensitive
			this.CaseSensitive = true;
        }
        
        /// <summary>
        ///Gets the strongly named DataRow row at the specified index.
        ///</summary>
        public MaterialClassRow this[int index] {
            get {
                return ((MaterialClassRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        ///Gets the DataColumn CLASS.
        ///</summary>
        internal global::System.Data.DataColumn CLASSColumn {
            get {
                return this._Class;
            }
        }
        
        /// <summary>
        ///Gets the DataColumn BOMVID.
        ///</summary>
        internal global::System.Data.DataColumn BOMVIDColumn {
            get {
                return this._Bomvid;
            }
        }
        
        /// <summary>
        ///Gets the DataColumn BOMVNUM.
        ///</summary>
        internal global::System.Data.DataColumn BOMVNUMColumn {
            get {
                return this._Bomvnum;
            }
        }
        
        /// <summary>
        ///Gets the DataColumn BOMVNAM.
        ///</summary>
        internal global::System.Data.DataColumn BOMVNAMColumn {
            get {
                return this._Bomvnam;
            }
        }
        
        /// <summary>
        ///Gets the DataColumn BOMNOTE.
        ///</summary>
        internal global::System.Data.DataColumn BOMNOTEColumn {
            get {
                return this._Bomnote;
            }
        }
        
        /// <summary>
        ///Gets the DataColumn BOMDBID.
        ///</summary>
        internal global::System.Data.DataColumn BOMDBIDColumn {
            get {
                return this._Bomdbid;
            }
        }
        
        /// <summary>
        ///Gets the DataColumn XMLID21.
        ///</summary>
        internal global::System.Data.DataColumn XMLID21Column {
            get {
                return this._Xmlid21;
            }
        }
        
				/// <summary>
				///Gets the number of rows in this table.
				///</summary>
				[global::System.ComponentModel.Browsable(false)]
				public int Count {
					get {
						return this.Rows.Count;
					}
				}    

				#region IPervasiveRecord Members

      public Sage.EstPervasiveDriver.PInvoke.TsioRecordType RecordType {
   			get {
   				return Sage.EstPervasiveDriver.PInvoke.TsioRecordType.Record;
   			}
      }
      
      /// <summary>
      /// Determines the associated Pervasive Record Number of this Typed Datatable
      /// </summary>
      public short RecordNumber {
   			get {
   				return 21;
   			}
      }
      
      /// <summary>
      /// Determines the associated FileType of this Typed Datatable
      /// </summary>
      public Sage.EstPervasiveDriver.DataFileType FileType {
   			get {
   				return Sage.EstPervasiveDriver.DataFileType.PeWinEstimate;
   			}
      } 
      #endregion             
        
        private void InitializeComponent() {
            this._Class = new global::System.Data.DataColumn("CLASS", typeof(string));
            this._Bomvid = new global::System.Data.DataColumn("BOMVID", typeof(string));
            this._Bomvnum = new global::System.Data.DataColumn("BOMVNUM", typeof(uint));
            this._Bomvnam = new global::System.Data.DataColumn("BOMVNAM", typeof(string));
            this._Bomnote = new global::System.Data.DataColumn("BOMNOTE", typeof(string));
            this._Bomdbid = new global::System.Data.DataColumn("BOMDBID", typeof(uint));
            this._Xmlid21 = new global::System.Data.DataColumn("XMLID21", typeof(uint));
        }
        
        private void InitClass() {
            this.Columns.Add(this._Class);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Dataset1Key1", new global::System.Data.DataColumn[] {
                                this._Class}, false));
            this._Class.AllowDBNull = false;
            this._Class.Unique = true;
            this._Class.MaxLength = 20;
            this.Columns.Add(this._Bomvid);
            this._Bomvid.AllowDBNull = true;
            this._Bomvid.Unique = false;
            this._Bomvid.MaxLength = 36;
            this.Columns.Add(this._Bomvnum);
            this._Bomvnum.AllowDBNull = true;
            this._Bomvnum.Unique = false;
            this._Bomvnum.DefaultValue = ((uint)(0));
            this.Columns.Add(this._Bomvnam);
            this._Bomvnam.AllowDBNull = true;
            this._Bomvnam.Unique = false;
            this._Bomvnam.MaxLength = 30;
            this.Columns.Add(this._Bomnote);
            this._Bomnote.AllowDBNull = true;
            this._Bomnote.Unique = false;
            this._Bomnote.MaxLength = 1520;
            this.Columns.Add(this._Bomdbid);
            this._Bomdbid.AllowDBNull = true;
            this._Bomdbid.Unique = false;
            this._Bomdbid.DefaultValue = ((uint)(0));
            this.Columns.Add(this._Xmlid21);
            this._Xmlid21.AllowDBNull = true;
            this._Xmlid21.Unique = false;
            this._Xmlid21.DefaultValue = ((uint)(0));
        }
        
        internal void InitVars() {
            this._Class = base.Columns["CLASS"];
            this._Bomvid = base.Columns["BOMVID"];
            this._Bomvnum = base.Columns["BOMVNUM"];
            this._Bomvnam = base.Columns["BOMVNAM"];
            this._Bomnote = base.Columns["BOMNOTE"];
            this._Bomdbid = base.Columns["BOMDBID"];
            this._Xmlid21 = base.Columns["XMLID21"];
        }
        
        protected override global::System.Data.DataTable CreateInstance() {
            return new PeeMaterialClassDataTable();
        }
        
        /// <summary>
        ///Gets an System.Collections.IEnumerator that can be used 
        ///to iterate through the strongly named DataRow collection.
        ///</summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        ///Clones the DataTable structure, including all PeeMaterialClassDataTable schemas, 
        ///relations and constraints.
        ///</summary>
        public override global::System.Data.DataTable Clone() {
            PeeMaterialClassDataTable cln = ((PeeMaterialClassDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        ///Raises the RowChanged event.
        ///</summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.tablePeeMaterialClassDataTableRowChanged != null)) {
							this.tablePeeMaterialClassDataTableRowChanged(this, new MaterialClassRowChangeEvent(((MaterialClassRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Raises the RowChanging event.
        ///</summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.tablePeeMaterialClassDataTableRowChanging != null)) {
							this.tablePeeMaterialClassDataTableRowChanging(this, new MaterialClassRowChangeEvent(((MaterialClassRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Raises the RowDeleted event.
        ///</summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.tablePeeMaterialClassDataTableRowDeleted != null)) {
							this.tablePeeMaterialClassDataTableRowDeleted(this, new MaterialClassRowChangeEvent(((MaterialClassRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Raises the RowDeleting event.
        ///</summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.tablePeeMaterialClassDataTableRowDeleting != null)) {
							this.tablePeeMaterialClassDataTableRowDeleting(this, new MaterialClassRowChangeEvent(((MaterialClassRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        ///Creates a new MaterialClassRow row for the PeeMaterialClassDataTable.
        ///</summary>
        public MaterialClassRow NewMaterialClassRow() {
            return ((MaterialClassRow)(this.NewRow()));
        }
        
        /// <summary>
        ///Adds a specific strongly named MaterialClassRow row to this strongly named PeeMaterialClassDataTable.
        ///</summary>
        public MaterialClassRow AddMaterialClassRow(string myClass) {
            MaterialClassRow rowMaterialClassRow = ((MaterialClassRow)(this.NewRow()));
            rowMaterialClassRow.Class = myClass;
            this.Rows.Add(rowMaterialClassRow);
            return rowMaterialClassRow;
        }
        
        /// <summary>
        ///Creates a strongly named DataRow from an existing row.
        ///</summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new MaterialClassRow(builder);
        }
        
        /// <summary>
        ///Returns the row type.
        ///</summary>
        protected override global::System.Type GetRowType() {
            return typeof(MaterialClassRow);
        }
        
        /// <summary>
        ///Adds a MaterialClassRow to this PeeMaterialClassDataTable.
        ///</summary>
        public void AddMaterialClassRow(MaterialClassRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        ///Removes a MaterialClassRow from this PeeMaterialClassDataTable.
        ///</summary>
        public void RemoveMaterialClassRow(MaterialClassRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        ///Finds and returns the MaterialClassRow row.
        ///</summary>
        public MaterialClassRow FindByMyclass(string myClass) {
            return ((MaterialClassRow)(this.Rows.Find(new object[] {
                        myClass})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MaterialClassRow : global::System.Data.DataRow {
            
            private PeeMaterialClassDataTable tablePeeMaterialClassDataTable;
            
            internal MaterialClassRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                tablePeeMaterialClassDataTable = ((PeeMaterialClassDataTable)(this.Table));
            }

            public string Class {
                get {
                    try {
                        return ((string)(this[tablePeeMaterialClassDataTable.CLASSColumn]));			
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLASSColumn\' in table \'tablePeeMaterialClassDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[tablePeeMaterialClassDataTable.CLASSColumn] = value;
                }
            }
            
            public string Bomvid {
                get {
                    try {
                        return ((string)(this[tablePeeMaterialClassDataTable.BOMVIDColumn]));						
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BOMVIDColumn\' in table \'tablePeeMaterialClassDataTable\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[tablePeeMaterialClassDataTable.BOMVIDColumn] = value;
                }
            }

            
            public uint Bomvnum {
                get {
                    try {
                        return ((uint)(this[tablePeeMaterialClassDataTable.BOMVNUMColumn]));						
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BOMVNUMColumn\' in table \'tablePeeMaterialClassDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[tablePeeMaterialClassDataTable.BOMVNUMColumn] = value;
                }
            }
            
            
            public string Bomvnam {
                get {
                    try {
                        return ((string)(this[tablePeeMaterialClassDataTable.BOMVNAMColumn]));						
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BOMVNAMColumn\' in table \'tablePeeMaterialClassDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[tablePeeMaterialClassDataTable.BOMVNAMColumn] = value;
                }
            }

            public string Bomnote {
                get {
                    try {
                        return ((string)(this[tablePeeMaterialClassDataTable.BOMNOTEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BOMNOTEColumn\' in table \'tablePeeMaterialClassDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[tablePeeMaterialClassDataTable.BOMNOTEColumn] = value;
                }
            }
            
            public uint Bomdbid {
                get {
                    try {
                        return ((uint)(this[tablePeeMaterialClassDataTable.BOMDBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BOMDBIDColumn\' in table \'tablePeeMaterialClassDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[tablePeeMaterialClassDataTable.BOMDBIDColumn] = value;
                }
            }

            
            public uint Xmlid21 {
                get {
                    try {
                        return ((uint)(this[tablePeeMaterialClassDataTable.XMLID21Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLID21Column\' in table \'tablePeeMaterialClassDataTable\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[tablePeeMaterialClassDataTable.XMLID21Column] = value;
                }
            }

            
            public bool IsBomvidNull() {
                return this.IsNull(tablePeeMaterialClassDataTable.BOMVIDColumn);
            }
            
            public void SetBomvidNull() {
                this[tablePeeMaterialClassDataTable.BOMVIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsBomvnumNull() {
                return this.IsNull(tablePeeMaterialClassDataTable.BOMVNUMColumn);
            }
            
            public void SetBomvnumNull() {
                this[tablePeeMaterialClassDataTable.BOMVNUMColumn] = global::System.Convert.DBNull;
            }

            public bool IsBomvnamNull() {
                return this.IsNull(tablePeeMaterialClassDataTable.BOMVNAMColumn);
            }
            
            public void SetBomvnamNull() {
                this[tablePeeMaterialClassDataTable.BOMVNAMColumn] = global::System.Convert.DBNull;
            }

            public bool IsBomnoteNull() {
                return this.IsNull(tablePeeMaterialClassDataTable.BOMNOTEColumn);
            }
            
            public void SetBomnoteNull() {
                this[tablePeeMaterialClassDataTable.BOMNOTEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBomdbidNull() {
                return this.IsNull(tablePeeMaterialClassDataTable.BOMDBIDColumn);
            }
            
            public void SetBomdbidNull() {
                this[tablePeeMaterialClassDataTable.BOMDBIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsXmlid21Null() {
                return this.IsNull(tablePeeMaterialClassDataTable.XMLID21Column);
            }
            
            public void SetXmlid21Null() {
                this[tablePeeMaterialClassDataTable.XMLID21Column] = global::System.Convert.DBNull;
            }

        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class MaterialClassRowChangeEvent : global::System.EventArgs {
            
            private MaterialClassRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public MaterialClassRowChangeEvent(MaterialClassRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public MaterialClassRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void MaterialClassRowChangeEventHandler(object sender, MaterialClassRowChangeEvent e);
    }
}

#pragma warning restore 1591
