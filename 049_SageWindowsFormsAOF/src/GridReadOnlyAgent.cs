using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;

using Sage.AOF;
using Sage.Windows.Forms;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// GridReadOnly is an Agent that makes a read-only grid.
	/// </summary>
	[Category("Grid"),
	Description("Makes your grid read-only with best fit capability on the sort column.")]
	public class GridReadOnlyAgent:GridAgentBaseSyncfusion
	{

        /// <summary>
        /// When subscribed, this event will be raised to request the parent control and current control, when the the  tab key is pressed on the grid. If the grid is directly
        /// not on the top level control but embedded inside a control inside a control and so on, users will never be able to tab out of the grid, because the way this agent handles the key down.
        /// Hence this arrangement to get the proper parent and proper control to which the tab will react to.
        /// </summary>
        [Description("When subscribed, this event will be raised to request the parent control and current control, when the the  tab key is pressed on the grid. If the grid is directly not on the top level control but embedded inside a control inside a control and so on, users will never be able to tab out of the grid, because the way this agent handles the key down. Hence this arrangement to get the proper parent and proper control to which the tab will react to.")]
        public event EventHandler<NextControlInTabOrderEventArgs> NextControlInTabOrder;

		/// <summary>
		/// Child agents that this agent creates, points at its grid and activates. The highlight,
		/// selection-mode and checkbox agents are disposed together with it.
		/// </summary>
		private GridBestFitAdapterAgentSyncfusion _bestFitAdapter = new GridBestFitAdapterAgentSyncfusion();
		private BestFitAgent _bestFitAgent = new BestFitAgent();
		/// <summary>
		/// Selection flags restored whenever a data row becomes current; header-row activation
		/// temporarily drops the Row flag.
		/// </summary>
		private Syncfusion.Windows.Forms.Grid.GridSelectionFlags _defaultSettings = Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Row			|
																					Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Column			|
																					Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Multiple		|
																					Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Shift			|
																					Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Keyboard		|
																					Syncfusion.Windows.Forms.Grid.GridSelectionFlags.AlphaBlend;
		private GridSelectionModeAgent _selectionModeAgent = new GridSelectionModeAgent();
		private GridCheckBoxColumnImageAgentSyncfusion _checkBoxImageAgent = new GridCheckBoxColumnImageAgentSyncfusion();
		private GridHighlightRowAgent _highlightRowAgent = new GridHighlightRowAgent();
        private RowSelectionModes _rowSelection;
		private CheckBoxSelectionFlags _SelectionOption = CheckBoxSelectionFlags.Any;


		#region methods

		/// <summary>
		/// Sets the GridBestFitAgent.
		/// </summary>
		/// <param name="bestFitAgent">GridBestFitAgent.</param>
		public void SetBestFitAgent(BestFitAgent bestFitAgent)
		{
			_bestFitAgent = bestFitAgent;
		}

		/// <summary>
		/// Called when the Agent is activated; applies the read-only behavior to the grid.
		/// </summary>
		protected override void OnActivate()
		{
			// Set the reference on this agent to all of it's children agents, so that it's readily available.
			_bestFitAdapter.GridReference = GridReference;
			
			//Set the AddNew behavior of the Agent to false.
			GridReference.Binder.EnableAddNew = false;
			
			//Set Edit behavior of the grid to false.
			GridReference.EnableEdit = false;

			//Makes grid not removeable
			GridReference.EnableRemove = false;

			//Make sure the horizontal Lines are not displayed anymore.
			GridReference.Properties.DisplayHorzLines = false;

            //Make sure the vertical Lines will always be displayed.
            GridReference.Properties.DisplayVertLines = true;

			//Make sure the Grid's background color will always follow the Window color.
			GridReference.Properties.BackgroundColor = SystemColors.Window;
						
			//Implement the readonly agent behavior into the grid.
			GridReference.Model.Options.EnterKeyBehavior = Syncfusion.Windows.Forms.Grid.GridDirectionType.None;
            GridReference.Model.Options.WrapCellBehavior = Syncfusion.Windows.Forms.Grid.GridWrapCellBehavior.None;
            GridReference.Model.Options.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.WhenGridActive;
            // Every controller option except OleDataSource is kept, which turns off OLE drag and
            // drop of data out of the grid.
            GridReference.ControllerOptions = Syncfusion.Windows.Forms.Grid.GridControllerOptions.All &
                                              ~Syncfusion.Windows.Forms.Grid.GridControllerOptions.OleDataSource;

			//Register all events from this agent.
			RegisterEvents();
			
			// Activate the Checkbox and Selection Mode Agents.
			_selectionModeAgent.GridReference = GridReference;
			// The selection-mode agent has to be configured before Activate, because it reads
			// these settings when it activates.
			_selectionModeAgent.RowSelection = _rowSelection;
			if(_rowSelection == RowSelectionModes.CheckboxSelect)
				_selectionModeAgent.RowSelectionWithCheckBox = _SelectionOption;
			_selectionModeAgent.Activate(workingSet);
			
			//Apply the default settings for the grid properties AllowSelection.
            GridReference.DataBoundGridModel.Options.AllowSelection = _defaultSettings;
			//Remove row selection from allowable selections.
			if(_rowSelection == RowSelectionModes.CheckboxSelect)
                GridReference.AllowSelection &= ~Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Row;
			
			//Establish the extender column control adapter.
			string BestFitAdapterName = GridReference.Name + "_BestFitAdapter";
			// The adapter is published in the working set under "<grid name>_BestFitAdapter", and
			// the best-fit agent then looks it up by that name. It must be stored before either of
			// them activates.
			workingSet.SetValue(BestFitAdapterName, _bestFitAdapter);
			_bestFitAdapter.Activate(workingSet);
			
			//Handover the GridBestFitAdapter name to the GridBestFitAgent along with the agent activation and let it do the rest.
			_bestFitAgent.BestFitAdapterName = BestFitAdapterName;
			_bestFitAgent.Activate(workingSet);

			//HACK in, select first cell in first row.
            GridReference.CurrentCell.SetCurrentCellNoActivate(1, 0);

			//HACK in, Hide all button ( combo box, ellipses ) from columns
			HideButtonsForColumns();

			// Activate the Extender Column checkbox image
			_checkBoxImageAgent.GridReference = GridReference;
			_checkBoxImageAgent.Activate(workingSet);

			// Activate the row highlight agent.
			_highlightRowAgent.GridReference = GridReference;
			// The highlight agent is activated last, after the selection options it reacts to have
			// been set.
			_highlightRowAgent.Activate(workingSet);
		}

		
		/// <summary>
		/// Gets or sets the best fit interval setting.
		/// </summary>
		/// <value>
		/// The best fit interval setting.
		/// </value>
		[Category("Agent Properties"),
		Description("Time allowed for best-fit")]
		public int BestFitInterval
		{
			get {return _bestFitAgent.BestFitInterval;}
			set {_bestFitAgent.BestFitInterval = value;}
		}
		
		
		/// <summary>
		/// Sets or gets whether we can select multipe rows or not.
		/// </summary>
		/// <returns>
		/// <c>true</c> if is allowed to select multipe rows.
		/// </returns>
		/// <value>Whether we can select multipe rows or not.</value>
		[Category("Agent Properties"),
		Description("Multiple row select flag")]
		public RowSelectionModes RowSelectionMode 
		{
			get {return _rowSelection; }
			set {_rowSelection = value;}
		}


		/// <summary>
		/// Gets or sets whether we can select rows via checks, and how.
		/// </summary>
		/// <returns>
		/// <c>CheckBoxSelectionFlag</c> Indicates whether and how the user can change the checkboxes automatically.
		/// </returns>
		/// <value>Whether we can select rows via checkboxes, and how.</value>
		[Category("Agent Properties"),
        Browsable(false),
        DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden),
		Description("Select the selection method for the grid rows")]
		public CheckBoxSelectionFlags RowSelectionWithCheckBox 
		{
            get { return _SelectionOption; }
            // The value is stored only when the mode is already CheckboxSelect, so
            // RowSelectionMode has to be assigned first. Otherwise the assignment is silently
            // dropped.
            set { if ( _rowSelection == RowSelectionModes.CheckboxSelect)
                    _SelectionOption = value; }
		}

		/// <summary>
		/// Gets or sets the Agent Name.
		/// </summary>
		/// <value>
		/// The name of the Agent.
		/// </value>
		[Category("Agent Properties"),
		Description("The name of the control extender as it appears in the working set.  Required for best fit on formatted fields")]
		public string ControlExtender
		{
			get {return _bestFitAdapter.ControlExtender;}
			set {_bestFitAdapter.ControlExtender = value;}
		}
		
	
		/// <summary>
		/// This allows binary.RND and related agents to set the read-only row/cell - the read-only behavior makes grid selection forcing necessary.
		/// </summary>
		/// <param name="rowIndex">The desired focused row number.</param>
		public void SelectRow(int rowIndex)
		{
            // Column 1 is used, so the move lands on a data cell rather than the row header.
            GridReference.CurrentCell.MoveTo(rowIndex, 1);
		}


		/// <summary>
		/// Disposes unmanaged objects.
		/// </summary>
		/// <param name="disposing">If true, this disposes the managed instances. Otherwise, this only disposes unmanged instances.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				UnregisterEvents();
				_selectionModeAgent.Dispose();
				_checkBoxImageAgent.Dispose();
				_highlightRowAgent.Dispose();
			}
			base.Dispose (disposing);
		}


		/// <summary>
		/// Registers the GridReadOnlyAgent's grid events.
		/// </summary>
		private void RegisterEvents()
		{
            this.GridReference.CurrentCellKeyDown += new KeyEventHandler(this.grid_CurrentCellKeyDown);
			this.GridReference.CurrentCellActivating += new Syncfusion.Windows.Forms.Grid.GridCurrentCellActivatingEventHandler(this.grid_CurrentCellActivating);
		}


		/// <summary>
		/// Unregisters the GridReadOnlyAgent's grid events.
		/// </summary>
		private void UnregisterEvents()
		{
			// We only unregister events if the memeber grid ref is not null
			if (this.GridReference != null)
			{
                this.GridReference.CurrentCellKeyDown -= new KeyEventHandler(this.grid_CurrentCellKeyDown);
                this.GridReference.CurrentCellActivating -= new Syncfusion.Windows.Forms.Grid.GridCurrentCellActivatingEventHandler(this.grid_CurrentCellActivating);
			}
		}


		/// <summary>
		/// Handles keydown presses for the current grid referenced.  
		/// Tab - goes to next control after grid.
		/// Shift-Tab - goes to previous control before grid.
		/// F2 - do nothing
		/// </summary>
		/// <param name="sender">The grid sender.</param>
		/// <param name="e">Supplies the required <see cref="KeyEventArgs"/>.</param>
		private void grid_CurrentCellKeyDown(object sender, KeyEventArgs e)
		{
			// this code is activated when the user presses Tab
			if(e.KeyCode == Keys.Tab && !e.Shift)
			{
				// Tab is handled here and marked Handled, so the grid does not move between its
				// own cells; focus leaves the grid instead.
				SetNextControl(true);
				e.Handled = true;
			}
				// this code is activates when the user presses shift-tab
			else if(e.KeyCode == Keys.Tab && e.Shift)
			{
				SetNextControl(false);
				e.Handled = true;
			}
			else if(e.KeyCode == Keys.F2)
				e.Handled = true;
		}
		


		/// <summary>
		/// Overloaded. Sets the control focus to the next control.
		/// </summary>
		/// <param name="bForward">If true got to nextControl, if false goes to previoysControl.</param>
		private void SetNextControl(bool bForward)
		{
            System.Windows.Forms.Control parentControl = this.GridReference.Parent;
            System.Windows.Forms.Control currentControl = this.GridReference;

			// A subscriber can supply a different container and starting control, for grids nested
			// inside other controls. When ParentControl is left null, the grid's direct parent is
			// used.
			if (NextControlInTabOrder != null)
			{
				NextControlInTabOrderEventArgs preNextControlInTabOrder = new NextControlInTabOrderEventArgs();
				NextControlInTabOrder(this, preNextControlInTabOrder);
				//If the event was subscribed and supplied an object, use it.
				if(preNextControlInTabOrder.ParentControl != null)
				{
					parentControl = preNextControlInTabOrder.ParentControl;
					currentControl = preNextControlInTabOrder.CurrentControl;
				}   
			}
			//If the event was not subscribed or not supplied, use the default behavior.
			parentControl.SelectNextControl(currentControl, bForward,  true, true, true);

		}


		/// <summary>
		/// Event prevents selection of the entire grid.
		/// </summary>
		/// <param name="sender">The grid sender.</param>
		/// <param name="e">Supplies the required <see cref="Syncfusion.Windows.Forms.Grid.GridCurrentCellActivatingEventArgs"/>.</param>
		private void grid_CurrentCellActivating(object sender, Syncfusion.Windows.Forms.Grid.GridCurrentCellActivatingEventArgs e)
		{
			// HACK - This is required, otherwise, the highlighted row will not be displayed when the form first appears.
			if (e.RowIndex == 0)
			{
                // Activating a header cell allows only column-style selection, so clicking a
                // header does not select whole rows.
                GridReference.DataBoundGridModel.Options.AllowSelection = Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Column | 
                                                    Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Multiple | 
                                                    Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Shift | 
                                                    Syncfusion.Windows.Forms.Grid.GridSelectionFlags.AlphaBlend;
			}
			else
			{
                GridReference.DataBoundGridModel.Options.AllowSelection = _defaultSettings;
				// A data-cell activation is moved to column 0, the row header, so the whole row
				// stays selected rather than a single cell.
				e.ColIndex = 0;
			}			
		}


		/// <summary>
		/// Hides combo box buttons and ellipses.
		/// </summary>
		private void HideButtonsForColumns()
		{
            foreach (Syncfusion.Windows.Forms.Grid.GridBoundColumn column in GridReference.Binder.InternalColumns)
				column.StyleInfo.ShowButtons = Syncfusion.Windows.Forms.Grid.GridShowButtons.Hide;
		}
		#endregion methods
	}
}
