/*
 * Gives typed access to one row of PeeWBSDataTable, a DataTable subclass that is also enumerable
 * and an IPervasiveRecord. Each WBSRow property reads or writes one column of its parent table,
 * reached through the row's tablePeeWBSDataTable field. Getters cast or unbox the stored object
 * and turn an InvalidCastException into a StrongTypingException. Setters pass the value straight
 * to the DataRow indexer. The Is...Null and Set...Null pairs that follow test or clear a single
 * WBS column by comparing with or writing DBNull. All values live in the DataRow storage shared
 * with the table, so every member needs the column objects of the table that owns this row.
 */
namespace Sage.EstBusinessObjects.Pee {
    using System;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public partial class PeeWBSDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
       
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class WBSRow : global::System.Data.DataRow {

            /// <summary>
            /// Matjcat reads MATJCATColumn through the DataRow indexer and casts the result to
            /// string. A stored string comes back as is. A DBNull cell makes the cast throw
            /// InvalidCastException, which the catch below reports as StrongTypingException, so
            /// callers deal with one typed-data error type rather than a raw cast failure.
            /// </summary>
            public string Matjcat {
                get {
                    try {
                        // The cell is found by the column object held by the parent table, so no
                        // lookup by name happens on each read. The indexer returns the default row
                        // version. On a deleted row the indexer throws
                        // DeletedRowInaccessibleException, which this catch does not intercept
                        // because it only handles InvalidCastException.
                        return ((string)(this[this.tablePeeWBSDataTable.MATJCATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is kept as the inner exception, so the
                        // failed cast stays visible to whoever logs the StrongTypingException; the
                        // message text is fixed per column.
                        throw new global::System.Data.StrongTypingException("The value for column \'MATJCATColumn\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                // Writing goes straight to the DataRow indexer with no check here. The indexer
                // applies the column's type and constraint rules and raises the table's
                // column-changing and column-changed events, so any rejection surfaces as an
                // exception from that indexer call.
                set {
                    this[this.tablePeeWBSDataTable.MATJCATColumn] = value;
                }
            }
            
            /// <summary>
            /// Because the target is string, the cast succeeds for any stored string, including an
            /// empty one. For a string-typed column, DBNull is the value that reaches the catch. An
            /// empty string is returned unchanged and is not reported as null.
            /// </summary>
            public string Subjcat {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.SUBJCATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUBJCATColumn\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                // The assignment changes only this row's cell. If the row is inside BeginEdit, the
                // value becomes the proposed version until EndEdit or CancelEdit resolves it.
                set {
                    this[this.tablePeeWBSDataTable.SUBJCATColumn] = value;
                }
            }
            
            /// <summary>
            /// To avoid the exception on an unset cell, a caller can first test it with the
            /// inherited DataRow.IsNull(DataColumn) overload, passing the same column object this
            /// getter uses.
            /// </summary>
            public string Eqpjcat {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.EQPJCATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EQPJCATColumn\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                // A new string replaces the previous one for this row only; other rows of the
                // table keep their own EQPJCATColumn values.
                set {
                    this[this.tablePeeWBSDataTable.EQPJCATColumn] = value;
                }
            }
            
            /// <summary>
            /// Othjcat repeats the same try, cast and catch pattern as the other string accessors.
            /// Each accessor carries its own copy, so a change to the error handling has to be made
            /// in every one of them to keep them consistent.
            /// </summary>
            public string Othjcat {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.OTHJCATColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OTHJCATColumn\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                // Changing a value in a row whose RowState is Unchanged moves it to Modified. The
                // row then appears in the table's GetChanges result until AcceptChanges is called.
                set {
                    this[this.tablePeeWBSDataTable.OTHJCATColumn] = value;
                }
            }
            
            /// <summary>
            /// Jcunits unboxes the stored object as bool, which succeeds only for a boxed bool. A
            /// DBNull cell throws and is reported as StrongTypingException, so this getter never
            /// falls back to false for a missing value.
            /// </summary>
            public bool Jcunits {
                get {
                    try {
                        return ((bool)(this[this.tablePeeWBSDataTable.JCUNITSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCUNITSColumn\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                // The bool is boxed when passed to the indexer and unboxed again on the next read.
                // For example, true written here reads back as true through Jcunits.
                set {
                    this[this.tablePeeWBSDataTable.JCUNITSColumn] = value;
                }
            }
            
            /// <summary>
            /// Estmtid returns the text held in ESTMTIDColumn. The getter applies no trimming,
            /// padding or case change.
            /// </summary>
            public string Estmtid {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.ESTMTIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTMTIDColumn\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                // A value set here can be undone with RejectChanges on the row or table, which
                // restores the original version; AcceptChanges makes it the new original instead.
                set {
                    this[this.tablePeeWBSDataTable.ESTMTIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Jcjlens unboxes to uint, and C# unboxing requires the boxed value to be exactly a
            /// UInt32. A stored 5u returns 5. A DBNull cell throws InvalidCastException, which is
            /// reported as StrongTypingException. Values read through this getter therefore have to
            /// be stored as UInt32.
            /// </summary>
            public uint Jcjlens {
                get {
                    try {
                        return ((uint)(this[this.tablePeeWBSDataTable.JCJLENSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCJLENSColumn\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                // A uint cannot be negative, so this setter cannot pass a negative value. The
                // range 0 to 4294967295 goes to the indexer without any further range check here.
                set {
                    this[this.tablePeeWBSDataTable.JCJLENSColumn] = value;
                }
            }
            
            /// <summary>
            /// The getter does no parsing of the text in JCJSEPSColumn; a stored string of any
            /// length, including zero, is returned as is.
            /// </summary>
            public string Jcjseps {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.JCJSEPSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCJSEPSColumn\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.JCJSEPSColumn] = value;
                }
            }
            
            /// <summary>
            /// Jcplens follows the same UInt32 unboxing rule as Jcjlens, for JCPLENSColumn. Both
            /// columns have to hold UInt32 values for these getters to read them.
            /// </summary>
            public uint Jcplens {
                get {
                    try {
                        return ((uint)(this[this.tablePeeWBSDataTable.JCPLENSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCPLENSColumn\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.JCPLENSColumn] = value;
                }
            }
            
            /// <summary>
            /// Jcpseps is read the same way as Jcjseps, from its own column JCPSEPSColumn.
            /// </summary>
            public string Jcpseps {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.JCPSEPSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCPSEPSColumn\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.JCPSEPSColumn] = value;
                }
            }
            
            /// <summary>
            /// Jcjsds1, Jcjsds2 and Jcjsds3 each read their own column. A DBNull in JCJSDS2Column
            /// does not stop Jcjsds1 or Jcjsds3 from being read.
            /// </summary>
            public string Jcjsds1 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.JCJSDS1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCJSDS1Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.JCJSDS1Column] = value;
                }
            }
            
            /// <summary>
            /// Jcjsds2 throws StrongTypingException only when its own cell, JCJSDS2Column, holds
            /// DBNull.
            /// </summary>
            public string Jcjsds2 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.JCJSDS2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCJSDS2Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.JCJSDS2Column] = value;
                }
            }
            
            /// <summary>
            /// Jcjsds3 is the last of the three JCJSDS string accessors.
            /// </summary>
            public string Jcjsds3 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.JCJSDS3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCJSDS3Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.JCJSDS3Column] = value;
                }
            }
            
            /// <summary>
            /// The JCPSDS accessors run from 1 to 4, while the JCJSDS ones run from 1 to 3. Code
            /// that handles both families by number has to use these different upper bounds.
            /// </summary>
            public string Jcpsds1 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.JCPSDS1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCPSDS1Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.JCPSDS1Column] = value;
                }
            }
            
            public string Jcpsds2 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.JCPSDS2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCPSDS2Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.JCPSDS2Column] = value;
                }
            }
            
            public string Jcpsds3 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.JCPSDS3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCPSDS3Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.JCPSDS3Column] = value;
                }
            }

            /// <summary>
            /// Jcpsds4 reads JCPSDS4Column, which has no JCJSDS counterpart among these accessors.
            /// </summary>
            public string Jcpsds4 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.JCPSDS4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCPSDS4Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.JCPSDS4Column] = value;
                }
            }

            /// <summary>
            /// Jcjcaps and Jcpcaps are bool columns read the same way as Jcunits. An unset flag
            /// throws instead of reading as false, so a caller that wants a default must test for
            /// DBNull first or catch StrongTypingException.
            /// </summary>
            public bool Jcjcaps {
                get {
                    try {
                        return ((bool)(this[this.tablePeeWBSDataTable.JCJCAPSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCJCAPSColumn\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.JCJCAPSColumn] = value;
                }
            }
            
            /// <summary>
            /// Jcpcaps reads JCPCAPSColumn independently of Jcjcaps; the two flags can hold
            /// different values in the same row.
            /// </summary>
            public bool Jcpcaps {
                get {
                    try {
                        return ((bool)(this[this.tablePeeWBSDataTable.JCPCAPSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JCPCAPSColumn\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                // Only a bool can be passed here; clearing this column to DBNull has to go through
                // the DataRow indexer directly.
                set {
                    this[this.tablePeeWBSDataTable.JCPCAPSColumn] = value;
                }
            }
            
            /// <summary>
            /// IsWbsd01Null reports whether WBSD01Column holds DBNull in this row. Comparing the
            /// result with false leaves it unchanged, so the method returns exactly what
            /// DataRow.IsNull gives: true for DBNull and false for any stored value, including an
            /// empty string or zero.
            /// </summary>
            public bool IsWbsd01Null() {
                // DataRow.IsNull checks the default record, so during an edit it reflects the
                // proposed value. On a deleted row it throws rather than returning true.
                return this.IsNull(this.tablePeeWBSDataTable.WBSD01Column) != false;
            }
            
            /// <summary>
            /// SetWbsd01Null writes Convert.DBNull, which is DBNull.Value, through the ordinary
            /// indexer. It therefore raises the same column events and constraint checks as any
            /// other assignment. A column that disallows nulls rejects the write with an exception
            /// instead of clearing the cell.
            /// </summary>
            public void SetWbsd01Null() {
                // After this write, IsWbsd01Null returns true for this row until another value is
                // assigned to WBSD01Column.
                this[this.tablePeeWBSDataTable.WBSD01Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The WBS columns come in groups that share a two-digit number: WBSDnn, WBSSnn, WBSTnn
            /// and WBSUnn. Each column has its own Is/Set pair, and testing one column of a group
            /// says nothing about the other three.
            /// </summary>
            public bool IsWbss01Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS01Column) != false;
            }
            
            /// <summary>
            /// Clearing WBSS01Column leaves WBSD01Column, WBST01Column and WBSU01Column unchanged.
            /// </summary>
            public void SetWbss01Null() {
                this[this.tablePeeWBSDataTable.WBSS01Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// As a worked case, SetWbst01Null followed by IsWbst01Null on the same row returns
            /// true, while IsWbsd01Null still returns false if that cell held a value.
            /// </summary>
            public bool IsWbst01Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST01Column) != false;
            }
            
            public void SetWbst01Null() {
                this[this.tablePeeWBSDataTable.WBST01Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// None of the Is...Null methods casts the cell, so unlike the typed getters above they
            /// never throw StrongTypingException.
            /// </summary>
            public bool IsWbsu01Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU01Column) != false;
            }
            
            public void SetWbsu01Null() {
                this[this.tablePeeWBSDataTable.WBSU01Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The column object is passed rather than a name. DataRow.IsNull throws
            /// ArgumentException for a column owned by another table, so these helpers depend on
            /// tablePeeWBSDataTable being the table this row belongs to.
            /// </summary>
            public bool IsWbsd02Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD02Column) != false;
            }
            
            /// <summary>
            /// If the row is Unchanged, clearing WBSD02Column moves its RowState to Modified, even
            /// though only a null was written.
            /// </summary>
            public void SetWbsd02Null() {
                this[this.tablePeeWBSDataTable.WBSD02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss02Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS02Column) != false;
            }
            
            public void SetWbss02Null() {
                this[this.tablePeeWBSDataTable.WBSS02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst02Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST02Column) != false;
            }
            
            public void SetWbst02Null() {
                this[this.tablePeeWBSDataTable.WBST02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu02Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU02Column) != false;
            }
            
            public void SetWbsu02Null() {
                this[this.tablePeeWBSDataTable.WBSU02Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The number 03 group repeats the same four tests. Each test reads one cell and
            /// changes neither the row state nor any event state.
            /// </summary>
            public bool IsWbsd03Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD03Column) != false;
            }
            
            /// <summary>
            /// RejectChanges after SetWbsd03Null restores the cell's original value. AcceptChanges
            /// makes DBNull the new original instead.
            /// </summary>
            public void SetWbsd03Null() {
                this[this.tablePeeWBSDataTable.WBSD03Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss03Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS03Column) != false;
            }
            
            public void SetWbss03Null() {
                this[this.tablePeeWBSDataTable.WBSS03Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst03Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST03Column) != false;
            }
            
            public void SetWbst03Null() {
                this[this.tablePeeWBSDataTable.WBST03Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu03Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU03Column) != false;
            }
            
            public void SetWbsu03Null() {
                this[this.tablePeeWBSDataTable.WBSU03Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For a newly added row whose WBSD04 cell was never assigned, the cell holds the
            /// column's DefaultValue. That value is DBNull unless the column defines another
            /// default, so this method returns true for such a row.
            /// </summary>
            public bool IsWbsd04Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD04Column) != false;
            }
            
            /// <summary>
            /// A ColumnChanging handler on the table sees DBNull as the proposed value for
            /// WBSD04Column and can throw to stop the write.
            /// </summary>
            public void SetWbsd04Null() {
                this[this.tablePeeWBSDataTable.WBSD04Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss04Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS04Column) != false;
            }
            
            public void SetWbss04Null() {
                this[this.tablePeeWBSDataTable.WBSS04Column] = global::System.Convert.DBNull;
            }

            public bool IsWbst04Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST04Column) != false;
            }
            
            public void SetWbst04Null() {
                this[this.tablePeeWBSDataTable.WBST04Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu04Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU04Column) != false;
            }
            
            public void SetWbsu04Null() {
                this[this.tablePeeWBSDataTable.WBSU04Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Between BeginEdit and EndEdit, this test reads the proposed record, so it reports a
            /// pending SetWbsd05Null as null before the edit is committed.
            /// </summary>
            public bool IsWbsd05Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD05Column) != false;
            }
            
            /// <summary>
            /// Inside BeginEdit, the cleared value is only proposed. CancelEdit brings back the
            /// value the cell held before the edit.
            /// </summary>
            public void SetWbsd05Null() {
                this[this.tablePeeWBSDataTable.WBSD05Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss05Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS05Column) != false;
            }
            
            public void SetWbss05Null() {
                this[this.tablePeeWBSDataTable.WBSS05Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst05Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST05Column) != false;
            }
            
            public void SetWbst05Null() {
                this[this.tablePeeWBSDataTable.WBST05Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu05Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU05Column) != false;
            }
            
            public void SetWbsu05Null() {
                this[this.tablePeeWBSDataTable.WBSU05Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reading a null flag raises no events and changes no state, so it can be called on
            /// every row while scanning the table.
            /// </summary>
            public bool IsWbsd06Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD06Column) != false;
            }
            
            public void SetWbsd06Null() {
                this[this.tablePeeWBSDataTable.WBSD06Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss06Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS06Column) != false;
            }
            
            public void SetWbss06Null() {
                this[this.tablePeeWBSDataTable.WBSS06Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst06Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST06Column) != false;
            }
            
            public void SetWbst06Null() {
                this[this.tablePeeWBSDataTable.WBST06Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu06Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU06Column) != false;
            }
            
            public void SetWbsu06Null() {
                this[this.tablePeeWBSDataTable.WBSU06Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Rows cleared through these Set methods count as modified, so they are included in
            /// GetChanges and in any change-based save that uses it.
            /// </summary>
            public bool IsWbsd07Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD07Column) != false;
            }
            
            public void SetWbsd07Null() {
                this[this.tablePeeWBSDataTable.WBSD07Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss07Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS07Column) != false;
            }
            
            public void SetWbss07Null() {
                this[this.tablePeeWBSDataTable.WBSS07Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst07Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST07Column) != false;
            }
            
            public void SetWbst07Null() {
                this[this.tablePeeWBSDataTable.WBST07Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu07Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU07Column) != false;
            }
            
            public void SetWbsu07Null() {
                this[this.tablePeeWBSDataTable.WBSU07Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// These helpers add no locking. DataTable writes need synchronization by the caller
            /// when rows are shared across threads.
            /// </summary>
            public bool IsWbsd08Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD08Column) != false;
            }
            
            public void SetWbsd08Null() {
                this[this.tablePeeWBSDataTable.WBSD08Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss08Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS08Column) != false;
            }
            
            public void SetWbss08Null() {
                this[this.tablePeeWBSDataTable.WBSS08Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst08Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST08Column) != false;
            }
            
            public void SetWbst08Null() {
                this[this.tablePeeWBSDataTable.WBST08Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu08Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU08Column) != false;
            }
            
            public void SetWbsu08Null() {
                this[this.tablePeeWBSDataTable.WBSU08Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// WBSD09Column is tested the same way. The result depends only on this row's cell, not
            /// on other rows of the table.
            /// </summary>
            public bool IsWbsd09Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD09Column) != false;
            }
            
            public void SetWbsd09Null() {
                this[this.tablePeeWBSDataTable.WBSD09Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss09Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS09Column) != false;
            }
            
            public void SetWbss09Null() {
                this[this.tablePeeWBSDataTable.WBSS09Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst09Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST09Column) != false;
            }
            
            public void SetWbst09Null() {
                this[this.tablePeeWBSDataTable.WBST09Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu09Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU09Column) != false;
            }
            
            public void SetWbsu09Null() {
                this[this.tablePeeWBSDataTable.WBSU09Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For number 10, IsWbsd10Null, IsWbss10Null, IsWbst10Null and IsWbsu10Null each check
            /// one column. A group counts as entirely null only if all four return true.
            /// </summary>
            public bool IsWbsd10Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD10Column) != false;
            }
            
            public void SetWbsd10Null() {
                this[this.tablePeeWBSDataTable.WBSD10Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss10Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS10Column) != false;
            }
            
            public void SetWbss10Null() {
                this[this.tablePeeWBSDataTable.WBSS10Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst10Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST10Column) != false;
            }
            
            public void SetWbst10Null() {
                this[this.tablePeeWBSDataTable.WBST10Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu10Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU10Column) != false;
            }
            
            public void SetWbsu10Null() {
                this[this.tablePeeWBSDataTable.WBSU10Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The group numbered 11 follows the same layout, with each column given its own test
            /// and clearing method.
            /// </summary>
            public bool IsWbsd11Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD11Column) != false;
            }
            
            public void SetWbsd11Null() {
                this[this.tablePeeWBSDataTable.WBSD11Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss11Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS11Column) != false;
            }
            
            public void SetWbss11Null() {
                this[this.tablePeeWBSDataTable.WBSS11Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst11Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST11Column) != false;
            }
            
            public void SetWbst11Null() {
                this[this.tablePeeWBSDataTable.WBST11Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu11Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU11Column) != false;
            }
            
            public void SetWbsu11Null() {
                this[this.tablePeeWBSDataTable.WBSU11Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A true result here means DBNull in WBSD12Column, not an empty string. A cell set to
            /// an empty string returns false.
            /// </summary>
            public bool IsWbsd12Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD12Column) != false;
            }
            
            public void SetWbsd12Null() {
                this[this.tablePeeWBSDataTable.WBSD12Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss12Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS12Column) != false;
            }
            
            public void SetWbss12Null() {
                this[this.tablePeeWBSDataTable.WBSS12Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst12Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST12Column) != false;
            }
            
            public void SetWbst12Null() {
                this[this.tablePeeWBSDataTable.WBST12Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu12Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU12Column) != false;
            }
            
            public void SetWbsu12Null() {
                this[this.tablePeeWBSDataTable.WBSU12Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsWbsd13Null reads the default record of this row like the earlier tests, so a
            /// pending edit is reflected in its answer.
            /// </summary>
            public bool IsWbsd13Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD13Column) != false;
            }
            
            public void SetWbsd13Null() {
                this[this.tablePeeWBSDataTable.WBSD13Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss13Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS13Column) != false;
            }
            
            public void SetWbss13Null() {
                this[this.tablePeeWBSDataTable.WBSS13Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst13Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST13Column) != false;
            }
            
            public void SetWbst13Null() {
                this[this.tablePeeWBSDataTable.WBST13Column] = global::System.Convert.DBNull;
            }

            public bool IsWbsu13Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU13Column) != false;
            }
            
            public void SetWbsu13Null() {
                this[this.tablePeeWBSDataTable.WBSU13Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The group numbered 14 starts with WBSD14Column; its S, T and U columns are tested by
            /// the methods that follow.
            /// </summary>
            public bool IsWbsd14Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD14Column) != false;
            }
            
            public void SetWbsd14Null() {
                this[this.tablePeeWBSDataTable.WBSD14Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss14Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS14Column) != false;
            }
            
            public void SetWbss14Null() {
                this[this.tablePeeWBSDataTable.WBSS14Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst14Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST14Column) != false;
            }
            
            public void SetWbst14Null() {
                this[this.tablePeeWBSDataTable.WBST14Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu14Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU14Column) != false;
            }
            
            public void SetWbsu14Null() {
                this[this.tablePeeWBSDataTable.WBSU14Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A detached or deleted row can make these tests throw rather than answer, which
            /// callers scanning mixed row states need to allow for.
            /// </summary>
            public bool IsWbsd15Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD15Column) != false;
            }
            
            public void SetWbsd15Null() {
                this[this.tablePeeWBSDataTable.WBSD15Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss15Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS15Column) != false;
            }
            
            public void SetWbss15Null() {
                this[this.tablePeeWBSDataTable.WBSS15Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst15Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST15Column) != false;
            }
            
            public void SetWbst15Null() {
                this[this.tablePeeWBSDataTable.WBST15Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu15Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU15Column) != false;
            }
            
            public void SetWbsu15Null() {
                this[this.tablePeeWBSDataTable.WBSU15Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsWbsd16Null and SetWbsd16Null work as a pair: clearing then testing returns true,
            /// and assigning any non-DBNull value makes the test return false again.
            /// </summary>
            public bool IsWbsd16Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD16Column) != false;
            }
            
            public void SetWbsd16Null() {
                this[this.tablePeeWBSDataTable.WBSD16Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss16Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS16Column) != false;
            }
            
            public void SetWbss16Null() {
                this[this.tablePeeWBSDataTable.WBSS16Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst16Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST16Column) != false;
            }
            
            public void SetWbst16Null() {
                this[this.tablePeeWBSDataTable.WBST16Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu16Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU16Column) != false;
            }
            
            public void SetWbsu16Null() {
                this[this.tablePeeWBSDataTable.WBSU16Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The 17 group uses the same DataRow.IsNull call; nothing here caches results, so each
            /// call reads the cell afresh.
            /// </summary>
            public bool IsWbsd17Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD17Column) != false;
            }
            
            public void SetWbsd17Null() {
                this[this.tablePeeWBSDataTable.WBSD17Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss17Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS17Column) != false;
            }
            
            public void SetWbss17Null() {
                this[this.tablePeeWBSDataTable.WBSS17Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst17Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST17Column) != false;
            }
            
            public void SetWbst17Null() {
                this[this.tablePeeWBSDataTable.WBST17Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu17Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU17Column) != false;
            }
            
            public void SetWbsu17Null() {
                this[this.tablePeeWBSDataTable.WBSU17Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Testing WBSD18Column does not convert or inspect the stored value beyond its null
            /// state.
            /// </summary>
            public bool IsWbsd18Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD18Column) != false;
            }
            
            public void SetWbsd18Null() {
                this[this.tablePeeWBSDataTable.WBSD18Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss18Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS18Column) != false;
            }
            
            public void SetWbss18Null() {
                this[this.tablePeeWBSDataTable.WBSS18Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst18Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST18Column) != false;
            }
            
            public void SetWbst18Null() {
                this[this.tablePeeWBSDataTable.WBST18Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu18Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU18Column) != false;
            }
            
            public void SetWbsu18Null() {
                this[this.tablePeeWBSDataTable.WBSU18Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The number 19 group repeats the same D, S, T, U order used by every earlier group.
            /// </summary>
            public bool IsWbsd19Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD19Column) != false;
            }
            
            public void SetWbsd19Null() {
                this[this.tablePeeWBSDataTable.WBSD19Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss19Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS19Column) != false;
            }
            
            public void SetWbss19Null() {
                this[this.tablePeeWBSDataTable.WBSS19Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst19Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST19Column) != false;
            }
            
            public void SetWbst19Null() {
                this[this.tablePeeWBSDataTable.WBST19Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu19Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU19Column) != false;
            }
            
            public void SetWbsu19Null() {
                this[this.tablePeeWBSDataTable.WBSU19Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For number 20, each of the four columns may be null on its own. Code that needs all
            /// four set has to test all four.
            /// </summary>
            public bool IsWbsd20Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD20Column) != false;
            }
            
            public void SetWbsd20Null() {
                this[this.tablePeeWBSDataTable.WBSD20Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss20Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS20Column) != false;
            }
            
            public void SetWbss20Null() {
                this[this.tablePeeWBSDataTable.WBSS20Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst20Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST20Column) != false;
            }
            
            public void SetWbst20Null() {
                this[this.tablePeeWBSDataTable.WBST20Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu20Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU20Column) != false;
            }
            
            public void SetWbsu20Null() {
                this[this.tablePeeWBSDataTable.WBSU20Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// WBSD21Column begins the group numbered 21 and is tested with the same inherited
            /// IsNull call.
            /// </summary>
            public bool IsWbsd21Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD21Column) != false;
            }
            
            public void SetWbsd21Null() {
                this[this.tablePeeWBSDataTable.WBSD21Column] = global::System.Convert.DBNull;
            }

            public bool IsWbss21Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS21Column) != false;
            }
            
            public void SetWbss21Null() {
                this[this.tablePeeWBSDataTable.WBSS21Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst21Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST21Column) != false;
            }
            
            public void SetWbst21Null() {
                this[this.tablePeeWBSDataTable.WBST21Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu21Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU21Column) != false;
            }
            
            public void SetWbsu21Null() {
                this[this.tablePeeWBSDataTable.WBSU21Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsWbsd22Null returns the same answer as calling IsNull with WBSD22Column directly on
            /// this row.
            /// </summary>
            public bool IsWbsd22Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD22Column) != false;
            }
            
            public void SetWbsd22Null() {
                this[this.tablePeeWBSDataTable.WBSD22Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss22Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS22Column) != false;
            }
            
            public void SetWbss22Null() {
                this[this.tablePeeWBSDataTable.WBSS22Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst22Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST22Column) != false;
            }
            
            public void SetWbst22Null() {
                this[this.tablePeeWBSDataTable.WBST22Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu22Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU22Column) != false;
            }
            
            public void SetWbsu22Null() {
                this[this.tablePeeWBSDataTable.WBSU22Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The group numbered 23 begins here; like the others, its columns are tested and
            /// cleared independently.
            /// </summary>
            public bool IsWbsd23Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD23Column) != false;
            }
            
            /// <summary>
            /// Clearing WBSD23Column marks an Unchanged row as Modified, as with every other
            /// Set...Null method.
            /// </summary>
            public void SetWbsd23Null() {
                this[this.tablePeeWBSDataTable.WBSD23Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss23Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS23Column) != false;
            }
            
            public void SetWbss23Null() {
                this[this.tablePeeWBSDataTable.WBSS23Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst23Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST23Column) != false;
            }
            
            public void SetWbst23Null() {
                this[this.tablePeeWBSDataTable.WBST23Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsWbsu23Null checks the U column of group 23, the last of that four-column group.
            /// </summary>
            public bool IsWbsu23Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU23Column) != false;
            }
            
            /// <summary>
            /// SetWbsu23Null goes through the same indexer path, so read-only or non-nullable
            /// column settings can still reject the write.
            /// </summary>
            public void SetWbsu23Null() {
                this[this.tablePeeWBSDataTable.WBSU23Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsWbsd24Null continues the numbering to 24 with the same test on WBSD24Column.
            /// </summary>
            public bool IsWbsd24Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD24Column) != false;
            }
        }
    }
}
