/*
 * Works like the general organizer but handles only a GridDataBoundGrid. It puts the grid, the two
 * column lists and an optional settings coordinator into a working set, then activates each
 * pipeline agent against it when initialization ends. EndInit calls Activate unless
 * DelayActivation is set. Activate runs SetupWorkingSet first, hands the grid to agents that need
 * it with their refresh held off, and refreshes the grid once at the end. The designer's menu
 * extractor reads ActivationPipeline to build menu items.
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

namespace Sage.Windows.Forms.AOF.Design
{
	/// <summary>
	/// Summary description for GridAgentOrganizerSyncfusion.
	/// </summary>
	[Designer(typeof(GridAgentOrganizerDesigner))]
	[ToolboxItem(true)]
	public class GridAgentOrganizerSyncfusion : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
	{
		private Sage.AOF.WorkingSet _workingSet;
		/// <summary>
		/// Every element must implement IAgent for the activation loop, and MenuExtractor also
		/// reads each element as an IComponent.
		/// </summary>
		private ArrayList _activatedAgentsList = new ArrayList();
		private object _grid;
		private string _gridName = "Grid";
		private string _settingsCoordinatorName = "SettingsCoordinator";
		/// <summary>
		/// True only after SetupWorkingSet has created and registered the coordinator itself.
		/// </summary>
		private bool _bDisposeSettingsCoordinator = false;
		private string _bucketName = "";
		private StringCollection _controlColumns = new StringCollection();
		private StringCollection _requiredColumns = new StringCollection();
		private string _controlColumnsName = "ControlColumns";
		private string _requiredColumnsName = "RequiredColumns";
		/// <summary>
		/// When true, EndInit leaves activation to an explicit Activate call.
		/// </summary>
		private bool _delayActivation;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public GridAgentOrganizerSyncfusion(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}

		public GridAgentOrganizerSyncfusion()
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
		public Sage.AOF.WorkingSet workingSet
		{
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
				// The coordinator is looked up by name, which requires the working set to be a
				// WorkingSetV1 at this point.
				if (_bDisposeSettingsCoordinator)
					((Sage.AOF.SettingsCoordinator)((Sage.AOF.WorkingSetV1)workingSet).GetValue(_settingsCoordinatorName)).Dispose();

				if(components != null)
				{
					components.Dispose();
				}
				// Pipeline elements that implement IDisposable are owned by the organizer and
				// disposed with it.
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

		public void Activate()
		{
			// grid is null when _grid holds any other type, and the final refresh is then skipped.
			GridDataBoundGrid grid = _grid as GridDataBoundGrid;

			try
			{
				SetupWorkingSet();
				// Agents run in pipeline order; if one throws, the rest are skipped but the
				// finally block still runs.
				foreach (IAgent agent in _activatedAgentsList)
				{
					IRequireGridDataBoundGrid requiresGridDataBoundGrid = agent as IRequireGridDataBoundGrid;
					if (requiresGridDataBoundGrid != null)
					{
						requiresGridDataBoundGrid.GridReference = grid;
						if (grid != null)
							requiresGridDataBoundGrid.Grid = grid.Name;
						// Redraws are suppressed while agents configure the grid, and the one
						// Refresh in the finally block updates the display.
						requiresGridDataBoundGrid.GridRefreshEnabled = false;
					}
					agent.Activate(_workingSet);
				}
			}
			finally
			{
				// Refresh is re-enabled on every agent, not only on those reached, so none stays
				// disabled after a failure.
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
		/// Runs after all designer-assigned properties are set. It does nothing in design mode or
		/// when no working set was assigned.
		/// </summary>
		public void EndInit() 
		{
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
				// A failure is shown in a message box so that form loading continues.
				MessageBox.Show(string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, "A Grid agent failed to initialize. {0}", ex.Message));
			}
		}
		#endregion
		
		/// <summary>
		/// Adds only entries whose name is non-empty and whose key is absent, so values already in
		/// the working set win. A coordinator is created only when both the bucket name and the
		/// coordinator name are non-empty.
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
