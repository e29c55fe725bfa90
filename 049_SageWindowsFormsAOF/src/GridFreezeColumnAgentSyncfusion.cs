/*
 * Adds column freezing to a grid. OnActivate hooks mouse move and key press on the grid and adds
 * Lock and Unlock All menu items for the one-column and multiple-column selection states through
 * the grid's IGridFacilities configuration. Locking first unfreezes all columns, then selects from
 * column 1 to the rightmost selected column and freezes that selection; unlocking sets the frozen
 * count to zero. Unlock is enabled, both in the menus and in _unlockCommand, only while frozen
 * columns exist, refreshed on mouse move, key press and the UnlockColumnUpdateUI message. Dispose
 * unhooks the grid events.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Sage.AOF;
using Sage.Formatting;
using Sage.Messaging;
using Syncfusion.Windows.Forms.Grid;
using System.ComponentModel;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// Implements a GridFreezeColumnAgent.
    /// Adds freeze column capabilities to the grid, including a menu item in the column header
    /// </summary>
    [Category("Grid")]
    [Description("Adds freeze column capabilities to the grid, including a menu item in the column header")]
    [AgentTargets("LockColumn, UnlockColumn, LockColumnUpdateUI, UnlockColumnUpdateUI")]
    public class GridFreezeColumnAgentSyncfusion : GridAgentBaseSyncfusion
    {
        /// <summary>
        /// Assigned in AddMenuItems; CheckUnlockColumnEligibility returns early while it is still
        /// null.
        /// </summary>
        private IGridFacilities _gridConfiguration = null;
        /// <summary>
        /// Enabled tracks whether any column is frozen; set by CheckUnlockColumnEligibility.
        /// </summary>
        private CommandState _unlockCommand = new CommandState();
        /// <summary>
        /// Enabled is set by LockColumnUpdateUI from the current selection state.
        /// </summary>
        private CommandState _lockCommand = new CommandState();
        #region Protected Methods

        /// <summary>
        /// OnActivate.
        /// Called by our base class (Agent) when an agent has been activated.
        /// </summary>
        protected override void OnActivate()
        {
            try
            {
                // connect to the grid component
                AddEventHandlers();
                // finish our automation initialization
                AddMenuItems();

            }
            catch (Exception ex)
            {
                // Failures while hooking events or adding menu items are rethrown as an
                // ArgumentException carrying the original message.
                throw new ArgumentException(
                    string.Format(Thread.CurrentThread.CurrentUICulture, "GridFreezeColumn: Error attempting to retrieve or connect to grid component or the grid configuration component: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Implements the Dispose pattern so we can clean up the menu item
        /// and the event handlers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The grid event handlers are removed only on explicit disposal; the base class still
            // gets the call either way.
            if (disposing == true)
            {
                RemoveEventHandlers();
            }

            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Message Handlers

        /// <summary>
        /// LockColumn.
        /// </summary>
        [CommandToolTip("Locks the selected column(s) and all columns to the left of the rightmost selected column.")]
        [CommandText("&Lock Column")]
        private void LockColumn(IMessageTypeDescriptorReader reader, object argument)
        {
            OnLockColumn(argument, new EventArgs());
        }

        /// <summary>
        /// UnlockColumn.
        /// </summary>
        [CommandToolTip("Unlocks all locked columns")]
        [CommandText("&Unlock Column(s)")]
        private void UnlockColumn(IMessageTypeDescriptorReader reader, object argument)
        {
            OnUnlockColumn(argument, new EventArgs());
        }

        /// <summary>
        /// UnlockColumnUpdateUI.
        /// </summary>
        [CommandState("UnlockColumn")]
        private string UnlockColumnUpdateUI(IMessageTypeDescriptorReader reader, object argument)
        {
            // Eligibility is recomputed first, so the reply reflects the grid's frozen count at
            // the moment of the request.
            this.CheckUnlockColumnEligibility();
            string stateString = SettingsCoordinator.GenericSerialize(this._unlockCommand);

            SuccessResponse response = new SuccessResponse(reader.MessageId);
            response.ReturnParams.Add(new ReturnParam("CommandState", stateString, "Sage.AOF.CommandState"));

            return response.Xml;
        }

        /// <summary>
        /// LockColumnUpdateUI.
        /// </summary>
        [CommandState("LockColumn")]
        private string LockColumnUpdateUI(IMessageTypeDescriptorReader reader, object argument)
        {

            // Lock is enabled only when one or several whole columns are selected.
            this._lockCommand.Enabled = (GridUtility.CheckState(GridReference) == GridSelectionState.MultipleColumns ||
                GridUtility.CheckState(GridReference) == GridSelectionState.OneColumn);

            string stateString = SettingsCoordinator.GenericSerialize(this._lockCommand);

            SuccessResponse response = new SuccessResponse(reader.MessageId);
            response.ReturnParams.Add(new ReturnParam("CommandState", stateString, "Sage.AOF.CommandState"));

            return response.Xml;
        }

        #endregion Message Handlers

        #region Event Handlers

        private void OnLockColumn(object sender, EventArgs e)
        {
            if (GridReference == null)
                return;

            // Unfreezing first makes a new lock replace the old one instead of adding to it; e.g.
            // locking column 2 after column 5 was locked leaves only columns 1 and 2 frozen.
            OnUnlockColumn(sender, e);					// Unlock columns first

            int colIndex;
            // For a single column selection, colIndex is used below as the right edge of the range
            // to freeze.
            GridSelectionState state = GridUtility.CheckState(GridReference, out colIndex, true);

            if (state == GridSelectionState.OneColumn ||
                state == GridSelectionState.MultipleColumns)
            {
                if (state == GridSelectionState.OneColumn)
                {
                    // Selecting from column 1 makes the frozen block start at the left edge and
                    // end at the chosen column.
                    GridReference.Model.SelectedRanges.Add(GridRangeInfo.Cols(1, colIndex));
                }
                else if (state == GridSelectionState.MultipleColumns)
                {
                    // The last element of the returned list is taken as the rightmost column, and
                    // everything from column 1 up to it is selected.
                    List<int> columns = GridUtility.GetSelectedColumns(GridReference);
                    int rightmostColumn = columns[columns.Count - 1];
                    GridReference.Model.SelectedRanges.Add(GridRangeInfo.Cols(1, rightmostColumn));
                }


                // FreezeSelection freezes the selected columns; the selection was only needed for
                // that call, so it is cleared straight after, and the grid repainted.
                GridReference.Model.Cols.FreezeSelection();			// Lock up the selected columns
                GridReference.Model.SelectedRanges.Clear();			// and clear the selection
                RefreshGrid();								// Invalidate so we can repaint then
            }
        }

        private void OnUnlockColumn(object sender, EventArgs e)
        {
            if (GridReference == null)
                return;

            // A frozen count of zero unfreezes every column; OnLockColumn also calls this before
            // each lock.
            GridReference.Model.Cols.SetFrozenCount(0, true);		// Unlock ALL columns
        }

        /// <summary>
        /// Mouse moves and key presses re-run the unlock check so the menu items and _unlockCommand
        /// follow the grid's frozen count.
        /// </summary>
        private void _grid_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CheckUnlockColumnEligibility();
        }

        private void _grid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            CheckUnlockColumnEligibility();
        }

        private void UpdateUI(object sender, EventArgs e)
        {
            CheckUnlockColumnEligibility();
        }

        #endregion Event Handlers

        #region Private Methods

        /// <summary>
        /// Unlock is enabled exactly when at least one column is frozen; the same value goes to the
        /// Unlock All item in both column selection states and to _unlockCommand.
        /// </summary>
        private void CheckUnlockColumnEligibility()
        {
            if (GridReference == null)
                return;

            if (this._gridConfiguration == null)
                return;

            bool enableUnlock = false;
            if (GridReference.Model.Cols.FrozenCount > 0)
                enableUnlock = true;

            _gridConfiguration.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.UnlockAllColumns, enableUnlock, GridSelectionState.OneColumn);
            _gridConfiguration.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.UnlockAllColumns, enableUnlock, GridSelectionState.MultipleColumns);
            this._unlockCommand.Enabled = enableUnlock;
        }

        /// <summary>
        /// All grids have some base functionality they can support.  We
        /// are going to use Currency menus because we need that functionality.
        /// 
        /// The IGridFacilities interface allows us to bubble our functionality
        /// out to our hosting container with ease.
        /// </summary>
        private void AddMenuItems()
        {
            // The configuration is looked up in the working set by the grid's name formatted into
            // Constants.GridConfiguration.
            this._gridConfiguration = (IGridFacilities)workingSet.GetValue(
                string.Format(Thread.CurrentThread.CurrentUICulture, Constants.GridConfiguration, GridReference.Name));

            // Lock and Unlock All items are added for each of the two column states, four items in
            // total; lock items pass true as the last argument and unlock items false.
            _gridConfiguration.AddToMenu(GridSelectionState.OneColumn,
                new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.LockColumn, new EventHandler(OnLockColumn)), true);

            _gridConfiguration.AddToMenu(GridSelectionState.OneColumn,
                new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.UnlockAllColumns, new EventHandler(OnUnlockColumn)), false);

            _gridConfiguration.AddToMenu(GridSelectionState.MultipleColumns,
                new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.LockColumns, new EventHandler(OnLockColumn)), true);

            _gridConfiguration.AddToMenu(GridSelectionState.MultipleColumns,
                new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.UnlockAllColumns, new EventHandler(OnUnlockColumn)), false);
        }

        private void AddEventHandlers()
        {
            GridReference.MouseMove += new System.Windows.Forms.MouseEventHandler(this._grid_MouseMove);
            GridReference.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._grid_KeyPress);
        }

        /// <summary>
        /// Removing with new delegate instances works because delegate removal matches on target
        /// and method, not on the instance.
        /// </summary>
        private void RemoveEventHandlers()
        {
            if (GridReference != null)
            {
                GridReference.MouseMove -= new System.Windows.Forms.MouseEventHandler(this._grid_MouseMove);
                GridReference.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this._grid_KeyPress);
                
            }
        }

        #endregion Private Methods

        #region Constants
        /// <summary>
        /// Message names that match the handler method names and the AgentTargets attribute on the
        /// class.
        /// </summary>
        public struct Commands
        {
            public const string LockColumn = "LockColumn";
            public const string UnlockColumn = "UnlockColumn";
            public const string UnlockColumnUpdateUI = "UnlockColumnUpdateUI";
            public const string LockColumnUpdateUI = "LockColumnUpdateUI";
        }
        #endregion Constants
    }
}
