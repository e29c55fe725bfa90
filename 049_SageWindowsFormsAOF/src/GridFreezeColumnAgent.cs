/*
 * Freezes (locks) grid columns from column 1 through the rightmost selected column, and unfreezes
 * them all. It works from context menu items on one- and multi-column selections or from the
 * LockColumn and UnlockColumn messages. OnActivate hooks MouseMove and KeyPress and fetches the
 * grid facilities from the working set. Those events keep the Unlock menu items and a cached
 * unlock CommandState enabled only while some column is frozen. Locking first clears every
 * existing freeze, then freezes the new range. Dispose unhooks the grid events.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;

using Syncfusion.Windows.Forms.Grid;

using Sage.Messaging;
using Sage.AOF;
using Sage.AOF.Forms;
using Sage.Windows.Forms.AOF.Properties;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
    /// Adds freeze column capabilities to the grid.
    /// </summary>
	[AgentTargets("LockColumn, UnlockColumn, LockColumnUpdateUI, UnlockColumnUpdateUI")]
    [Category("Grid")]
    [Description("Adds freeze column capabilities to the grid, including a menu item in the column header")]
	public class GridFreezeColumnAgent: GridAgentBase
	{
        public GridFreezeColumnAgent()
		{}

		#region Commands
		/// <summary>
		/// Command names matching the entries in the AgentTargets attribute.
		/// </summary>
		public struct Commands
		{
			public const String LockColumn = "LockColumn"; 
			public const String UnlockColumn = "UnlockColumn";
            public const String UnlockColumnUpdateUI = "UnlockColumnUpdateUI"; 
            public const String LockColumnUpdateUI = "LockColumnUpdateUI"; 
		}
		#endregion

        #region Protected Methods

		/// <summary>
		/// Hooks up the grid events and adds the menu items.
		/// </summary>
        protected override void OnActivate()
		{
			// Events are hooked before _gridConfiguration is assigned;
			// CheckUnlockColumnEligibility returns early while that field is null, so events
			// raised in between do nothing.
			try
			{
                AddEventHandlers();
                AddMenuItems();
            }
			catch (Exception e)
			{
                // Failures are rethrown as an ArgumentException that keeps only the original
                // message.
                throw new ArgumentException("GridFreezeColumn: Error attempting to retrieve or connect to grid component or the grid configuration component: " + e.Message);
            }
		}

        #region Dispose

        /// <summary>
        /// Releases the resources used by the object.
        /// </summary>
        /// <param name="disposing"><b>true</b> if managed resources should be freed synchronously.
        /// Otherwise, <b>false</b>.</param>
        protected override void Dispose(bool disposing)
        {
            // Event handlers are removed only on an explicit Dispose, not on the finalizer path.
            if (disposing)
            {
                RemoveEventHandlers();
            }

            base.Dispose(disposing);
        }

        #endregion

        #endregion

        #region Private Fields

        /// <summary>
        /// Assigned in AddMenuItems; until then it is null.
        /// </summary>
        private IGridFacilities _gridConfiguration;
        /// <summary>
        /// Updated by CheckUnlockColumnEligibility and serialized by UnlockColumnUpdateUI.
        /// </summary>
        private CommandState _unlockCommand = new CommandState();
        /// <summary>
        /// Recomputed from the selection on each LockColumnUpdateUI request.
        /// </summary>
        private CommandState _lockCommand = new CommandState();

        #endregion Private Fields


        #region Command Handlers


        /// <summary>
        /// Message-driven lock; it runs the same handler as the menu items.
        /// </summary>
        [CommandText("&Lock Column")]
        [CommandToolTip("Locks the selected column(s) and all columns to the left of the rightmost selected column.")]
        private void LockColumn(IMessageTypeDescriptorReader reader, object argument)
        {
            OnLockColumn(argument, new EventArgs());
		}

        /// <summary>
        /// Message-driven unlock of all frozen columns.
        /// </summary>
        [CommandText("&Unlock Column(s)")]
        [CommandToolTip("Unlocks all locked columns")]
        private void UnlockColumn(IMessageTypeDescriptorReader reader, object argument)
        {
          OnUnlockColumn(argument, new EventArgs());
        }

        [CommandState("UnlockColumn")]
        private string UnlockColumnUpdateUI(IMessageTypeDescriptorReader reader, object argument)
        {
            // The eligibility check runs first, so the reply is current even if no mouse or key
            // event has arrived since the last freeze change.
            this.CheckUnlockColumnEligibility();
            string stateSerialized = SettingsCoordinator.GenericSerialize(_unlockCommand); //latest state
            string messageId = reader.MessageId;

            SuccessResponse successResponse = new SuccessResponse(messageId);
            successResponse.ReturnParams.Add(new ReturnParam("CommandState", stateSerialized, "Sage.AOF.CommandState"));

            return successResponse.Xml;

        }

        [CommandState("LockColumn")]
        private string LockColumnUpdateUI(IMessageTypeDescriptorReader reader, object argument)
        {
            GridSelectionState gss = GridUtility.CheckState(this.GridReference);
            // Enabled only while one or more whole columns are selected.
            this._lockCommand.Enabled = (gss == GridSelectionState.MultipleColumns) || (gss == GridSelectionState.OneColumn) ? true : false;
            string stateSerialized = SettingsCoordinator.GenericSerialize(_lockCommand); //latest state
            string messageId = reader.MessageId;

            SuccessResponse successResponse = new SuccessResponse(messageId);
            successResponse.ReturnParams.Add(new ReturnParam("CommandState", stateSerialized, "Sage.AOF.CommandState"));

            return successResponse.Xml;
        }


        #endregion Command Handlers

        #region Private Methods
    
		/// <summary>
		/// Lock any selected columns
		/// </summary>
		private void OnLockColumn(object sender, EventArgs e)
		{
            // Without a grid there is nothing to lock.
            if( this.GridReference == null )
            {
                return;
            }

            //unlock those 0-n columns
            this.OnUnlockColumn(sender,e);

			int col;

            // For a single column, CheckState returns that column's index through col.
            GridSelectionState gss = GridUtility.CheckState(this.GridReference, out col, true);
			if((gss == GridSelectionState.OneColumn)||(gss == GridSelectionState.MultipleColumns))
			{
				if(gss == GridSelectionState.OneColumn)
				{
                    // Example: with column 4 selected, the selection is widened to columns 1
                    // through 4 before FreezeSelection runs.
                    GridReference.Model.SelectedRanges.Add(GridRangeInfo.Cols(1, col));
				}
                else if (gss == GridSelectionState.MultipleColumns)
                {
                    // The last list element is treated as the rightmost column, which relies on
                    // the list being in ascending order; selecting columns 3 and 6 selects columns
                    // 1 through 6.
                    List<int> columns = GridUtility.GetSelectedColumns(this.GridReference);                    

                    int rightmostColumn = columns[columns.Count - 1];
                    GridReference.Model.SelectedRanges.Add(GridRangeInfo.Cols(1, rightmostColumn));
                }

                // The temporary selection is cleared once frozen, so the widened range does not
                // stay selected.
                GridReference.Model.Cols.FreezeSelection();
				GridReference.Model.SelectedRanges.Clear();

                this.RefreshGrid();
            }
        }

		/// <summary>
		/// Unlock all the Columns.
		/// </summary>
		private void OnUnlockColumn(object sender, EventArgs e)
		{
            if (this.GridReference == null)
            {
                return;
            }

            // Sets the frozen column count to zero, which unlocks every frozen column at once.
            GridReference.Model.Cols.SetFrozenCount(0, true);
        }

		/// <summary>
		/// Mouse movement and key presses both refresh the Unlock enabled state.
		/// </summary>
		private void _grid_MouseMove(object sender, MouseEventArgs e)
		{            
            CheckUnlockColumnEligibility();
		}
		
		private void _grid_KeyPress(object sender, KeyPressEventArgs e)
		{
            this.CheckUnlockColumnEligibility();
		}

        private void UpdateUI(object sender, EventArgs e)
        {
            this.CheckUnlockColumnEligibility();
        }

        /// <summary>
        /// Both guards make this a no-op before activation or without a grid.
        /// </summary>
        private void CheckUnlockColumnEligibility()
        {
            if (this.GridReference == null)
                return;

            if (this._gridConfiguration == null)
                return;

            bool state = false;
            // Any frozen column, even just one, enables Unlock.
            if (GridReference.Model.Cols.FrozenCount > 0)
            {
                state = true;
            }
            // The Unlock item was added to both the one-column and multi-column menus, so both are
            // updated; each is found by its resource text.
            this._gridConfiguration.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.UnlockAllColumns, state, GridSelectionState.OneColumn);
            this._gridConfiguration.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.UnlockAllColumns, state, GridSelectionState.MultipleColumns);
            this._unlockCommand.Enabled = state;
        }

        /// <summary>
        /// Adds menu items to the grid's context menus
        /// </summary>
        private void AddMenuItems()
        {
            // Stored in a field because CheckUnlockColumnEligibility uses it later to update the
            // menus.
            this._gridConfiguration = (Sage.AOF.IGridFacilities)this.workingSet.GetValue(string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, Constants.GridConfiguration, this.GridReference.Name));

            //optional values are "true" and "false" denoting whether to insert a bar as well.
            this._gridConfiguration.AddToMenu(GridSelectionState.OneColumn, new MenuItem(Resources.LockColumn, new EventHandler(this.OnLockColumn)), true);
            // Unlock is added to both menus with false, and each Lock item with true.
            this._gridConfiguration.AddToMenu(GridSelectionState.OneColumn, new MenuItem(Resources.UnlockAllColumns, new EventHandler(this.OnUnlockColumn)), false);
            this._gridConfiguration.AddToMenu(GridSelectionState.MultipleColumns, new MenuItem(Resources.LockColumns, new EventHandler(this.OnLockColumn)), true);
            this._gridConfiguration.AddToMenu(GridSelectionState.MultipleColumns, new MenuItem(Resources.UnlockAllColumns, new EventHandler(this.OnUnlockColumn)), false);
        }

        private void AddEventHandlers()
        {
            GridReference.MouseMove += new MouseEventHandler(_grid_MouseMove);
            GridReference.KeyPress += new KeyPressEventHandler(_grid_KeyPress);
        }

        private void RemoveEventHandlers()
        {
            // Guarded because Dispose may run when no grid is attached.
            if (GridReference != null)
            {
                GridReference.MouseMove -= new MouseEventHandler(_grid_MouseMove);
                GridReference.KeyPress -= new KeyPressEventHandler(_grid_KeyPress);
            }
        }

		#endregion Private Methods
	}
}
