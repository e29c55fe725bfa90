/*
 * Shows a DataSet from the working set as a multi-level hierarchy in a data-bound grid. OnActivate
 * requires at least one layout, reads the DataSet named by HierarchicalData, binds Tables[0] to
 * the root level and adds a child level per relation, with Layouts[i] giving the column list of
 * level i. With UpdateOnKeyChanges set, edits to relation key columns, added rows and deletions
 * post ReinitializeGrid on the dataset message board, and its handler rebuilds the levels when the
 * argument is the remembered row or the grid. Dispose unhooks the table events.
 */
using System.Xml;
using System.Reflection;
using System;
using System.Threading;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.ComponentModel;

using Sage.AOF;
using Sage.Formatting;
using Sage.Messaging;
using Syncfusion.Windows.Forms.Grid;
using Grid=Syncfusion.Windows.Forms.Grid;
using Sage.Windows.Forms.AOF.Properties;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// GridHierarchyAgentSyncfusion.
    /// 
    /// The main goal of a GridHierarchyAgentSyncfusion is to display the data in a Grid as a hierarchy.
    /// Therefore, we are expecting a DataSet with the appropriate relations and DataTables,
    /// and also an ArrayList of ArrayLists that define the layouts and columns for those tables.
    /// </summary>
    [Category("Grid")]
    [Description("Modifies the grid in 'Grid' to display as a hierarchy of data. To use this, set your data up like this:\r\n" +
        "1) In a dataset.\r\n" +
        "2)First table is parent, first relation is parent/child.\r\n" +
        "3)Second table is child to top parent, second relation is child/grandchild\r\n" +
        "4) etc.  This protocol of tables and relationships will be assumed by this agent.\r\n" +
        "Tables[0] = parent, Tables[1] = child, etc.  Layouts[0] = parent layout, Layouts[1] = child layout, etc.  Relations[0] = parent/child relation, Relations[2] = child/grandchild relation, etc."
        )]
    [AgentTip("Make sure you have specified your GridBoundColumns before calling this agent, otherwise your column names will be blank!\r\n" +
        "To learn more about DataSet Relations, check out http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpref/html/frlrfsystemdatadatasetclassrelationstopic.asp. \r\n  " +
        "To learn more about LayoutColumns, check out ms-help://MS.VSCC/Syncfusion.Essential_Suite/Syncfusion.EssentialSuiteClassRefWindows/Syncfusion.EssentialGridWindows/Syncfusion.EssentialGridWindows/Syncfusion.Grid.Windows~Syncfusion.Windows.Forms.Grid.GridHierarchyLevel~LayoutColumns.html."
        )]
    [AgentTargets("ReinitializeGrid", WorkingSetScope.Dataset)]
    public class GridHierarchyAgentSyncfusion : GridAgentBaseSyncfusion
    {
        /// <summary>
        /// Each entry is an ArrayList of column-name strings; index i is the layout for Tables[i],
        /// converted to a string array when the level is built.
        /// </summary>
        private ArrayList _layouts = new ArrayList();
        /// <summary>
        /// Set when a relation key column of _theRow changes; cleared once that row's RowChanged
        /// posts the rebuild, and while set further column changes are ignored.
        /// </summary>
        private bool _blowOut;
        /// <summary>
        /// The row whose change started the pending rebuild; ReinitializeGrid acts only on this row
        /// or the grid, then resets it to null.
        /// </summary>
        private DataRow _theRow;
        private string _hierarchicalDataName = "HierarchicalData";
        private DataSet _theDataSet;
        private bool _updateOnKeyChanges;

        protected override void OnActivate()
        {
            try
            {
                // With no layouts the agent refuses to activate; the exception is caught below and
                // rewrapped with the generic message.
                if (this._layouts.Count == 0)
                    throw new ArgumentException(Resources.ImproperConfigurationForHierarchyAgent);

                // A missing entry or a value that is not a DataSet makes this cast or
                // InitializeGrid throw, which ends in the ArgumentException below.
                _theDataSet = (DataSet)workingSet.GetValue(_hierarchicalDataName);
                InitializeGrid();

                // Every table is watched, but only tables taking part in a relation can set
                // _blowOut through t_ColumnChanged.
                foreach (DataTable tbl in _theDataSet.Tables)
                {
                    tbl.ColumnChanged += new DataColumnChangeEventHandler(t_ColumnChanged);
                    tbl.RowChanged += new DataRowChangeEventHandler(t_RowChanged);
                    tbl.RowDeleted += new DataRowChangeEventHandler(t_RowDeleted);
                }
            }
            catch (Exception ex)
            {
                throw new ArgumentException(
                    string.Format(Thread.CurrentThread.CurrentUICulture, "GridHierarchyAgent: Working set failed to meet the requirements of the GridHierarchyAgent.  Error: {0}", ex.Message));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _theDataSet != null)
            {
                foreach (DataTable tbl in _theDataSet.Tables)
                {
                    tbl.ColumnChanged -= new DataColumnChangeEventHandler(t_ColumnChanged);
                    tbl.RowChanged -= new DataRowChangeEventHandler(t_RowChanged);
                    tbl.RowDeleted -= new DataRowChangeEventHandler(t_RowDeleted);
                }
            }
            base.Dispose(disposing);
        }

        #region Public Properties


        /// <summary>
        /// Gets and sets whether one should use key syncronization.  This means that if the user
        /// has two tables with related columns/rows, they will reinitialize the grid when the data changes.
        /// </summary>
        [Description("Set this to true if you want the hierarchy agent to refresh the grid when key data changes.")]
        [Category("Agent Properties")]
        public bool UpdateOnKeyChanges
        {
            get { return _updateOnKeyChanges; }
            set { _updateOnKeyChanges = value; }
        }

        /// <summary>
        /// Gets and sets the dataset name that we are referring to.  By default it's HierarchicalData.
        /// </summary>
        [Description("Workingset name of the hierarchical data")]
        [Category("Agent Properties")]
        public string HierarchicalData
        {
            get { return this._hierarchicalDataName; }
            set { this._hierarchicalDataName = value; }
        }

        /// <summary>
        /// Gets or sets the array of arrays defining layouts.  The order of these should correspond to the order of the DataTables
        /// in the DataSet and the order of the Relations.
        /// </summary>
        public ArrayList Layouts
        {
            get { return this._layouts; }
            set { this._layouts = value; }
        }
        #endregion Public Properties

        #region Data Event Handlers

        private void t_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!_updateOnKeyChanges)
                return;

            if (_blowOut)
                return;

            // A change counts as a key change when the changed column is a parent or child column
            // of any relation on that table; e.g. editing a Customers row's id column used by a
            // Customers-Orders relation sets _blowOut and remembers the row.
            foreach (DataRelation relation in e.Row.Table.DataSet.Relations)
            {
                _blowOut = CheckRelation(relation.ParentTable, relation.ParentColumns, e.Row.Table, e.Column);       //hit the parent relto
                if (!_blowOut)
                    _blowOut = CheckRelation(relation.ChildTable, relation.ChildColumns, e.Row.Table, e.Column);
                
                if (_blowOut)
                {
                    _theRow = e.Row;
                    return;
                }
            }
        }

        private void t_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (!_updateOnKeyChanges)
                return;

            // For a key change the rebuild waits until that row's change is committed, so one
            // message is posted per edited row rather than one per column.
            if (e.Row == _theRow && _blowOut)
            {
                _blowOut = false;
                workingSet.MessageBoard(WorkingSetScope.Dataset).PostMessage(new MessageTypeDescriptor("ReinitializeGrid").Xml,
                    _theRow, null);
            }
            else if (e.Action == DataRowAction.Add)
            {
                // Added and deleted rows post a rebuild even when no key column changed.
                _theRow = e.Row;
                workingSet.MessageBoard(WorkingSetScope.Dataset).PostMessage(new MessageTypeDescriptor("ReinitializeGrid").Xml,
                    _theRow, null);
            }
            else if (e.Action == DataRowAction.Delete)
            {
                _theRow = e.Row;
                workingSet.MessageBoard(WorkingSetScope.Dataset).PostMessage(new MessageTypeDescriptor("ReinitializeGrid").Xml,
                    _theRow, null);
            }
        }

        private void t_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            if (!_updateOnKeyChanges)
                return;
            // Deletions also post a rebuild from here, with the deleted row as the message
            // argument.
            _theRow = e.Row;
            workingSet.MessageBoard(WorkingSetScope.Dataset).PostMessage(new MessageTypeDescriptor("ReinitializeGrid").Xml,
                _theRow, null);

        }
        #endregion Data Event Handlers

        #region Message Handlers
        private void ReinitializeGrid(IMessageTypeDescriptorReader reader, object argument)
        {
            // Only the exact object that was posted, or the grid itself, triggers a rebuild;
            // messages about any other row are ignored.
            if (argument == _theRow || argument == GridReference)
            {
                // The grid stays hidden while levels are reset and rebuilt, and is shown again
                // after the refresh.
                GridReference.Hide();
                GridReference.Binder.ResetHierarchyLevels();
                InitializeGrid();
                RefreshGrid();
                GridReference.Show();
                _theRow = null;
            }
        }
        #endregion Message Handlers

        #region Private Methods
        private void InitializeGrid()
        {
            if (_theDataSet.Tables.Count > 0)
            {
                GridModelDataBinder binder = GridReference.Binder;
                GridHierarchyLevel lvl = GridReference.Binder.RootHierarchyLevel;

                // Table 0 binds to the root level with an empty data member.
                binder.SetDataBinding(_theDataSet.Tables[0], "");

                if (this._layouts.Count > 0)
                    lvl.LayoutColumns((string[])((ArrayList)this._layouts[0]).ToArray(typeof(string)));

                for (int i = 1; i < _theDataSet.Tables.Count; i++)
                {

                    // Level i needs relation i-1 and layout i; a table lacking either is skipped
                    // and later ones are still tried. E.g. 3 tables, 2 relations and 2 layouts:
                    // table 1 gets relation 0 and layout 1, table 2 is skipped because layout 2 is
                    // missing.
                    if (_theDataSet.Relations.Count > i - 1 && this._layouts.Count > i)
                    {
                        string relationName = _theDataSet.Relations[i - 1].RelationName;
                        // Child levels are added by relation name through the binder, and their
                        // column headers are hidden.
                        GridHierarchyLevel childLvl = binder.AddRelation(relationName);
                        childLvl.ShowHeaders = false;

                        childLvl.LayoutColumns((string[])((ArrayList)this._layouts[i]).ToArray(typeof(string)));
                    }
                }
                // The data source is set to Tables[0] after all levels have their layouts.
                GridReference.DataSource = _theDataSet.Tables[0];
            }
        }


        /// <summary>
        /// True only when table is the same object as testTable and testColumn is one of columns,
        /// compared by reference; any other case returns false.
        /// </summary>
        private static bool CheckRelation(DataTable table, DataColumn[] columns, DataTable testTable, DataColumn testColumn)
        {
            bool match = false;

            if (table == testTable)
            {
                foreach (DataColumn column in columns)
                {
                    if (column == testColumn)
                    {
                        match = true;
                        break;
                    }
                }
            }
            return match;
        }
        #endregion Private Methods
    }
}
