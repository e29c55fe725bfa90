/*
 * Collects a grid, a list of agents and shared settings, puts them into a working set, and
 * activates each agent against that working set once form initialization ends. EndInit calls
 * Activate unless activation is delayed. Activate chooses a path by the grid's runtime type, and
 * SetupWorkingSet fills any missing working-set entries. Each agent then receives the grid and the
 * working set in pipeline order, with its grid refresh held off until the grid is refreshed once
 * at the end. Dispose releases the agents and any settings coordinator this organizer created.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Windows.Forms;
using Sage.Windows.Forms.AOF.Properties;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using Sage.AOF;
using Sage.Windows.Forms.AOF;
using Syncfusion.Windows.Forms.Grid;
using Telerik.WinControls.UI;

namespace Sage.Windows.Forms.AOF.Design
{
	/// <summary>
	/// Summary description for GridAgentOrganizer.
	/// </summary>
	[Designer(typeof(GridAgentOrganizerDesigner))][ToolboxItem(true)]
	public class GridAgentOrganizer : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
	{
		private Sage.AOF.WorkingSet _workingSet;
		/// <summary>
		/// Agents activated in list order. Every element must implement IAgent, because the
		/// activation loops cast each element to it. Elements that implement IDisposable are
		/// disposed together with the organizer.
		/// </summary>
		private ArrayList _activatedAgentsList = new ArrayList();
		private object _grid;
		private string _gridName = "Grid";
		private string _settingsCoordinatorName = "SettingsCoordinator";
		/// <summary>
		/// Set only when SetupWorkingSet created the coordinator itself, so a coordinator already
		/// in the working set under the same name is never disposed here.
		/// </summary>
		private bool _bDisposeSettingsCoordinator = false;
		/// <summary>
		/// While this stays empty, SetupWorkingSet creates no settings coordinator.
		/// </summary>
		private string _bucketName = "";
		private StringCollection _controlColumns = new StringCollection();
		private StringCollection _requiredColumns = new StringCollection();
		private string _controlColumnsName = "ControlColumns";
		private string _requiredColumnsName = "RequiredColumns";
		/// <summary>
		/// When true, EndInit skips activation and the owner must call Activate itself.
		/// </summary>
		private bool _delayActivation;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public GridAgentOrganizer(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}

		public GridAgentOrganizer()
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			InitializeComponent();
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[RefreshProperties(RefreshProperties.All)]
		[Localizable(true)]
		public StringCollection ControlColumns
		{
			get
			{
				return _controlColumns; 
			}
			set
			{
				_controlColumns = value; 
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[RefreshProperties(RefreshProperties.All)]
		[Localizable(true)]
		public StringCollection RequiredColumns
		{
			get
			{
				return _requiredColumns; 
			}
			set
			{
				_requiredColumns = value; 
			}
		}

		[Category("Agent Properties"), Description("Setting this to true allows you to control when the grid agents are activated.  Settings this to false causes this organizer to immediately activate the agents.")]
		public bool DelayActivation
		{
			get {return _delayActivation;}
			set {_delayActivation = value;}
		}

		[Browsable(false)]
		public Sage.AOF.WorkingSet workingSet		{
			get {return _workingSet;}
			set {_workingSet = value;}
		}
		
		[Browsable(false)]
		public string GridName
		{
			get{return _gridName;}
			set{_gridName = value;}
		}

		[Browsable(false)]
		public string ControlColumnsName
		{
			get{return _controlColumnsName;}
			set{_controlColumnsName = value;}
		}
		
		[Browsable(false)]
		public string RequiredColumnsName
		{
			get{return _requiredColumnsName;}
			set{_requiredColumnsName = value;}
		}

		[Browsable(false)]
		public string SettingsCoordinatorName
		{
			get{return _settingsCoordinatorName;}
			set{_settingsCoordinatorName = value;}
		}

		[Browsable(false)]
		public object Grid
		{
			get {return _grid;}
			set {_grid = value;}
		}

		[Browsable(false)]
		public string BucketName
		{
			get{return _bucketName;}
			set{_bucketName = value;}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), RefreshProperties(RefreshProperties.All), Localizable(true)]
		public ArrayList ActivationPipeline
		{
			get {return _activatedAgentsList;}
			set {_activatedAgentsList = value;}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The coordinator is looked up again by name instead of being kept in a field, so
				// the working set must be a WorkingSetV1 when the organizer is disposed.
				if (_bDisposeSettingsCoordinator)
					((Sage.AOF.SettingsCoordinator)((Sage.AOF.WorkingSetV1)workingSet).GetValue(_settingsCoordinatorName)).Dispose();

				if(components != null)
				{
					components.Dispose();
				}
				// Agents are disposed after the coordinator and the component container.
				foreach (object agent in _activatedAgentsList)
				{
					IDisposable disposable = agent as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion

		/// <summary>
		/// Only a GridDataBoundGrid or a RadGridView leads to activation; with any other grid
		/// object, or none, the call does nothing.
		/// </summary>
		public void Activate()
		{
			var syncfusionGrid = _grid as GridDataBoundGrid;
			if (syncfusionGrid != null)
			{
				Activate(syncfusionGrid);
				return;
			}
			var radGrid = _grid as RadGridView;
			if (radGrid != null)
			{
				Activate(radGrid);
			}
		}

		private void Activate(RadGridView grid)
		{
			// If one agent throws, the agents after it are not activated, but the finally block
			// still restores refresh and redraws the grid.
			try
			{
				SetupWorkingSet();
				foreach (IAgent agent in _activatedAgentsList)
				{
					IRequireRadGridView requiresGridView = agent as IRequireRadGridView;
					if (requiresGridView != null)
					{
						requiresGridView.GridReference = grid;
						requiresGridView.Grid = requiresGridView.GridReference.Name;
						// Refresh is held off so the agent's changes are not redrawn one by one;
						// the single grid.Refresh in the finally block brings the display up to
						// date.
						requiresGridView.GridRefreshEnabled = false;
					}
					// Every agent is activated, including those that take no grid.
					agent.Activate(_workingSet);
				}
			}
			finally
			{
				// Refresh is restored on all agents, including those after a failing one, so no
				// agent is left with refresh disabled.
				foreach (IAgent agent in _activatedAgentsList)
				{
					IRequireRadGridView requiresGridView = agent as IRequireRadGridView;
					if (requiresGridView != null)
					{
						requiresGridView.GridRefreshEnabled = true;
					}
				}
				// Synchronize grid with the model
				if (grid != null)
				{
					grid.Refresh();
				}
			}
		}

		/// <summary>
		/// Follows the same sequence as the RadGridView overload, using the
		/// IRequireGridDataBoundGrid contract instead.
		/// </summary>
		private void Activate(GridDataBoundGrid grid)
		{
			try
			{
				SetupWorkingSet();
				foreach (IAgent agent in _activatedAgentsList)
				{
					IRequireGridDataBoundGrid requiresGridDataBoundGrid = agent as IRequireGridDataBoundGrid;
					if (requiresGridDataBoundGrid != null)
					{
						requiresGridDataBoundGrid.GridReference = grid;
						requiresGridDataBoundGrid.Grid = requiresGridDataBoundGrid.GridReference.Name;
						requiresGridDataBoundGrid.GridRefreshEnabled = false;
					}
					agent.Activate(_workingSet);
				}
			}
			finally
			{
				foreach (IAgent agent in _activatedAgentsList)
				{
					IRequireGridDataBoundGrid requiresGridDataBoundGrid = agent as IRequireGridDataBoundGrid;
					if (requiresGridDataBoundGrid != null)
					{
						requiresGridDataBoundGrid.GridRefreshEnabled = true;
					}
				}
				// Synchronize grid with the model
				if (grid != null)
				{
					grid.Refresh();
				}
			}
		}

		#region ISupportInitialize Members
		public void BeginInit() { }

		/// <summary>
		/// Runs once the form's designer-generated initialization has assigned every property, so
		/// activation sees the final settings.
		/// </summary>
		public void EndInit() 
		{
			// In the designer no agent is activated.
			if (DesignMode)
			{
				return;
			}

			if (_workingSet == null)
				return;

			try
			{
				if (!_delayActivation)
					Activate();
			}
			catch (Exception ex)
			{
				// An activation failure is shown in a message box instead of propagating, so the
				// form still loads.
				MessageBox.Show(string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, "A Grid agent failed to initialize. {0}", ex.Message));
			}
		}
		#endregion
		
		/// <summary>
		/// An entry is added only when its name is non-empty and its key is not present yet, so
		/// values placed in the working set beforehand take precedence and repeated activation adds
		/// nothing twice. For example, with the default names and an empty bucket name, the working
		/// set gains "Grid", "ControlColumns" and "RequiredColumns" but no "SettingsCoordinator".
		/// </summary>
		private void SetupWorkingSet()
		{
			if (_workingSet == null)
				return;

			if (_gridName.Length > 0 && !_workingSet.Contains(_gridName))
				_workingSet.AddValue(_gridName, _grid);

			if (_bucketName.Length > 0 && _settingsCoordinatorName.Length > 0 && !_workingSet.Contains(_settingsCoordinatorName))
			{
				Sage.AOF.SettingsCoordinator settingsCoordinator = new Sage.AOF.SettingsCoordinator(workingSet);
				settingsCoordinator.BucketName = _bucketName;
				_workingSet.AddValue(_settingsCoordinatorName, settingsCoordinator);
				_bDisposeSettingsCoordinator = true;
			}

			if (_controlColumnsName.Length > 0 && !_workingSet.Contains(_controlColumnsName))
				_workingSet.AddValue(_controlColumnsName, _controlColumns);

			if (_requiredColumnsName.Length > 0 && !_workingSet.Contains(_requiredColumnsName))
				_workingSet.AddValue(_requiredColumnsName, _requiredColumns);
		}
	}
}
