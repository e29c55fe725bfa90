/*
 * Exposes each cell of a row as a typed C# property, so callers read and write columns without
 * casting the untyped DataRow indexer themselves. Every getter fetches the cell through the column
 * reference held on the owning table in tablePeeWBSDataTable and unboxes it to string or ushort.
 * It turns the InvalidCastException that a DBNull cell causes into a StrongTypingException naming
 * the column. Every setter writes straight back through the same indexer, so the usual ADO.NET
 * change tracking, column events and edit buffering apply. The properties share no state beyond
 * the row's own storage and can be called in any order.
 */
namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Data;
    using System.Xml.Serialization;

    #region DataTable PeeWBSDataTable
    public partial class PeeWBSDataTable : System.Data.DataTable, System.Collections.IEnumerable, Sage.EstPervasiveDriver.Record.IPervasiveRecord {
        #region Declarations

        #region DataRow WBSRow
        public partial class WBSRow : System.Data.DataRow {
            
            #region Public Properties

            /// <summary>
            /// Wbst10 goes through WBST10Column on the owning table; an empty string reads back as
            /// "" without error, because only a non-string cell such as DBNull.Value fails the
            /// cast.
            /// </summary>
            public string Wbst10 {
                get {
                    try {
                        // For an empty cell the indexer returns DBNull.Value rather than a null
                        // reference, which is why this string cast throws instead of quietly
                        // returning null.
                        return ((string)(this[this.tablePeeWBSDataTable.WBST10Column]));
                    }
                    catch (System.InvalidCastException e) {
                        // The caught InvalidCastException becomes the InnerException of the
                        // StrongTypingException, so the underlying cast failure stays available to
                        // whoever handles it.
                        throw new System.Data.StrongTypingException("The value for column \'WBST10Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Outside BeginEdit, this write raises ColumnChanging then ColumnChanged and
                    // turns an Unchanged row into Modified; a row still in the Added state stays
                    // Added.
                    this[this.tablePeeWBSDataTable.WBST10Column] = value;
                }
            }
            /// <summary>
            /// Wbsu10 reads and writes WBSU10Column the same way; a caller that may meet an empty
            /// cell can test IsNull on the row first and avoid the exception path entirely.
            /// </summary>
            public string Wbsu10 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU10Column]));
                    }
                    catch (System.InvalidCastException e) {
                        // Only InvalidCastException is translated; reading a row whose state is
                        // Deleted makes the indexer throw DeletedRowInaccessibleException, which
                        // leaves this getter unwrapped.
                        throw new System.Data.StrongTypingException("The value for column \'WBSU10Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Writing to a Deleted row throws DeletedRowInaccessibleException from the
                    // indexer, so no value is stored and no change event fires.
                    this[this.tablePeeWBSDataTable.WBSU10Column] = value;
                }
            }
            /// <summary>
            /// Wbsd11 returns whatever string WBSD11Column holds, spaces included, with no trimming
            /// or conversion between the stored value and the result.
            /// </summary>
            public string Wbsd11 {
                get {
                    try {
                        // While BeginEdit is open, the default version read here is Proposed, so a
                        // value just assigned on this row reads back before EndEdit commits it.
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD11Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSD11Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Between BeginEdit and EndEdit this write lands in the Proposed version;
                    // CancelEdit drops it, and EndEdit copies it into Current.
                    this[this.tablePeeWBSDataTable.WBSD11Column] = value;
                }
            }
            /// <summary>
            /// Wbss11 is typed ushort, so any value it returns lies between 0 and 65535 and is
            /// never negative.
            /// </summary>
            public ushort Wbss11 {
                get {
                    try {
                        // Unboxing succeeds only when the boxed object is exactly UInt16; a boxed
                        // int 5, like DBNull.Value, raises InvalidCastException and reaches the
                        // same catch.
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS11Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSS11Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // A caller holding an int must cast it to ushort first; unchecked,
                    // (ushort)70000 stores 4464 (70000 − 65536) and (ushort)(-1) stores 65535.
                    this[this.tablePeeWBSDataTable.WBSS11Column] = value;
                }
            }
            /// <summary>
            /// Wbst11 maps to WBST11Column; each call reads the row storage afresh, so two reads
            /// differ if the cell is set in between.
            /// </summary>
            public string Wbst11 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST11Column]));
                    }
                    catch (System.InvalidCastException e) {
                        // The literal message names WBST11Column, which identifies the empty cell
                        // among the many similar columns in one row.
                        throw new System.Data.StrongTypingException("The value for column \'WBST11Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST11Column] = value;
                }
            }
            /// <summary>
            /// Wbsu11 throws rather than returning a default, so code reading several levels in
            /// sequence stops at the first DBNull cell unless it checks IsNull per column.
            /// </summary>
            public string Wbsu11 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU11Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSU11Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // If WBSU11Column has a MaxLength set, a longer string makes the column reject
                    // this assignment with an ArgumentException before the row changes.
                    this[this.tablePeeWBSDataTable.WBSU11Column] = value;
                }
            }
            /// <summary>
            /// Wbsd12 returns the string held in WBSD12Column; strings are immutable, so nothing
            /// done to the returned value changes the row.
            /// </summary>
            public string Wbsd12 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD12Column]));
                    }
                    catch (System.InvalidCastException e) {
                        // Nothing here retries or supplies a fallback, so every read of an empty
                        // WBSD12Column cell ends in this StrongTypingException.
                        throw new System.Data.StrongTypingException("The value for column \'WBSD12Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD12Column] = value;
                }
            }
            /// <summary>
            /// Wbss12 exposes WBSS12Column as ushort; C# promotes ushort arithmetic to int, so
            /// Wbss12 + 1 is an int and needs a cast before it can be assigned back.
            /// </summary>
            public ushort Wbss12 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS12Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSS12Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning (ushort)(row.Wbss12 + 1) when Wbss12 is 65535 computes 65536 as an
                    // int, and the unchecked cast stores 0.
                    this[this.tablePeeWBSDataTable.WBSS12Column] = value;
                }
            }
            /// <summary>
            /// Wbst12 is independent of its neighbours; reading it never touches or checks the
            /// other level-12 columns.
            /// </summary>
            public string Wbst12 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST12Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBST12Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // If WBST12Column belongs to a UniqueConstraint, a duplicate value makes this
                    // assignment throw ConstraintException while the row is not inside BeginEdit.
                    this[this.tablePeeWBSDataTable.WBST12Column] = value;
                }
            }
            /// <summary>
            /// Wbsu12 reads the current version of WBSU12Column; after RejectChanges it reverts to
            /// the value held at the last AcceptChanges.
            /// </summary>
            public string Wbsu12 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU12Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSU12Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU12Column] = value;
                }
            }
            /// <summary>
            /// Wbsd13 can be set on a row from NewRow before it is added to Rows, so all text
            /// columns can be filled before the row joins the table.
            /// </summary>
            public string Wbsd13 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD13Column]));
                    }
                    catch (System.InvalidCastException e) {
                        // A row whose WBSD13Column was never assigned and whose column default is
                        // DBNull reads as DBNull here, so fresh rows can throw on first read.
                        throw new System.Data.StrongTypingException("The value for column \'WBSD13Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD13Column] = value;
                }
            }
            /// <summary>
            /// Wbss13 is a value type, so the getter cannot express an absent value; a DBNull cell
            /// must therefore surface as an exception rather than as a return value.
            /// </summary>
            public ushort Wbss13 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS13Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSS13Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // The ushort argument is boxed as it passes to the indexer, which takes
                    // object; the column then applies its own type conversion and validation to
                    // it.
                    this[this.tablePeeWBSDataTable.WBSS13Column] = value;
                }
            }
            /// <summary>
            /// Wbst13 treats any string as present, including one made only of spaces, so such a
            /// cell reads without error.
            /// </summary>
            public string Wbst13 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST13Column]));
                    }
                    catch (System.InvalidCastException e) {
                        // The exception type derives from DataException, so a handler catching
                        // DataException also receives this failure.
                        throw new System.Data.StrongTypingException("The value for column \'WBST13Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST13Column] = value;
                }
            }
            /// <summary>
            /// Wbsu13 reads WBSU13Column; a ColumnChanging handler may replace the proposed value,
            /// so what this getter returns after a set can differ from the argument that was
            /// passed.
            /// </summary>
            public string Wbsu13 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU13Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSU13Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // After this assignment the row counts as changed, so it appears in the
                    // table's GetChanges result until AcceptChanges is called.
                    this[this.tablePeeWBSDataTable.WBSU13Column] = value;
                }
            }
            /// <summary>
            /// Wbsd14 follows the same pattern against WBSD14Column; the property name and column
            /// name differ only in letter case, and both carry the level number 14.
            /// </summary>
            public string Wbsd14 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD14Column]));
                    }
                    catch (System.InvalidCastException e) {
                        // The catch is the only handling for the cast; any exception other than
                        // InvalidCastException leaves this getter as it was thrown.
                        throw new System.Data.StrongTypingException("The value for column \'WBSD14Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD14Column] = value;
                }
            }
            /// <summary>
            /// Wbss14 unboxes WBSS14Column directly, so the value comes back without range checks
            /// or rounding, whatever the stored UInt16 holds.
            /// </summary>
            public ushort Wbss14 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS14Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSS14Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Because the parameter is already ushort, the compiler rejects a negative
                    // literal such as -3 here; only an explicit cast can produce a wrapped value.
                    this[this.tablePeeWBSDataTable.WBSS14Column] = value;
                }
            }
            /// <summary>
            /// Wbst14 reads WBST14Column; a null cell is DBNull.Value, never a null string, so
            /// callers need not test the result for null.
            /// </summary>
            public string Wbst14 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST14Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBST14Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Once the row is attached and WBST14Column is marked ReadOnly, this
                    // assignment throws ReadOnlyException instead of storing.
                    this[this.tablePeeWBSDataTable.WBST14Column] = value;
                }
            }
            /// <summary>
            /// Wbsu14 pairs with Wbst14 at level 14; both are plain strings and neither getter
            /// validates its content.
            /// </summary>
            public string Wbsu14 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU14Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSU14Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Writes to one row share the table's storage and are not synchronized, so
                    // concurrent writers to the same table need their own locking.
                    this[this.tablePeeWBSDataTable.WBSU14Column] = value;
                }
            }
            /// <summary>
            /// Wbsd15 reads WBSD15Column; a value set and then read within one BeginEdit block
            /// returns the proposed text, not the committed one.
            /// </summary>
            public string Wbsd15 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD15Column]));
                    }
                    catch (System.InvalidCastException e) {
                        // Every level uses the same handling, so a DBNull at level 15 reports
                        // WBSD15Column in the message and leaves other columns of the row
                        // untouched.
                        throw new System.Data.StrongTypingException("The value for column \'WBSD15Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD15Column] = value;
                }
            }
            /// <summary>
            /// Wbss15 converts the cell with an unboxing cast, which is stricter than
            /// Convert.ToUInt16; a boxed short or int in the cell would fail here.
            /// </summary>
            public ushort Wbss15 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS15Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSS15Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Setting Wbss15 to 0 stores a real zero, distinct from DBNull, so later reads
                    // return 0 rather than throwing.
                    this[this.tablePeeWBSDataTable.WBSS15Column] = value;
                }
            }
            /// <summary>
            /// Wbst15 reads WBST15Column; since the getter returns the stored reference, two reads
            /// of an unchanged cell yield equal strings.
            /// </summary>
            public string Wbst15 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST15Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBST15Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning Wbst15 leaves a Detached row's state as Detached; change tracking
                    // starts only once the row is added to a table.
                    this[this.tablePeeWBSDataTable.WBST15Column] = value;
                }
            }
            /// <summary>
            /// Wbsu15 maps to WBSU15Column; as with every string property here, "" is a valid
            /// stored value and is not treated as missing.
            /// </summary>
            public string Wbsu15 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU15Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSU15Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // The indexer set validates the value against WBSU15Column before storing it,
                    // so a rejected value leaves the earlier content in place.
                    this[this.tablePeeWBSDataTable.WBSU15Column] = value;
                }
            }
            /// <summary>
            /// Wbsd16 returns WBSD16Column through the Default row version, which for a committed
            /// row outside an edit is Current.
            /// </summary>
            public string Wbsd16 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD16Column]));
                    }
                    catch (System.InvalidCastException e) {
                        // The wrapped exception is thrown from the getter, so a stack trace points
                        // at Wbsd16 rather than at the DataRow indexer.
                        throw new System.Data.StrongTypingException("The value for column \'WBSD16Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD16Column] = value;
                }
            }
            /// <summary>
            /// Wbss16 reads WBSS16Column; the result compares numerically, so 9 orders before 10,
            /// unlike the same numbers held as text.
            /// </summary>
            public ushort Wbss16 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS16Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSS16Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Storing to WBSS16Column on a row that is in the Added state keeps it Added;
                    // only Unchanged rows move to Modified.
                    this[this.tablePeeWBSDataTable.WBSS16Column] = value;
                }
            }
            /// <summary>
            /// Wbst16 reads WBST16Column; reading never changes RowState, so getters can be called
            /// freely without marking the row as edited.
            /// </summary>
            public string Wbst16 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST16Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBST16Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // After this write, HasVersion(DataRowVersion.Original) still reports the
                    // pre-edit value on a previously committed row until AcceptChanges replaces
                    // it.
                    this[this.tablePeeWBSDataTable.WBST16Column] = value;
                }
            }
            /// <summary>
            /// Wbsu16 maps to WBSU16Column; a caller that needs a fallback for empty cells must
            /// catch StrongTypingException or test IsNull, since the getter offers none.
            /// </summary>
            public string Wbsu16 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU16Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSU16Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // This set fires ColumnChanged once per call, so assigning several level-16
                    // properties in turn raises one event per column.
                    this[this.tablePeeWBSDataTable.WBSU16Column] = value;
                }
            }
            /// <summary>
            /// Wbsd17 reads WBSD17Column as text; string comparison of the result depends on the
            /// caller, not on the table's CaseSensitive setting.
            /// </summary>
            public string Wbsd17 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD17Column]));
                    }
                    catch (System.InvalidCastException e) {
                        // Wrapping changes only the exception type and message; the cell itself
                        // stays DBNull and a second read throws again.
                        throw new System.Data.StrongTypingException("The value for column \'WBSD17Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD17Column] = value;
                }
            }
            /// <summary>
            /// Wbss17 unboxes WBSS17Column; a stored 17 reads back as ushort 17, and widening it to
            /// int or long needs no cast.
            /// </summary>
            public ushort Wbss17 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS17Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSS17Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Passing a ushort variable that holds 65535 stores that maximum directly; no
                    // overflow can occur inside the setter itself.
                    this[this.tablePeeWBSDataTable.WBSS17Column] = value;
                }
            }
            /// <summary>
            /// Wbst17 mirrors the other level-17 text column; both rely only on the owning table
            /// reference for their column lookup.
            /// </summary>
            public string Wbst17 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST17Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBST17Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // A write inside BeginEdit is not checked against unique constraints until
                    // EndEdit, where a duplicate then surfaces as ConstraintException.
                    this[this.tablePeeWBSDataTable.WBST17Column] = value;
                }
            }
            /// <summary>
            /// Wbsu17 reads WBSU17Column; reading a column of a Deleted row is only possible
            /// through an explicit Original version, which this getter does not request.
            /// </summary>
            public string Wbsu17 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU17Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSU17Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Setting WBSU17Column on a row and then calling RejectChanges restores the
                    // prior text and returns the row to Unchanged.
                    this[this.tablePeeWBSDataTable.WBSU17Column] = value;
                }
            }
            /// <summary>
            /// Wbsd18 reads WBSD18Column; any non-null string stored there comes back unmodified,
            /// whatever its length or characters.
            /// </summary>
            public string Wbsd18 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD18Column]));
                    }
                    catch (System.InvalidCastException e) {
                        // The message quotes the column property name, not a database field name,
                        // so it shows the member a maintainer would search for.
                        throw new System.Data.StrongTypingException("The value for column \'WBSD18Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD18Column] = value;
                }
            }
            /// <summary>
            /// Wbss18 holds a ushort; an int such as 300 read elsewhere must be cast before it can
            /// be assigned here, and values up to 65535 survive the cast intact.
            /// </summary>
            public ushort Wbss18 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS18Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSS18Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // The write replaces the whole cell value; nothing else in the row is
                    // recalculated by this setter.
                    this[this.tablePeeWBSDataTable.WBSS18Column] = value;
                }
            }
            /// <summary>
            /// Wbst18 reads WBST18Column; an empty cell and an empty string look alike in an editor
            /// but behave differently here, only the first throws.
            /// </summary>
            public string Wbst18 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST18Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBST18Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Writing the value marks the cell as present, so later reads of Wbst18 return
                    // the stored string without the exception path.
                    this[this.tablePeeWBSDataTable.WBST18Column] = value;
                }
            }
            /// <summary>
            /// Wbsu18 returns the string for WBSU18Column; the getter holds no cache, so it always
            /// reflects the row's storage at call time.
            /// </summary>
            public string Wbsu18 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU18Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSU18Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU18Column] = value;
                }
            }
            /// <summary>
            /// Wbsd19 reads WBSD19Column; like every getter here it uses the row's default version,
            /// so after EndEdit it returns the committed value.
            /// </summary>
            public string Wbsd19 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD19Column]));
                    }
                    catch (System.InvalidCastException e) {
                        // This conversion gives callers one exception type, StrongTypingException,
                        // for every empty cell across all levels of the row.
                        throw new System.Data.StrongTypingException("The value for column \'WBSD19Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD19Column] = value;
                }
            }
            /// <summary>
            /// Wbss19 reads WBSS19Column; a ushort result cannot be negative, so a subtraction such
            /// as Wbss19 - 1 on 0 yields -1 as int and needs a range check before storing back.
            /// </summary>
            public ushort Wbss19 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS19Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSS19Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // An explicit cast of -1 to ushort before this assignment stores 65535, so
                    // callers computing new values should keep them within 0 to 65535.
                    this[this.tablePeeWBSDataTable.WBSS19Column] = value;
                }
            }
            /// <summary>
            /// Wbst19 reads WBST19Column as text; nothing in the getter parses or validates the
            /// content.
            /// </summary>
            public string Wbst19 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST19Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBST19Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST19Column] = value;
                }
            }
            /// <summary>
            /// Wbsu19 maps to WBSU19Column; when written to XML by the DataSet, a DBNull cell is
            /// left out as an element while an empty string is written out.
            /// </summary>
            public string Wbsu19 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU19Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSU19Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU19Column] = value;
                }
            }
            /// <summary>
            /// Wbsd20 reads WBSD20Column; the same rules as the lower levels apply, and the level
            /// number appears only in the column and property names.
            /// </summary>
            public string Wbsd20 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD20Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSD20Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD20Column] = value;
                }
            }
            /// <summary>
            /// Wbss20 unboxes WBSS20Column; a boxed UInt16 of 20 reads back as ushort 20, while any
            /// other boxed numeric type in the cell fails the cast.
            /// </summary>
            public ushort Wbss20 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS20Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSS20Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // The setter accepts any ushort, so every value from 0 to 65535 reaches the
                    // column; narrower ranges must be enforced by the caller or by the column.
                    this[this.tablePeeWBSDataTable.WBSS20Column] = value;
                }
            }
            /// <summary>
            /// Wbst20 reads WBST20Column; reading it after AcceptChanges returns the same text as
            /// the Original version.
            /// </summary>
            public string Wbst20 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST20Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBST20Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST20Column] = value;
                }
            }
            /// <summary>
            /// Wbsu20 reads WBSU20Column; the catch wraps only this column's failure, so other
            /// level-20 columns may still read successfully on the same row.
            /// </summary>
            public string Wbsu20 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU20Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSU20Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU20Column] = value;
                }
            }
            /// <summary>
            /// Wbsd21 reads WBSD21Column; a row can hold a value here while lower levels are still
            /// DBNull, since no getter or setter checks other levels.
            /// </summary>
            public string Wbsd21 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD21Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSD21Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD21Column] = value;
                }
            }
            /// <summary>
            /// Wbss21 reads WBSS21Column as ushort; a DBNull cell cannot be read as 0, the getter
            /// throws instead.
            /// </summary>
            public ushort Wbss21 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS21Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSS21Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning Wbss21 triggers validation for WBSS21Column only; constraints
                    // covering other columns are checked as the row's own rules require.
                    this[this.tablePeeWBSDataTable.WBSS21Column] = value;
                }
            }
            /// <summary>
            /// Wbst21 reads WBST21Column; the returned string may be compared or stored by the
            /// caller without affecting the row.
            /// </summary>
            public string Wbst21 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST21Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBST21Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST21Column] = value;
                }
            }
            /// <summary>
            /// Wbsu21 reads WBSU21Column; to clear the cell a caller must write DBNull through the
            /// row indexer, since this ushort-free setter takes a string only.
            /// </summary>
            public string Wbsu21 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU21Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSU21Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU21Column] = value;
                }
            }
            /// <summary>
            /// Wbsd22 reads WBSD22Column through the owning table's column reference, which keeps
            /// the lookup tied to the table the row belongs to.
            /// </summary>
            public string Wbsd22 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD22Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSD22Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD22Column] = value;
                }
            }
            /// <summary>
            /// Wbss22 reads WBSS22Column; as a ushort it cannot hold a fraction, so a value such as
            /// 22.7 must be rounded or truncated by the caller before assignment.
            /// </summary>
            public ushort Wbss22 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS22Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSS22Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSS22Column] = value;
                }
            }
            /// <summary>
            /// Wbst22 reads WBST22Column; an empty cell reports WBST22Column by name in the thrown
            /// message.
            /// </summary>
            public string Wbst22 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST22Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBST22Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST22Column] = value;
                }
            }
            /// <summary>
            /// Wbsu22 reads WBSU22Column; after GetChanges returns a copy, setting this property on
            /// the original row does not update that copy.
            /// </summary>
            public string Wbsu22 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU22Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSU22Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU22Column] = value;
                }
            }
            /// <summary>
            /// Wbsd23 reads WBSD23Column; the string comes back exactly as stored, so formatting
            /// for display is left to the caller.
            /// </summary>
            public string Wbsd23 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD23Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSD23Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD23Column] = value;
                }
            }
            /// <summary>
            /// Wbss23 reads WBSS23Column; because the getter unboxes rather than converts, a stored
            /// string such as "23" would fail instead of being parsed.
            /// </summary>
            public ushort Wbss23 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS23Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSS23Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSS23Column] = value;
                }
            }
            /// <summary>
            /// Wbst23 reads WBST23Column; a failed read leaves the row state and its version values
            /// unchanged.
            /// </summary>
            public string Wbst23 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST23Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBST23Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST23Column] = value;
                }
            }
            /// <summary>
            /// Wbsu23 reads WBSU23Column; the setter takes any string, so the column's own settings
            /// are the only limit on what is stored.
            /// </summary>
            public string Wbsu23 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU23Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSU23Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU23Column] = value;
                }
            }
            /// <summary>
            /// Wbsd24 reads WBSD24Column; as with the other text columns, "" and DBNull differ, and
            /// only DBNull leads to the exception.
            /// </summary>
            public string Wbsd24 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD24Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSD24Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD24Column] = value;
                }
            }
            /// <summary>
            /// Wbss24 reads WBSS24Column; its value can be used as an int index or count without a
            /// cast, since ushort widens implicitly.
            /// </summary>
            public ushort Wbss24 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS24Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSS24Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSS24Column] = value;
                }
            }
            /// <summary>
            /// Wbst24 reads WBST24Column; callers comparing it with other levels should expect
            /// independent values, as no code here links the columns.
            /// </summary>
            public string Wbst24 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST24Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBST24Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST24Column] = value;
                }
            }
            /// <summary>
            /// Wbsu24 reads WBSU24Column; repeated assignments each raise their own change events
            /// and each overwrite the previous proposed or current value.
            /// </summary>
            public string Wbsu24 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU24Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSU24Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU24Column] = value;
                }
            }
            /// <summary>
            /// Wbsd25 reads WBSD25Column; the wrapping getter is the only null handling, so code
            /// that needs optional behaviour must add it around this call.
            /// </summary>
            public string Wbsd25 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD25Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSD25Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD25Column] = value;
                }
            }
            /// <summary>
            /// Wbss25 reads WBSS25Column; with the maximum of 65535 stored, adding one in int gives
            /// 65536, which does not fit back without wrapping to 0.
            /// </summary>
            public ushort Wbss25 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS25Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSS25Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSS25Column] = value;
                }
            }
            /// <summary>
            /// Wbst25 reads WBST25Column; reading a Detached row created by NewRow returns the
            /// column default, which throws here if that default is DBNull.
            /// </summary>
            public string Wbst25 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST25Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBST25Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST25Column] = value;
                }
            }
            /// <summary>
            /// Wbsu25 reads WBSU25Column; the row reference used for the lookup is
            /// tablePeeWBSDataTable, shared by every property of this row.
            /// </summary>
            public string Wbsu25 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU25Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSU25Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU25Column] = value;
                }
            }
            /// <summary>
            /// Wbsd26 reads WBSD26Column; strings with leading or trailing spaces are stored and
            /// returned as given.
            /// </summary>
            public string Wbsd26 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD26Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSD26Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD26Column] = value;
                }
            }
            /// <summary>
            /// Wbss26 reads WBSS26Column; a value just set inside BeginEdit reads back from the
            /// Proposed version before EndEdit.
            /// </summary>
            public ushort Wbss26 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS26Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSS26Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSS26Column] = value;
                }
            }
            /// <summary>
            /// Wbst26 reads WBST26Column; the getter's only failure path for a present row is an
            /// empty cell or a non-string value.
            /// </summary>
            public string Wbst26 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST26Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBST26Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST26Column] = value;
                }
            }
            /// <summary>
            /// Wbsu26 reads WBSU26Column; callers writing many levels at once can wrap the
            /// assignments in BeginEdit and EndEdit so constraint checks run once at the end.
            /// </summary>
            public string Wbsu26 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU26Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSU26Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU26Column] = value;
                }
            }
            /// <summary>
            /// Wbsd27 reads WBSD27Column, the highest level exposed by this row; it follows the
            /// same string read and write path as level 11.
            /// </summary>
            public string Wbsd27 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSD27Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSD27Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSD27Column] = value;
                }
            }
            /// <summary>
            /// Wbss27 reads WBSS27Column as ushort; the same 0 to 65535 range and unchecked-cast
            /// wrap apply as at every other level.
            /// </summary>
            public ushort Wbss27 {
                get {
                    try {
                        return ((ushort)(this[this.tablePeeWBSDataTable.WBSS27Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSS27Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSS27Column] = value;
                }
            }
            /// <summary>
            /// Wbst27 reads WBST27Column; a DBNull cell is reported with WBST27Column in the
            /// StrongTypingException message.
            /// </summary>
            public string Wbst27 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBST27Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBST27Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBST27Column] = value;
                }
            }
            /// <summary>
            /// Wbsu27 is the last property of the row and reads WBSU27Column the same way, throwing
            /// StrongTypingException for DBNull and writing directly through the indexer.
            /// </summary>
            public string Wbsu27 {
                get {
                    try {
                        return ((string)(this[this.tablePeeWBSDataTable.WBSU27Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'WBSU27Column\' in table \'tablePeeWBSDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeeWBSDataTable.WBSU27Column] = value;
                }
            }
            #endregion
        }
        #endregion DataRow WBSRow

        #endregion Declarations
    }
    #endregion DataTable PeeWBSDataTable
}
#pragma warning restore 1591
