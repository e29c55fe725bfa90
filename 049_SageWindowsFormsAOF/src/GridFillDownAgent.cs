/*
 * Fills a column selection with the text of its first selected cell, writing only to rows at the
 * same record level, and records all the edits as one undo step. OnActivate must run first: it
 * fetches the grid's IGridFacilities from the working set, hooks MouseMove and adds a Ctrl+D
 * context menu item. Each mouse move works out whether fill down is available and passes that to
 * both the menu item and a cached CommandState. The FillDown message runs the same handler as the
 * menu item. FillDownUpdateUI returns the cached state, which reflects the last mouse move.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing.Design;
using System.Collections.Specialized;

using Syncfusion.Windows.Forms.Grid;

using Sage.Messaging;
using Sage.AOF;
using Sage.AOF.Forms;
using Sage.Windows.Forms.AOF.Properties;
using Sage.Windows.Forms.AOF.Design;
using AOF = Sage.AOF;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Adds fill down functionality to your grid.
    /// </summary>
	[AgentTargets("FillDown, FillDownUpdateUI")]
    [Category("Grid")]
    [Description("Adds fill down functionality to your grid.")]
    public class GridFillDownAgent : GridAgentBase
	{
        /// <summary>
        /// Nothing is wired here; the grid's configuration object, events and menu are set up in
        /// OnActivate.
        /// </summary>
        public GridFillDownAgent()
		{
		}

        #region Public Properties

		/// <summary>
		/// Allows the developer to modify the behavior of the fill down support
		/// </summary>
        [Description("Allows the developer to modify the behavior of the fill down support to only work on certain columns")]
        [  
         Category("Agent Properties"),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
         Editor(typeof(GridColumnSelectionEditor), typeof(UITypeEditor)),
         RefreshProperties(RefreshProperties.All),
         Localizable(true)
        ]
        public StringCollection EnabledForColumns
        {
            // Returns the live collection, so items added or removed by a caller take effect at
            // the next mouse move over the grid.
            get { return _enabledForColumns; }
            set { this._enabledForColumns = value; }
        }

        #endregion        
        
		#region Public Structs

		/// <summary>
		/// Command names matching the entries in the AgentTargets attribute on this class.
		/// </summary>
		[XmlType("GridFillDownAgentCommands")]
		public struct Commands
		{
			public const String FillDown = "FillDown";
			public const String FillDownUpdateUI = "FillDownUpdateUI";
		}

		#endregion

        #region Protected Methods

		/// <summary>
		/// Adds menu items and attaches command
		/// </summary>
		protected override void OnActivate()
		{
			// A failure in the lookup, the cast or the menu registration becomes an
			// ArgumentException that carries only the original message, formatted into the
			// MissingInformation resource.
			try
			{
                // The key is Constants.GridConfiguration formatted with the grid's name, so each
                // grid has its own facilities entry in the working set.
                _configuration = (IGridFacilities)workingSet.GetValue(string.Format(Constants.GridConfiguration, this.GridReference.Name));
                GridReference.MouseMove += new MouseEventHandler(_grid_MouseMove);
                // This must follow the lookup above, because AddMenuItems calls through
                // _configuration.
                this.AddMenuItems();
			}
			catch (Exception e)
			{
                throw new ArgumentException(string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, AOF.Properties.Resources.MissingInformation, e.Message));
			}
		}
        #endregion Protected Methods

		#region Private Fields

        /// <summary>
        /// Stays null until OnActivate runs; OnFillDown and the MouseMove handler both dereference
        /// it.
        /// </summary>
        private IGridFacilities _configuration = null;
        private StringCollection _enabledForColumns = new StringCollection();
        /// <summary>
        /// Written only by the MouseMove handler and read by FillDownUpdateUI.
        /// </summary>
        private CommandState _filldownState = new CommandState();

        #endregion Private Fields 
        
		#region Private Methods

		/// <summary>
		/// Adds menu items to the grid's context menu.
		/// </summary>
		private void AddMenuItems()
		{
            // Registered under CellsInColumn, and SetEnabledState later finds this item by the
            // same resource text and state.
            _configuration.AddToMenu(GridSelectionState.CellsInColumn, new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.FillDown,
                                        new EventHandler(OnFillDown), Shortcut.CtrlD), true);
		}
		
		/// <summary>
		/// Fills down the column.
		/// </summary>
		void OnFillDown(object sender, EventArgs e)
		{
            // The selection is checked again because the message path reaches this method without
            // going through the menu; for any other selection state nothing changes.
            GridSelectionState state = _configuration.GetSelectionState();
            if( state == GridSelectionState.CellsInColumn )
            {
                string value = "";
                bool hasValue = false;
                int level = 0;

                // Every cell write between BeginTrans and CommitTrans is grouped into one
                // command-stack transaction named "Fill Down".
                GridReference.Model.CommandStack.BeginTrans("Fill Down");
                int r, c;
                // Example: rows 3 to 6 of column 2 are selected and cell (3,2) holds "A" at level
                // 0; (3,2) supplies the value, then (4,2), (5,2) and (6,2) are set to "A" wherever
                // their record is also at level 0.
                foreach (GridRangeInfo range in GridReference.Selections.Ranges)
                {
                    if (range.GetFirstCell(out r, out c))
                    {
                        // Only the first cell of the first range supplies the value and level; the
                        // first cells of later ranges are written like any other target.
                        if (hasValue == false)
                        {
                            value = GridReference.Model[r, c].Text;
                            
                            // We only want to set the items on the same level as us
                            level = GridReference.Binder.GetRecordStateAtRowIndex(r).LevelIndex;
                            hasValue = true;
                        }
                        // Don't apply to a different LevelIndex
                        else if (level == GridReference.Binder.GetRecordStateAtRowIndex(r).LevelIndex)
                        {
                            GridReference.Model[r, c].Text = value;
                        }
                    }

                    while (range.GetNextCell(ref r, ref c, true))
                    {
                        // Rows at or past RowCount are skipped, but the loop goes on asking
                        // GetNextCell for further cells.
                        if( GridReference.Model.RowCount <= r )
                        {
                            continue;
                        }

                        // Don't apply to a different LevelIndex
                        if (level != GridReference.Binder.GetRecordStateAtRowIndex(r).LevelIndex)
                            continue;

                        GridReference.Model[r, c].Text = value;
                    }
                }
                GridReference.Model.CommandStack.CommitTrans();        
            }
		}

        /// <summary>
        /// Availability is recomputed only when the mouse moves over the grid, so FillDownUpdateUI
        /// reports whatever the last move produced.
        /// </summary>
        private void _grid_MouseMove(object sender, MouseEventArgs e)
        {            
          bool value = false;
          GridSelectionState state = _configuration.GetSelectionState();
          if (state == GridSelectionState.CellsInColumn)
          {
            // The current cell's column is checked against EnabledForColumns through
            // GridUtility.IsInCollection.
            if (GridUtility.IsInCollection(GridReference, GridReference.CurrentCell.ColIndex, this._enabledForColumns))
            {
              value = true;
            }
          }
            // The cached state and the context menu item always receive the same value.
            _filldownState.Enabled = value;

            this._configuration.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.FillDown, value, GridSelectionState.CellsInColumn);
        }

        #endregion Private Methods

        #region Command Handlers

		/// <summary>
		/// Message-driven entry point; the message argument is passed on as the sender, which
		/// OnFillDown does not use.
		/// </summary>
		[CommandTextAttribute("Fill &down")]
        [CommandToolTipAttribute("Fills down the cells in the column")]
        [CommandShortcutAttribute(Shortcut.CtrlD)]
        private void FillDown(IMessageTypeDescriptorReader reader, object argument)
		{
            OnFillDown(argument, new EventArgs());
		}

        /// <summary>
        /// Reports the enabled state of the fill down command.
        /// </summary>
        [CommandStateAttribute("FillDown")]
        private string FillDownUpdateUI(IMessageTypeDescriptorReader reader, object argument)
        {
          // The reply is a SuccessResponse that echoes the request's message id and carries the
          // serialized state as a single CommandState return parameter.
          string stateSerialized = SettingsCoordinator.GenericSerialize(_filldownState); //latest state
          string messageId = reader.MessageId;

          SuccessResponse successResponse = new SuccessResponse(messageId);
          successResponse.ReturnParams.Add(new ReturnParam("CommandState", stateSerialized, "Sage.AOF.CommandState"));

          return successResponse.Xml;
        }
        #endregion Command Handlers
	}
}
