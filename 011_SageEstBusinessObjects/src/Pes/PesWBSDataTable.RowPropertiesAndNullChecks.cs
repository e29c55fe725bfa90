/*
 * Exposes the cells of one WBS row as typed properties, and pairs each column with a null test and
 * a null setter. All of them reach their cells through the column objects held by the owning table
 * in tablePesWBSDataTable. Every getter reads the DataRow indexer and casts the result, so an
 * empty (DBNull) cell surfaces as a StrongTypingException instead of a null or a zero. Code that
 * may meet an empty cell must call the matching IsXxxNull method before reading, and uses
 * SetXxxNull to empty a cell. Writes go straight to the indexer, so type checks, change events,
 * edit buffering and row state tracking all come from DataRow itself.
 */
#pragma warning disable 1591

namespace Sage.EstBusinessObjects.Pes {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public partial class PesWBSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        
        public partial class WBSRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The getter fetches the cell behind WBST29Column in the row's default version, which
            /// is the proposed value during an edit and the current value otherwise, then casts it
            /// to string.
            /// </summary>
            public string Wbst29 {
                get {
                    try {
                        // The indexer returns object. A real string passes through the cast
                        // unchanged, an empty string included, while DBNull.Value cannot be cast
                        // to string and throws InvalidCastException, which the catch below
                        // translates.
                        return ((string)(this[this.tablePesWBSDataTable.WBST29Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wrapping keeps the InvalidCastException as the inner exception, so
                        // whoever catches the StrongTypingException can still reach the original
                        // failure and its stack.
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST29Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                // The setter has no check of its own and leaves validation to the column, so a
                // string longer than the column's MaxLength, when one is set, is rejected by
                // DataRow with an ArgumentException.
                set {
                    // Outside BeginEdit/EndEdit the assignment is committed at once and an
                    // unchanged row that belongs to a table becomes Modified; inside an edit it
                    // stays a proposed value until EndEdit or CancelEdit.
                    this[this.tablePesWBSDataTable.WBST29Column] = value;
                }
            }
            
            /// <summary>
            /// Each property is tied to its cell only by the column accessor it names, so adding or
            /// copying one means changing the column in the getter, in the setter and in the
            /// exception text together.
            /// </summary>
            public string Wbsu29 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU29Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The column and table names in this message are literal text, not read
                        // from the column object, so renaming an accessor leaves the message as
                        // written.
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU29Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Each write raises the table's ColumnChanging event before the value lands
                    // and ColumnChanged after it, so handlers attached to the table see every
                    // assignment made through these properties.
                    this[this.tablePesWBSDataTable.WBSU29Column] = value;
                }
            }
            
            /// <summary>
            /// Opens the group numbered 30. From here to 40, each number has the same four
            /// properties in the same order: a string, a ushort, then two more strings, each on its
            /// own column.
            /// </summary>
            public string Wbsd30 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD30Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD30Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD30Column] = value;
                }
            }
            
