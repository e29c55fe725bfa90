/*
 * Opens one modeless find/replace dialog for the grid, from Ctrl+F and Ctrl+R menu items or from
 * the GridFind and GridReplace messages. EnableFind and EnableReplace decide which menu items are
 * added at activation and what the dialog factory is asked to build. The two UpdateUI handlers
 * report those flags as command state. The open dialog is held in _activeDialog and cleared on its
 * Closed event, so repeated requests bring the existing dialog forward. Control columns, if
 * present in the working set, are passed to the dialog factory.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Collections.Specialized;
using System.Xml.Serialization;

using Sage.Messaging;
using Sage.AOF;
using Sage.AOF.Forms;
using Sage.Windows.Forms.AOF.Properties;
using Sage.Windows.Forms.AOF.Internal;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Adds find/replace functionality to your grid.
	/// </summary>
    [AgentTargets( "GridFind, GridReplace, GridFindUpdateUI, GridReplaceUpdateUI" )]
    [Category( "Grid" )]
    [Description( "Adds find/replace functionality to your grid.")]
	public class GridFindReplaceAgent : GridAgentBase
	{
        public GridFindReplaceAgent()
		{}

        #region Public Properties

        /// <summary>
        /// Working-set key of the optional control-columns collection, read once in OnActivate.
        /// </summary>
        [Description( "The workingset name of the ControlColumns ArrayList" )]
        [Category( "Agent Properties" )]
        public string ControlColumns
        {
            get { return this._controlColumnsName; }
            set { this._controlColumnsName = value; }
        }

        /// <summary>
        /// Read by AddMenuItems during activation, so a later change does not add or remove the
        /// menu item; it does affect dialogs created afterwards and the GridFindUpdateUI reply.
        /// </summary>
        [Category( "Agent Properties" )]
        [Description( "Enables the find capability - the find tab, menu items, shortcuts, etc" )]
        public bool EnableFind
        {
            get
            {
                return this._findEnabled;
            }
            set
            {
                this._findEnabled = value;
            }
        }

        /// <summary>
        /// Used the same way as EnableFind: fixed for the menu at activation, read afresh when a
        /// dialog is created and by GridReplaceUpdateUI.
        /// </summary>
        [Description( "Enables the replace capability - the replace tab, menu items, shortcuts, etc" )]
        [Category( "Agent Properties" )]
        public bool EnableReplace
        {
            get
            {
                return this._replaceEnabled;
            }
            set
            {
                this._replaceEnabled = value;
            }
        }
        #endregion

        #region Public structs

		/// <summary>
		/// Command names matching the four entries in the AgentTargets attribute.
		/// </summary>
		[XmlType( "GridFindReplaceAgentCommands" )]
		public struct Commands
		{
			public const string GridFind = "GridFind";

            public const string GridReplace = "GridReplace";

            public const string GridFindUpdateUI = "GridFindUpdateUI";

            public const string GridReplaceUpdateUI = "GridReplaceUpdateUI";
        }
		
		#endregion

		#region Protected Methods

		/// <summary>
		/// Retrieves the control columns and adds the find and replace menu items.
		/// </summary>
		protected override void OnActivate()
		{
			try
			{
                // Missing control columns are allowed; the dialog factory then receives null.
                if (this.workingSet.Contains(_controlColumnsName))
                {
                    this._controlColumns = (StringCollection) workingSet.GetValue(_controlColumnsName);
                }
                
                // AddMenuItems does its own facilities lookup, so a failure there is also caught
                // and wrapped below.
                AddMenuItems();
            }
			catch (Exception e)
			{
                // Any failure in the lookup or the menu setup is rethrown as an ArgumentException
                // with the original message appended.
                throw new ArgumentException(string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, "GridFindReplace: Error attempting to retrieve or connect to grid component or the grid configuration component: {0}", e.Message));
            }
        }

		#endregion

		#region Private Fields

        /// <summary>
        /// Both capabilities default to on.
        /// </summary>
        bool _findEnabled = true;
        bool _replaceEnabled = true;

		/// <summary>
		/// workingset name of ControlColumns object
		/// </summary>
		private string _controlColumnsName = "ControlColumns";

        private StringCollection _controlColumns;

        /// <summary>
        /// The currently active find replace dialog
        /// </summary>
        private Form _activeDialog = null;

		#endregion

		#region Private Methods

        /// <summary>
        /// A new dialog is created only when none is open; the final factory argument is false here
        /// and true in OnReplace.
        /// </summary>
        private void OnFind(object sender, EventArgs e)
        {
            // If a dialog opened by Replace is still open, Find shows that same dialog rather than
            // creating another.
            if (this._activeDialog == null)
            {
                this._activeDialog = FindReplaceDialogFactory.CreateFindReplaceDialog(this.EnableFind, this.EnableReplace, 
                    this.GridReference, this._controlColumns, false);
                this._activeDialog.Closed += new EventHandler(_activeDialog_Closed);
            }
            // The owner is reset on every show to the grid's top-level control, cast to Form.
            this._activeDialog.Owner = (Form) this.GridReference.TopLevelControl;
            this._activeDialog.Show();
            // Activate brings an already visible dialog to the front.
            this._activeDialog.Activate();
        }

        private void OnReplace(object sender, EventArgs e)
        {	
            if (this._activeDialog == null)
            {
                this._activeDialog = FindReplaceDialogFactory.CreateFindReplaceDialog(this.EnableFind, this.EnableReplace,
                    this.GridReference,this._controlColumns, true);
                this._activeDialog.Closed += new EventHandler(_activeDialog_Closed);
            }
            this._activeDialog.Owner = (Form) this.GridReference.TopLevelControl;
            this._activeDialog.Show();
            this._activeDialog.Activate();
        }

        /// <summary>
        /// Clearing the reference lets the next Find or Replace create a fresh dialog.
        /// </summary>
        private void _activeDialog_Closed(object sender, EventArgs e)
        {
            this._activeDialog = null;
        }

        #region menu

        private void AddMenuItems()
        {
            // The facilities object is used only here and is not stored in a field.
            IGridFacilities gridConfig = (IGridFacilities) this.workingSet.GetValue(string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, Constants.GridConfiguration, this.GridReference.Name));

            if (this.EnableFind)
            {
                // Inside this branch EnableFind is true, so the flag passed is always true.
                gridConfig.AddToMenu(GridSelectionState.All, new MenuItem(Properties.Resources.FindMenuItem, new EventHandler(OnFind),Shortcut.CtrlF), this.EnableFind);
            }

            if (this.EnableReplace)
            {
                // The flag is true only when the Find item was not added just before this one.
                gridConfig.AddToMenu(GridSelectionState.All, new MenuItem(Properties.Resources.ReplaceMenuItem, new EventHandler(OnReplace),Shortcut.CtrlR), !this.EnableFind);
            }
        }

        #endregion
		
		#endregion

		#region Command Handlers

        /// <summary>
        /// Launches the find dialog.
        /// </summary>
        [CommandShortcut( Shortcut.CtrlF )]
        [CommandText( "&Find" )]
        [CommandToolTip( "Launches the find dialog" )]
        private void GridFind( IMessageTypeDescriptorReader reader, object argument )
        {
            // Message-driven entry point; it behaves exactly like choosing the Find menu item.
            OnFind( argument, new EventArgs() );
        }

        /// <summary>
        /// Launches the replace dialog.
        /// </summary>
        [CommandShortcut( Shortcut.CtrlR )]
        [CommandText( "&Replace" )]
        [CommandToolTip( "Launches the replace dialog" )]
        private void GridReplace( IMessageTypeDescriptorReader reader, object argument )
        {
            OnReplace( argument, new EventArgs() );
        }


        /// <summary>
        /// Reports the enabled state of the find command.
        /// </summary>
        [CommandState( "GridFind" )]
        private string GridFindUpdateUI( IMessageTypeDescriptorReader reader, object argument )
        {
            // A new state object is built on each request from _findEnabled alone; whether a
            // dialog is open or what is selected plays no part.
            string replyString;
            CommandState state = new CommandState();
            state.Enabled = this._findEnabled;
            replyString = SettingsCoordinator.GenericSerialize(state);

            string messageId = reader.MessageId;

            SuccessResponse successResponse = new SuccessResponse( messageId );
            successResponse.ReturnParams.Add( new ReturnParam( "CommandState", replyString, "Sage.AOF.CommandState" ) );

            return successResponse.Xml;
        }

        /// <summary>
        /// Reports the enabled state of the replace command.
        /// </summary>
        [CommandState( "GridReplace" )]
        private string GridReplaceUpdateUI( IMessageTypeDescriptorReader reader, object argument )
        {
            // Mirrors GridFindUpdateUI, using _replaceEnabled.
            string replyString;
            CommandState state = new CommandState();
            state.Enabled = this._replaceEnabled;
            replyString = SettingsCoordinator.GenericSerialize( state );

            string messageId = reader.MessageId;

            SuccessResponse successResponse = new SuccessResponse( messageId );
            successResponse.ReturnParams.Add( new ReturnParam( "CommandState", replyString, "Sage.AOF.CommandState" ) );

            return successResponse.Xml;
        }
		#endregion
	}
}
