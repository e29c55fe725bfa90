/*
 * Adds fill down to a grid. OnActivate fetches the grid's IGridFacilities configuration from the
 * working set by grid name, hooks the grid's mouse movement and adds a Ctrl+D menu item for the
 * CellsInColumn selection state. Fill down copies the text of the first selected cell into the
 * other selected cells whose record sits at the same hierarchy level, inside one command-stack
 * transaction. Mouse moves keep the menu item's enabled state and a CommandState in step, and
 * FillDownUpdateUI returns that state as XML. The FillDown message and the menu item both end in
 * OnFillDown.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;
using Sage.AOF;
using Sage.Formatting;
using Sage.Messaging;
using Syncfusion.Windows.Forms.Grid;
using System.ComponentModel;
using Sage.Windows.Forms.AOF.Properties;
using System.Collections.Specialized;
using Sage.Windows.Forms.AOF.Design;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// GridFillDown.
    /// Adds fill down functionality to your grid.
    /// </summary>
    [Category("Grid")]
    [Description("Adds fill down functionality to your grid.")]
    [AgentTargets("FillDown, FillDownUpdateUI")]
    public class GridFillDownAgentSyncfusion : GridAgentBaseSyncfusion
    {
        /// <summary>
        /// Set in OnActivate; AddMenuItems, OnFillDown and the mouse handler all use it, so
        /// activation has to run before any of them.
        /// </summary>
        private IGridFacilities _configuration;
        /// <summary>
        /// Names of the columns where fill down is allowed, matched against the current cell's
        /// column by GridUtility.IsInCollection.
        /// </summary>
        private StringCollection _enabledForColumns = new StringCollection();
        /// <summary>
        /// Enabled is written only by the mouse move handler; FillDownUpdateUI serializes it as it
        /// stands without recomputing it.
        /// </summary>
        private CommandState _filldownState = new CommandState();

  
        /// <summary>
        /// OnActivate.
        /// Called by our base class (Agent) when an agent has been activated.
        /// </summary>
        protected override void OnActivate()
        {
            try
            {
                _configuration = (IGridFacilities)workingSet.GetValue(
                    string.Format(Constants.GridConfiguration, GridReference.Name));

                GridReference.MouseMove +=
                    new System.Windows.Forms.MouseEventHandler(this._grid_MouseMove);    

                //
                // finish our automation initialization
                //
                AddMenuItems();

            }
            catch (Exception ex)
            {	
				// Any failure during activation, such as a missing or wrongly typed working-set
				// entry, is rethrown as an ArgumentException carrying the original message.
				throw new ArgumentException(string.Format(Thread.CurrentThread.CurrentUICulture, Resources.MissingInformation, ex.Message));
            }
        }

        /// <summary>
        /// Gets or sets the column names were this agent is enabled for.
        /// </summary>
        [Description("Allows the developer to modify the behavior of the fill down support to only work on certain columns")]
        [Category("Agent Properties")]
        [Editor(typeof(Design.GridColumnSelectionEditor), typeof(System.Drawing.Design.UITypeEditor)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        RefreshProperties(RefreshProperties.All),
        Localizable(true)]
        public System.Collections.Specialized.StringCollection EnabledForColumns
        {
            get { return _enabledForColumns; }
            set { _enabledForColumns = value; }
        }

        /// <summary>
        /// AddMenuItems.
        /// All grids have some base functionality they can support.  We
        /// are going to use Currency menus because we need that functionality.
        /// 
        /// The IGridFacilities interface allows us to bubble our functionality
        /// out to our hosting container with ease.
        /// </summary>
        private void AddMenuItems()
        {
            MenuItem item = new MenuItem(Resources.FillDown,
				new EventHandler(OnFillDown), (System.Windows.Forms.Shortcut)(Keys.Control | Keys.D));

            // The item is added only for the CellsInColumn state, so it belongs to the menu shown
            // for cells selected within one column.
            _configuration.AddToMenu(GridSelectionState.CellsInColumn, item, true);
        }

        /// <summary>
        /// OnFillDown.
        /// Handles the fill down event when the popup menu requests it or the
        /// application sends it.
        /// </summary>
        private void OnFillDown(object sender, EventArgs e)
        {
            // Nothing happens unless the selection is cells within one column and the current
            // cell's column is in EnabledForColumns; the same test drives the enabled state in
            // _grid_MouseMove.
            if (_configuration.GetSelectionState() == Sage.AOF.GridSelectionState.CellsInColumn &&
                GridUtility.IsInCollection(this.GridReference, GridReference.CurrentCell.ColIndex, _enabledForColumns))
            {
                string fillDownValue = "";
                bool foundValue = false;
                int fillDownLevel = 0;
                // Every cell write below is grouped into one transaction named Fill Down and
                // committed after all ranges are walked.
                GridReference.Model.CommandStack.BeginTrans("Fill Down");

                foreach (GridRangeInfo info in GridReference.Selections.Ranges)
                {
                    int fillDownRow, fillDownCol;
                    if (info.GetFirstCell(out fillDownRow, out fillDownCol))
                    {
                        // The first cell of the first range supplies both the value and the
                        // reference hierarchy level; in a later range its first cell is filled
                        // like any other. E.g. with rows 3 to 6 selected and all at level 0, row
                        // 3's text goes into rows 4, 5 and 6.
                        if (!foundValue)
                        {
                            fillDownValue = GridReference.Model[fillDownRow, fillDownCol].Text;
                            fillDownLevel = GridReference.Binder.GetRecordStateAtRowIndex(fillDownRow).LevelIndex;
                            foundValue = true;
                        }
                        else if (fillDownLevel == GridReference.Binder.GetRecordStateAtRowIndex(fillDownRow).LevelIndex)
                        {
                            GridReference.Model[fillDownRow, fillDownCol].Text = fillDownValue;
                        }
                    }

                    // GetNextCell continues from the first cell; rows at or past Model.RowCount
                    // are skipped, as are rows whose record is at a different level, so those rows
                    // keep their text.
                    while (info.GetNextCell(ref fillDownRow, ref fillDownCol, true))
                    {
                        if (GridReference.Model.RowCount > fillDownRow &&
                            fillDownLevel == GridReference.Binder.GetRecordStateAtRowIndex(fillDownRow).LevelIndex)
                        {
                            GridReference.Model[fillDownRow, fillDownCol].Text = fillDownValue;
                        }
                    }
                }

                GridReference.Model.CommandStack.CommitTrans();
            }
        }
        #region Event Handlers

        private void _grid_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Runs on every mouse move over the grid, recomputing eligibility and pushing it to
            // both the CommandState and the CellsInColumn menu item.
            bool FillDownInCorrectSelectionState = false;
            // What is the state we are currently in?
            if (_configuration.GetSelectionState() == Sage.AOF.GridSelectionState.CellsInColumn &&
                GridUtility.IsInCollection(this.GridReference, GridReference.CurrentCell.ColIndex, _enabledForColumns))
            {
                FillDownInCorrectSelectionState = true;
            }

            else
            {
                FillDownInCorrectSelectionState = false;

            }

            _filldownState.Enabled = FillDownInCorrectSelectionState;

            _configuration.SetEnabledState(Resources.FillDown, FillDownInCorrectSelectionState, GridSelectionState.CellsInColumn);
        }
        #endregion Event Handlers

        #region Message Handlers

        /// <summary>
        /// FillDown.
        /// </summary>
        [CommandToolTip("Fills down the cells in the column")]
        [CommandText("Fill &down"), CommandShortcut(Shortcut.CtrlD)]
        private void FillDown(IMessageTypeDescriptorReader reader, object argument)
        {
            // The message argument is passed on as the sender; OnFillDown reads neither of its
            // parameters.
            OnFillDown(argument, new EventArgs());
        }

        /// <summary>
        /// FillDownUpdateUI.
        /// </summary>
        [CommandState("FillDown")]
        private string FillDownUpdateUI(IMessageTypeDescriptorReader reader, object argument)
        {

            // The reply is a SuccessResponse whose CommandState parameter holds the serialized
            // state, so the Enabled value is whatever the last mouse move set.
            string stateString = SettingsCoordinator.GenericSerialize(this._filldownState);

            SuccessResponse response = new SuccessResponse(reader.MessageId);
            response.ReturnParams.Add(new ReturnParam("CommandState", stateString, "Sage.AOF.CommandState"));

            return response.Xml;

        }

        #endregion Message Handlers

        #region Constants
        /// <summary>
        /// Message names that match the handler method names and the AgentTargets attribute on the
        /// class.
        /// </summary>
        [System.Xml.Serialization.XmlType("GridFillDownAgentCommands")]
        public struct Commands
        {
            public const string FillDown = "FillDown";
            public const string FillDownUpdateUI = "FillDownUpdateUI";
        }
        #endregion Constants
    }
}
