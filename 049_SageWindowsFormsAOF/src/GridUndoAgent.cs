/*
 * Adds undo and redo to a data-bound Syncfusion grid and keeps its command stack consistent.
 * Activation adds Ctrl+Z and Ctrl+Y menu items and subscribes to grid, model and binder events.
 * Message handlers, menu items and keyboard shortcuts all lead to OnUndo and OnRedo, which step
 * past selection commands to undo or redo the real edit. Each command-stack change collapses
 * repeated cell-change commands, header clicks push sort commands, and visibility changes clear
 * the history. Entering binder edit mode records the active stack and its top; an Escape or a
 * cancel sets a flag, so leaving edit mode pops that stack back to the recorded top.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Resources;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using System.Threading;

using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Runtime.Serialization;
using Syncfusion.ComponentModel;

using Sage.Messaging;

using Sage.AOF;

namespace Sage.Windows.Forms.AOF
{
    #region Grid Undo and Redo
    /// <summary>
    /// This Agent will enable undo and redo functionality on a grid. It will also provide back-end functionality for tracking grid changes.
    /// </summary>
    [Category("Grid"),
    AgentTargets(Commands.GridUndo + ", " +
                 Commands.GridUndoUpdateUI + ", " +
                 Commands.GridRedo + ", " +
                 Commands.GridRedoUpdateUI + ", " +
                 "PrepareForGridCancel",
                 WorkingSetScope.TargetOnly),
    AgentTargets("IsPerformingUndo", WorkingSetScope.System),
    Description("Enables and supports undo operations in the grid, this agent will also clear the undo buffer on activation to ensure a clean buffer on start")]
    public class GridUndoAgent : GridAgentBaseSyncfusion
    {
        #region Private Members

        /// <summary>
        /// Menu and enabled-state service for this grid, read from the working set in OnActivate;
        /// _grid_MouseMove relies on it having been set there.
        /// </summary>
        private IGridFacilities _gridFacilities;
        /// <summary>
        /// Stays true until the first mouse move over the grid, which clears the undo stack once,
        /// so commands recorded before the user first points at the grid cannot be undone.
        /// </summary>
        private bool _flushBuffer = true;
        /// <summary>
        /// Reused for every state query: only Enabled is updated before the object is serialized
        /// into the reply, so any other CommandState settings carry over between calls.
        /// </summary>
        private CommandState _undoState = new CommandState();
        private CommandState _redoState = new CommandState();
        // When the cancel key is initially pushed usually a data manager's ExitEditMode/CancelEdit method is called.
        // We need to watch whether the record data has changed as a result of the cancel operation and undo the 
        // necessary commands to reset the grid's undo/redo stacks if this operation/event cause a data change.
        // This event fires too soon, we must know at some point after this event then interrogate the
        // data model when things are in a better state. (hence the flag and cached undo stack for later)
        private bool _undoOnEditModeChange = false;
        /// <summary>
        /// Either the undo stack or the open transaction's own stack, whichever was receiving
        /// commands when edit mode began; FixUndoStackForCancel pops this exact stack object.
        /// </summary>
        private Stack _undoOnCancelStack = null; // reference to the stack containing cancel commands for undoing
        /// <summary>
        /// Compared by reference, not by value; null means the recorded stack was empty at the
        /// start of the edit, and in that case a cancel clears the whole stack instead of popping
        /// back to a marker.
        /// </summary>
        private object _undoOnCancelStackTop = null; // current cell on this stack before the edit mode is canceled

        /// <summary>
        /// When false, the undo menu item and state updates are skipped, the shortcuts do nothing,
        /// and Model_CommandStackChanged empties the undo stack on every change, so no history
        /// builds up.
        /// </summary>
        private bool _enableUndo = true; // if false, ignore undo functionality
        /// <summary>
        /// When false, OnUndo discards the redo stack after each undo, and the redo menu item,
        /// state updates and shortcuts are skipped.
        /// </summary>
        private bool _enableRedo = true; // if false, ignore redo functionality

        #endregion

        #region Constructors

        /// <summary>
        /// Only the base constructor runs here; all grid wiring happens in OnActivate.
        /// </summary>
        public GridUndoAgent()
            : base()
        {
        }

        #endregion

        #region Command List
        /// <summary>
        /// XML Serializeable Structure containing all of the possible commands for the <see cref="GridUndoAgent">GridUndoAgent</see>.
        /// </summary>
        /// <example>This example demonstrates sending a GridUndo command using construction helpers.
        /// <code>
        /// Messages.Send(reader, this, GridUndoAgent.Commands.GridUndo)
        /// </code>
        /// </example>
        [XmlType("GridUndoAgentCommands")]
        public struct Commands
        {
            /// <summary>
            /// When sent to a GridUndoAgent, it performs an undo.
            /// </summary>
            public const string GridUndo = "GridUndo";

            /// <summary>
            /// When sent to a GridUndoAgent, it updates the command state to the client for the undo command.
            /// </summary>
            public const string GridUndoUpdateUI = "GridUndoUpdateUI";

            /// <summary>
            /// When sent to a GridUndoAgent, it performs a redo.
            /// </summary>
            public const string GridRedo = "GridRedo";

            /// <summary>
            /// When sent to a GridUndoAgent, it Updates the UI for the redo command.
            /// </summary>
            public const string GridRedoUpdateUI = "GridRedoUpdateUI";
        }
        #endregion

        #region IManageable implementation
        /// <summary>
        /// Initialization routine for the GridUndoAgent. Adds accelerator to the context menu of the grid
        /// passed in the WorkingSet (Grid) of the Agent. Adds the command to the working set of the grid.
        /// </summary>
        protected override void OnActivate()
        {
            // EnableUndo and EnableRedo must already be set when this runs, because they decide
            // which menu items are added. Any failure in the block is rethrown as an
            // ArgumentException that carries the agent name and the original message.
            try
            {
                //get the member data
                _gridFacilities = (IGridFacilities)this.workingSet.GetValue(string.Format(Thread.CurrentThread.CurrentUICulture,
                    Constants.GridConfiguration, GridReference.Name));

                // Turns on command recording, so the cell edits, selection changes and sort
                // commands handled elsewhere in this agent end up on the grid's undo stack.
                this.GridReference.Model.CommandStack.Enabled = true;

                if (EnableUndo)
                {
                    System.Windows.Forms.MenuItem undoMenu = new MenuItem(Properties.Resources.Undo,
                        new System.EventHandler(OnUndo), Shortcut.CtrlZ);
                    // The last argument is true for the undo item. The redo call below passes true
                    // only when no undo item was added, so whichever item is added first gets it.
                    _gridFacilities.AddToMenu(GridSelectionState.All, undoMenu, true);
                }

                if (EnableRedo)
                {
                    MenuItem redoMenu = new MenuItem(Properties.Resources.Redo,
                        new System.EventHandler(OnRedo), Shortcut.CtrlY);
                    _gridFacilities.AddToMenu(GridSelectionState.All, redoMenu, !EnableUndo);
                }

                RegisterEvents();

                // The grid must receive Escape itself, or the Escape-based rollback handlers
                // registered above never see the key.
                this.GridReference.WantEscapeKey = true;
            }
            catch (Exception e)
            {
                //Gracefully handle the exception.
                throw new ArgumentException(string.Format(Thread.CurrentThread.CurrentUICulture,
                    Properties.Resources.AgentFailedToInitialize, "GridUndoAgent", e.Message));
            }
        }

        /// <summary>
        /// Override to allow dispose to clean up events.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Events are detached only on explicit disposal; the base class runs its own cleanup
            // in both cases.
            if (disposing)
            {
                UnRegisterEvents();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Determines whether undo functionality is supported
        /// </summary>
        [Description("enable/disable undo functionality"), Category("Agent Properties")]
        public bool EnableUndo
        {
            get
            {
                return _enableUndo;
            }
            set
            {
                _enableUndo = value;
            }
        }

        /// <summary>
        /// Determines whether or not redo functionality is supported
        /// </summary>
        [Description("enable/disable redo functionality"), Category("Agent Properties")]
        public bool EnableRedo
        {
            get
            {
                return _enableRedo;
            }
            set
            {
                _enableRedo = value;
            }
        }

        /// <summary>
        /// Grid Undo Command.
        /// </summary>
        /// <param name="reader">IMessageTypeDescriptorReader</param>
        /// <param name="argument">None</param>
        [CommandToolTip("Undoes the previous action"), CommandText("&Undo"),
        CommandShortcut(Shortcut.CtrlZ),
        CommandIcon("Sage.Windows.Forms.AOF.Undo.ico")]
        void GridUndo(IMessageTypeDescriptorReader reader, object argument)
        {
            // A message-driven undo reuses the menu handler and passes the message argument as the
            // sender; OnUndo does not read the sender, so the argument has no effect.
            OnUndo(argument, new EventArgs());
        }

        /// <summary>
        /// Grid Undo State Command.
        /// </summary>
        /// <param name="reader">IMessageTypeDescriptorReader</param>
        /// <param name="argument">None</param>
        [CommandState("GridUndo")]
        string GridUndoUpdateUI(IMessageTypeDescriptorReader reader, object argument)
        {
            // Undo is reported as enabled whenever the undo stack holds at least one command, and
            // that includes a lone selection command that OnUndo counts as trivial.
            _undoState.Enabled = this.GridReference.Model.CommandStack.UndoStack.Count > 0;

            string key = Sage.AOF.SettingsCoordinator.GenericSerialize(_undoState);

            // The serialized state is returned as a CommandState parameter inside a success reply
            // tied to the incoming message id, and the caller receives that reply as XML.
            SuccessResponse response = new SuccessResponse(reader.MessageId);
            response.ReturnParams.Add(new ReturnParam("CommandState", key, "Sage.AOF.CommandState"));

            return response.Xml;
        }

        /// <summary>
        /// Grid Redo Command
        /// </summary>
        /// <param name="reader">IMessageTypeDescriptorReader</param>
        /// <param name="argument">None</param>
        [CommandToolTip("Redoes the previous action"), CommandText("&Redo"),
        CommandShortcut(Shortcut.CtrlY),
        CommandIcon("Sage.Windows.Forms.AOF.Redo.ico")]
        void GridRedo(IMessageTypeDescriptorReader reader, object argument)
        {
            // Like GridUndo, this reuses the menu handler; the message reader plays no part in the
            // redo itself.
            OnRedo(argument, new EventArgs());
        }

        /// <summary>
        /// Grid Redo State Command
        /// </summary>
        /// <param name="reader">IMessageTypeDescriptorReader</param>
        /// <param name="argument">None</param>
        [CommandState("GridRedo")]
        string GridRedoUpdateUI(IMessageTypeDescriptorReader reader, object argument)
        {
            // Mirrors the undo state query but is keyed on the redo stack count, so redo becomes
            // enabled as soon as any undo moves a command across.
            _redoState.Enabled = this.GridReference.Model.CommandStack.RedoStack.Count > 0;

            string key = Sage.AOF.SettingsCoordinator.GenericSerialize(_redoState);

            SuccessResponse response = new SuccessResponse(reader.MessageId);
            response.ReturnParams.Add(new ReturnParam("CommandState", key, "Sage.AOF.CommandState"));

            return response.Xml;
        }

        /// <summary>
        /// Determines whether an event that was triggered on a grid was from an undo operation.
        /// </summary>
        /// <param name="argument">DataTable to check against, or any other value to only check the grid's undo mode</param>
        /// <returns>
        /// <returntype>
        /// string with xml of true if yes, an empty string otherwise
        /// </returntype>
        /// <returnvalue>
        /// xml
        /// </returnvalue>
        /// </returns>
        string IsPerformingUndo(IMessageTypeDescriptorReader reader, object argument)
        {
            // The answer can be true only while the command stack is in Undo mode. With a
            // DataTable argument, the grid's data source must also resolve to that same table.
            bool isPerformingUndo = false;
            // if in undo mode
            if (GridReference.Model.CommandStack.Mode == GridCommandMode.Undo)
            {
                // Tables are matched by reference: a DataTable source directly, a DataView through
                // its Table, a SortableDataView through its underlying view's Table, and a DataSet
                // by membership. Any other kind of data source leaves the answer false.
                if (argument is DataTable)
                {
                    if (GridReference.DataSource is DataTable)
                    {
                        isPerformingUndo = GridReference.DataSource == argument;
                    }
                    else if (GridReference.DataSource is DataView)
                    {
                        isPerformingUndo = ((DataView)GridReference.DataSource).Table == argument;
                    }
                    else if (GridReference.DataSource is SortableDataView)
                    {
                        isPerformingUndo = ((SortableDataView)GridReference.DataSource).UnderlyingDataView.Table ==
                            argument;
                    }
                    else if (GridReference.DataSource is DataSet)
                    {
                        // IndexOf returns -1 for a table outside this DataSet, so a table anywhere
                        // in Tables counts as a match.
                        isPerformingUndo = ((DataSet)GridReference.DataSource).Tables.IndexOf((DataTable)argument) >= 0;
                    }
                }
                else
                {
                    // Any argument that is not a DataTable, null included, checks only the grid's
                    // undo mode.
                    isPerformingUndo = true;
                }
            }

            // A negative answer is an empty string rather than XML holding false, so callers must
            // read empty output as false.
            string output = "";

            if (isPerformingUndo)
            {
                SuccessResponse response = new SuccessResponse(reader.MessageId);
                response.ReturnParams.Add(new ReturnParam("IsPerformingUndo",
                                          XmlConvert.ToString(isPerformingUndo),
                                          "System.Boolean"));
                output = response.Xml;
            }

            return output;
        }

        /// <summary>
        /// Command handler to help prepare the grid for an undo after a Cancel event has occurred.
        /// The message is sent prior to the data manager being canceled. When the argument is the
        /// grid this agent watches, the undo stack is rolled back once the grid leaves edit mode.
        /// </summary>
        void PrepareForGridCancel(IMessageTypeDescriptorReader reader, object argument)
        {
            // This only sets the flag. The actual popping happens in Binder_EditModeChanged when
            // the binder reports that it has left edit mode, and it uses whatever stack was
            // recorded when editing began. Messages about any other grid are ignored.
            if (argument is GridDataBoundGrid &&
                argument == this.GridReference)
            {
                // This is the grid that is about to be told to cancel its pending operations.  Since our 
                // grid doesn't have a reference to the data row, the best we can do is know the grid since
                // the CancelRecord method is called for that grid within a message loop.  At the time the message
                // handling is complete, we check to see if the cancelling of the edit modified the data in any way
                // and perform the undo if necessary at that point
                _undoOnEditModeChange = true;
            }
        }

        /// <summary>
        /// Undo any grid changes. Assuming an event has left the base Syncfusion grid in a command-on-stack state...
        /// We attempt to undo an edit operation currently in progress.  The first thing this method will check, is to see
        /// if the grid is in the middle of an edit operation, if so, this method uses the Syncfusion grid 
        /// CancelEdit() method to cancel the edit operation and move on. If there is no current cancel edit operation, the
        /// method will perform an undo call on the CommandStack.
        /// </summary>
        /// <param name="sender">The sender is usually an agent that performed the command much like a View Agent</param>
        /// <param name="e">EventArgs</param>
        void OnUndo(object sender, EventArgs e)
        {
            // When undo is disabled, menu, message and shortcut requests all do nothing, and
            // FixupBadGridState is skipped as well.
            if (EnableUndo)
            {
                // The finally block makes FixupBadGridState run after either branch, even if the
                // grid throws in the middle of an undo, so an unfinished transaction or update
                // cycle is not left open.
                try
                {
                    //locally reference the GridReference for later use
                    GridDataBoundGrid grid = GridReference;

                    // There are two cases, either a cancel is active, or a live command exists on the undo stack.                    
                    // At this point, we do not know what is in the undo stack (if anything) and we do not know if the
                    // grid has an active edit (modified cell value) 
                    if (grid.CurrentCell != null && grid.CurrentCell.IsModified && grid.CurrentCell.IsEditing)
                    {
                        // The grid has an on-going edit of the given record that we need to CANCEL.
                        _undoOnEditModeChange = true;                        
                        // Case one: a cell holds an uncommitted modified value. Cancelling the
                        // editor restores that value without popping the undo stack, and the flag
                        // lets the binder's exit from edit mode roll back the commands recorded
                        // since the edit began.
                        Trace.WriteLine("OnUndo - simple cancel of the current cell modification");
                        grid.CurrentCell.CancelEdit();

                        // We cancelled, If this is the last control in the grid, the binder may still be responding so 
                        // we should check for that case - 
                        if (!GridReference.Binder.IsEditing)
                        {
                            // The modified marker is cleared here only if the binder has already
                            // left edit mode; if the binder is still editing, the marker is left
                            // as it is.
                            grid.CurrentCell.IsModified = false;
                        }
                    }
                    else if (grid.Model.CommandStack.UndoStack.Count > 0)
                    {
                        // No edits are active such as the case after typing, clicking away (which will commit interallay, but changes stack, 
                        // or after calling EndEdit()
                        // 1) undo all trivial commands on the undo stack immediately after the edit.
                        Trace.WriteLine(string.Format(Thread.CurrentThread.CurrentUICulture,
                            "OnUndo rolling-back undo stack- stack size={0}", grid.Model.CommandStack.UndoStack.Count));
                        // we are going to undo both trivial commands like selection stuff and then the edit command - 
                        // since both will be undone together, there will be no output to the user of selection being changed etc.
                        bool reActivate = false;
                        // Deactivating the cell and setting the same cell current again without
                        // activating it is done with recording switched off. These steps push no
                        // commands, so the undo below does not undo them in place of the user's
                        // edit.
                        if (grid.CurrentCell.IsActive)
                        {
                            reActivate = true;

                            try
                            {
                                grid.Model.CommandStack.Enabled = false;
                                grid.CurrentCell.Deactivate(false);
                                grid.CurrentCell.SetCurrentCellNoActivate(grid.CurrentCell.RowIndex,
                                    grid.CurrentCell.ColIndex);
                            }
                            finally
                            {
                                // Recording is switched back on in a finally block, so an
                                // exception during deactivation cannot leave it off for the rest
                                // of the grid's life.
                                grid.Model.CommandStack.Enabled = true;
                            }
                        }

                        // At most one trivial command is removed first. For example, an undo stack
                        // of [edit, selection], bottom to top, has the selection undone quietly
                        // with recording off, and then the edit below it undone as the main step.
                        if (grid.Model.CommandStack.UndoStack.Count > 0 &&
                            CommandIsTrivial(grid.Model.CommandStack.UndoStack.Peek()))
                        {
                            Trace.WriteLine("Undo-ing a trivial command prior to main undo");
                            try
                            {
                                grid.Model.CommandStack.Enabled = false;
                                grid.Model.CommandStack.Undo();

                                // After the selection is undone, the current cell is again
                                // deactivated and set current without activation, the same as in
                                // the earlier step.
                                if (grid.CurrentCell.HasCurrentCell)
                                {
                                    grid.CurrentCell.Deactivate(false);
                                    grid.CurrentCell.SetCurrentCellNoActivate(grid.CurrentCell.RowIndex,
                                        grid.CurrentCell.ColIndex);
                                }
                            }
                            finally
                            {
                                grid.Model.CommandStack.Enabled = true;
                            }

                        }

                        // 2) undo the meaningful command
                        if (grid.Model.CommandStack.UndoStack.Count > 0)
                        {
                            // The main undo runs with recording switched on, unlike the
                            // preparatory steps above; the count check covers a stack that held
                            // only the one trivial command.
                            grid.Model.CommandStack.Undo();
                        }

                        // controls noteice changes in model, but not in the grid, so cause refresh to keep grid
                        // in sync with the model when receiving Sage Events (especially anything double-clicked etc.).
                        if (grid.CurrentCell != null)
                        {
                            // An empty range with reason SetCurrentCell raises a selection-changed
                            // notification on the model, so listeners pick up the state after the
                            // undo even if no real selection changed.
                            grid.Model.RaiseSelectionChanged(
                                new GridSelectionChangedEventArgs(GridRangeInfo.Empty, null,
                                    GridSelectionReason.SetCurrentCell));
                        }

                        // A cell that was active before the undo is set current again without
                        // activation, with recording off, so restoring its position adds no
                        // command.
                        if (reActivate)
                        {
                            // retain any possible build-in command modified behavior
                            try
                            {
                                grid.Model.CommandStack.Enabled = false;
                                grid.CurrentCell.SetCurrentCellNoActivate(grid.CurrentCell.RowIndex,
                                    grid.CurrentCell.ColIndex);
                            }
                            finally
                            {
                                grid.Model.CommandStack.Enabled = true;
                            }
                        }
                    }

                    // Perform the grid's refresh since the Syncfusion grid will not notice model changes when another
                    // control is notifiying the grid (at least not always).                   
                    RefreshGrid();

                    // the redo stack is cleared only if redo is not supported
                    if (!EnableRedo && grid.Model.CommandStack.RedoStack.Count > 0)
                    {
                        // With redo disabled, whatever the undo just moved to the redo stack is
                        // discarded at once, so redo never becomes available.
                        grid.Model.CommandStack.RedoStack.Clear();
                    }
                }
                finally
                {
                    // Runs whether the undo succeeded, threw, or found nothing to undo.
                    FixupBadGridState();
                }
            }
        }

        /// <summary>
        /// Repairs a grid left inside a command transaction or an update cycle. Open transactions
        /// are committed one level at a time until none remain. Only then are both stacks emptied,
        /// so history recorded across a broken transaction is dropped rather than replayed. The
        /// grid and model update cycles are cancelled separately, and any exception is swallowed so
        /// the caller's finally block cannot throw.
        /// </summary>
        private void FixupBadGridState()
        {
            // FB 26280 - In case the undo was called at the wrong moment, with a batch command sitting in the 
            // transaction (and the grid stuck in a command transaction) and set it to deactivate and/or
            // cancel any possible grid update status - the grid will need to be reattached.
            // FB 26942 - Within a call to finish a command, the grid may be partially updated, this is so excessive
            // grid events do not fire from the command intentionally doing something like changing the current
            // cell row-index. We don't want to allow the grid to remain updating since the data was partially
            // processed. Cancel the update cycle if needed. Remain stand-alone for sending both grid and model cancel 
            // update cycles since they are separate - 
            try
            {
                GridDataBoundGrid gridRef = GridReference;

                // History is cleared only on this path; a call made with no open transaction
                // leaves both stacks as they are.
                if (gridRef.Model.CommandStack.InTransaction)
                {
                    while (gridRef.Model.CommandStack.InTransaction)
                    {
                        // Each CommitTrans closes one nesting level, so a grid that is two
                        // transactions deep needs two passes of this loop.
                        gridRef.Model.CommandStack.CommitTrans();
                    }
                    // Because this is a serious error, but we can recover from it, clear the undo and redo stacks
                    // very carefully and most importantly only on the error condition, and only after every 
                    // recoverable measure is taken.
                    gridRef.Model.CommandStack.UndoStack.Clear();
                    gridRef.Model.CommandStack.RedoStack.Clear();
                }

                // The grid and its model each keep their own update cycle, so each one is checked
                // and cancelled separately.
                if (gridRef.Updating)
                {
                    gridRef.CancelUpdate();
                }
                if (gridRef.Model.Updating)
                {
                    gridRef.Model.CancelUpdate();
                }
            }
            catch (Exception)
            {
                // OK, Just keep going after this type of error - 
            }
        }

        /// <summary>
        /// Redo any changes that were previously 'not done'.  The sender is usually an agent that 
        /// performed the command much like an a View Agent.  First we check for non-trivial commands
        /// such as changed cell commands and selection changes which are considered trivial and 
        /// do not need to be redone themselves.  Then we call the redo method on the SyncFusion CommandStack.
        /// Finally, we update the grid to frbresh back to the proper state.
        /// </summary>
        /// <param name="sender">The sender is usually an agent that performed the command much like an a View Agent</param>
        /// <param name="e">EventArgs</param>
        void OnRedo(object sender, EventArgs e)
        {
            // Nothing happens when redo is disabled. When it is enabled, RefreshGrid still runs
            // even if the redo stack was empty.
            if (EnableRedo)
            {
                //locally reference the GridReference for later use
                GridDataBoundGrid grid = GridReference;

                //proceed if there is something to redo
                if (grid.Model.CommandStack.RedoStack.Count > 0)
                {
                    //retain the current mode
                    GridCommandMode m = grid.Model.CommandStack.Mode;

                    //we must run in Redo mode to redo the batched up commands otherwise
                    //internal covariant arrays errors can result
                    grid.Model.CommandStack.Mode = GridCommandMode.Redo;

                    //Needed for undoing command batches
                    //all selection change commands are considered trivial, and need to be popped off
                    //so that we get to the cell change Command
                    while (grid.Model.CommandStack.RedoStack.Count > 0 &&
                        CommandIsTrivial(grid.Model.CommandStack.RedoStack.Peek()))
                    {
                        // While Mode is Redo, every selection command on top is replayed, whereas
                        // undo removes at most one. For a redo stack of [edit, selection,
                        // selection], bottom to top, both selections are redone before the saved
                        // mode is restored.
                        grid.Model.CommandStack.Redo();
                    }

                    //restore the mode
                    grid.Model.CommandStack.Mode = m;

                    //redo the proper command
                    if (grid.Model.CommandStack.RedoStack.Count > 0)
                    {
                        // The real command is redone after the original mode is restored. If the
                        // stack held only selection commands, the loop has emptied it and this
                        // step is skipped.
                        grid.Model.CommandStack.Redo();
                    }
                }

                //update the grid to show the state properly
                RefreshGrid();
            }
        }

        /// <summary>
        /// Handles the mouse move event for the grid. the representation of grid's undo - redo 
        /// and causes the mode to save the state when it detects a change, it might be better 
        /// idea to move this to a cell changed event.
        /// </summary>
        /// <param name="sender">the grid</param>
        /// <param name="e">for mouse stuff</param>
        void _grid_MouseMove(object sender, MouseEventArgs e)
        {
            //reset the state for the Undo command (button)
            if (EnableUndo)
            {
                // Menu enabled states are refreshed on mouse moves, not on stack changes, so a
                // change made from the keyboard shows in the menu only after the pointer next
                // moves over the grid.
                if (this.GridReference.Model.CommandStack.UndoStack.Count == 0)
                {
                    _gridFacilities.SetEnabledState(Properties.Resources.Undo, false, GridSelectionState.All);
                }
                else
                {
                    _gridFacilities.SetEnabledState(Properties.Resources.Undo, true, GridSelectionState.All);
                }
            }

            //reset the state for the Redo command (button)
            if (EnableRedo)
            {
                // The same toggling for the redo item, keyed on the redo stack count.
                if (this.GridReference.Model.CommandStack.RedoStack.Count == 0)
                {
                    _gridFacilities.SetEnabledState(Properties.Resources.Redo, false, GridSelectionState.All);
                }
                else
                {
                    _gridFacilities.SetEnabledState(Properties.Resources.Redo, true, GridSelectionState.All);
                }
            }

            // On the first mouse move only, whatever the undo stack collected up to that point is
            // dropped; the redo stack is left alone.
            if (_flushBuffer)
            {
                _flushBuffer = false;
                if (this.GridReference.Model.CommandStack.UndoStack.Count > 0)
                {
                    this.GridReference.Model.CommandStack.UndoStack.Clear();
                }
            }
        }

        /// <summary>
        /// Record the sort commands for the buildin undo
        /// </summary>
        /// <param name="sender">the grid</param>
        /// <param name="e">for cell click stuff</param>
        void Grid_CellDoubleClick(object sender, GridCellClickEventArgs e)
        {
            // Push the sort commands on the undo stack while allowing the double-click to occur. during double click this calls the
            // sortcolumn, which will firgure out the new sort and push an appropriate command onto
            // the stack.
            if (!e.Cancel && e.RowIndex <= this.GridReference.Model.Rows.HeaderCount &&
                this.GridReference.SortBehavior == GridSortBehavior.DoubleClick)
            {
                // Cancelled clicks and grids with a different sort trigger push nothing. The
                // header test here accepts any header row, while TrackSortChanges further requires
                // row 0 and a data column.
                TrackSortChanges(e);
            }
        }
    
        void Grid_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Push the sort commands on the undo stack while allowing the click to occur. during single click, this calls sortcolumn
            // which figures out the new sort and pushes the appropriate command onto the stack.
            if (!e.Cancel && e.RowIndex <= this.GridReference.Model.Rows.HeaderCount &&
                this.GridReference.SortBehavior == GridSortBehavior.SingleClick)
            {
                // The same filter as the double-click handler, but for grids that sort on a single
                // click. Since SortBehavior holds only one value, at most one of the two handlers
                // pushes for any grid.
                TrackSortChanges(e);
            }
        }

        /// <summary>
        /// Handles the Command Stack Changed event for the grid.
        /// </summary>
        /// <param name="sender">the grid</param>
        /// <param name="e">for cell changed stuff</param>
        void Model_CommandStackChanged(object sender, EventArgs e)
        {
            //flush the undo buffer if the use wants no undo
            if (!EnableUndo && GridReference.Model.CommandStack.UndoStack.Count > 0)
            {
                // With undo disabled, every change is discarded as soon as it happens, so the
                // stack is usually empty again before the dedupe below looks at it.
                GridReference.Model.CommandStack.UndoStack.Clear();
            }

            // Runs on every stack change, so repeated edits to one cell are collapsed as they are
            // pushed rather than in a later pass.
            RemoveDuplicateChangeCellsCommands();
        }

        /// <summary>
        /// Handles removal of duplicate GridChangeCellCommands from the UndoStack
        /// </summary>
        private void RemoveDuplicateChangeCellsCommands()
        {
            // We can get into a state where the GridSelectionState.CurrentCell and GridChangeCell
            // commands are in different orders depending on whether this handler is called before or
            // after the base snyfusion command hander for MoveToCurrentCell and either
            //  CommitActiveCurrentCell. Ultimately we want the GridSelectionState.CurrentCell to always
            // preceed the GridChangeCell command because in undo mode CurrentCell then calls Undo.
            // Only runs while the command stack is neither undoing nor redoing.
            if (GridReference.Model.CommandStack.Mode == GridCommandMode.None &&
                GridReference.Model.CommandStack.UndoStack.Count > 1)
            {

                // Check the top command to see if it is a GridChangeCell command
                var latestCommand = (SyncfusionCommand)GridReference.Model.CommandStack.UndoStack.Peek();

                // Initialize a possible selection command
                SyncfusionCommand selectCommand = null;

                // If we have a GridSelectionStateCommand remove it and look for the command below
                if (latestCommand is GridSelectionStateCommand)
                {
                    // A selection command on top is set aside so the change-cells commands beneath
                    // it can be compared. The Count > 1 guard leaves at least one command to peek
                    // after this pop.
                    selectCommand = latestCommand;
                    GridReference.Model.CommandStack.UndoStack.Pop();
                    latestCommand = (SyncfusionCommand)GridReference.Model.CommandStack.UndoStack.Peek();
                }

                // A run of change-cells commands with equal Description is popped and only the
                // deepest of the run is pushed back. Example, bottom to top [A, B, C], all with
                // the same Description: C is popped, B matches and is popped, A matches and is
                // popped, the stack is now empty so the loop breaks, and only A is pushed back.
                if (latestCommand is GridChangeCellsCommand)
                {
                    // We will need to reset the cell value after checking for duplicates
                    GridReference.Model.CommandStack.UndoStack.Pop();
                    // Check if the next command is a GridChangeCell command
                    if ((GridReference.Model.CommandStack.UndoStack.Count > 0) &&
                        (GridReference.Model.CommandStack.UndoStack.Peek() is GridChangeCellsCommand))
                    {
                        // The next command is a GridChangeCell command - check for duplicates on stack
                        while (latestCommand.Description.Equals(((SyncfusionCommand)GridReference.Model.CommandStack.UndoStack.Peek()).Description))
                        {
                            // Descriptions are the same so would be duplicates so remove the top command
                            latestCommand = (SyncfusionCommand)GridReference.Model.CommandStack.UndoStack.Pop();
                            // Exit when the stack is empty or not a GridChangeCell command
                            if (!(GridReference.Model.CommandStack.UndoStack.Count > 0) ||
                                !(GridReference.Model.CommandStack.UndoStack.Peek() is GridChangeCellsCommand))
                            {
                                // The loop stops at an empty stack or at a command of another
                                // type, so a run is never merged across a different kind of
                                // command.
                                break;
                            }
                        }
                        // Restore the last GridChangeCells command
                        GridReference.Model.CommandStack.UndoStack.Push(latestCommand);
                    }
                    else
                    {
                        // Restore the last command
                        GridReference.Model.CommandStack.UndoStack.Push(latestCommand);
                    }
                }

                // Restore the select command if we removed it
                if (selectCommand != null)
                {
                    // The set-aside selection command goes back on top, keeping it above the
                    // change-cells command in the order the undo path expects.
                    GridReference.Model.CommandStack.UndoStack.Push(selectCommand);
                }
            }

        }


        //handles the undo and redo keyboard shortcuts of the grid.
        void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys already handled elsewhere are ignored, as are grids that do not want keys and
            // key presses while the grid holds mouse capture.
            if(!e.Handled && GridReference.WantKeys && !GridReference.Capture)
            {
                // Masking with Keys.KeyCode strips the modifier bits, so Ctrl+Z arrives as Keys.Z
                // and the modifiers are read separately below.
                Keys nKey = e.KeyCode & Keys.KeyCode;
                bool bControl = (e.Modifiers & Keys.Control) != 0;
                bool bAlt = (e.Modifiers & Keys.Alt) != 0;
                bool bShift = (e.Modifiers & Keys.Shift) != 0;

                bool handled = false;

                switch(nKey)
                {
                    // Ctrl+R and Ctrl+Y both redo. Adding Alt turns them off, and Shift makes no
                    // difference.
                    case Keys.R:
                    case Keys.Y:
                        if(bControl && !bAlt)
                        {
                            OnRedo(sender, EventArgs.Empty);
                            handled = true;
                        }
                        break;

                    // Ctrl+Z undoes even with Shift held; Ctrl+Alt+Z is left unhandled.
                    case Keys.Z:
                        if(bControl && !bAlt)
                        {
                            OnUndo(sender, EventArgs.Empty);
                            handled = true;
                        }
                        break;

                    // Shift with Backspace is ignored. Ctrl is checked before Alt, so
                    // Ctrl+Alt+Backspace redoes, and only the redo path moves focus back to the
                    // grid.
                    case Keys.Back:		// Ctrl+Backspace == Redo or Alt+Backspace == Undo.
                        if(!bShift)
                        {
                            if(bControl)
                            {
                                OnRedo(sender, EventArgs.Empty);
                                GridReference.Focus();
                                handled = true;
                            }
                            else if(bAlt)
                            {
                                OnUndo(sender, EventArgs.Empty);
                                handled = true;
                            }
                        }
                        break;
                }

                // Handled is set only for a recognised shortcut, so every other key goes on to the
                // grid's own processing.
                e.Handled = handled;
            }
        }

        void Grid_VisibleChanged(object sender, EventArgs e)
        {
            //clear the undo buffer of the grid when the grid becomes visible, so that changes made
            //for a previously executed query cannot be undone.
            if (GridReference.Model.CommandStack.UndoStack.Count > 0 || GridReference.Model.CommandStack.RedoStack.Count > 0)
            {
                // Runs when the grid is hidden as well as when it is shown. The whole command
                // stack is cleared if either the undo or the redo stack holds anything.
                GridReference.Model.CommandStack.Clear();
            }
        }

        /// <summary>
        /// This helper method registers the events required to the grid
        /// </summary>
        private void RegisterEvents()
        {
            // Every subscription here has a matching removal in UnRegisterEvents. A new handler
            // needs a removal there too, or the grid's event keeps a reference to the disposed
            // agent.
            if (this.GridReference != null)
            {
                //register the mouse event for undo and redo buffers
                this.GridReference.MouseMove += new System.Windows.Forms.MouseEventHandler(_grid_MouseMove);
                //register for the cell double click event to record sort events
                this.GridReference.CellDoubleClick += new GridCellClickEventHandler(Grid_CellDoubleClick);
                //register for the current cell moving event to handle cell movements.
                this.GridReference.CurrentCellMoving += new GridCurrentCellMovingEventHandler(Grid_CurrentCellMoving);
                //register for the cell click event to record the sort events
                this.GridReference.CellClick += new GridCellClickEventHandler(Grid_CellClick);
                //register for the command stack changed event to take care of the case when it is now allowed.
                this.GridReference.Model.CommandStackChanged += new EventHandler(Model_CommandStackChanged);

                // when the current cell is in edit mode - we want to watch for escape in the binder EditModeChanged event
                // Also register keydown - and see if it happens before
                this.GridReference.KeyDown += new KeyEventHandler(Grid_KeyDown);
                // Escape is watched in two places. The cell's KeyDown catches it when the cell is
                // not editing, and the control key message catches it while a cell editor is
                // receiving the keys.
                this.GridReference.CurrentCellKeyDown += new KeyEventHandler(GridReference_CurrentCellKeyDown);
                this.GridReference.CurrentCellControlKeyMessage += new GridCurrentCellControlKeyMessageEventHandler(Grid_CurrentCellControlKeyMessage);

                //register for the Visible Changed to control the clearing of the undo buffer if it contains something from the previous query
                this.GridReference.VisibleChanged += new EventHandler(Grid_VisibleChanged);

                // Register to know when we should start/finish watching the grid for commands on the
                // stack that need undone.
                GridReference.Binder.EditModeChanged += new EventHandler(Binder_EditModeChanged);
            }
        }

        /// <summary>
        /// This helper method un-registers the events
        /// </summary>
        private void UnRegisterEvents()
        {
            // Removing with a newly created delegate works because delegates compare equal when
            // target and method match, so these lines detach exactly the handlers added in
            // RegisterEvents.
            if (this.GridReference != null)
            {
                this.GridReference.MouseMove -= new MouseEventHandler(_grid_MouseMove);
                this.GridReference.CellDoubleClick -= new GridCellClickEventHandler(Grid_CellDoubleClick);
                this.GridReference.CurrentCellMoving -= new GridCurrentCellMovingEventHandler(Grid_CurrentCellMoving);
                this.GridReference.CellClick -= new GridCellClickEventHandler(Grid_CellClick);
                // unregister model and grid notifications
                this.GridReference.Model.CommandStackChanged -= new EventHandler(Model_CommandStackChanged);
                this.GridReference.KeyDown -= new KeyEventHandler(Grid_KeyDown);
                this.GridReference.CurrentCellKeyDown -= new KeyEventHandler(GridReference_CurrentCellKeyDown);
                this.GridReference.CurrentCellControlKeyMessage -=
                    new GridCurrentCellControlKeyMessageEventHandler(Grid_CurrentCellControlKeyMessage);
                this.GridReference.VisibleChanged -= new EventHandler(Grid_VisibleChanged);
                // When the agent is unloaded, the binder no longer needs watched.
                GridReference.Binder.EditModeChanged -= new EventHandler(Binder_EditModeChanged);
            }
        }

        /// <summary>
        /// Determines if the given command is considered trivial
        /// </summary>
        /// <param name="cmd">the given command</param>
        /// <returns>true if trivial, false othewise</returns>
        private static bool CommandIsTrivial(object cmd)
        {
            // Only selection-state commands count as trivial; sort commands and cell-change
            // commands are always treated as meaningful by both undo and redo.
            return (cmd is GridSelectionStateCommand);
        }

        /// <summary>
        /// Push a GridDataBoundGridChangeSortCommand command onto the undo stack if the sels are clicked on the column headers.
        /// </summary>
        /// <param name="e">GridCellClickEventArgs</param>
        private void TrackSortChanges(GridCellClickEventArgs e)
        {
            // A command is pushed only while the stack is recording, for header row 0 and a column
            // past the row-header columns. A click on the corner cell or on a row header pushes
            // nothing.
            if (GridReference.Model.CommandStack.ShouldGenerateUndoInfo &&
                e.ColIndex > this.GridReference.Model.Cols.HeaderCount && e.RowIndex == 0)
            {
                GridReference.Model.CommandStack.Push(
                    new GridDataBoundGridChangeSortCommand(this.GridReference));
            }
        }

        /// <summary>
        /// Handles if the current control and the grid we are watching are changing from the input to display state.
        /// </summary>
        /// <param name="sender">GridModelDataBinder (IsEditing = true, means in input mode - false - read-only mode)</param>
        /// <param name="e"></param>
        private void Binder_EditModeChanged(object sender, EventArgs e)
        {
            // Pay attention to EditModeChanged when in an input mode due to an event on our grid
            // to determine if we need to roll-back commands for a grid Cancel. (see FB 24922).
            // See FixUndoStackForCancel() for more information.
            if (sender is GridModelDataBinder)
            {
                // On entering edit mode, the flag is reset and the stack that will receive new
                // commands is recorded: the open transaction's stack if there is one, otherwise
                // the undo stack.
                if (((GridModelDataBinder)sender).IsEditing)
                {
                    // This event switching to -on- editing state is an indicator to start watching, so the
                    // flag is reset here and set again only when a cancel is prepared or detected.
                    _undoOnEditModeChange = false;
                    _undoOnCancelStack = null; // reference to the stack containing cancel commands for undoing
                    _undoOnCancelStackTop = null; // current cell on this stack before the edit mode is canceled

                    // Grab the commands from the current cell and/or command transaction to rollback when necessary.
                    if (GridReference.Model.CommandStack.InTransaction)
                    {
                        _undoOnCancelStack =
                            GridReference.Model.CommandStack.CurrentTransactionCommand.Stack;
                    }
                    else
                    {
                        _undoOnCancelStack = GridReference.Model.CommandStack.UndoStack;
                    }
                    // Should the stack have no commands, there's no need to remember the top of the stack
                    if (_undoOnCancelStack != null && _undoOnCancelStack.Count > 0)
                    {
                        // The top object is remembered by reference; FixUndoStackForCancel later
                        // pops until this same instance is on top again.
                        _undoOnCancelStackTop = _undoOnCancelStack.Peek();
                    }
                }
                else
                {
                    // Check if we had an undo going while the grid was in an edit mode which is
                    // the same condition that caused EditModeChanged to fire on the way out.
                    if (_undoOnEditModeChange)
                    {
                        // Clear the undo buffer to the point we noticed the edit-started.
                        FixUndoStackForCancel();                        
                    }                       
                    // The recorded state is reset whether or not a rollback ran, so each edit
                    // session starts with its own record.
                    _undoOnCancelStack = null;
                    _undoOnCancelStackTop = null;
                    _undoOnEditModeChange = false;
                }
            }
        }

        /// <summary>
        /// Method handler for GridCurrentCellControlKeyMessageEventHandler.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">GridCurrentCellControlKeyMessageEventArgs</param>
        private void Grid_CurrentCellControlKeyMessage(object sender, GridCurrentCellControlKeyMessageEventArgs e)
        {
            // The forms cancel key is usually consumed before the grid gets it, so watch the cell control's key message.
            int keyValue = (int)e.Msg.WParam & 0xFFFF;

            // The low 16 bits of WParam hold the virtual-key code of the message, and that code is
            // compared with Escape.
            if (keyValue == (int)Keys.Escape)
            {
                // If we are in edit mode, set flag until EditModeChanged fires.
                if (GridReference.Binder.IsEditing)
                {
                    // The flag is set only while the binder is editing; the rollback then waits
                    // until the binder leaves edit mode.
                    _undoOnEditModeChange = true;
                }
            }
        }


        private void Grid_CurrentCellMoving(object sender, GridCurrentCellMovingEventArgs e)
        {
        }

        /// <summary>
        /// Hook for pressing escape on an untouched row that has no modified cells
        /// but has UndoRedo commands that should be reset.
        /// </summary>
        /// <param name="sender">The sender passed to the current cell handler</param>
        /// <param name="e">KeyEventArgs</param>
        private void GridReference_CurrentCellKeyDown(object sender, KeyEventArgs e)
        {
            // FB 33801 - Escape on a cell that is not being edited must also roll back
            // the commands recorded since the edit mode began.
            if(!GridReference.Capture 
                && e.KeyCode == Keys.Escape
                && !GridReference.CurrentCell.IsEditing)
            {
                // The cell is not being edited, so the flag is set immediately until EditModeChanged fires.
               _undoOnEditModeChange = true;                
            }
        }

        /// <summary>
        /// Take steps to ensure that the commands on a user-induced cancel edit (via Escape) or a
        /// display-results-changed (followed by the EditModeChanged event) only removes the data that
        /// changed during the edit.
        /// </summary>
        /// <remarks>
        /// When using a cancel operation, we want to revert the current command stack back to where it was
        /// prior to the moment(s) something changed (which may be after the edit key was initially pressed)
        /// To do this we do not blindly pop command objects off the stack data structure until the count is zero
        /// as this will cause a downstream data command like Add or Data block to run another undo or commit a transaction
        /// prior to cancelling. This will cause inconsistencies in the command, which results in a grid command transaction
        /// or grid update hang.  Instead we wait until the command that's at the top of the stack is no longer at
        /// the top of the stack. 
        /// </remarks>
        private void FixUndoStackForCancel()
        {            
            // With no recorded stack, or an empty one, there is nothing to roll back, but the
            // fields are still reset below.
            if (_undoOnCancelStack != null && _undoOnCancelStack.Count > 0)
            {

                if (_undoOnCancelStackTop == null)
                {
                    // A null marker means the stack was empty when editing began, so everything on
                    // it now was added during the edit and is removed.
                    _undoOnCancelStack.Clear();
                }
                else
                {
                    // Pop off the top element until we find the command that was on top
                    // when the edit mode began.
                    while (_undoOnCancelStack.Count > 0 &&
                        _undoOnCancelStack.Peek() != null &&
                        _undoOnCancelStack.Peek() != _undoOnCancelStackTop)
                    {
                        // Example: T was on top when the edit began, and the edit then pushed U
                        // and then V; V and U are popped and T stays. If T itself has since been
                        // removed, popping goes on until the stack is empty or a null entry is on
                        // top.
                        _undoOnCancelStack.Pop();
                    }
                }
            }
            // The fields are cleared here as well as in the binder handler, so a second call finds
            // no recorded stack and does nothing.
            _undoOnCancelStack = null;
            _undoOnCancelStackTop = null;
            _undoOnEditModeChange = false;
        }       
       
        #endregion
    }
    #endregion
}
