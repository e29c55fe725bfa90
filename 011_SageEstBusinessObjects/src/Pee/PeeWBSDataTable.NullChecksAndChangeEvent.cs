/*
 * Gives each WBSRow a pair of methods per column: an Is…Null test that reads the cell through
 * DataRow.IsNull, and a Set…Null method that writes System.Convert.DBNull through the DataRow
 * indexer. Both kinds reach their column through the row's tablePeeWBSDataTable reference, so a
 * row only works with the column objects of that table. Each DBNull write takes the normal DataRow
 * edit path, so column and row change events fire and the value joins the row's change tracking.
 * Alongside the row, WBSRowChangeEvent carries a row and a DataRowAction to handlers that match
 * the WBSRowChangeEventHandler delegate.
 */
namespace Sage.EstBusinessObjects.Pee {
    using System;
    using System.Collections;
    using System.Data;
    using Sage.EstPervasiveDriver.Record;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public partial class PeeWBSDataTable : DataTable, IEnumerable, IPervasiveRecord {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class WBSRow : DataRow {
            
            /// <summary>
            /// Clears the WBSD24 cell by storing DBNull, not a CLR null; DataRow uses DBNull as its
            /// missing-value marker, so a later IsNull check on this column returns true.
            /// </summary>
            public void SetWbsd24Null() {
                // System.Convert.DBNull is the same object as DBNull.Value. Passing a DataColumn
                // to the indexer instead of a name skips the by-name lookup, and the write raises
                // ColumnChanging and ColumnChanged for this column.
                this[this.tablePeeWBSDataTable.WBSD24Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Reports whether the WBSS24 cell holds DBNull. A zero, an empty string or any other
            /// ordinary value returns false, so this tests for absence, not for an empty or default
            /// value.
            /// </summary>
            public bool IsWbss24Null() {
                // DataRow.IsNull reads the row's default version: the proposed value while a
                // BeginEdit is open, otherwise the current value. On a deleted row the call throws
                // instead of returning.
                return this.IsNull(this.tablePeeWBSDataTable.WBSS24Column);
            }

            /// <summary>
            /// If the WBSS24 column has AllowDBNull set to false, this write is refused with
            /// NoNullAllowedException when the edit ends. With no BeginEdit open, that happens at
            /// once.
            /// </summary>
            public void SetWbss24Null() {
                this[this.tablePeeWBSDataTable.WBSS24Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Together with SetWbst24Null below, this lets callers round-trip a missing value.
            /// After the set, this returns true until some other value is written to the column.
            /// </summary>
            public bool IsWbst24Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST24Column);
            }

            /// <summary>
            /// Inside a BeginEdit block, this write lands only in the proposed version. CancelEdit
            /// discards it and the earlier value comes back, while EndEdit makes DBNull the current
            /// value.
            /// </summary>
            public void SetWbst24Null() {
                this[this.tablePeeWBSDataTable.WBST24Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// The D, S, T and U columns repeat as a group for each number from 24 through 40.
            /// Every group follows the same IsNull test and DBNull write.
            /// </summary>
            public bool IsWbsu24Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU24Column);
            }

            /// <summary>
            /// The column comes from tablePeeWBSDataTable, so if that reference is null the call
            /// fails with NullReferenceException before anything is written to the row.
            /// </summary>
            public void SetWbsu24Null() {
                this[this.tablePeeWBSDataTable.WBSU24Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// The result reflects pending edits. A caller inside BeginEdit sees the DBNull it just
            /// set on WBSD25 before EndEdit runs.
            /// </summary>
            public bool IsWbsd25Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD25Column);
            }

            /// <summary>
            /// This write joins the row's change tracking like any other column assignment. After
            /// it, RejectChanges restores the WBSD25 value held at the last AcceptChanges, and
            /// AcceptChanges keeps DBNull.
            /// </summary>
            public void SetWbsd25Null() {
                this[this.tablePeeWBSDataTable.WBSD25Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// A false result does not mean the WBSS25 value is usable as-is. It only says the cell
            /// holds something other than DBNull, which could still be a default such as zero.
            /// </summary>
            public bool IsWbss25Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS25Column);
            }

            /// <summary>
            /// Writing DBNull to WBSS25 on a deleted row throws DeletedRowInaccessibleException,
            /// because a deleted row has no current version to change.
            /// </summary>
            public void SetWbss25Null() {
                this[this.tablePeeWBSDataTable.WBSS25Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Test for the WBST25 cell; like every Is…Null method here, it does not change the
            /// row, raise events or touch RowState.
            /// </summary>
            public bool IsWbst25Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST25Column);
            }

            /// <summary>
            /// If a handler attached to the table's ColumnChanging event throws, that exception
            /// comes out of this call and WBST25 keeps its previous value.
            /// </summary>
            public void SetWbst25Null() {
                this[this.tablePeeWBSDataTable.WBST25Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Checks the WBSU25 cell, closing the group numbered 25.
            /// </summary>
            public bool IsWbsu25Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU25Column);
            }

            public void SetWbsu25Null() {
                this[this.tablePeeWBSDataTable.WBSU25Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Test for WBSD26, the first column of the group numbered 26. Each group is laid out
            /// in the same D, S, T, U order, with an Is…Null method before its Set…Null method.
            /// </summary>
            public bool IsWbsd26Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD26Column);
            }

            /// <summary>
            /// Unless a BeginEdit is open, an Unchanged row becomes Modified after this write, so
            /// the row shows up in GetChanges and in DataRowState.Modified filters.
            /// </summary>
            public void SetWbsd26Null() {
                this[this.tablePeeWBSDataTable.WBSD26Column] = System.Convert.DBNull;
            }

            public bool IsWbss26Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS26Column);
            }

            public void SetWbss26Null() {
                this[this.tablePeeWBSDataTable.WBSS26Column] = System.Convert.DBNull;
            }

            public bool IsWbst26Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST26Column);
            }

