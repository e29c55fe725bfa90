namespace Sage.EstBusinessObjects.Pwa
{
    using System;
    using System.Data;
    using System.Xml;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Collections;
    using Sage.EstPervasiveDriver;
    using Sage.EstPervasiveDriver.Record;
    using Sage.EstPervasiveDriver.PInvoke;
#pragma warning disable 1591
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
	[global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PwaAssemblyHeaderDataTable : DataTable, System.Collections.IEnumerable, IPervasiveRecord
    {
        
        private DataColumn columnHEADER;
        
        private DataColumn columnASBNAME;
        
        private DataColumn columnASBDESC;
        
        private DataColumn columnASBLEVL;
        
        private DataColumn columnASBUNIT;
        
        private DataColumn columnASBNOTE;
        
        private DataColumn columnASBFML;
        
        private DataColumn columnASBCALC;
        
        private DataColumn columnASBCREW;
        
        private DataColumn columnASBRATE;
        
        private DataColumn columnASBRUNT;
        
        private DataColumn columnASBATNT;
        
        private DataColumn columnASBHLPC;
        
        private DataColumn columnASBHID;
        
        private DataColumn columnASBGRPH;
        
        private DataColumn columnASBDATE;
        
        private DataColumn columnASBTIME;
        
        private DataColumn columnXMLID01;
        
        private DataColumn columnPASSID;
        
        private AssemblyHeaderRowChangeEventHandler assemblyHeaderRowChangedEvent;
        
        private AssemblyHeaderRowChangeEventHandler assemblyHeaderRowChangingEvent;
        
        private AssemblyHeaderRowChangeEventHandler assemblyHeaderRowDeletedEvent;
        
        private AssemblyHeaderRowChangeEventHandler assemblyHeaderRowDeletingEvent;
        
        /// <summary>
        ///Occurs after a row has changed.
        ///</summary>
        public event AssemblyHeaderRowChangeEventHandler AssemblyHeaderRowChanged
        {
            // Synchronized locks the instance, so adding and removing handlers from different
            // threads do not lose updates to the delegate chain.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine returns a new chain. Handlers run in the order they were added,
                // and the same handler added twice runs twice.
                this.assemblyHeaderRowChangedEvent = ((AssemblyHeaderRowChangeEventHandler)(Delegate.Combine(this.assemblyHeaderRowChangedEvent, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove takes off the last matching handler. Removing a handler that was
                // never added leaves the chain unchanged.
                this.assemblyHeaderRowChangedEvent = ((AssemblyHeaderRowChangeEventHandler)(Delegate.Remove(this.assemblyHeaderRowChangedEvent, value)));
            }
        }
        
        /// <summary>
        ///Occurs while a row is changing.
        ///</summary>
        public event AssemblyHeaderRowChangeEventHandler AssemblyHeaderRowChanging
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.assemblyHeaderRowChangingEvent = ((AssemblyHeaderRowChangeEventHandler)(Delegate.Combine(this.assemblyHeaderRowChangingEvent, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.assemblyHeaderRowChangingEvent = ((AssemblyHeaderRowChangeEventHandler)(Delegate.Remove(this.assemblyHeaderRowChangingEvent, value)));
            }
        }
        
        /// <summary>
        ///Occurs after a row has been deleted.
        ///</summary>
        public event AssemblyHeaderRowChangeEventHandler AssemblyHeaderRowDeleted
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.assemblyHeaderRowDeletedEvent = ((AssemblyHeaderRowChangeEventHandler)(Delegate.Combine(this.assemblyHeaderRowDeletedEvent, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.assemblyHeaderRowDeletedEvent = ((AssemblyHeaderRowChangeEventHandler)(Delegate.Remove(this.assemblyHeaderRowDeletedEvent, value)));
            }
        }
        
        /// <summary>
        ///Occurs before a row is deleted.
        ///</summary>
        public event AssemblyHeaderRowChangeEventHandler AssemblyHeaderRowDeleting
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.assemblyHeaderRowDeletingEvent = ((AssemblyHeaderRowChangeEventHandler)(Delegate.Combine(this.assemblyHeaderRowDeletingEvent, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.assemblyHeaderRowDeletingEvent = ((AssemblyHeaderRowChangeEventHandler)(Delegate.Remove(this.assemblyHeaderRowDeletingEvent, value)));
            }
        }
        
        /// <summary>
        ///Initialize a new instance of the PwaAssemblyHeaderDataTable class.
        ///</summary>
        public PwaAssemblyHeaderDataTable() : 
                base("PwaAssemblyHeaderDataTable")
        {
            this.InitializeComponent();
            this.InitClass();
            // HEADER alone is the primary key. FindByHeader depends on it, and adding a second row
            // with the same header number throws a ConstraintException.
            DataColumn[] pkColumns = new DataColumn[1];
            pkColumns[0] = this.columnHEADER;
            this.PrimaryKey = pkColumns;
            // Lookups and unique checks on string columns compare case-sensitively here, so names
            // differing only in letter case count as different values.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        ///Initialize a new instance of the PwaAssemblyHeaderDataTable class with the given table.
        ///</summary>
        internal PwaAssemblyHeaderDataTable(DataTable table)
        {
            // This constructor copies only table-level settings such as name, case rule, locale,
            // namespace, prefix and capacity. It adds no columns and does not fill the column
            // fields.
            this.TableName = table.TableName;
            // Case sensitivity, locale and namespace are copied only when they differ from the
            // owning DataSet. Otherwise the table keeps inheriting them. The table must belong to
            // a DataSet, or reading table.DataSet throws.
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
            // Case sensitivity ends up true whatever the check above copied from the source table.
            this.CaseSensitive = true;
        }
        
        /// <summary>
        ///Gets or sets an AssemblyHeaderRow object from its PwaAssemblyHeader collection.
        ///</summary>
        public AssemblyHeaderRow this[int index]
        {
            get {
                // Indexes the Rows collection by position, not by header number. An index outside
                // 0 to Count-1 throws.
                return ((AssemblyHeaderRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn HEADERColumn
        {
            get {
                return this.columnHEADER;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn ASBNAMEColumn
        {
            get {
                return this.columnASBNAME;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn ASBDESCColumn
        {
            get {
                return this.columnASBDESC;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn ASBLEVLColumn
        {
            get {
                return this.columnASBLEVL;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn ASBUNITColumn
        {
            get {
                return this.columnASBUNIT;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn ASBNOTEColumn
        {
            get {
                return this.columnASBNOTE;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn ASBFMLColumn
        {
            get {
                return this.columnASBFML;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn ASBCALCColumn
        {
            get {
                return this.columnASBCALC;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn ASBCREWColumn
        {
            get {
                return this.columnASBCREW;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn ASBRATEColumn
        {
            get {
                return this.columnASBRATE;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn ASBRUNTColumn
        {
            get {
                return this.columnASBRUNT;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn ASBATNTColumn
        {
            get {
                return this.columnASBATNT;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn ASBHLPCColumn
        {
            get {
                return this.columnASBHLPC;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn ASBHIDColumn
        {
            get {
                return this.columnASBHID;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn ASBGRPHColumn
        {
            get {
                return this.columnASBGRPH;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn ASBDATEColumn
        {
            get {
                return this.columnASBDATE;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn ASBTIMEColumn
        {
            get {
                return this.columnASBTIME;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn XMLID01Column
        {
            get {
                return this.columnXMLID01;
            }
        }
        
        /// <summary>
        ///Provides access to the columns collection for this table.
        ///</summary>
        internal DataColumn PASSIDColumn
        {
            get {
                return this.columnPASSID;
            }
        }
        
        /// <summary>
        ///Gets the number of rows in the table.
        ///</summary>
        public int Count
        {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        ///Gets the Pervasive record type.
        ///</summary>
        public TsioRecordType RecordType
        {
            get {
                // Record type, record number and file type are constants that describe how this
                // table maps to its Pervasive record. They are the same for every instance.
                return TsioRecordType.Record;
            }
        }

        /// <summary>
        ///Gets the Pervasive record number.
        ///</summary>
        public System.Int16 RecordNumber
        {
            get {
                // Fixed at 1 for every instance of this table.
                return 1;
            }
        }
       
        /// <summary>
        ///Gets the Pervasive file type.
        ///</summary>
        public DataFileType FileType
        {
            get {
                // The same file type is reported whatever rows the table holds.
                return DataFileType.PeWinAssembly;
            }
        }

        /// <summary>
        /// Only creates the column objects. InitClass adds them to the table, so the two must run
        /// in this order.
        /// </summary>
        private void InitializeComponent()
        {
            this.columnHEADER = new DataColumn("HEADER", typeof(System.UInt32), null, System.Data.MappingType.Element);
            this.columnASBNAME = new DataColumn("ASBNAME", typeof(System.String), null, System.Data.MappingType.Element);
            this.columnASBDESC = new DataColumn("ASBDESC", typeof(System.String), null, System.Data.MappingType.Element);
            this.columnASBLEVL = new DataColumn("ASBLEVL", typeof(System.Boolean), null, System.Data.MappingType.Element);
            this.columnASBUNIT = new DataColumn("ASBUNIT", typeof(System.String), null, System.Data.MappingType.Element);
            this.columnASBNOTE = new DataColumn("ASBNOTE", typeof(System.String), null, System.Data.MappingType.Element);
            this.columnASBFML = new DataColumn("ASBFML", typeof(System.String), null, System.Data.MappingType.Element);
            this.columnASBCALC = new DataColumn("ASBCALC", typeof(System.String), null, System.Data.MappingType.Element);
            this.columnASBCREW = new DataColumn("ASBCREW", typeof(System.UInt32), null, System.Data.MappingType.Element);
            this.columnASBRATE = new DataColumn("ASBRATE", typeof(System.Double), null, System.Data.MappingType.Element);
            this.columnASBRUNT = new DataColumn("ASBRUNT", typeof(System.String), null, System.Data.MappingType.Element);
            this.columnASBATNT = new DataColumn("ASBATNT", typeof(System.Boolean), null, System.Data.MappingType.Element);
            this.columnASBHLPC = new DataColumn("ASBHLPC", typeof(System.UInt16), null, System.Data.MappingType.Element);
            this.columnASBHID = new DataColumn("ASBHID", typeof(System.UInt32), null, System.Data.MappingType.Element);
            this.columnASBGRPH = new DataColumn("ASBGRPH", typeof(System.UInt32), null, System.Data.MappingType.Element);
            this.columnASBDATE = new DataColumn("ASBDATE", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.columnASBTIME = new DataColumn("ASBTIME", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.columnXMLID01 = new DataColumn("XMLID01", typeof(System.UInt32), null, System.Data.MappingType.Element);
            this.columnPASSID = new DataColumn("PASSID", typeof(System.UInt32), null, System.Data.MappingType.Element);
        }

        private void InitClass()
        {
            // The order in which columns are added fixes their ordinal positions. Changing this
            // order changes any access by column index.
            this.Columns.Add(this.columnHEADER);
            // The last argument, false, makes this a plain unique constraint rather than a primary
            // key. The key itself is set later by the constructor.
            this.Constraints.Add(new System.Data.UniqueConstraint("Dataset1Key1", new DataColumn[] {
                        this.columnHEADER}, false));
            // Every row must carry a header number. A new row gets 0 from the default, so a second
            // row left at 0 breaks uniqueness.
            this.columnHEADER.AllowDBNull = false;
            this.columnHEADER.Unique = true;
            this.columnHEADER.DefaultValue = ((System.UInt32)(0));
            this.Columns.Add(this.columnASBNAME);
            this.columnASBNAME.AllowDBNull = true;
            this.columnASBNAME.Unique = false;
            // MaxLength is checked when a value is set. A string longer than 20 characters throws
            // an ArgumentException rather than being truncated.
            this.columnASBNAME.MaxLength = 20;
            this.Columns.Add(this.columnASBDESC);
            this.columnASBDESC.AllowDBNull = true;
            this.columnASBDESC.Unique = false;
            // Holds at most 70 characters.
            this.columnASBDESC.MaxLength = 70;
            this.Columns.Add(this.columnASBLEVL);
            this.columnASBLEVL.AllowDBNull = true;
            this.columnASBLEVL.Unique = false;
            // Nullable columns with defaults still start a new row with the default value, not
            // DBNull.
            this.columnASBLEVL.DefaultValue = ((bool)(false));
            this.Columns.Add(this.columnASBUNIT);
            this.columnASBUNIT.AllowDBNull = true;
            this.columnASBUNIT.Unique = false;
            // Only 4 characters fit, for example "EACH". Five characters throw.
            this.columnASBUNIT.MaxLength = 4;
            this.Columns.Add(this.columnASBNOTE);
            this.columnASBNOTE.AllowDBNull = true;
            this.columnASBNOTE.Unique = false;
            // At 1520 characters this is the longest text column.
            this.columnASBNOTE.MaxLength = 1520;
            this.Columns.Add(this.columnASBFML);
            this.columnASBFML.AllowDBNull = true;
            this.columnASBFML.Unique = false;
            // Holds at most 70 characters.
            this.columnASBFML.MaxLength = 70;
            this.Columns.Add(this.columnASBCALC);
            this.columnASBCALC.AllowDBNull = true;
            this.columnASBCALC.Unique = false;
            // Holds at most 200 characters.
            this.columnASBCALC.MaxLength = 200;
            this.Columns.Add(this.columnASBCREW);
            this.columnASBCREW.AllowDBNull = true;
            this.columnASBCREW.Unique = false;
            this.columnASBCREW.DefaultValue = ((System.UInt32)(0));
            this.Columns.Add(this.columnASBRATE);
            this.columnASBRATE.AllowDBNull = true;
            this.columnASBRATE.Unique = false;
            this.columnASBRATE.DefaultValue = ((double)(0));
            this.Columns.Add(this.columnASBRUNT);
            this.columnASBRUNT.AllowDBNull = true;
            this.columnASBRUNT.Unique = false;
            // Only 4 characters fit.
            this.columnASBRUNT.MaxLength = 4;
            this.Columns.Add(this.columnASBATNT);
            this.columnASBATNT.AllowDBNull = true;
            this.columnASBATNT.Unique = false;
            this.columnASBATNT.DefaultValue = ((bool)(false));
            this.Columns.Add(this.columnASBHLPC);
            this.columnASBHLPC.AllowDBNull = true;
            this.columnASBHLPC.Unique = false;
            // UInt16 allows 0 to 65535. A value assigned from an int outside that range fails when
            // it is converted.
            this.columnASBHLPC.DefaultValue = ((System.UInt16)(0));
            this.Columns.Add(this.columnASBHID);
            this.columnASBHID.AllowDBNull = true;
            this.columnASBHID.Unique = false;
            this.columnASBHID.DefaultValue = ((System.UInt32)(0));
            this.Columns.Add(this.columnASBGRPH);
            this.columnASBGRPH.AllowDBNull = true;
            this.columnASBGRPH.Unique = false;
            this.columnASBGRPH.DefaultValue = ((System.UInt32)(0));
            this.Columns.Add(this.columnASBDATE);
            this.columnASBDATE.AllowDBNull = true;
            this.columnASBDATE.Unique = false;
            // New rows get this fixed default moment unless the value is set. It does not reflect
            // the time the row was created.
            this.columnASBDATE.DefaultValue = new System.DateTime(2008, 12, 29, 15, 12, 48);
            this.Columns.Add(this.columnASBTIME);
            this.columnASBTIME.AllowDBNull = true;
            this.columnASBTIME.Unique = false;
            // Same default as ASBDATE.
            this.columnASBTIME.DefaultValue = new System.DateTime(2008, 12, 29, 15, 12, 48);
            this.Columns.Add(this.columnXMLID01);
            this.columnXMLID01.AllowDBNull = true;
            this.columnXMLID01.Unique = false;
            this.columnXMLID01.DefaultValue = ((System.UInt32)(0));
            this.Columns.Add(this.columnPASSID);
            this.columnPASSID.AllowDBNull = true;
            this.columnPASSID.Unique = false;
            this.columnPASSID.DefaultValue = ((System.UInt32)(0));
        }

        /// <summary>
        ///Initialize class columns.
        ///</summary>
        internal void InitVars()
        {
            // The fields are looked up by column name. A column missing from the collection leaves
            // its field null, and the row properties that use it then fail.
            this.columnHEADER = base.Columns["HEADER"];
            this.columnASBNAME = base.Columns["ASBNAME"];
            this.columnASBDESC = base.Columns["ASBDESC"];
            this.columnASBLEVL = base.Columns["ASBLEVL"];
            this.columnASBUNIT = base.Columns["ASBUNIT"];
            this.columnASBNOTE = base.Columns["ASBNOTE"];
            this.columnASBFML = base.Columns["ASBFML"];
            this.columnASBCALC = base.Columns["ASBCALC"];
            this.columnASBCREW = base.Columns["ASBCREW"];
            this.columnASBRATE = base.Columns["ASBRATE"];
            this.columnASBRUNT = base.Columns["ASBRUNT"];
            this.columnASBATNT = base.Columns["ASBATNT"];
            this.columnASBHLPC = base.Columns["ASBHLPC"];
            this.columnASBHID = base.Columns["ASBHID"];
            this.columnASBGRPH = base.Columns["ASBGRPH"];
            this.columnASBDATE = base.Columns["ASBDATE"];
            this.columnASBTIME = base.Columns["ASBTIME"];
            this.columnXMLID01 = base.Columns["XMLID01"];
            this.columnPASSID = base.Columns["PASSID"];
        }

        protected override DataTable CreateInstance() {
            // Returns the full typed table so that Clone and Copy produce instances of this class
            // with their columns and key set up.
            return new PwaAssemblyHeaderDataTable();
        }

        /// <summary>
        ///Returns an enumerator over the rows of the table.
        ///</summary>
        public IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        public override DataTable Clone() {
            PwaAssemblyHeaderDataTable cln = ((PwaAssemblyHeaderDataTable)(base.Clone()));
            // base.Clone builds the copy through CreateInstance and then copies the schema.
            // InitVars points the copy's fields at its own columns; without it they would still
            // point at the constructor's columns.
            cln.InitVars();
            return cln;
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            // The base handlers run first, so the untyped RowChanged listeners are notified before
            // the typed event.
            base.OnRowChanged(e);
            if ((this.assemblyHeaderRowChangedEvent != null)) {
                // The row is cast to AssemblyHeaderRow. This holds because NewRowFromBuilder only
                // creates that type.
                this.assemblyHeaderRowChangedEvent(this, new AssemblyHeaderRowChangeEvent(((AssemblyHeaderRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            // This runs before the change is committed. An exception thrown by a handler cancels
            // the change.
            base.OnRowChanging(e);
            if ((this.assemblyHeaderRowChangingEvent != null)) {
                this.assemblyHeaderRowChangingEvent(this, new AssemblyHeaderRowChangeEvent(((AssemblyHeaderRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            // The row is already marked deleted at this point, so reading its fields throws
            // DeletedRowInaccessibleException.
            base.OnRowDeleted(e);
            if ((this.assemblyHeaderRowDeletedEvent != null)) {
                this.assemblyHeaderRowDeletedEvent(this, new AssemblyHeaderRowChangeEvent(((AssemblyHeaderRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            // Fires before the delete. Handlers can still read the row's values, and throwing here
            // cancels the delete.
            base.OnRowDeleting(e);
            if ((this.assemblyHeaderRowDeletingEvent != null)) {
                this.assemblyHeaderRowDeletingEvent(this, new AssemblyHeaderRowChangeEvent(((AssemblyHeaderRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        ///Creates a new AssemblyHeaderRow object.
        ///</summary>
        public AssemblyHeaderRow NewAssemblyHeaderRow()
        {
            // Creates a detached row holding the column defaults, with HEADER set to 0. It is not
            // in the table until it is added.
            return ((AssemblyHeaderRow)(this.NewRow()));
        }
        
        /// <summary>
        ///Creates a new AssemblyHeaderRow object.
        ///</summary>
        public AssemblyHeaderRow AddAssemblyHeaderRow(uint header)
        {
            // The header is set before the row is added, so the key and uniqueness checks see the
            // final value. A duplicate header throws here and the row is not added.
            AssemblyHeaderRow rowAssemblyHeaderRow = ((AssemblyHeaderRow)(this.NewRow()));
            rowAssemblyHeaderRow.Header = header;
            this.Rows.Add(rowAssemblyHeaderRow);
            return rowAssemblyHeaderRow;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            // Every row this table creates is an AssemblyHeaderRow. The typed indexer and the
            // event handlers cast to that type without checking.
            return new AssemblyHeaderRow(builder);
        }

        /// <summary>
        /// Tells DataTable which row type to use when it builds rows for this table.
        /// </summary>
        protected override System.Type GetRowType() {
            return typeof(AssemblyHeaderRow);
        }

        /// <summary>
        ///Add an existing AssemblyHeaderRowto the table.
        ///</summary>
        public void AddAssemblyHeaderRow(AssemblyHeaderRow row)
        {
            // The row must have been created by this table and not already belong to another
            // table. A duplicate header throws a ConstraintException.
            this.Rows.Add(row);
        }

        /// <summary>
        ///Remove the specified AssemblyHeaderRow object from the table.
        ///</summary>
        public void RemoveAssemblyHeaderRow(AssemblyHeaderRow row)
        {
            // Removes the row outright instead of marking it as deleted, so no pending delete is
            // kept for later saving.
            this.Rows.Remove(row);
        }

        /// <summary>
        ///Find an AssemblyHeaderRow record by HEADER.
        ///</summary>
        public AssemblyHeaderRow FindByHeader(uint header)
        {
            // Searches on the primary key. Returns null when no row has this header number.
            return ((AssemblyHeaderRow)(this.Rows.Find(new object[] {
                        header})));
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AssemblyHeaderRow : DataRow
        {
            private PwaAssemblyHeaderDataTable tableAssemblyHeaderRow;
            
            /// <summary>
            ///Initialize a new instance of the AssemblyHeaderRow class.
            ///</summary>
            internal AssemblyHeaderRow(DataRowBuilder rb) : 
                    base(rb)
            {
                // The owning table is cached once when the row is built, so each property accesses
                // its column without a name lookup.
                this.tableAssemblyHeaderRow = ((PwaAssemblyHeaderDataTable)(this.Table));
            }
            
            /// <summary>
            ///Get or set the value of the field HEADER as uint.
            ///</summary>
            public uint Header
            {
                get {
                    try {
                        // A DBNull value cannot be unboxed to uint. The InvalidCastException is
                        // turned into a StrongTypingException. HEADER cannot be null, so this only
                        // happens when the stored type does not match.
                        return ((uint)(this[this.tableAssemblyHeaderRow.HEADERColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'HEADERColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    // The value is boxed as uint and checked against the primary key, so a header
                    // already used by another row throws.
                    this[this.tableAssemblyHeaderRow.HEADERColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field ASBNAME as string.
            ///</summary>
            public string Asbname
            {
                get {
                    try {
                        // Read IsAsbnameNull first. Reading a DBNull value throws a
                        // StrongTypingException and does not return null.
                        return ((string)(this[this.tableAssemblyHeaderRow.ASBNAMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBNAMEColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    // A string over 20 characters throws. Assigning null is stored as DBNull by
                    // DataRow.
                    this[this.tableAssemblyHeaderRow.ASBNAMEColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field ASBDESC as string.
            ///</summary>
            public string Asbdesc
            {
                get {
                    try {
                        return ((string)(this[this.tableAssemblyHeaderRow.ASBDESCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBDESCColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableAssemblyHeaderRow.ASBDESCColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field ASBLEVL as bool.
            ///</summary>
            public bool Asblevl
            {
                get {
                    try {
                        // For booleans, reading DBNull throws instead of returning false. Check
                        // with IsAsblevlNull first.
                        return ((bool)(this[this.tableAssemblyHeaderRow.ASBLEVLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBLEVLColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableAssemblyHeaderRow.ASBLEVLColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field ASBUNIT as string.
            ///</summary>
            public string Asbunit
            {
                get {
                    try {
                        return ((string)(this[this.tableAssemblyHeaderRow.ASBUNITColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBUNITColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableAssemblyHeaderRow.ASBUNITColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field ASBNOTE as string.
            ///</summary>
            public string Asbnote
            {
                get {
                    try {
                        return ((string)(this[this.tableAssemblyHeaderRow.ASBNOTEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBNOTEColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableAssemblyHeaderRow.ASBNOTEColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field ASBFML as string.
            ///</summary>
            public string Asbfml
            {
                get {
                    try {
                        return ((string)(this[this.tableAssemblyHeaderRow.ASBFMLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBFMLColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableAssemblyHeaderRow.ASBFMLColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field ASBCALC as string.
            ///</summary>
            public string Asbcalc
            {
                get {
                    try {
                        return ((string)(this[this.tableAssemblyHeaderRow.ASBCALCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBCALCColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableAssemblyHeaderRow.ASBCALCColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field ASBCREW as uint.
            ///</summary>
            public uint Asbcrew
            {
                get {
                    try {
                        // Reading DBNull throws. 0 here is a real value, not the same as null.
                        return ((uint)(this[this.tableAssemblyHeaderRow.ASBCREWColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBCREWColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableAssemblyHeaderRow.ASBCREWColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field ASBRATE as double.
            ///</summary>
            public double Asbrate
            {
                get {
                    try {
                        // Reading DBNull throws. 0.0 is a real value, distinct from null.
                        return ((double)(this[this.tableAssemblyHeaderRow.ASBRATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBRATEColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableAssemblyHeaderRow.ASBRATEColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field ASBRUNT as string.
            ///</summary>
            public string Asbrunt
            {
                get {
                    try {
                        return ((string)(this[this.tableAssemblyHeaderRow.ASBRUNTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBRUNTColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableAssemblyHeaderRow.ASBRUNTColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field ASBATNT as bool.
            ///</summary>
            public bool Asbatnt
            {
                get {
                    try {
                        return ((bool)(this[this.tableAssemblyHeaderRow.ASBATNTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBATNTColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableAssemblyHeaderRow.ASBATNTColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field ASBHLPC as ushort.
            ///</summary>
            public ushort Asbhlpc
            {
                get {
                    try {
                        // Reading DBNull throws a StrongTypingException.
                        return ((ushort)(this[this.tableAssemblyHeaderRow.ASBHLPCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBHLPCColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableAssemblyHeaderRow.ASBHLPCColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field ASBHID as uint.
            ///</summary>
            public uint Asbhid
            {
                get {
                    try {
                        return ((uint)(this[this.tableAssemblyHeaderRow.ASBHIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBHIDColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableAssemblyHeaderRow.ASBHIDColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field ASBGRPH as uint.
            ///</summary>
            public uint Asbgrph
            {
                get {
                    try {
                        return ((uint)(this[this.tableAssemblyHeaderRow.ASBGRPHColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBGRPHColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableAssemblyHeaderRow.ASBGRPHColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field ASBDATE as DateTime.
            ///</summary>
            public System.DateTime Asbdate
            {
                get {
                    try {
                        // Reading DBNull throws. DateTime has no null form here, so check with
                        // IsAsbdateNull first.
                        return ((System.DateTime)(this[this.tableAssemblyHeaderRow.ASBDATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBDATEColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableAssemblyHeaderRow.ASBDATEColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field ASBTIME as DateTime.
            ///</summary>
            public System.DateTime Asbtime
            {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableAssemblyHeaderRow.ASBTIMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASBTIMEColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableAssemblyHeaderRow.ASBTIMEColumn] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field XMLID01 as uint.
            ///</summary>
            public uint Xmlid01
            {
                get {
                    try {
                        return ((uint)(this[this.tableAssemblyHeaderRow.XMLID01Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XMLID01Column\' in table \'tablePwaAssemblyHeaderDataTable\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableAssemblyHeaderRow.XMLID01Column] = value;
                }
            }
            
            /// <summary>
            ///Get or set the value of the field PASSID as uint.
            ///</summary>
            public uint Passid
            {
                get {
                    try {
                        // Reading DBNull throws a StrongTypingException.
                        return ((uint)(this[this.tableAssemblyHeaderRow.PASSIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PASSIDColumn\' in table \'tablePwaAssemblyHeaderDataTable\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableAssemblyHeaderRow.PASSIDColumn] = value;
                }
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsAsbnameNull()
            {
                // This is the only way to check for a null value without an exception, because the
                // typed getter throws on DBNull.
                return this.IsNull(this.tableAssemblyHeaderRow.ASBNAMEColumn);
            }
            
            /// <summary>
            ///Set the field as database null.
            ///</summary>
            public void SetAsbnameNull()
            {
                // After this call the typed getter throws until a value is assigned again.
                this[this.tableAssemblyHeaderRow.ASBNAMEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsAsbdescNull()
            {
                return this.IsNull(this.tableAssemblyHeaderRow.ASBDESCColumn);
            }
            
            /// <summary>
            ///Set the field as database null.
            ///</summary>
            public void SetAsbdescNull()
            {
                this[this.tableAssemblyHeaderRow.ASBDESCColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsAsblevlNull()
            {
                return this.IsNull(this.tableAssemblyHeaderRow.ASBLEVLColumn);
            }
            
            /// <summary>
            ///Set the field asdatabase null.
            ///</summary>
            public void SetAsblevlNull()
            {
                // After this the getter throws. It does not report false.
                this[this.tableAssemblyHeaderRow.ASBLEVLColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsAsbunitNull()
            {
                return this.IsNull(this.tableAssemblyHeaderRow.ASBUNITColumn);
            }
            
            /// <summary>
            ///Set the field as database null.
            ///</summary>
            public void SetAsbunitNull()
            {
                this[this.tableAssemblyHeaderRow.ASBUNITColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsAsbnoteNull()
            {
                return this.IsNull(this.tableAssemblyHeaderRow.ASBNOTEColumn);
            }
            
            /// <summary>
            ///Set the field as database null.
            ///</summary>
            public void SetAsbnoteNull()
            {
                this[this.tableAssemblyHeaderRow.ASBNOTEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsAsbfmlNull()
            {
                return this.IsNull(this.tableAssemblyHeaderRow.ASBFMLColumn);
            }
            
            /// <summary>
            ///Set the field as database null.
            ///</summary>
            public void SetAsbfmlNull()
            {
                this[this.tableAssemblyHeaderRow.ASBFMLColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsAsbcalcNull()
            {
                return this.IsNull(this.tableAssemblyHeaderRow.ASBCALCColumn);
            }
            
            /// <summary>
            ///Set the field as database null.
            ///</summary>
            public void SetAsbcalcNull()
            {
                this[this.tableAssemblyHeaderRow.ASBCALCColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsAsbcrewNull()
            {
                return this.IsNull(this.tableAssemblyHeaderRow.ASBCREWColumn);
            }
            
            /// <summary>
            ///Set the field as database null.
            ///</summary>
            public void SetAsbcrewNull()
            {
                this[this.tableAssemblyHeaderRow.ASBCREWColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsAsbrateNull()
            {
                return this.IsNull(this.tableAssemblyHeaderRow.ASBRATEColumn);
            }
            
            /// <summary>
            ///Set the field as database null.
            ///</summary>
            public void SetAsbrateNull()
            {
                this[this.tableAssemblyHeaderRow.ASBRATEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsAsbruntNull()
            {
                return this.IsNull(this.tableAssemblyHeaderRow.ASBRUNTColumn);
            }
            
            /// <summary>
            ///Set the field as database null.
            ///</summary>
            public void SetAsbruntNull()
            {
                this[this.tableAssemblyHeaderRow.ASBRUNTColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsAsbatntNull()
            {
                return this.IsNull(this.tableAssemblyHeaderRow.ASBATNTColumn);
            }
            
            /// <summary>
            ///Set the field as database null.
            ///</summary>
            public void SetAsbatntNull()
            {
                this[this.tableAssemblyHeaderRow.ASBATNTColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsAsbhlpcNull()
            {
                return this.IsNull(this.tableAssemblyHeaderRow.ASBHLPCColumn);
            }
            
            /// <summary>
            ///Set the field as database null.
            ///</summary>
            public void SetAsbhlpcNull()
            {
                this[this.tableAssemblyHeaderRow.ASBHLPCColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsAsbhidNull()
            {
                return this.IsNull(this.tableAssemblyHeaderRow.ASBHIDColumn);
            }
            
            /// <summary>
            ///Set the field as database null.
            ///</summary>
            public void SetAsbhidNull()
            {
                this[this.tableAssemblyHeaderRow.ASBHIDColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsAsbgrphNull()
            {
                return this.IsNull(this.tableAssemblyHeaderRow.ASBGRPHColumn);
            }
            
            /// <summary>
            ///Set the field as database null.
            ///</summary>
            public void SetAsbgrphNull()
            {
                this[this.tableAssemblyHeaderRow.ASBGRPHColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsAsbdateNull()
            {
                return this.IsNull(this.tableAssemblyHeaderRow.ASBDATEColumn);
            }
            
            /// <summary>
            ///Set the field as database null.
            ///</summary>
            public void SetAsbdateNull()
            {
                this[this.tableAssemblyHeaderRow.ASBDATEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsAsbtimeNull()
            {
                return this.IsNull(this.tableAssemblyHeaderRow.ASBTIMEColumn);
            }
            
            /// <summary>
            ///Set the field as database null.
            ///</summary>
            public void SetAsbtimeNull()
            {
                this[this.tableAssemblyHeaderRow.ASBTIMEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsXmlid01Null()
            {
                return this.IsNull(this.tableAssemblyHeaderRow.XMLID01Column);
            }
            
            /// <summary>
            ///Set the field as database null.
            ///</summary>
            public void SetXmlid01Null()
            {
                this[this.tableAssemblyHeaderRow.XMLID01Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            ///Returns true if the field is null.
            ///</summary>
            public bool IsPassidNull()
            {
                return this.IsNull(this.tableAssemblyHeaderRow.PASSIDColumn);
            }
            
            /// <summary>
            ///Set the field as database null.
            ///</summary>
            public void SetPassidNull()
            {
                this[this.tableAssemblyHeaderRow.PASSIDColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent event argument.
        ///</summary>
        public class AssemblyHeaderRowChangeEvent : System.EventArgs
        {
            private AssemblyHeaderRow eventRow;
            
            private DataRowAction eventAction;
            
            /// <summary>
            ///Initialize a new instance of the AssemblyHeaderRowChangeEvent class.
            ///</summary>
            public AssemblyHeaderRowChangeEvent(AssemblyHeaderRow row, DataRowAction action)
            {
                // The event argument only carries a reference to the row. The row's values can
                // change after the event has been raised.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            ///Gets the row.
            ///</summary>
            public AssemblyHeaderRow Row
            {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            ///Gets the action.
            ///</summary>
            public DataRowAction Action
            {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the method that handles the RowChanged event.
        ///</summary>
        public delegate void AssemblyHeaderRowChangeEventHandler(object sender, AssemblyHeaderRowChangeEvent e);
    }
}
#pragma warning restore 1591
