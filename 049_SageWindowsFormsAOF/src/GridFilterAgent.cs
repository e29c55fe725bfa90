/*
 * Shows a filter dialog and applies the chosen filter's selection criteria as a row filter on the
 * data bound to the grid. OnActivate reads the grid facilities, the settings coordinator and an
 * optional control-columns collection from the working set, using configurable keys. It also adds
 * a Ctrl+L menu item for every selection state. It rejects any data source that is not null, a
 * DataView, a DataTable or a SortableDataView. OnFilter runs from the menu or the Filter message:
 * it writes the criteria to the matching view's RowFilter, assigns the source back to the binder
 * and raises the filter-applied notification.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Specialized;

using Sage.AOF;
using Sage.Messaging;
using Sage.AOF.Forms;
using Sage.Windows.Forms.AOF.Properties;
using Sage.Windows.Forms.AOF.Internal;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Adds filter capability to your grid, including a Filter dialog and the ability to hook up with a filterControl.
	/// </summary>
    [Category( "Grid" )]
    [Description( "Adds filter capability to your grid, including a dialog and the ability to hook up with a filter control.")]
    [AgentTargets( "Filter" )]
    public class GridFilterAgent : GridAgentBaseSyncfusion
	{
        public GridFilterAgent()
		{}

        #region Public Properties

        /// <summary>
        /// Holds the working-set key, not the collection itself; it is read once in OnActivate, so
        /// it must be set before activation.
        /// </summary>
        [Description( "The workingset name of the ControlColumns ArrayList" )]
        [Category( "Agent Properties" )]
        public string ControlColumns
        {
            get { return this._controlColumnsName; }
            set { this._controlColumnsName = value; }
        }

        /// <summary>
        /// Working-set key of the settings coordinator that is handed to the filter dialog; like
        /// ControlColumns, it is read only in OnActivate.
        /// </summary>
        [Description("The 'workingset' name of the settings coordinator")]
        [Category("Agent Properties")]
        public string SettingsCoordinator
        {
            get { return _settingsCoordinatorName; }
            set { _settingsCoordinatorName = value; }
        }

        #endregion

        #region Public structs

		/// <summary>
		/// Defines the commands that can be sent to this agent to invoke behavior.  For example, 
		/// before you can call <code>Send("Filter")</code> on an instance of this agent, you must 
		/// include <code>Filter</code> in the agent's <code>AgentTargetAttribute</code>.
		/// </summary>
		[XmlType( "GridFilterAgentCommands" )]
		public struct Commands
		{
			/// <summary>
			/// This command launches the filter dialog.
			/// </summary>
			public const string Filter = "Filter";
		}
		
		#endregion

		#region Protected Methods

		/// <summary>
		/// Adds the filter menu item and retrieves the objects needed from the working set.
		/// </summary>
		protected override void OnActivate()
		{	
			try
			{
                // The facilities key is Constants.GridConfiguration formatted with the grid's name
                // under the current UI culture.
                this._gridConfiguration = (Sage.AOF.IGridFacilities)this.workingSet.GetValue(string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, Constants.GridConfiguration, this.GridReference.Name));
                // Registered for GridSelectionState.All, so the item is offered whatever is
                // selected.
                this._gridConfiguration.AddToMenu(GridSelectionState.All, new MenuItem(Properties.Resources.FilterMenuItem, new EventHandler(OnFilter), Shortcut.CtrlL), true);
                    
                // Unlike the control columns below, this lookup has no Contains check before it.
                this._settingsCoordinator = (SettingsCoordinator)this.workingSet.GetValue(_settingsCoordinatorName);
                
                // The control columns are optional; without an entry, _controlColumns stays null
                // and is passed to the dialog as null.
                if (this.workingSet.Contains(_controlColumnsName))
                {
                    this._controlColumns = (StringCollection)workingSet.GetValue(this._controlColumnsName);
                }

                // Only the three types that OnFilter knows how to filter are accepted; a null
                // source passes this check.
                if (this.GridReference.Binder.DataSource != null && !(this.GridReference.Binder.DataSource is System.Data.DataView) && 
                    !(this.GridReference.Binder.DataSource is System.Data.DataTable) && !(this.GridReference.Binder.DataSource is Sage.AOF.SortableDataView))
                {
                    // This exception is caught just below and rewrapped, so the caller sees
                    // BadGridType inside the MissingInformation message.
                    throw new ArgumentException(Properties.Resources.BadGridType);
                }
            }
			catch (Exception e)
			{
                // Every failure during activation surfaces as an ArgumentException that carries
                // only the inner message.
                throw new ArgumentException(string.Format( System.Threading.Thread.CurrentThread.CurrentUICulture,
                                                            Properties.Resources.MissingInformation, e.Message));
            }
        }

		#endregion

		#region Private Fields

		/// <summary>
        /// grid configuration object
        /// </summary>
        private IGridFacilities _gridConfiguration = null;

		/// <summary>
		/// workingset name of ControlColumns object
		/// </summary>
		private string _controlColumnsName = "ControlColumns";

        /// <summary>
        /// Workingset name for settings coordinator
        /// </summary>
        private string _settingsCoordinatorName = "SettingsCoordinator";

        /// <summary>
        /// Null when the working set has no entry under _controlColumnsName.
        /// </summary>
        private StringCollection  _controlColumns;
        
        private SettingsCoordinator _settingsCoordinator;


		#endregion

		#region Private Methods

        /// <summary>
        /// The dialog is modal, and nothing on the grid changes unless it closes with OK.
        /// </summary>
        private void OnFilter(object sender, EventArgs e)
        {
            // The dialog receives the coordinator, this agent's InstanceName, the control columns
            // and the grid.
            FilterManagerDialog filterForm = new FilterManagerDialog(this._settingsCoordinator, this.InstanceName, this._controlColumns, GridReference);

            if (filterForm.ShowDialog() == DialogResult.OK)
            {
                // Stays empty when the dialog closes with OK but has no current filter, and that
                // empty string is then written as the RowFilter.
                string filter = "";
                if (filterForm.CurrentFilter != null)
                {
                    filter = filterForm.CurrentFilter.GetSelectionCriteria();
                }

                // A DataTable is filtered through its DefaultView; the other two types are
                // filtered directly or through the underlying view.
                DataTable updateTable = null;
                object dataOrigin = this.GridReference.Binder.DataSource;

                if (this.GridReference.Binder.DataSource is System.Data.DataTable)
                    updateTable = (System.Data.DataTable)this.GridReference.Binder.DataSource;
                if (updateTable != null)
                    updateTable.DefaultView.RowFilter = filter;
                else if (this.GridReference.Binder.DataSource is System.Data.DataView)
                    ((System.Data.DataView)this.GridReference.Binder.DataSource).RowFilter = filter;
                else if (this.GridReference.Binder.DataSource is Sage.AOF.SortableDataView)
                    ((Sage.AOF.SortableDataView)this.GridReference.Binder.DataSource).UnderlyingDataView.RowFilter = filter;

                // dataOrigin was read before the filter change, so the binder is given back the
                // same source object.
                this.GridReference.Binder.DataSource = dataOrigin;

                // The notification fires only when a filter was chosen, not when the criteria were
                // left empty.
                if( filterForm.CurrentFilter != null )
                    Filters.FireFilterApplied( filterForm.CurrentFilter );
            }
        }
		
		#endregion

		#region Command Handlers
		/// <summary>
		/// Launches the filter dialog.
		/// </summary>
        [CommandTextAttribute( "Fi&lter" )]
        [CommandToolTipAttribute( "Launches the filter dialog" )]
        [CommandShortcutAttribute( Shortcut.CtrlL )]
        private void Filter( IMessageTypeDescriptorReader reader, object argument )
		{
            // Message-driven entry point that shares the menu item's handler.
            OnFilter( argument, new EventArgs( ) );
        }

		#endregion

    }
}