            public void SetWbst26Null() {
                this[this.tablePeeWBSDataTable.WBST26Column] = System.Convert.DBNull;
            }

            public bool IsWbsu26Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU26Column);
            }

            public void SetWbsu26Null() {
                this[this.tablePeeWBSDataTable.WBSU26Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Checks WBSD27. The call is cheap, with no conversion or allocation, so callers can
            /// test the cell first instead of catching an exception from a typed read.
            /// </summary>
            public bool IsWbsd27Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD27Column);
            }

            /// <summary>
            /// Clears WBSD27. Calling it twice in a row leaves the same DBNull value, but each call
            /// is still a separate indexer write.
            /// </summary>
            public void SetWbsd27Null() {
                this[this.tablePeeWBSDataTable.WBSD27Column] = System.Convert.DBNull;
            }

            public bool IsWbss27Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS27Column);
            }

            public void SetWbss27Null() {
                this[this.tablePeeWBSDataTable.WBSS27Column] = System.Convert.DBNull;
            }

            public bool IsWbst27Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST27Column);
            }

            public void SetWbst27Null() {
                this[this.tablePeeWBSDataTable.WBST27Column] = System.Convert.DBNull;
            }

            public bool IsWbsu27Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU27Column);
            }

            public void SetWbsu27Null() {
                this[this.tablePeeWBSDataTable.WBSU27Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Test for WBSD28. Calling it before reading the cell's value lets callers branch on a
            /// missing value without converting DBNull.
            /// </summary>
            public bool IsWbsd28Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD28Column);
            }

            /// <summary>
            /// Clearing WBSD28 inside a RowChanging handler re-enters the row's edit path, and
            /// raises events again, while the outer change is still running.
            /// </summary>
            public void SetWbsd28Null() {
                this[this.tablePeeWBSDataTable.WBSD28Column] = System.Convert.DBNull;
            }

            public bool IsWbss28Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS28Column);
            }

            public void SetWbss28Null() {
                this[this.tablePeeWBSDataTable.WBSS28Column] = System.Convert.DBNull;
            }

            public bool IsWbst28Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST28Column);
            }

            public void SetWbst28Null() {
                this[this.tablePeeWBSDataTable.WBST28Column] = System.Convert.DBNull;
            }

            public bool IsWbsu28Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU28Column);
            }

            public void SetWbsu28Null() {
                this[this.tablePeeWBSDataTable.WBSU28Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Checks WBSD29; the same pattern runs unchanged through the groups numbered 29 to 40.
            /// </summary>
            public bool IsWbsd29Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD29Column);
            }

            public void SetWbsd29Null() {
                this[this.tablePeeWBSDataTable.WBSD29Column] = System.Convert.DBNull;
            }

            public bool IsWbss29Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS29Column);
            }

            public void SetWbss29Null() {
                this[this.tablePeeWBSDataTable.WBSS29Column] = System.Convert.DBNull;
            }

            public bool IsWbst29Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST29Column);
            }

            public void SetWbst29Null() {
                this[this.tablePeeWBSDataTable.WBST29Column] = System.Convert.DBNull;
            }

            public bool IsWbsu29Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU29Column);
            }

            public void SetWbsu29Null() {
                this[this.tablePeeWBSDataTable.WBSU29Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Test for WBSD30. If a column's DataType has no DBNull-compatible default, IsNull
            /// still works, because a DBNull cell is stored the same way whatever the column's
            /// type.
            /// </summary>
            public bool IsWbsd30Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD30Column);
            }

            public void SetWbsd30Null() {
                this[this.tablePeeWBSDataTable.WBSD30Column] = System.Convert.DBNull;
            }

            public bool IsWbss30Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS30Column);
            }

            public void SetWbss30Null() {
                this[this.tablePeeWBSDataTable.WBSS30Column] = System.Convert.DBNull;
            }

            public bool IsWbst30Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST30Column);
            }

            public void SetWbst30Null() {
                this[this.tablePeeWBSDataTable.WBST30Column] = System.Convert.DBNull;
            }

            public bool IsWbsu30Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU30Column);
            }

            public void SetWbsu30Null() {
                this[this.tablePeeWBSDataTable.WBSU30Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Checks WBSD31. The answer can change between calls if another piece of code writes
            /// to the row, so test again right before a dependent read.
            /// </summary>
            public bool IsWbsd31Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD31Column);
            }

            public void SetWbsd31Null() {
                this[this.tablePeeWBSDataTable.WBSD31Column] = System.Convert.DBNull;
            }

            public bool IsWbss31Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS31Column);
            }

            public void SetWbss31Null() {
                this[this.tablePeeWBSDataTable.WBSS31Column] = System.Convert.DBNull;
            }

            public bool IsWbst31Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST31Column);
            }

            public void SetWbst31Null() {
                this[this.tablePeeWBSDataTable.WBST31Column] = System.Convert.DBNull;
            }

            public bool IsWbsu31Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU31Column);
            }

            public void SetWbsu31Null() {
                this[this.tablePeeWBSDataTable.WBSU31Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// WBSD32 test; DataRow instance members are not synchronised, so calls from several
            /// threads need outside locking around the row or its table.
            /// </summary>
            public bool IsWbsd32Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD32Column);
            }

            public void SetWbsd32Null() {
                this[this.tablePeeWBSDataTable.WBSD32Column] = System.Convert.DBNull;
            }

            public bool IsWbss32Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS32Column);
            }

            public void SetWbss32Null() {
                this[this.tablePeeWBSDataTable.WBSS32Column] = System.Convert.DBNull;
            }

            public bool IsWbst32Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST32Column);
            }

            public void SetWbst32Null() {
                this[this.tablePeeWBSDataTable.WBST32Column] = System.Convert.DBNull;
            }

            public bool IsWbsu32Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU32Column);
            }

            public void SetWbsu32Null() {
                this[this.tablePeeWBSDataTable.WBSU32Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Test for WBSD33; like the others, it goes through the column object, so renaming the
            /// column in the table schema does not break this method.
            /// </summary>
            public bool IsWbsd33Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD33Column);
            }

            public void SetWbsd33Null() {
                this[this.tablePeeWBSDataTable.WBSD33Column] = System.Convert.DBNull;
            }

            public bool IsWbss33Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS33Column);
            }

            public void SetWbss33Null() {
                this[this.tablePeeWBSDataTable.WBSS33Column] = System.Convert.DBNull;
            }

            public bool IsWbst33Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST33Column);
            }

            public void SetWbst33Null() {
                this[this.tablePeeWBSDataTable.WBST33Column] = System.Convert.DBNull;
            }

            public bool IsWbsu33Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU33Column);
            }

            public void SetWbsu33Null() {
                this[this.tablePeeWBSDataTable.WBSU33Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Checks WBSD34 in the default version only. To inspect the original or proposed
            /// value, DataRow.IsNull with a DataRowVersion argument is needed instead.
            /// </summary>
            public bool IsWbsd34Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD34Column);
            }

            public void SetWbsd34Null() {
                this[this.tablePeeWBSDataTable.WBSD34Column] = System.Convert.DBNull;
            }

            public bool IsWbss34Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS34Column);
            }

            public void SetWbss34Null() {
                this[this.tablePeeWBSDataTable.WBSS34Column] = System.Convert.DBNull;
            }

            public bool IsWbst34Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST34Column);
            }

            public void SetWbst34Null() {
                this[this.tablePeeWBSDataTable.WBST34Column] = System.Convert.DBNull;
            }

            public bool IsWbsu34Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU34Column);
            }

            public void SetWbsu34Null() {
                this[this.tablePeeWBSDataTable.WBSU34Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// WBSD35 test, the first of the group numbered 35.
            /// </summary>
            public bool IsWbsd35Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD35Column);
            }

            public void SetWbsd35Null() {
                this[this.tablePeeWBSDataTable.WBSD35Column] = System.Convert.DBNull;
            }

            public bool IsWbss35Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS35Column);
            }

            public void SetWbss35Null() {
                this[this.tablePeeWBSDataTable.WBSS35Column] = System.Convert.DBNull;
            }

            public bool IsWbst35Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST35Column);
            }

            public void SetWbst35Null() {
                this[this.tablePeeWBSDataTable.WBST35Column] = System.Convert.DBNull;
            }

            public bool IsWbsu35Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU35Column);
            }

            public void SetWbsu35Null() {
                this[this.tablePeeWBSDataTable.WBSU35Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Checks WBSD36; the result depends only on the cell, not on any DefaultValue set for
            /// the column, which is applied only when a new row is created.
            /// </summary>
            public bool IsWbsd36Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD36Column);
            }

            public void SetWbsd36Null() {
                this[this.tablePeeWBSDataTable.WBSD36Column] = System.Convert.DBNull;
            }

            public bool IsWbss36Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS36Column);
            }

            public void SetWbss36Null() {
                this[this.tablePeeWBSDataTable.WBSS36Column] = System.Convert.DBNull;
            }

            public bool IsWbst36Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST36Column);
            }

            public void SetWbst36Null() {
                this[this.tablePeeWBSDataTable.WBST36Column] = System.Convert.DBNull;
            }

            public bool IsWbsu36Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU36Column);
            }

            public void SetWbsu36Null() {
                this[this.tablePeeWBSDataTable.WBSU36Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Test for WBSD37, the start of the group numbered 37.
            /// </summary>
            public bool IsWbsd37Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD37Column);
            }

            public void SetWbsd37Null() {
                this[this.tablePeeWBSDataTable.WBSD37Column] = System.Convert.DBNull;
            }

            public bool IsWbss37Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS37Column);
            }

            public void SetWbss37Null() {
                this[this.tablePeeWBSDataTable.WBSS37Column] = System.Convert.DBNull;
            }

            public bool IsWbst37Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST37Column);
            }

            public void SetWbst37Null() {
                this[this.tablePeeWBSDataTable.WBST37Column] = System.Convert.DBNull;
            }

            public bool IsWbsu37Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU37Column);
            }

            public void SetWbsu37Null() {
                this[this.tablePeeWBSDataTable.WBSU37Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Checks WBSD38. An expression column cannot be written, so pairing a Set…Null method
            /// with such a column would throw, while this test still works.
            /// </summary>
            public bool IsWbsd38Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD38Column);
            }

            public void SetWbsd38Null() {
                this[this.tablePeeWBSDataTable.WBSD38Column] = System.Convert.DBNull;
            }

            public bool IsWbss38Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS38Column);
            }

            public void SetWbss38Null() {
                this[this.tablePeeWBSDataTable.WBSS38Column] = System.Convert.DBNull;
            }

            public bool IsWbst38Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST38Column);
            }

            public void SetWbst38Null() {
                this[this.tablePeeWBSDataTable.WBST38Column] = System.Convert.DBNull;
            }

            public bool IsWbsu38Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU38Column);
            }

            public void SetWbsu38Null() {
                this[this.tablePeeWBSDataTable.WBSU38Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Test for WBSD39, start of the group numbered 39.
            /// </summary>
            public bool IsWbsd39Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD39Column);
            }

            public void SetWbsd39Null() {
                this[this.tablePeeWBSDataTable.WBSD39Column] = System.Convert.DBNull;
            }

            public bool IsWbss39Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS39Column);
            }

            public void SetWbss39Null() {
                this[this.tablePeeWBSDataTable.WBSS39Column] = System.Convert.DBNull;
            }

            public bool IsWbst39Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST39Column);
            }

            public void SetWbst39Null() {
                this[this.tablePeeWBSDataTable.WBST39Column] = System.Convert.DBNull;
            }

            public bool IsWbsu39Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU39Column);
            }

            public void SetWbsu39Null() {
                this[this.tablePeeWBSDataTable.WBSU39Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Checks WBSD40, which opens the last numbered group. The columns after WBSU40 are
            /// named individually rather than by number.
            /// </summary>
            public bool IsWbsd40Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSD40Column);
            }

            public void SetWbsd40Null() {
                this[this.tablePeeWBSDataTable.WBSD40Column] = System.Convert.DBNull;
            }

            public bool IsWbss40Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSS40Column);
            }

            public void SetWbss40Null() {
                this[this.tablePeeWBSDataTable.WBSS40Column] = System.Convert.DBNull;
            }

            public bool IsWbst40Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBST40Column);
            }

            public void SetWbst40Null() {
                this[this.tablePeeWBSDataTable.WBST40Column] = System.Convert.DBNull;
            }

            public bool IsWbsu40Null() {
                return this.IsNull(this.tablePeeWBSDataTable.WBSU40Column);
            }

            /// <summary>
            /// Clears WBSU40, the last member of the numbered D/S/T/U run.
            /// </summary>
            public void SetWbsu40Null() {
                this[this.tablePeeWBSDataTable.WBSU40Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Test for the SEQ cell. The pairs from here to the end follow the same IsNull and
            /// DBNull pattern as the numbered columns above.
            /// </summary>
            public bool IsSeqNull() {
                return this.IsNull(this.tablePeeWBSDataTable.SEQColumn);
            }

            /// <summary>
            /// Clears SEQ. If SEQ is part of a unique or primary key constraint on the table, this
            /// write is subject to that constraint's rules on DBNull.
            /// </summary>
            public void SetSeqNull() {
                this[this.tablePeeWBSDataTable.SEQColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Checks SQNAME1; SQNAME1 to SQNAME4 are four separate columns, each with its own
            /// independent pair of methods.
            /// </summary>
            public bool IsSqname1Null() {
                return this.IsNull(this.tablePeeWBSDataTable.SQNAME1Column);
            }

            /// <summary>
            /// Clearing SQNAME1 does not affect SQNAME2 to SQNAME4; each write touches exactly one
            /// column.
            /// </summary>
            public void SetSqname1Null() {
                this[this.tablePeeWBSDataTable.SQNAME1Column] = System.Convert.DBNull;
            }

            public bool IsSqname2Null() {
                return this.IsNull(this.tablePeeWBSDataTable.SQNAME2Column);
            }

            public void SetSqname2Null() {
                this[this.tablePeeWBSDataTable.SQNAME2Column] = System.Convert.DBNull;
            }

            public bool IsSqname3Null() {
                return this.IsNull(this.tablePeeWBSDataTable.SQNAME3Column);
            }

            public void SetSqname3Null() {
                this[this.tablePeeWBSDataTable.SQNAME3Column] = System.Convert.DBNull;
            }

            public bool IsSqname4Null() {
                return this.IsNull(this.tablePeeWBSDataTable.SQNAME4Column);
            }

            public void SetSqname4Null() {
                this[this.tablePeeWBSDataTable.SQNAME4Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Test for the LASTSEQ cell, which is a separate column from SEQ with its own null
            /// state.
            /// </summary>
            public bool IsLastseqNull() {
                return this.IsNull(this.tablePeeWBSDataTable.LASTSEQColumn);
            }

            public void SetLastseqNull() {
                this[this.tablePeeWBSDataTable.LASTSEQColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Checks SUFFIX2; it is independent of SUFFIX, which is tested in the next pair.
            /// </summary>
            public bool IsSuffix2Null() {
                return this.IsNull(this.tablePeeWBSDataTable.SUFFIX2Column);
            }

            public void SetSuffix2Null() {
                this[this.tablePeeWBSDataTable.SUFFIX2Column] = System.Convert.DBNull;
            }

            /// <summary>
            /// Test for SUFFIX, a separate column from SUFFIX2 above.
            /// </summary>
            public bool IsSuffixNull() {
                return this.IsNull(this.tablePeeWBSDataTable.SUFFIXColumn);
            }

            public void SetSuffixNull() {
                this[this.tablePeeWBSDataTable.SUFFIXColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Checks HRSDAY. HRSDAY, HRSWEEK and HRSMNTH are three distinct columns, and clearing
            /// one leaves the others as they are.
            /// </summary>
            public bool IsHrsdayNull() {
                return this.IsNull(this.tablePeeWBSDataTable.HRSDAYColumn);
            }

            public void SetHrsdayNull() {
                this[this.tablePeeWBSDataTable.HRSDAYColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Test for HRSWEEK, independent of the HRSDAY and HRSMNTH cells.
            /// </summary>
            public bool IsHrsweekNull() {
                return this.IsNull(this.tablePeeWBSDataTable.HRSWEEKColumn);
            }

            public void SetHrsweekNull() {
                this[this.tablePeeWBSDataTable.HRSWEEKColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Test for HRSMNTH, the last of the three hour columns.
            /// </summary>
            public bool IsHrsmnthNull() {
                return this.IsNull(this.tablePeeWBSDataTable.HRSMNTHColumn);
            }

            public void SetHrsmnthNull() {
                this[this.tablePeeWBSDataTable.HRSMNTHColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Checks CREWPRC; like all the checks here, it says nothing about whether a non-null
            /// value is valid for this column.
            /// </summary>
            public bool IsCrewprcNull() {
                return this.IsNull(this.tablePeeWBSDataTable.CREWPRCColumn);
            }

            public void SetCrewprcNull() {
                this[this.tablePeeWBSDataTable.CREWPRCColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Test for JCAPPL; JCAPPL, JCAPNAM, JCXMLID and JCDIR each have their own pair.
            /// </summary>
            public bool IsJcapplNull() {
                return this.IsNull(this.tablePeeWBSDataTable.JCAPPLColumn);
            }

            public void SetJcapplNull() {
                this[this.tablePeeWBSDataTable.JCAPPLColumn] = System.Convert.DBNull;
            }

            public bool IsJcapnamNull() {
                return this.IsNull(this.tablePeeWBSDataTable.JCAPNAMColumn);
            }

            public void SetJcapnamNull() {
                this[this.tablePeeWBSDataTable.JCAPNAMColumn] = System.Convert.DBNull;
            }

            public bool IsJcxmlidNull() {
                return this.IsNull(this.tablePeeWBSDataTable.JCXMLIDColumn);
            }

            public void SetJcxmlidNull() {
                this[this.tablePeeWBSDataTable.JCXMLIDColumn] = System.Convert.DBNull;
            }

            public bool IsJcdirNull() {
                return this.IsNull(this.tablePeeWBSDataTable.JCDIRColumn);
            }

            public void SetJcdirNull() {
                this[this.tablePeeWBSDataTable.JCDIRColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Checks ESSTYLE; DBNull here is distinct from any stored value, including zero or an
            /// empty string.
            /// </summary>
            public bool IsEsstyleNull() {
                return this.IsNull(this.tablePeeWBSDataTable.ESSTYLEColumn);
            }

            public void SetEsstyleNull() {
                this[this.tablePeeWBSDataTable.ESSTYLEColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Test for LABJCAT; the five …JCAT columns (LAB, MAT, SUB, EQP, OTH) each keep their
            /// own null state.
            /// </summary>
            public bool IsLabjcatNull() {
                return this.IsNull(this.tablePeeWBSDataTable.LABJCATColumn);
            }

            public void SetLabjcatNull() {
                this[this.tablePeeWBSDataTable.LABJCATColumn] = System.Convert.DBNull;
            }

            public bool IsMatjcatNull() {
                return this.IsNull(this.tablePeeWBSDataTable.MATJCATColumn);
            }

            public void SetMatjcatNull() {
                this[this.tablePeeWBSDataTable.MATJCATColumn] = System.Convert.DBNull;
            }

            public bool IsSubjcatNull() {
                return this.IsNull(this.tablePeeWBSDataTable.SUBJCATColumn);
            }

            public void SetSubjcatNull() {
                this[this.tablePeeWBSDataTable.SUBJCATColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Checks EQPJCAT, the fourth of the five …JCAT columns.
            /// </summary>
            public bool IsEqpjcatNull() {
                return this.IsNull(this.tablePeeWBSDataTable.EQPJCATColumn);
            }

            public void SetEqpjcatNull() {
                this[this.tablePeeWBSDataTable.EQPJCATColumn] = System.Convert.DBNull;
            }

            public bool IsOthjcatNull() {
                return this.IsNull(this.tablePeeWBSDataTable.OTHJCATColumn);
            }

            public void SetOthjcatNull() {
                this[this.tablePeeWBSDataTable.OTHJCATColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Test for JCUNITS.
            /// </summary>
            public bool IsJcunitsNull() {
                return this.IsNull(this.tablePeeWBSDataTable.JCUNITSColumn);
            }

            public void SetJcunitsNull() {
                this[this.tablePeeWBSDataTable.JCUNITSColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Checks ESTMTID. This pair is followed by the JC… columns, which follow the same
            /// pattern.
            /// </summary>
            public bool IsEstmtidNull() {
                return this.IsNull(this.tablePeeWBSDataTable.ESTMTIDColumn);
            }

            public void SetEstmtidNull() {
                this[this.tablePeeWBSDataTable.ESTMTIDColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test for JCJLENS, paired with JCPLENS further down; each is a separate column.
            /// </summary>
            public bool IsJcjlensNull() {
                return this.IsNull(this.tablePeeWBSDataTable.JCJLENSColumn);
            }
            
            public void SetJcjlensNull() {
                this[this.tablePeeWBSDataTable.JCJLENSColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks JCJSEPS; it is a separate column from JCPSEPS below.
            /// </summary>
            public bool IsJcjsepsNull() {
                return this.IsNull(this.tablePeeWBSDataTable.JCJSEPSColumn);
            }
            
            public void SetJcjsepsNull() {
                this[this.tablePeeWBSDataTable.JCJSEPSColumn] = System.Convert.DBNull;
            }
            
            public bool IsJcplensNull() {
                return this.IsNull(this.tablePeeWBSDataTable.JCPLENSColumn);
            }
            
            public void SetJcplensNull() {
                this[this.tablePeeWBSDataTable.JCPLENSColumn] = System.Convert.DBNull;
            }
            
            public bool IsJcpsepsNull() {
                return this.IsNull(this.tablePeeWBSDataTable.JCPSEPSColumn);
            }
            
            public void SetJcpsepsNull() {
                this[this.tablePeeWBSDataTable.JCPSEPSColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// JCJSDS1 test; the JCJSDS columns run from 1 to 3 and the JCPSDS columns from 1 to 4,
            /// each as its own pair.
            /// </summary>
            public bool IsJcjsds1Null() {
                return this.IsNull(this.tablePeeWBSDataTable.JCJSDS1Column);
            }
            
            public void SetJcjsds1Null() {
                this[this.tablePeeWBSDataTable.JCJSDS1Column] = System.Convert.DBNull;
            }
            
            public bool IsJcjsds2Null() {
                return this.IsNull(this.tablePeeWBSDataTable.JCJSDS2Column);
            }
            
            public void SetJcjsds2Null() {
                this[this.tablePeeWBSDataTable.JCJSDS2Column] = System.Convert.DBNull;
            }
            
            public bool IsJcjsds3Null() {
                return this.IsNull(this.tablePeeWBSDataTable.JCJSDS3Column);
            }
            
            public void SetJcjsds3Null() {
                this[this.tablePeeWBSDataTable.JCJSDS3Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test for JCPSDS1, first of the four JCPSDS columns.
            /// </summary>
            public bool IsJcpsds1Null() {
                return this.IsNull(this.tablePeeWBSDataTable.JCPSDS1Column);
            }
            
            public void SetJcpsds1Null() {
                this[this.tablePeeWBSDataTable.JCPSDS1Column] = System.Convert.DBNull;
            }
            
            public bool IsJcpsds2Null() {
                return this.IsNull(this.tablePeeWBSDataTable.JCPSDS2Column);
            }
            
            public void SetJcpsds2Null() {
                this[this.tablePeeWBSDataTable.JCPSDS2Column] = System.Convert.DBNull;
            }
            
            public bool IsJcpsds3Null() {
                return this.IsNull(this.tablePeeWBSDataTable.JCPSDS3Column);
            }
            
            public void SetJcpsds3Null() {
                this[this.tablePeeWBSDataTable.JCPSDS3Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks JCPSDS4, the last of the four JCPSDS columns.
            /// </summary>
            public bool IsJcpsds4Null() {
                return this.IsNull(this.tablePeeWBSDataTable.JCPSDS4Column);
            }
            
            public void SetJcpsds4Null() {
                this[this.tablePeeWBSDataTable.JCPSDS4Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test for JCJCAPS, which has a counterpart column, JCPCAPS, below.
            /// </summary>
            public bool IsJcjcapsNull() {
                return this.IsNull(this.tablePeeWBSDataTable.JCJCAPSColumn);
            }
            
            public void SetJcjcapsNull() {
                this[this.tablePeeWBSDataTable.JCJCAPSColumn] = System.Convert.DBNull;
            }
            
            public bool IsJcpcapsNull() {
                return this.IsNull(this.tablePeeWBSDataTable.JCPCAPSColumn);
            }
            
            /// <summary>
            /// Clears JCPCAPS, the final column given a null pair in this row class.
            /// </summary>
            public void SetJcpcapsNull() {
                this[this.tablePeeWBSDataTable.JCPCAPSColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class WBSRowChangeEvent : EventArgs {
            
            /// <summary>
            /// The row the notification concerns. It is set only in the constructor and exposed
            /// read-only through Row, so it stays fixed for the life of the event object.
            /// </summary>
            private WBSRow eventRow;
                
            /// <summary>
            /// What happened to the row, as a System.Data.DataRowAction value such as Add, Change,
            /// Delete, Commit or Rollback. It is set once and read through Action.
            /// </summary>
            private DataRowAction eventAction;

            /// <summary>
            /// Stores both arguments without checking them, so a null row is accepted and Row later
            /// returns null. Handlers should not assume a non-null row without checking.
            /// </summary>
            public WBSRowChangeEvent(WBSRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the same WBSRow reference passed to the constructor, so a handler that
            /// changes the row is changing the live row, not a snapshot.
            /// </summary>
            public WBSRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Lets a handler branch on the kind of change. For Delete, reading the row's current
            /// values throws, because a deleted row has no current version.
            /// </summary>
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Any method taking an object sender and a WBSRowChangeEvent can subscribe to events of
        /// this type. The event object carries both the row and the DataRowAction.
        /// </summary>
        public delegate void WBSRowChangeEventHandler(object sender, WBSRowChangeEvent e);
    }
}
#pragma warning restore 1591
