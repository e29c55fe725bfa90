/*
 * Adds hide, show and hide/show-dialog column features to a Syncfusion grid, both as context-menu
 * items and as AOF commands. OnActivate gets the IGridFacilities object for the grid from the
 * working set, loads the optional ControlColumns and RequiredColumns string collections, then
 * registers menu items and mouse and key handlers. Those handlers recompute whether hide and show
 * are available and set both the command states and the menu items' enabled state. Required
 * columns are never hidden. Control columns are never shown, are left out of the dialog, and are
 * skipped when several columns are hidden. Every visibility change is written to the model's
 * HideCols inside a command stack transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

using Sage.AOF;
using Sage.Messaging;
using Sage.Windows.Forms.AOF.Properties;

using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms;

namespace Sage.Windows.Forms.AOF
{
    [
    Category("Grid"),
    Description("Adds show/hide column functionality to the grid.  Sets up the menu items for showing and hiding columns and provides a dialog")
    , AgentTargets("HideColumns, ShowColumns, HideColumnsUpdateUI, ShowColumnsUpdateUI, HideShowColumnsDialog")

    ]
    public class GridShowHideColumnAgent : GridAgentBaseSyncfusion
    {
        #region Private Fields
        /// <summary>
        /// Set in OnActivate; it supplies the selection state and the menu enabling used by the
        /// eligibility checks.
        /// </summary>
        private IGridFacilities _gridConfiguration;
        private CommandState _showColumnCommand = new CommandState();
        private CommandState _hideColumnCommand = new CommandState();
        private string _controlColumnsName = "ControlColumns";
        /// <summary>
        /// Remains null when the working set has no entry under _controlColumnsName, and is passed
        /// to GridUtility.IsInCollection in that state.
        /// </summary>
        private StringCollection _controlColumns;
        private string _requiredColumnsName = "RequiredColumns";
        /// <summary>
        /// Remains null when the working set has no entry under _requiredColumnsName.
        /// </summary>
        private StringCollection _requiredColumns;
        #endregion

        #region Agent Overrides
        protected override void OnActivate()
        {
            try
            {
                _gridConfiguration = (IGridFacilities)workingSet.GetValue(String.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, Constants.GridConfiguration, GridReference.Name));

                // Both column lists are optional, so they are looked up only if present.
                if (workingSet.Contains(_controlColumnsName))
                {
                    _controlColumns = (StringCollection)workingSet.GetValue(_controlColumnsName);
                }

                if (workingSet.Contains(_requiredColumnsName))
                {
                    _requiredColumns = (StringCollection)workingSet.GetValue(_requiredColumnsName);
                }

                AddMenuItems();

                AddEventHandlers();
            }
            catch (Exception ex)
            {
                // Any failure during activation, such as a bad cast, is rethrown as an
                // ArgumentException with the original message only.
                throw new ArgumentException(String.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, "GridShowHideColumn: Error attempting to retrieve or connect to grid component or the grid configuration component: {0}", ex.Message));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The grid handlers are detached only on an explicit Dispose, not from a
                // finalizer.
                RemoveEventHandlers();
            }

            base.Dispose(disposing);
        }

        #endregion  Agent Overrides

        #region Public Properties
        /// <summary>
        /// Name of the string collection. Will be searched for in the workingset
        /// during Agent activation. 
        /// Default = ControlColumns"
        /// </summary>
        [
        Description("The workingset name of the ControlColumns ArrayList"),
        Category("Agent Properties")
        ]
        public string ControlColumns
        {
            get { return _controlColumnsName; }
            // Read only in OnActivate, so it must be set before activation.
            set { _controlColumnsName = value; }
        }
        /// <summary>
        /// Name of the string collection. Will be searched for in the workingset
        /// during Agent activation. 
        /// Default = RequiredColumns"
        /// </summary>
        [
        Description("The workingset name of the RequiredColumns ArrayList"),
        Category("Agent Properties")
        ]
        public string RequiredColumns
        {
            get { return _requiredColumnsName; }
            set { _requiredColumnsName = value; }
        }
        #endregion Public Properties

        #region Command Support
        [
        XmlType("GridShowHideColumnAgentCommands")
        ]
        public struct Commands
        {
            /// <summary>
            /// These names match the methods listed in the AgentTargets attribute.
            /// </summary>
            public const string HideColumns = "HideColumns";
            public const string ShowColumns = "ShowColumns";

            public const string HideColumnsUpdateUI = "HideColumnsUpdateUI";
            public const string ShowColumnsUpdateUI = "ShowColumnsUpdateUI";
            public const string HideShowColumnsDialog = "HideShowColumnsDialog";
        }
        /// <summary>
        /// Hide the selected column(s)
        /// </summary>
        [
        CommandToolTip("Hides the selected columns"),
        CommandText("&Hide Column(s)")
        ]
        protected void HideColumns(IMessageTypeDescriptorReader reader, object argument)
        {
            OnHideColumns(argument, new EventArgs());

        }
        /// <summary>
        /// Show the selected column(s)
        /// </summary>
        [
        CommandToolTip("Shows the hidden columns within the current selection"),
        CommandText("&Show Column(s)")
        ]
        protected void ShowColumns(IMessageTypeDescriptorReader reader, object argument)
        {
            OnShowColumns(argument, new EventArgs());
        }
        /// <summary>
        /// Update UI status for the HideCol command(s)
        /// </summary>
        [CommandState("HideColumns")]
        protected string HideColumnsUpdateUI(IMessageTypeDescriptorReader reader, object argument)
        {
            GridSelectionState state = GridUtility.CheckState(GridReference);

            // Enabled for any column selection. It does not exclude required columns the way
            // CheckHideColumnEligibility does.
            _hideColumnCommand.Enabled = state == GridSelectionState.OneColumn || state == GridSelectionState.MultipleColumns;
            string xml = SettingsCoordinator.GenericSerialize(_hideColumnCommand);
            MessageResponse response = new SuccessResponse(reader.MessageId);
            response.ReturnParams.Add(new ReturnParam("CommandState", xml, "Sage.AOF.CommandState"));

            return response.Xml;
        }
        /// <summary>
        /// Update UI status for the ShowCol command(s)
        /// </summary>
        [CommandState("ShowColumns")]
        protected string ShowColumnsUpdateUI(IMessageTypeDescriptorReader reader, object argument)
        {
            // Reset first; CheckShowColumnEligibility then sets the final value and also updates
            // the show menu items.
            _showColumnCommand.Enabled = false;
            CheckShowColumnEligibility();
            string xml = SettingsCoordinator.GenericSerialize(_showColumnCommand);
            MessageResponse response = new SuccessResponse(reader.MessageId);
            response.ReturnParams.Add(new ReturnParam("CommandState", xml, "Sage.AOF.CommandState"));

            return response.Xml;
        }
        /// <summary>
        /// Show the column filter dialog for the current grid, configure the dialog and process the results
        /// </summary>
        [
        CommandToolTip("Displays the hide/show columns dialog"),
        CommandText("Hide/Show Columns")
        ]
        protected void HideShowColumnsDialog(IMessageTypeDescriptorReader reader, object argument)
        {
            // Refreshes the hide state and its menu items before the dialog opens.
            _hideColumnCommand.Enabled = false;
            CheckHideColumnEligibility();
            OnHideShowColumns(argument, new EventArgs());
        }

        #endregion Command Support

        #region Private Support Methods
        // Menu Handling
        private void OnHideColumns(object sender, EventArgs e)
        {
            try
            {
                // The transaction is committed in the finally block, including on the early
                // returns below.
                GridReference.Model.CommandStack.BeginTrans("Hide columns");

                if (GridReference == null) return;
                int columnitem;
                // For a single-column selection, columnitem receives that column's index.
                GridSelectionState state = GridUtility.CheckState(GridReference, out columnitem, true);
                if (state == GridSelectionState.OneColumn)
                {

                    // A required column is left visible and nothing is changed.
                    if (GridUtility.IsInCollection(GridReference, columnitem, _requiredColumns))
                    {
                        return;
                    }
                    // A single column is hidden even if it is a control column; only the
                    // multiple-column path below skips control columns.
                    GridReference.Model.HideCols.SetRange(columnitem, columnitem, true);
                    RefreshGrid();

                }
                else if (state == GridSelectionState.MultipleColumns)
                {
                    // The current hide flags are copied into an array indexed directly by column
                    // index, edited, and written back in one SetRange call.
                    bool[] bColumnList = GridReference.Model.HideCols.GetRange(0, GridReference.Model.ColCount);

                    foreach (int columnIndex in GridUtility.GetSelectedColumns(GridReference))
                    {
                        // Control and required columns keep their current flag.
                        if (GridUtility.IsInCollection(GridReference, columnIndex, _controlColumns) || GridUtility.IsInCollection(GridReference, columnIndex, _requiredColumns))
                        {
                            continue;
                        }
                        bColumnList[columnIndex] = true;
                    }
                    GridReference.Model.HideCols.SetRange(0, GridReference.Model.ColCount, bColumnList, false);
                    RefreshGrid();
                    GridReference.Update();
                }
            }
            finally
            {
                GridReference.Model.CommandStack.CommitTrans();
            }
        }
        private void OnShowColumns(object sender, EventArgs e)
        {
            if (GridReference == null) return;
            try
            {
                GridReference.Model.CommandStack.BeginTrans("Show columns");
                bool[] bColumnList = GridReference.Model.HideCols.GetRange(0, GridReference.Model.ColCount);

                // Only control columns are skipped, so required columns in the selection are shown
                // too.
                foreach (int columnIndex in GridUtility.GetSelectedColumns(GridReference))
                {
                    if (GridUtility.IsInCollection(GridReference, columnIndex, _controlColumns))
                    {
                        continue;
                    }
                    bColumnList[columnIndex] = false;
                }
                GridReference.Model.HideCols.SetRange(0, GridReference.Model.ColCount, bColumnList, false);
                RefreshGrid();
                GridReference.Update();
            }
            finally
            {
                GridReference.Model.CommandStack.CommitTrans();
            }
        }

        /// <summary>
        /// Update the selection mode any time the mouse moves over the surface
        /// </summary>
        private void _grid_MouseMove(object sender, MouseEventArgs e)
        {
            // The mouse and key handlers all recompute the enabled states so the context menu
            // matches the current selection.
            CheckShowAndHideColumnEligibility();
        }
        /// <summary>
        /// Update the selection mode when the  mouse is pressed 
        /// </summary>
        private void _grid_MouseDown(object sender, MouseEventArgs e)
        {
            CheckShowAndHideColumnEligibility();
        }

        /// <summary>
        /// Update the selection mode if the key is pressed. 
        /// </summary>
        private void _grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            CheckShowAndHideColumnEligibility();
        }
        /// <summary>
        /// Show the column filter dialog and process the results
        /// </summary>
        private void OnHideShowColumns(object sender, EventArgs e)
        {
            if (GridReference == null) return;

            ShowHideColumnsDialog dialog = new ShowHideColumnsDialog();

            SetupDialog(dialog);

            // Changes are applied only when the dialog closes with OK.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ProcessDialog(dialog);
            }
        }
        /// <summary>
        /// Add contect menu items and state information for the show/hide col commands
        /// </summary>
        private void AddMenuItems()
        {
            MenuItem hideColumn = new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.HideColumn, new EventHandler(OnHideColumns));
            MenuItem hideColumns = new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.HideColumns, new EventHandler(OnHideColumns));
            // One MenuItem instance is registered for both the MultipleColumns and EntireTable
            // states.
            MenuItem showColumns = new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.ShowHiddenColumns, new EventHandler(OnShowColumns));
            MenuItem hideShowColumns = new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.HideShowColumns, new EventHandler(OnHideShowColumns));

            _gridConfiguration.AddToMenu(GridSelectionState.OneColumn, hideColumn, true);
            _gridConfiguration.AddToMenu(GridSelectionState.MultipleColumns, showColumns, true);
            _gridConfiguration.AddToMenu(GridSelectionState.MultipleColumns, hideColumns, false);
            _gridConfiguration.AddToMenu(GridSelectionState.EntireTable, showColumns, true);
            // The dialog item is available for every selection state.
            _gridConfiguration.AddToMenu(GridSelectionState.All, hideShowColumns, true);
        }
        /// <summary>
        /// Add the inner event handlers needed for checking and changing the user's ability 
        /// to show/hide columns in the grid.  Used to adjust context menu items
        /// </summary>
        private void AddEventHandlers()
        {
            GridReference.MouseDown += new MouseEventHandler(_grid_MouseDown);
            GridReference.MouseMove += new MouseEventHandler(_grid_MouseMove);
            GridReference.KeyPress += new KeyPressEventHandler(_grid_KeyPress);
        }
        /// <summary>
        /// Remove the show/hide column event handlers from the grid
        /// </summary>
        private void RemoveEventHandlers()
        {
            if (GridReference != null)
            {
                // Removing a newly created delegate works because delegates for the same target
                // and method compare equal.
                GridReference.MouseDown -= new MouseEventHandler(_grid_MouseDown);
                GridReference.MouseMove -= new MouseEventHandler(_grid_MouseMove);
                GridReference.KeyPress -= new KeyPressEventHandler(_grid_KeyPress);
            }
        }
        /// <summary>
        /// Put the full list of columns into the dialog, along with the current visiblility of the columns
        /// and update the ui list in the dialog
        /// </summary>
        /// <param name="dialog">the dialog box to configure</param>
        private void SetupDialog(ShowHideColumnsDialog dialog)
        {
            if (GridReference == null) return;


            // Visible column indexes decide which headers start checked.
            List<int> visibleIndexes = GridUtility.GetVisibleColumnIndexes(GridReference);
            StringCollection fullList = new StringCollection();
            StringCollection checkList = new StringCollection();
            // Start at index 1 because the row header is index zero and we don't want to
            // deal with that one.
            for (int colIndex = 1; colIndex < GridReference.Model.ColCount + 1; colIndex++)
            {
                // Row 0 holds the column header text, which is used as the column's key in the
                // dialog.
                string header = GridReference.Model[0, colIndex].Text;
                // Columns with blank headers, control columns and required columns are kept out of
                // the dialog, so ProcessDialog never changes them.
                if (header.Length == 0 || GridUtility.IsInCollection(GridReference, colIndex, _controlColumns) || GridUtility.IsInCollection(GridReference, colIndex, _requiredColumns))
                {
                    continue;
                }
                if (visibleIndexes.Contains(colIndex))
                {
                    // Checked means visible: a header is added to checkList only when its column
                    // is currently shown.
                    checkList.Add(header);
                }
                fullList.Add(header);
            }
            dialog.FullList = fullList;
            dialog.CheckedList = checkList;
            dialog.UpdateUIList();
        }
        /// <summary>
        /// Take the information found in the dialog and show/hide the columns that have been checked/unchecked
        /// </summary>
        /// <param name="dialog">The dialog from which the info must be gathered</param>
        private void ProcessDialog(ShowHideColumnsDialog dialog)
        {
            if (GridReference == null) return;

            try
            {
                GridReference.Model.CommandStack.BeginTrans("Show columns");
                // Covers indexes 0 to ColCount so every header index returned by GetColumnIndex
                // falls inside the array.
                bool[] bColumnList = GridReference.Model.HideCols.GetRange(0, GridReference.Model.ColCount + 1);
                foreach (string header in dialog.FullList)
                {
                    int columnIndex = GridUtility.GetColumnIndex(GridReference, header);
                    // A checked entry means the column is visible; the stored value is a hide
                    // flag.
                    bool isHidden = !dialog.CheckedList.Contains(header);

                    bColumnList[columnIndex] = isHidden;
                }
                // Columns not listed in the dialog keep the flags they had when the array was
                // read.
                GridReference.Model.HideCols.SetRange(0, GridReference.Model.ColCount + 1, bColumnList, false);
                RefreshGrid();
            }
            finally
            {
                GridReference.Model.CommandStack.CommitTrans();
            }
        }
        /// <summary>
        /// Checks the current selection mode and adds up the hidden columns in the selection, if any.
        /// Is used to change the state of the show column button on the contect menu and in menu lists.
        /// </summary>
        private void CheckShowAndHideColumnEligibility()
        {
            CheckShowColumnEligibility();
            CheckHideColumnEligibility();
        }
        /// <summary>
        /// Enables hide when the selected whole columns include at least one column that is not
        /// required.
        /// </summary>
        private void CheckHideColumnEligibility()
        {
            if (GridReference == null) return;

            bool shouldHide = false;
            // Uses the configuration's selection state rather than GridUtility.CheckState.
            GridSelectionState state = _gridConfiguration.GetSelectionState();
            if (state == GridSelectionState.MultipleColumns || state == GridSelectionState.OneColumn)
            {
                // added max for autoscroll bug when no data is showing
                foreach (GridRangeInfo rangeInfo in GridReference.Selections.GetSelectedCols(true, true))
                {
                    if (rangeInfo.IsCols)
                    {
                        int row;
                        int col;
                        // Walks the cells of each column range and stops at the first column that
                        // is not required.
                        bool valid = rangeInfo.GetFirstCell(out row, out col);
                        while (valid)
                        {
                            shouldHide = !GridUtility.IsInCollection(GridReference, col, _requiredColumns);
                            if (shouldHide)
                            {
                                break;
                            }
                            // The walk also stops when GetNextCell does not advance to a higher
                            // column, so it cannot loop on the same column.
                            int prevCol = col; //needed for the autoscroll bug.  
                            valid = rangeInfo.GetNextCell(ref row, ref col);
                            if (prevCol >= col) //needed for the autoscroll bug, if true break out of loop what if prevcol > col
                            {
                                break;
                            }
                        }
                        if (shouldHide)
                        {
                            break;
                        }
                    }
                }
            }
            // Updates the command state and both hide menu items together.
            _hideColumnCommand.Enabled = shouldHide;
            // Context menu
            _gridConfiguration.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.HideColumns, shouldHide, GridSelectionState.MultipleColumns);
            _gridConfiguration.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.HideColumn, shouldHide, GridSelectionState.OneColumn);
        }
        /// <summary>
        /// Enables show when the selected columns, or the entire table, contain a hidden column
        /// that is not a control column.
        /// </summary>
        private void CheckShowColumnEligibility()
        {
            if (GridReference == null) return;

            bool shouldShow = false;
            GridSelectionState state = _gridConfiguration.GetSelectionState();
            if (state == GridSelectionState.MultipleColumns || state == GridSelectionState.EntireTable)
            {
                foreach (GridRangeInfo rangeInfo in GridReference.Selections)
                {
                    if (rangeInfo.IsCols || rangeInfo.IsTable)
                    {
                        int left = rangeInfo.Left;
                        int right = rangeInfo.Right;

                        if (rangeInfo.IsTable)
                        {
                            // A whole-table selection is treated as columns 1 to ColCount, leaving
                            // out the row header.
                            left = 1;
                            right = GridReference.Model.ColCount;
                        }
                        // hiddenCols[0] is column left, so column j is read at j - left.
                        ArrayList hiddenCols = new ArrayList(GridReference.Model.HideCols.GetRange(left, right));

                        if (hiddenCols.Contains(true))
                        {
                            shouldShow = true;
                            int numHidden = 0;
                            int trueHidden = 0;

                            // The loop runs through right, so the last column in the range is
                            // counted.
                            for (int j = left; j <= right; j++)
                            {
                                // numHidden counts hidden control columns and trueHidden counts
                                // all hidden columns. Example: left 2, right 4, flags true, false,
                                // true, with column 2 a control column, gives 1 and 2, so show
                                // stays enabled.
                                if ((bool)hiddenCols[j - left] && GridUtility.IsInCollection(GridReference, j, _controlColumns))
                                {
                                    numHidden++;
                                }
                                if ((bool)hiddenCols[j - left])
                                {
                                    trueHidden++;
                                }
                            }
                            // If every hidden column is a control column there is nothing to show.
                            // The last range that contains a hidden column decides the result.
                            if (numHidden == trueHidden)
                            {
                                shouldShow = false;
                            }
                        }
                    }
                }
            }
            // The same value enables the show item under both the MultipleColumns and EntireTable
            // states.
            _showColumnCommand.Enabled = shouldShow;
            // Context Menu
            _gridConfiguration.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.ShowHiddenColumns, shouldShow, GridSelectionState.MultipleColumns);
            _gridConfiguration.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.ShowHiddenColumns, shouldShow, GridSelectionState.EntireTable);
        }
        #endregion Public/Private Methods
    }
}
