/*
 * Adds Add New Row and Delete Row(s) to a grid's context menu and exposes them as AOF commands
 * with UpdateUI state. OnActivate enables the grid's add-new row, hooks RowsDeleting and registers
 * the menu items through the IGridFacilities object found in the working set under a name built
 * from the grid's name. Menu clicks and the AddNewRow and DeleteRows commands share OnAddNewRow
 * and OnDeleteRows. Every delete asks for confirmation once. _handlingMenuDelete tells
 * Grid_RowsDeleting to skip its own prompt while OnDeleteRows performs the deletion, and both
 * delete paths clear the undo command stack.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Sage.AOF;
using Sage.Messaging;
using Sage.Windows.Forms.AOF.Properties;

using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.AOF
{
    [
    Category("Grid"),
    Description("Adds Add New Row and Delete row header commands to the context menu and executes by either inserting a new row at the bottom or deleting the selected rows.")
    , AgentTargets("AddNewRow, DeleteRows, AddNewRowUpdateUI, DeleteRowsUpdateUI")
    ]
    public class GridRowCommandsAgentSyncfusion : GridAgentBaseSyncfusion
    {
        /// <summary>
        /// Reused on every UpdateUI call: only Enabled is changed before it is serialized into the
        /// response.
        /// </summary>
        private CommandState _deleteRowsState = new CommandState();
        private CommandState _addNewRowState = new CommandState();
        /// <summary>
        /// AllowDelete and AllowAdd are read only during OnActivate, so they must be set before
        /// activation to take effect.
        /// </summary>
        private bool _allowDelete = true;
        private bool _allowAdd = true;
        /// <summary>
        /// Prompt and caption default to resource strings and are used by ConfirmDelete for both
        /// delete paths.
        /// </summary>
        private string _confirmDeletePrompt = Sage.Windows.Forms.AOF.Properties.Resources.ConfirmDeletePrompt;
        private string _confirmDeleteCaption = Sage.Windows.Forms.AOF.Properties.Resources.ConfirmDeleteCaption;
        /// <summary>
        /// True only while OnDeleteRows runs its delete loop, and reset in its finally block.
        /// </summary>
        private bool _handlingMenuDelete = false;

        #region Public/Private Properties/Methods
        public bool AllowDelete
        {
            get { return _allowDelete; }
            set { _allowDelete = value; }
        }
        public bool AllowAdd
        {
            get { return _allowAdd; }
            set { _allowAdd = value; }
        }
        public string ConfirmDeleteCaption
        {
            get { return _confirmDeleteCaption; }
            set { _confirmDeleteCaption = value; }
        }
        public string ConfirmDeletePrompt
        {
            get { return _confirmDeletePrompt; }
            set { _confirmDeletePrompt = value; }
        }

        #endregion Public/Private Properties/Methods

        #region Agent Overrides

        protected override void OnActivate()
        {
            try
            {
                if (_allowAdd)
                {
                    GridReference.EnableAddNew = true;

                }

                if (_allowDelete)
                {
                    // Without this hook, deletes started directly on the grid would not be
                    // confirmed.
                    GridReference.RowsDeleting += Grid_RowsDeleting;
                }
                AddMenuItems();
            }
            catch (Exception ex)
            {
                // Wraps any activation failure, including a failed configuration lookup in
                // AddMenuItems, in an ArgumentException carrying the original message only.
                throw new ArgumentException(String.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, "ShowHideColumnCaps: Error attempting to retrieve or connect to grid component or the grid configuration component: {0}.  This process works only with DataBoundGrids", ex.Message));
            }
        }

        #endregion Agent Overrides

        #region Private Methods
        private void AddMenuItems()
        {
            // The key is Constants.GridConfiguration formatted with the grid's name; a value that
            // is not IGridFacilities throws here and is caught by OnActivate.
            IGridFacilities gridConfiguration = (IGridFacilities)workingSet.GetValue(String.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, Constants.GridConfiguration, GridReference.Name));

            if (_allowAdd)
            {
                // The same command is registered for both a single-row and a single-cell
                // selection, matching the states that AddNewRowUpdateUI enables.
                gridConfiguration.AddToMenu(GridSelectionState.OneRow, new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.AddNewRow, new EventHandler(OnAddNewRow), Shortcut.CtrlN), true);
                gridConfiguration.AddToMenu(GridSelectionState.SingleCell, new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.AddNewRow, new EventHandler(OnAddNewRow), Shortcut.CtrlN), true);
            }
            if (_allowDelete)
            {
                // Singular text for one selected row and plural text for several, both routed to
                // OnDeleteRows.
                gridConfiguration.AddToMenu(GridSelectionState.OneRow, new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.DeleteRow, new EventHandler(OnDeleteRows), Shortcut.Del), false);
                gridConfiguration.AddToMenu(GridSelectionState.MultipleRows, new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.DeleteRows, new EventHandler(OnDeleteRows), Shortcut.Del), true);
            }
        }
        /// <summary>
        /// The grid will delete the row from the Model and then cancel the deletion,
        /// but we need to prompt for the deletion from within the implementing agent
        /// so we can't do it this way.  Had to implement our own menus.  
        /// </summary>
        private void Grid_RowsDeleting(object sender, GridRowRangeEventArgs e)
        {
            // When the flag is set, the deletion comes from OnDeleteRows, which has already
            // confirmed it, so the event passes through uncancelled.
            if (!_handlingMenuDelete)
            {
                if (ConfirmDelete())
                {
                    // In this case the delete is being done directly on the grid by the user
                    // and not through the OnDeleteRows method.  The command stack
                    // doesn't play well with the grid, and will attempt to put rows
                    // back in with an index out of range error when undo is next called.
                    // Clear the stack when rows are deleted in this manner.
                    GridReference.Model.CommandStack.Clear();
                }
                else
                {
                    // Cancelling here leaves the rows in place when the user answers No.
                    e.Cancel = true;
                }
            }
        }

        private bool ConfirmDelete()
        {
            // Button2 makes No the default, so pressing Enter does not delete.
            DialogResult result = MessageBox.Show(GridReference, _confirmDeletePrompt, _confirmDeleteCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            // The grid is repainted and refreshed whatever the answer, since the dialog covered
            // it.
            GridReference.Invalidate();
            RefreshGrid();
            return result == DialogResult.Yes;
        }

        /// <summary>
        /// Executes the add new row command on the GridAgent.
        /// </summary>
        private void OnAddNewRow(object sender, EventArgs e)
        {
            if (GridReference == null) return;
            // Moves to column 1 of the row whose index equals the data-bound model's RowCount, the
            // bottom of the grid.
            GridReference.CurrentCell.MoveTo(GridReference.DataBoundGridModel.RowCount, 1);
        }

        private void OnDeleteRows(object sender, EventArgs e)
        {
            if (GridReference == null) return;

            // Nothing happens when no selected-row list is returned.
            List<int> selectedRows = GridUtility.GetSelectedRows(GridReference);

            if (selectedRows != null)
            {
                if (ConfirmDelete())
                {
                    try
                    {
                        // Set before the loop so every RowsDeleting event raised by the deletes
                        // skips its prompt.
                        _handlingMenuDelete = true;
                        // Sorting ascending and deleting from the end keeps lower indexes valid.
                        // For rows 3, 7 and 5 the order becomes 3, 5, 7 and deletion runs 7, then
                        // 5, then 3, so no earlier delete shifts a row still waiting.
                        selectedRows.Sort();
                        for (int rowIndex = selectedRows.Count - 1; rowIndex > -1; rowIndex--)
                        {
                            // Since we catch the grid delete with the Grid_RowDeleting event
                            // we will still get the delete, just without the prompt since _handlingMenuDelete is true.
                            GridReference.DeleteRecordsAtRowIndex(selectedRows[rowIndex], selectedRows[rowIndex]);
                        }
                    }
                    finally
                    {
                        // The finally block restores the flag and the grid state even if a delete
                        // throws partway.
                        _handlingMenuDelete = false;
                        // Clears undo history, as Grid_RowsDeleting does, so undo cannot try to
                        // reinsert the deleted rows.
                        if (GridReference.Model.CommandStack.Enabled)
                        {
                            GridReference.Model.CommandStack.Clear();
                        }
                        // Ends any update batch still open on the grid, then on its model, so
                        // painting can resume.
                        if (GridReference.Updating)
                        {
                            Trace.WriteLine("Grid was left in an invalid state after a delete.");
                            GridReference.CancelUpdate();

                        }
                        if (GridReference.Model.Updating)
                        {
                            Trace.WriteLine("Grid Model was left in an invalid state after a delete.");
                            GridReference.Model.CancelUpdate();
                        }
                        // Shows the grid, drops the old selection, since its row indexes no longer
                        // match, and refreshes.
                        GridReference.Show();
                        GridReference.Selections.Clear();
                        RefreshGrid();
                    }
                }
            }
        }

        #endregion

        #region Commands
        /// <summary>
        /// Adds a new row to the grid
        /// </summary>
        [
        CommandToolTip("Adds a new row to the bottom of this grid"),
        CommandText("Add &New Row"), CommandShortcut(Shortcut.CtrlN)
        ]
        private void AddNewRow(IMessageTypeDescriptorReader reader, object argument)
        {
            // The command argument is passed on as the sender, which OnAddNewRow ignores.
            OnAddNewRow(argument, new EventArgs());
        }
        /// <summary>
        /// Deletes the selected rows from the grid
        /// </summary>
        [
        CommandToolTip("Deletes the selected rows"),
        CommandText("&Delete Row(s)"), CommandShortcut(Shortcut.Del)
        ]
        private void DeleteRows(IMessageTypeDescriptorReader reader, object argument)
        {
            // Runs the same confirmed delete as the menu item, on the rows currently selected.
            OnDeleteRows(argument, new EventArgs());
        }
        /// <summary>
        /// Enables deletion of rows via UpdateUI
        /// </summary>
        [CommandState("DeleteRows")]
        private string DeleteRowsUpdateUI(IMessageTypeDescriptorReader reader, object argument)
        {
            GridSelectionState state = GridUtility.CheckState(GridReference);
            // Delete is enabled only when one row or several whole rows are selected.
            _deleteRowsState.Enabled = state == GridSelectionState.OneRow || state == GridSelectionState.MultipleRows;
            // The state is serialized to XML and returned as a "CommandState" parameter in a
            // success response tied to the request's message id.
            string xml = SettingsCoordinator.GenericSerialize(_deleteRowsState);
            MessageResponse response = new SuccessResponse(reader.MessageId);
            response.ReturnParams.Add(new ReturnParam("CommandState", xml, "Sage.AOF.CommandState"));

            return response.Xml;
        }
        /// <summary>
        /// Enable adding of new rows via UpdateUI
        /// </summary>
        [CommandState("AddNewRow")]
        private string AddNewRowUpdateUI(IMessageTypeDescriptorReader reader, object argument)
        {
            GridSelectionState state = GridUtility.CheckState(GridReference);
            // Add is enabled for a single row or single cell, matching the menu registration.
            _addNewRowState.Enabled = state == GridSelectionState.OneRow || state == GridSelectionState.SingleCell;
			
            string xml = SettingsCoordinator.GenericSerialize(_addNewRowState);
            MessageResponse response = new SuccessResponse(reader.MessageId);
            response.ReturnParams.Add(new ReturnParam("CommandState", xml, "Sage.AOF.CommandState"));

            return response.Xml;
        }
        #endregion
    }
}
