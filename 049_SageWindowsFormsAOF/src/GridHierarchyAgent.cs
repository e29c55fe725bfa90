/*
 * Binds the grid from the base agent to a DataSet read from the working set and builds a hierarchy
 * in which Tables[i] pairs with Relations[i-1] and Layouts[i]. Activation checks that layouts
 * exist, loads the DataSet, builds the grid and subscribes to change and delete events on each
 * table. When UpdateOnKeyChanges is true, those handlers post a ReinitializeGrid message to the
 * workspace message board with the affected row as argument. ReinitializeGrid then rebuilds the
 * grid if the argument is the remembered row or the grid. _blowOut and _theRow carry state from a
 * key column edit to the later RowChanged event for that row.
 */
using System;
using System.Data;
using System.ComponentModel;
using Syncfusion.Windows.Forms.Grid;
using Sage.AOF;
using Sage.Messaging;
using Sage.Windows.Forms.AOF.Properties;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// This workspace agent provides functionality to Workspace Design User 
	/// Interface Package derived agents to enable them to play on and
	/// with hierarchical data.
	/// </summary>
	[AgentTargets("ReinitializeGrid", WorkingSetScope.Workspace),
	AgentTip(@"Make sure you have specified your GridBoundColumns before calling this agent, otherwise your column names will be blank!
To learn more about DataSet Relations, check out http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpref/html/frlrfsystemdatadatasetclassrelationstopic.asp. 
  To learn more about LayoutColumns, check out ms-help://MS.VSCC/Syncfusion.Essential_Suite/Syncfusion.EssentialSuiteClassRefWindows/Syncfusion.EssentialGridWindows/Syncfusion.EssentialGridWindows/Syncfusion.Grid.Windows~Syncfusion.Windows.Forms.Grid.GridHierarchyLevel~LayoutColumns.html.")]
	[System.ComponentModel.Category("Grid")]
	[System.ComponentModel.Description(@"Modifies the grid in 'Grid' to display as a hierarchy of data. To use this, set your data up like this:
1) In a dataset.
2)First table is parent, first relation is parent/child.
3)Second table is child to top parent, second relation is child/grandchild
4) etc.  This protocol of tables and relationships will be assumed by this agent.
Tables[0] = parent, Tables[1] = child, etc.  Layouts[0] = parent layout, Layouts[1] = child layout, etc.  Relations[0] = parent/child relation, Relations[2] = child/grandchild relation, etc.")]
    public class GridHierarchyAgent : GridAgentBase
	{
		#region Private Members

		/// <summary>
		/// Each element is cast to an ArrayList of column name strings; index 0 lays out the root
		/// level and index i lays out the level for Tables[i].
		/// </summary>
		System.Collections.ArrayList _layouts = new System.Collections.ArrayList();
        /// <summary>
        /// Set when an edited column belongs to a relation, and cleared by the next RowChanged for
        /// _theRow.
        /// </summary>
        private bool _blowOut = false;
		/// <summary>
		/// Row whose change is waiting for a rebuild; ReinitializeGrid compares it by reference and
		/// clears it after rebuilding.
		/// </summary>
		private DataRow _theRow = null;
		private DataSet _theDataSet = null;
        private bool _updateOnKeyChanges = false;
        string _hierarchicalDataName = "HierarchicalData";


		#endregion

		#region Protected & Public Methods

		/// <summary>
		/// Initializes the agent when it's activated.
		/// </summary>
		protected override void OnActivate()
		{
			// Every failure, including the empty-layout check and a bad working set value, is
			// rethrown as ArgumentException carrying only the original message, not the original
			// exception.
			try
			{
				if (_layouts.Count == 0)
				{
					throw new ArgumentException(Resources.ImproperConfigurationForHierarchyAgent);
				}

				// A value that is not a DataSet fails the cast here; a null value fails later in
				// InitializeGrid.
				_theDataSet = (DataSet)base.workingSet.GetValue(this._hierarchicalDataName);

				InitializeGrid();

				// Only tables present at activation are watched; tables added afterwards raise no
				// handlers.
				foreach (DataTable table in _theDataSet.Tables)
				{
					table.ColumnChanged += new DataColumnChangeEventHandler(t_ColumnChanged);
					table.RowChanged += new DataRowChangeEventHandler(t_RowChanged);
					table.RowDeleted += new DataRowChangeEventHandler(t_RowDeleted);
				}
			}
			catch (Exception e)
			{
				throw new ArgumentException(
					string.Format(
						System.Threading.Thread.CurrentThread.CurrentUICulture,
						"GridHierarchyAgent: Working set failed to meet the requirements of the GridHierarchyAgent.  Error: {0}",
						e.Message));
			}
		}


        /// <summary>
        /// Set this to true if you want the hierarchy agent to refresh the grid when key data changes.
        /// </summary>
        [System.ComponentModel.Category("Agent Properties")]
        [System.ComponentModel.Description("Set this to true if you want the hierarchy agent to refresh the grid when key data changes.")]
        public bool UpdateOnKeyChanges
        {
            get
            {
                return _updateOnKeyChanges;
            }
            set
            {
                _updateOnKeyChanges = value;
            }
        }


		#endregion

		#region Public Properties
        /// <summary>
        /// WorkingSetName of the hierarchical data
        /// </summary>
        [System.ComponentModel.Category("Agent Properties")]
        [System.ComponentModel.Description("Workingset name of the hierarchical data")]
        public string HierarchicalData
        {
            get
            {
                return _hierarchicalDataName;
            }
            set
            {
                _hierarchicalDataName = value;
            }
        }

		/// <summary>
		/// Order must match Tables; an empty list makes OnActivate throw.
		/// </summary>
		public System.Collections.ArrayList Layouts
		{
			get
			{
				return _layouts;
			}
			set
			{
				_layouts = value;
			}
		}

		#endregion

		#region Protected & Private Members

		/// <summary>
		/// Flags a pending rebuild when the edited column is on the parent or child side of any
		/// relation touching the row's table. For example, editing Orders.CustomerID with a
		/// relation Customers.ID to Orders.CustomerID matches the child side.
		/// </summary>
		void t_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (!_updateOnKeyChanges)
                return;

            // While a rebuild is pending, further edits are ignored so _theRow keeps the first
            // flagged row.
            if (this._blowOut)
            {
                return;
            }
            foreach (DataRelation dr in e.Row.Table.DataSet.Relations)
            {
                // The parent side is tried first, then the child side; the loop stops at the first
                // match, and if nothing matches _blowOut stays false.
                _blowOut = CheckRelation(dr.ParentTable, dr.ParentColumns, e.Row.Table, e.Column);
                if (!_blowOut)
                {
                    _blowOut = CheckRelation(dr.ChildTable, dr.ChildColumns, e.Row.Table, e.Column);
                }
                if (_blowOut)
                {
                    _theRow = e.Row;
                    break;
                }
            }
        }

        void t_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (!_updateOnKeyChanges)
                return;


            // The flagged row's edit has now been committed, so the flag is cleared before posting
            // so later key edits can be detected again.
            if (e.Row == _theRow && this._blowOut) // ReinitializeGrid was connected, but the data values that were changed have now been committed.
            {
                _blowOut = false;
                MessageTypeDescriptor mtdReinitializeGrid = new MessageTypeDescriptor("ReinitializeGrid");
                base.workingSet.MessageBoard(WorkingSetScope.Workspace).PostMessage(
                    mtdReinitializeGrid.Xml,
                    _theRow,
                    null);
                return;
            }
            // Added rows post a rebuild whether or not a key column changed.
            if (e.Action == DataRowAction.Add) // ReinitializeGrid
            {
                _theRow = e.Row;
                MessageTypeDescriptor mtdReinitializeGrid = new MessageTypeDescriptor("ReinitializeGrid");
                base.workingSet.MessageBoard(WorkingSetScope.Workspace).PostMessage(
                    mtdReinitializeGrid.Xml,
                    _theRow,
                    null);
                return;
            }
            if (e.Action == DataRowAction.Delete)
            {
                _theRow = e.Row;
                MessageTypeDescriptor mtdReinitializeGrid = new MessageTypeDescriptor("ReinitializeGrid");
                base.workingSet.MessageBoard(WorkingSetScope.Workspace).PostMessage(
                    mtdReinitializeGrid.Xml,
                    _theRow,
                    null);
                return;
            }
        }

        /// <summary>
        /// Every deletion posts a rebuild with the deleted row as argument, independent of
        /// _blowOut.
        /// </summary>
        void t_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            if (!_updateOnKeyChanges)
                return;
            _theRow = e.Row;
            MessageTypeDescriptor mtdReinitializeGrid = new MessageTypeDescriptor("ReinitializeGrid");
            base.workingSet.MessageBoard(WorkingSetScope.Workspace).PostMessage(
                mtdReinitializeGrid.Xml,
                _theRow,
                null);
        }

		/// <summary>
		/// Messages whose argument is neither the remembered row nor the grid are ignored.
		/// </summary>
		void ReinitializeGrid(Sage.Messaging.IMessageTypeDescriptorReader reader, object argument)
		{
			if ((argument == this._theRow) || (argument == GridReference))
			{
				// The grid is hidden while levels are reset and rebuilt, and shown again
				// afterwards.
				GridReference.Hide();

				// Clears the existing levels so InitializeGrid can add the relations again.
				GridReference.Binder.ResetHierarchyLevels();

				InitializeGrid();

				RefreshGrid();

				GridReference.Show();

				// Cleared so a repeated message carrying the same row does nothing.
				_theRow = null;
			}
		}

		/// <summary>
		/// Utility method to initialize the grid.
		/// </summary>
		private void InitializeGrid()
		{
			// An empty DataSet leaves the grid unchanged.
			if (_theDataSet.Tables.Count > 0)
			{
				GridModelDataBinder binder = GridReference.Binder;
                // must hook this up to the parent, first grid in the layouts!
                GridHierarchyLevel level = GridReference.Binder.RootHierarchyLevel;

				// The root level is bound to Tables[0], so Layouts[0] applies to the parent rows.
				binder.SetDataBinding(_theDataSet.Tables[0], "");

                if (_layouts.Count > 0)
                {
                    level.LayoutColumns((string[])((System.Collections.ArrayList)_layouts[0]).ToArray(typeof(string)));
                }
				
				// time to add some relations!
				for (int i = 1; i < _theDataSet.Tables.Count; i++)
				{
					// A level is added only if both Relations[i-1] and Layouts[i] exist. With 3
					// tables, 2 relations and 2 layouts, only i = 1 qualifies, so Tables[2] gets
					// no level. The child table comes from the relation name, not from Tables[i].
					if (_theDataSet.Relations.Count > (i - 1) && _layouts.Count > i)
					{
						string relationName = _theDataSet.Relations[i-1].RelationName;
						GridHierarchyLevel newLevel = binder.AddRelation(relationName);
                        // Nested levels show no headers; only the root level keeps its headers.
                        newLevel.ShowHeaders = false;
                        newLevel.LayoutColumns((string[])((System.Collections.ArrayList)_layouts[i]).ToArray(typeof(string)));
					}
				}

				// set up the grid's data source.
				GridReference.DataSource = _theDataSet.Tables[0];	
			}
		}

        /// <summary>
        /// Returns true only when testTable is the same object as table and testColumn is one of
        /// columns, both compared by reference; any other case gives false.
        /// </summary>
        private static bool CheckRelation(DataTable table, DataColumn[] columns, DataTable testTable, DataColumn testColumn)
        {
            bool returnValue = false;
            if (table == testTable) // relation's parent table == table row came from
            {
                foreach (System.Data.DataColumn column in columns) // parent column(s)
                {
                    if (column == testColumn) // one of the columns of the row to the parent was changed
                    {
                        returnValue = true;
                        break;
                    }
                }
            }
            return returnValue;
        }
		#endregion
	}
}