            /// <summary>
            /// This property is a ushort, so the getter's cast is an unbox. It succeeds only when
            /// the stored object is a boxed UInt16; any other boxed type fails with the same
            /// InvalidCastException as DBNull and reaches the same catch.
            /// </summary>
            public ushort Wbss30 {
                get {
                    try {
                        // Example: a cell holding (ushort)7 returns 7, while a cell holding
                        // DBNull.Value fails here. The returned range is 0 to 65535, so no
                        // negative value can come back.
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS30Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Because the result is a value type there is no null to return, so an
                        // empty cell can be told apart from 0 only by testing the cell with IsNull
                        // before reading.
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS30Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // The ushort is boxed as UInt16 before reaching the indexer, which is what the
                    // getter's unbox expects. An int must be cast first; in an unchecked context
                    // (ushort)70000 wraps to 4464, because 70000 - 65536 = 4464.
                    this[this.tablePesWBSDataTable.WBSS30Column] = value;
                }
            }
            
            /// <summary>
            /// Reading and writing follow the string pattern. Since DBNull throws on read, a caller
            /// that treats an empty cell as an empty string must test the cell and substitute the
            /// empty string itself.
            /// </summary>
            public string Wbst30 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST30Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST30Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST30Column] = value;
                }
            }
            
            /// <summary>
            /// Closes the group numbered 30; the next group repeats the same four columns with the
            /// number 31, and the properties of one group share nothing with each other beyond the
            /// row.
            /// </summary>
            public string Wbsu30 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU30Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU30Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU30Column] = value;
                }
            }
            
            /// <summary>
            /// An empty string stored in this column counts as a value, not as an empty cell: the
            /// getter returns it, and IsNull on the column reports false.
            /// </summary>
            public string Wbsd31 {
                get {
                    try {
                        // On a row whose RowState is Deleted, the indexer itself throws
                        // DeletedRowInaccessibleException before the cast runs; that is not an
                        // InvalidCastException, so it passes through this catch untouched.
                        return ((string)(this[this.tablePesWBSDataTable.WBSD31Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD31Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD31Column] = value;
                }
            }
            
            /// <summary>
            /// Zero here is a stored value distinct from an empty cell: a cell holding 0 returns 0
            /// normally, while a DBNull cell throws, so comparing the result with 0 does not detect
            /// emptiness.
            /// </summary>
            public ushort Wbss31 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS31Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS31Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                // Assigning 0 stores a boxed zero, not DBNull; emptying the cell instead needs
                // DBNull.Value assigned to the column.
                set {
                    this[this.tablePesWBSDataTable.WBSS31Column] = value;
                }
            }
            
            public string Wbst31 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST31Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST31Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST31Column] = value;
                }
            }
            
            /// <summary>
            /// The cell is found through the DataColumn object rather than by name, which skips the
            /// name lookup a string index would do and does not depend on the column's ColumnName.
            /// </summary>
            public string Wbsu31 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU31Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU31Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU31Column] = value;
                }
            }
            
            /// <summary>
            /// The indexer accepts only a column that belongs to the row's own table and throws
            /// ArgumentException for a column of another table, so tablePesWBSDataTable has to be
            /// the table this row belongs to.
            /// </summary>
            public string Wbsd32 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD32Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD32Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD32Column] = value;
                }
            }
            
            /// <summary>
            /// The unbox in this getter is exact: a cell that held a boxed int 3, for example,
            /// fails just as DBNull does, so the column's DataType must stay UInt16 for reads to
            /// succeed.
            /// </summary>
            public ushort Wbss32 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS32Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS32Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS32Column] = value;
                }
            }
            
            /// <summary>
            /// If the column is marked ReadOnly, the assignment in this setter throws
            /// ReadOnlyException; the getter is unaffected.
            /// </summary>
            public string Wbst32 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST32Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST32Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST32Column] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes only the text cell for WBSU32Column; a write here leaves Wbsd32,
            /// Wbss32 and Wbst32 as they were.
            /// </summary>
            public string Wbsu32 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU32Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU32Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU32Column] = value;
                }
            }
            
            /// <summary>
            /// The group numbered 33 begins here. On a fresh row, each cell holds whatever
            /// DefaultValue its column defines, or DBNull if it has none, in which case the getter
            /// throws.
            /// </summary>
            public string Wbsd33 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD33Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD33Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD33Column] = value;
                }
            }
            
            /// <summary>
            /// Arithmetic on the returned value promotes to int. With 65535 stored, Wbss33 + 1
            /// gives 65536, which must be cast back to ushort to store and then wraps to 0 in an
            /// unchecked context.
            /// </summary>
            public ushort Wbss33 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS33Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS33Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS33Column] = value;
                }
            }
            
            public string Wbst33 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST33Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST33Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST33Column] = value;
                }
            }
            
            /// <summary>
            /// After a write, RejectChanges on the row restores the value last accepted, and the
            /// Original version keeps the old value until AcceptChanges; this getter always reads
            /// the default version, never Original.
            /// </summary>
            public string Wbsu33 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU33Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU33Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU33Column] = value;
                }
            }
            
            /// <summary>
            /// DataTable does not lock on reads or writes, so a setter running on one thread while
            /// another thread reads this table needs synchronization from outside.
            /// </summary>
            public string Wbsd34 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD34Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD34Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD34Column] = value;
                }
            }
            
            /// <summary>
            /// The result is the stored UInt16 with no scaling or offset: 12 stored reads back as
            /// 12 on every call until the cell is written again.
            /// </summary>
            public ushort Wbss34 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS34Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS34Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS34Column] = value;
                }
            }
            
            /// <summary>
            /// The property hands back the stored string with its case unchanged; any
            /// case-insensitive comparison is up to the caller.
            /// </summary>
            public string Wbst34 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST34Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST34Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST34Column] = value;
                }
            }
            
            public string Wbsu34 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU34Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU34Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU34Column] = value;
                }
            }
            
            /// <summary>
            /// Setting a value inside BeginEdit and then calling CancelEdit discards it; during the
            /// edit, this getter already returns the new, proposed value.
            /// </summary>
            public string Wbsd35 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD35Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD35Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD35Column] = value;
                }
            }
            
            /// <summary>
            /// Sorting or filtering rows on this column through a DataView compares numbers, so 9
            /// sorts before 10, unlike the string Seq column further down.
            /// </summary>
            public ushort Wbss35 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS35Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS35Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS35Column] = value;
                }
            }
            
            public string Wbst35 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST35Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST35Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST35Column] = value;
                }
            }
            
            public string Wbsu35 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU35Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU35Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU35Column] = value;
                }
            }
            
            /// <summary>
            /// Strings are stored as given: the setter does not trim, pad or change case, so the
            /// getter returns exactly the text last written, trailing spaces included.
            /// </summary>
            public string Wbsd36 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD36Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD36Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD36Column] = value;
                }
            }
            
            /// <summary>
            /// The getter and IsNull read the same default version, so a cell emptied during an
            /// open edit is reported empty by IsNull and throws here before EndEdit is called.
            /// </summary>
            public ushort Wbss36 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS36Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS36Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS36Column] = value;
                }
            }
            
            public string Wbst36 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST36Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST36Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST36Column] = value;
                }
            }
            
            public string Wbsu36 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU36Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU36Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU36Column] = value;
                }
            }
            
            /// <summary>
            /// Writing the value the cell already holds still goes through the indexer; the
            /// property makes no comparison first.
            /// </summary>
            public string Wbsd37 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD37Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD37Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD37Column] = value;
                }
            }
            
            /// <summary>
            /// No ushort a caller can pass lies outside 0 to 65535, so this setter cannot receive
            /// an out-of-range number; any wrapping has already happened in the caller's cast.
            /// </summary>
            public ushort Wbss37 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS37Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS37Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS37Column] = value;
                }
            }
            
            /// <summary>
            /// A StrongTypingException from this getter means the cell is empty or holds a
            /// non-string object; testing IsNull on WBST37Column first avoids the cost of throwing
            /// and catching.
            /// </summary>
            public string Wbst37 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST37Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST37Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST37Column] = value;
                }
            }
            
            public string Wbsu37 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU37Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU37Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU37Column] = value;
                }
            }
            
            /// <summary>
            /// The group numbered 38 begins. As in every other group, an empty cell in one of its
            /// columns has no effect on reading the other three.
            /// </summary>
            public string Wbsd38 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD38Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD38Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD38Column] = value;
                }
            }
            
            /// <summary>
            /// DBNull is the only empty state a ushort cell has; the getter treats no number, such
            /// as 0 or 65535, specially.
            /// </summary>
            public ushort Wbss38 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS38Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS38Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS38Column] = value;
                }
            }
            
            public string Wbst38 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST38Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST38Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST38Column] = value;
                }
            }
            
            public string Wbsu38 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU38Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU38Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU38Column] = value;
                }
            }
            
            /// <summary>
            /// Changes made through this setter are picked up by GetChanges, because the row
            /// becomes Modified, or stays Added for a row not yet accepted.
            /// </summary>
            public string Wbsd39 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD39Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD39Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD39Column] = value;
                }
            }
            
            /// <summary>
            /// When a read fails, the row is left untouched: the getter has no side effects, and
            /// the exception carries no partial value.
            /// </summary>
            public ushort Wbss39 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS39Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS39Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS39Column] = value;
                }
            }
            
            /// <summary>
            /// The exception text names the column by its accessor name, WBST39Column, which is the
            /// form to search for when tracing one of these failures.
            /// </summary>
            public string Wbst39 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST39Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST39Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST39Column] = value;
                }
            }
            
            public string Wbsu39 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU39Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU39Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU39Column] = value;
                }
            }
            
            /// <summary>
            /// The group numbered 40 is the last; no property in this class reaches past it, so a
            /// row holds forty groups of four columns at most.
            /// </summary>
            public string Wbsd40 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSD40Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSD40Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSD40Column] = value;
                }
            }
            
            /// <summary>
            /// Same unbox rule as every ushort getter: the cell must hold a boxed UInt16 or DBNull,
            /// and only the former returns a value.
            /// </summary>
            public ushort Wbss40 {
                get {
                    try {
                        return ((ushort)(this[this.tablePesWBSDataTable.WBSS40Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSS40Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSS40Column] = value;
                }
            }
            
            /// <summary>
            /// Assigning an empty string keeps the cell non-null; only DBNull makes IsNull report
            /// it empty.
            /// </summary>
            public string Wbst40 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBST40Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBST40Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBST40Column] = value;
                }
            }
            
            /// <summary>
            /// Last of the numbered properties; after it come the columns without a level number,
            /// Seq and the four Sqname columns.
            /// </summary>
            public string Wbsu40 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.WBSU40Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WBSU40Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.WBSU40Column] = value;
                }
            }
            
            /// <summary>
            /// Seq is kept as a string although the Wbss columns are ushort, so ordering by it is
            /// by text: under ordinal comparison "10" sorts before "9", because '1' precedes '9'.
            /// </summary>
            public string Seq {
                get {
                    try {
                        // An empty cell never yields a null string here; DBNull becomes a
                        // StrongTypingException, as in every other getter of the row.
                        return ((string)(this[this.tablePesWBSDataTable.SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SEQColumn\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.SEQColumn] = value;
                }
            }
            
            /// <summary>
            /// The four Sqname properties repeat the string pattern outside any numbered group;
            /// each maps to its own column and fails on its own when that cell is DBNull.
            /// </summary>
            public string Sqname1 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.SQNAME1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SQNAME1Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.SQNAME1Column] = value;
                }
            }
            
            public string Sqname2 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.SQNAME2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SQNAME2Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.SQNAME2Column] = value;
                }
            }
            
            /// <summary>
            /// The row applies no rule between the Sqname columns and the numbered groups; it only
            /// stores and returns the values.
            /// </summary>
            public string Sqname3 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.SQNAME3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SQNAME3Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.SQNAME3Column] = value;
                }
            }
            
            /// <summary>
            /// Last typed property of the row; after it come the pairs of null test and null
            /// setter, which start again at level 01.
            /// </summary>
            public string Sqname4 {
                get {
                    try {
                        return ((string)(this[this.tablePesWBSDataTable.SQNAME4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SQNAME4Column\' in table \'tablePesWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePesWBSDataTable.SQNAME4Column] = value;
                }
            }
            
            /// <summary>
            /// Tests the cell for DBNull through DataRow.IsNull, which checks the default version
            /// just as the getters do, so a true result predicts exactly the case in which a getter
            /// would throw.
            /// </summary>
            public bool IsWbsd01Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD01Column);
            }
            
            /// <summary>
            /// Convert.DBNull is DBNull.Value, so afterwards IsWbsd01Null returns true. If the
            /// column has AllowDBNull set to false, the change is refused with
            /// NoNullAllowedException, at once outside an edit or at EndEdit inside one.
            /// </summary>
            public void SetWbsd01Null() {
                this[this.tablePesWBSDataTable.WBSD01Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Use this as a guard before any typed read of WBSS01Column: IsWbss01Null() ? fallback
            /// : value gives the fallback for an empty cell instead of an exception.
            /// </summary>
            public bool IsWbss01Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS01Column);
            }
            
            /// <summary>
            /// A ushort setter can only store a number, so this is the route shown for emptying
            /// WBSS01Column; the cell then reads as DBNull until a number is written again.
            /// </summary>
            public void SetWbss01Null() {
                this[this.tablePesWBSDataTable.WBSS01Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Needs no try/catch: IsNull does not cast, so it returns false for any stored string,
            /// an empty one included, and true for DBNull.
            /// </summary>
            public bool IsWbst01Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST01Column);
            }
            
            /// <summary>
            /// Setting the cell to DBNull is a change like any other: it raises the column events
            /// and marks an unchanged attached row Modified.
            /// </summary>
            public void SetWbst01Null() {
                this[this.tablePesWBSDataTable.WBST01Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Like every Is method here, this one tests a single column, so checking whether a
            /// whole group is empty takes four separate calls.
            /// </summary>
            public bool IsWbsu01Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU01Column);
            }
            
            /// <summary>
            /// Emptying one column of a group leaves the other three as they were; no method here
            /// clears a whole group at once.
            /// </summary>
            public void SetWbsu01Null() {
                this[this.tablePesWBSDataTable.WBSU01Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The pairs continue level by level in the order Wbsd, Wbss, Wbst, Wbsu, each wrapping
            /// one DataRow call on the column object named in it.
            /// </summary>
            public bool IsWbsd02Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD02Column);
            }
            
            /// <summary>
            /// A call on a cell that is already DBNull stores DBNull again; the method does not
            /// read the cell first.
            /// </summary>
            public void SetWbsd02Null() {
                this[this.tablePesWBSDataTable.WBSD02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss02Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS02Column);
            }
            
            public void SetWbss02Null() {
                this[this.tablePesWBSDataTable.WBSS02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst02Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST02Column);
            }
            
            public void SetWbst02Null() {
                this[this.tablePesWBSDataTable.WBST02Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu02Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU02Column);
            }
            
            public void SetWbsu02Null() {
                this[this.tablePesWBSDataTable.WBSU02Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each test reads through tablePesWBSDataTable, so, like the getters, it needs that
            /// table reference set and the column present in it.
            /// </summary>
            public bool IsWbsd03Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD03Column);
            }
            
            public void SetWbsd03Null() {
                this[this.tablePesWBSDataTable.WBSD03Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss03Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS03Column);
            }
            
            public void SetWbss03Null() {
                this[this.tablePesWBSDataTable.WBSS03Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst03Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST03Column);
            }
            
            public void SetWbst03Null() {
                this[this.tablePesWBSDataTable.WBST03Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu03Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU03Column);
            }
            
            public void SetWbsu03Null() {
                this[this.tablePesWBSDataTable.WBSU03Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns a plain bool with no side effects, so it can be called as often as needed
            /// before a read or a write.
            /// </summary>
            public bool IsWbsd04Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD04Column);
            }
            
            public void SetWbsd04Null() {
                this[this.tablePesWBSDataTable.WBSD04Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss04Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS04Column);
            }
            
            public void SetWbss04Null() {
                this[this.tablePesWBSDataTable.WBSS04Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst04Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST04Column);
            }
            
            public void SetWbst04Null() {
                this[this.tablePesWBSDataTable.WBST04Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu04Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU04Column);
            }
            
            public void SetWbsu04Null() {
                this[this.tablePesWBSDataTable.WBSU04Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// An Is result turns false after a typed setter writes the column, and true after the
            /// matching Set call.
            /// </summary>
            public bool IsWbsd05Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD05Column);
            }
            
            public void SetWbsd05Null() {
                this[this.tablePesWBSDataTable.WBSD05Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss05Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS05Column);
            }
            
            public void SetWbss05Null() {
                this[this.tablePesWBSDataTable.WBSS05Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst05Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST05Column);
            }
            
            public void SetWbst05Null() {
                this[this.tablePesWBSDataTable.WBST05Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu05Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU05Column);
            }
            
            public void SetWbsu05Null() {
                this[this.tablePesWBSDataTable.WBSU05Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// SetXxxNull inside BeginEdit is undone by CancelEdit like any other proposed value,
            /// and IsXxxNull reports the proposed state until then.
            /// </summary>
            public bool IsWbsd06Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD06Column);
            }
            
            public void SetWbsd06Null() {
                this[this.tablePesWBSDataTable.WBSD06Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss06Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS06Column);
            }
            
            public void SetWbss06Null() {
                this[this.tablePesWBSDataTable.WBSS06Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst06Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST06Column);
            }
            
            public void SetWbst06Null() {
                this[this.tablePesWBSDataTable.WBST06Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu06Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU06Column);
            }
            
            public void SetWbsu06Null() {
                this[this.tablePesWBSDataTable.WBSU06Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// After AcceptChanges, a DBNull set here becomes both the current and the original
            /// value, so RejectChanges can no longer restore what was there before.
            /// </summary>
            public bool IsWbsd07Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD07Column);
            }
            
            public void SetWbsd07Null() {
                this[this.tablePesWBSDataTable.WBSD07Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss07Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS07Column);
            }
            
            public void SetWbss07Null() {
                this[this.tablePesWBSDataTable.WBSS07Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst07Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST07Column);
            }
            
            public void SetWbst07Null() {
                this[this.tablePesWBSDataTable.WBST07Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu07Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU07Column);
            }
            
            public void SetWbsu07Null() {
                this[this.tablePesWBSDataTable.WBSU07Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Nothing here reports whether a cell was loaded empty or emptied later; the row's
            /// Original version, read separately, holds the value last accepted.
            /// </summary>
            public bool IsWbsd08Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD08Column);
            }
            
            public void SetWbsd08Null() {
                this[this.tablePesWBSDataTable.WBSD08Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss08Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS08Column);
            }
            
            public void SetWbss08Null() {
                this[this.tablePesWBSDataTable.WBSS08Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst08Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST08Column);
            }
            
            public void SetWbst08Null() {
                this[this.tablePesWBSDataTable.WBST08Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu08Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU08Column);
            }
            
            public void SetWbsu08Null() {
                this[this.tablePesWBSDataTable.WBSU08Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true for WBSD09Column only when its cell holds DBNull; text made only of
            /// spaces counts as a value.
            /// </summary>
            public bool IsWbsd09Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD09Column);
            }
            
            public void SetWbsd09Null() {
                this[this.tablePesWBSDataTable.WBSD09Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbss09Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS09Column);
            }
            
            public void SetWbss09Null() {
                this[this.tablePesWBSDataTable.WBSS09Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbst09Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBST09Column);
            }
            
            public void SetWbst09Null() {
                this[this.tablePesWBSDataTable.WBST09Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWbsu09Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSU09Column);
            }
            
            public void SetWbsu09Null() {
                this[this.tablePesWBSDataTable.WBSU09Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Group 10 begins; its tests and setters follow the same order as groups 01 to 09.
            /// </summary>
            public bool IsWbsd10Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSD10Column);
            }
            
            /// <summary>
            /// Storing DBNull needs no cast to the column's type, which is why the same
            /// Convert.DBNull assignment serves string and ushort columns alike.
            /// </summary>
            public void SetWbsd10Null() {
                this[this.tablePesWBSDataTable.WBSD10Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Last test of the row; it answers for WBSS10Column what IsWbss01Null answers for
            /// level 01, and is the guard to use before any read of that ushort cell.
            /// </summary>
            public bool IsWbss10Null() {
                return this.IsNull(this.tablePesWBSDataTable.WBSS10Column);
            }
        }
    }
}

#pragma warning restore 1591
