/*
 * Shows the existing jobs in a read-only grid bound to the job table held in the shared working
 * set. It offers four ways to add jobs: New and Edit open the Job Central wizard, and Import
 * Estimates and Copy Job invoke provider tasks. InitializeControls does nothing unless the working
 * set marks JCM as existing. Otherwise it subscribes to the app shell's active task registry,
 * decides whether to show the tax.prx warning, binds the grid and then activates the grid agents.
 * After a wizard closes, or after the import or copy task unregisters, the job list is fetched
 * again through the ServiceProxy, imported into the working set and rebound. Dispose removes the
 * registry subscription.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Sage.Business.CRE;
using Sage.AOF;
using Sage.UI.AppShell;
using Sage.Windows.Forms.CRE.JobCost.JobCentral;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Windows.Forms.CRE.SetupCentral;
using Syncfusion.Windows.Forms.Grid;
using Sage.Business.AOF;
using Sage.ELNETIA.JobCost.Public;
using Sage.Windows.Forms.AOF.MINOVIO;




namespace Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages
{
	/// <summary>
	/// Wizard page listing the existing jobs and offering ways to set up new ones.
	/// </summary>
	public class JobSetupWindow : JCWizardBaseElement
	{
        #region Delegates

        /// <summary>
        /// Carries the job format to subscribers; _CheckJobFormat is the only caller and always
        /// passes JF_UNKNOWN.
        /// </summary>
        public delegate void JobFormatWriteEventHandler(object sender, JCShared.JobFormat option);

        #endregion

        #region Event Handlers

        /// <summary>
        /// Raised before New Job and Import Estimates when no job format has been chosen yet; with
        /// no subscribers nothing happens.
        /// </summary>
        public event JobFormatWriteEventHandler JobFormatWrite;

        #endregion

		#region Variables

		private Label			_manualSetupLabel;
		private Label			_alternateSetupLabel;
		private GridDataBoundGrid	_existingJobsGrid;
		private Label			_manualInfoLabel;
        private Label           _prxErrorLabel;
		private Button			_newJobButton;
		private Button			_editJobButton;
		private System.ComponentModel.IContainer	components;
		private GridBoundColumn _JOB_gridBoundColumn;
		private GridBoundColumn _JDESC_gridBoundColumn;
		private Panel			_alternateSetupPanel;
		private Button			_importEstimatesButton;
		private Button			_copyJobButton;
		private Label			_importEstimatesLabel;
		private Label			_copyJobLabel;
        /// <summary>
        /// These three agents run in the order they were added to the organizer's
        /// ActivationPipeline when _ActivateAgents calls Activate.
        /// </summary>
        private Sage.Windows.Forms.AOF.GridReadOnlyAgent _jobSetupGridReadOnlyAgent;
        private Sage.Windows.Forms.AOF.Design.GridAgentOrganizer _jobSetupGridAgentOrganizer;
        private Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion _jobSetupGridColumnSaverAgent;
        private Sage.Windows.Forms.AOF.GridFacilitiesAgent _jobSetupGridFacilitiesAgent;

        // Task IDs of new Job Central tasks
        private const string JC_ImportEstimate_TaskID = "a20423b3-a156-465a-8ee8-ffb903877c94";
		/// <summary>
		/// Used both to invoke the copy task and to recognise its unregistration in
		/// ActiveTaskRegistry_RegistryChanged, so the two uses must stay the same value.
		/// </summary>
		private const string JC_CopyJob_TaskID = "3dd98ad7-2945-4f53-89c7-2f2d1e01182a";
		/// <summary>
		/// Provider file passed to InvokeProviderTask together with either task ID.
		/// </summary>
		private const string JC_Provider_Filename = "JCProvider.acx";

		// Variables for JobCentral custom control
        JobCentralTask _jobCentralTask = null;

		// Provider whose registry change events this page listens to
		private IActiveTaskRegistryProvider _registryProvider = null;

		#endregion


		#region Constructors & Destructors

		/// <summary>
		/// Only builds the controls here; data binding, the registry subscription and agent
		/// activation wait for InitializeControls.
		/// </summary>
		public JobSetupWindow(object oWorkingSet)
			: base(oWorkingSet)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed resources are released only on an explicit Dispose, not from a finalizer.
			if (disposing)
			{
				if( components != null )
                {
					components.Dispose();

                    // The Job Central task exists only if the JobCentralTask property was read by
                    // a button click.
                    if (_jobCentralTask != null)
                        _jobCentralTask.ReleaseResources();
                }

                if (_jobSetupGridAgentOrganizer != null)
                    _jobSetupGridAgentOrganizer.Dispose();

                // Unsubscribing stops the registry from calling back into a disposed page; the
                // field is null when InitializeControls returned early or found no app shell.
                if (_registryProvider != null)
                {
                    _registryProvider.ActiveTaskRegistry.RegistryChanged -= new ActiveTaskRegistryChangedHandler(ActiveTaskRegistry_RegistryChanged);
                    _registryProvider = null;
                }
            }
			// The base class is disposed in every case, whatever the disposing flag.
			base.Dispose( disposing );
		}

		#endregion




		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this._existingJobsGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this._JOB_gridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this._JDESC_gridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this._manualSetupLabel = new System.Windows.Forms.Label();
            this._manualInfoLabel = new System.Windows.Forms.Label();
            this._newJobButton = new System.Windows.Forms.Button();
            this._editJobButton = new System.Windows.Forms.Button();
            this._alternateSetupLabel = new System.Windows.Forms.Label();
            this._alternateSetupPanel = new System.Windows.Forms.Panel();
            this._copyJobLabel = new System.Windows.Forms.Label();
            this._importEstimatesLabel = new System.Windows.Forms.Label();
            this._copyJobButton = new System.Windows.Forms.Button();
            this._importEstimatesButton = new System.Windows.Forms.Button();
            this._jobSetupGridReadOnlyAgent = new Sage.Windows.Forms.AOF.GridReadOnlyAgent();
            this._jobSetupGridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer(this.components);
            this._jobSetupGridColumnSaverAgent = new Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion();
            this._jobSetupGridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
            this._prxErrorLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._existingJobsGrid)).BeginInit();
            this._alternateSetupPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._jobSetupGridAgentOrganizer)).BeginInit();
            this.SuspendLayout();
            // 
            // _existingJobsGrid
            // 
            this._existingJobsGrid.AllowDragSelectedCols = true;
            this._existingJobsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._existingJobsGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._existingJobsGrid.GridBoundColumns.Add(this._JOB_gridBoundColumn);
            this._existingJobsGrid.GridBoundColumns.Add(this._JDESC_gridBoundColumn);
            this._existingJobsGrid.Location = new System.Drawing.Point(20, 55);
            this._existingJobsGrid.Name = "_existingJobsGrid";
            this._existingJobsGrid.OptimizeInsertRemoveCells = true;
            this._existingJobsGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.ThinFrame;
            this._existingJobsGrid.Size = new System.Drawing.Size(300, 170);
            this._existingJobsGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
            this._existingJobsGrid.TabIndex = 1;
            this._existingJobsGrid.UseListChangedEvent = true;
            this._existingJobsGrid.MinResizeColSize = 5;
            // 
            // _JOB_gridBoundColumn
            // 
            this._JOB_gridBoundColumn.HeaderText = "[16I]";
            this._JOB_gridBoundColumn.MappingName = "JOB";
            // 
            // _JDESC_gridBoundColumn
            // 
            this._JDESC_gridBoundColumn.HeaderText = "Description";
            this._JDESC_gridBoundColumn.MappingName = "JDESC";
            // 
            // _manualSetupLabel
            // 
            this._manualSetupLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._manualSetupLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._manualSetupLabel.Location = new System.Drawing.Point(0, 0);
            this._manualSetupLabel.Name = "_manualSetupLabel";
            this._manualSetupLabel.Size = new System.Drawing.Size(300, 23);
            this._manualSetupLabel.TabIndex = 3;
            this._manualSetupLabel.Text = "Manual [16I] Setup";
            this._manualSetupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _manualInfoLabel
            // 
            this._manualInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._manualInfoLabel.Location = new System.Drawing.Point(20, 25);
            this._manualInfoLabel.Name = "_manualInfoLabel";
            this._manualInfoLabel.Size = new System.Drawing.Size(450, 25);
            this._manualInfoLabel.TabIndex = 4;
            this._manualInfoLabel.Text = "Below is a list of [16P] you\'ve set up";
            this._manualInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _newJobButton
            // 
            this._newJobButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._newJobButton.BackColor = System.Drawing.SystemColors.Window;
            this._newJobButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._newJobButton.Location = new System.Drawing.Point(335, 100);
            this._newJobButton.Name = "_newJobButton";
            this._newJobButton.Size = new System.Drawing.Size(150, 23);
            this._newJobButton.TabIndex = 5;
            this._newJobButton.Text = "New [16I]...";
            this._newJobButton.Click += new System.EventHandler(this._newJobButton_Click);
            // 
            // _editJobButton
            // 
            this._editJobButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._editJobButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._editJobButton.Location = new System.Drawing.Point(335, 130);
            this._editJobButton.Name = "_editJobButton";
            this._editJobButton.Size = new System.Drawing.Size(150, 23);
            this._editJobButton.TabIndex = 6;
            this._editJobButton.Text = "Edit [16I]...";
            this._editJobButton.Click += new System.EventHandler(this._editJobButton_Click);
            // 
            // _alternateSetupLabel
            // 
            this._alternateSetupLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._alternateSetupLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._alternateSetupLabel.Location = new System.Drawing.Point(0, 285);
            this._alternateSetupLabel.Name = "_alternateSetupLabel";
            this._alternateSetupLabel.Size = new System.Drawing.Size(300, 23);
            this._alternateSetupLabel.TabIndex = 7;
            this._alternateSetupLabel.Text = "Alternate [16I] Setup";
            this._alternateSetupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _alternateSetupPanel
            // 
            this._alternateSetupPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._alternateSetupPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._alternateSetupPanel.Controls.Add(this._copyJobLabel);
            this._alternateSetupPanel.Controls.Add(this._importEstimatesLabel);
            this._alternateSetupPanel.Controls.Add(this._copyJobButton);
            this._alternateSetupPanel.Controls.Add(this._importEstimatesButton);
            this._alternateSetupPanel.Location = new System.Drawing.Point(10, 310);
            this._alternateSetupPanel.Name = "_alternateSetupPanel";
            this._alternateSetupPanel.Size = new System.Drawing.Size(480, 80);
            this._alternateSetupPanel.TabIndex = 8;
            // 
            // _copyJobLabel
            // 
            this._copyJobLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._copyJobLabel.Location = new System.Drawing.Point(170, 45);
            this._copyJobLabel.Name = "_copyJobLabel";
            this._copyJobLabel.Size = new System.Drawing.Size(300, 23);
            this._copyJobLabel.TabIndex = 3;
            this._copyJobLabel.Text = "Copy job...";
            this._copyJobLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _importEstimatesLabel
            // 
            this._importEstimatesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._importEstimatesLabel.Location = new System.Drawing.Point(170, 10);
            this._importEstimatesLabel.Name = "_importEstimatesLabel";
            this._importEstimatesLabel.Size = new System.Drawing.Size(300, 23);
            this._importEstimatesLabel.TabIndex = 2;
            this._importEstimatesLabel.Text = "Import Estimates...";
            this._importEstimatesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _copyJobButton
            // 
            this._copyJobButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._copyJobButton.Location = new System.Drawing.Point(10, 45);
            this._copyJobButton.Name = "_copyJobButton";
            this._copyJobButton.Size = new System.Drawing.Size(150, 23);
            this._copyJobButton.TabIndex = 1;
            this._copyJobButton.Text = "Copy [16I]...";
            this._copyJobButton.Click += new System.EventHandler(this._copyJobButton_Click);
            // 
            // _importEstimatesButton
            // 
            this._importEstimatesButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._importEstimatesButton.Location = new System.Drawing.Point(10, 10);
            this._importEstimatesButton.Name = "_importEstimatesButton";
            this._importEstimatesButton.Size = new System.Drawing.Size(150, 23);
            this._importEstimatesButton.TabIndex = 0;
            this._importEstimatesButton.Text = "Import Estimates...";
            this._importEstimatesButton.Click += new System.EventHandler(this._importEstimatesButton_Click);
            // 
            // _jobSetupGridReadOnlyAgent
            // 
            this._jobSetupGridReadOnlyAgent.BestFitInterval = 1500;
            this._jobSetupGridReadOnlyAgent.ControlExtender = "ControlExtender";
            this._jobSetupGridReadOnlyAgent.InstanceName = "_jobSetupGridReadOnlyAgent";
            this._jobSetupGridReadOnlyAgent.RowSelectionMode = Sage.Windows.Forms.AOF.RowSelectionModes.None;
            // 
            // _jobSetupGridAgentOrganizer
            // 
            this._jobSetupGridAgentOrganizer.ActivationPipeline.Add(this._jobSetupGridReadOnlyAgent);
            this._jobSetupGridAgentOrganizer.ActivationPipeline.Add(this._jobSetupGridColumnSaverAgent);
            this._jobSetupGridAgentOrganizer.ActivationPipeline.Add(this._jobSetupGridFacilitiesAgent);
            this._jobSetupGridAgentOrganizer.BucketName = settingsCoordinator;
            this._jobSetupGridAgentOrganizer.ControlColumnsName = "JobSetupControlColumns";
            this._jobSetupGridAgentOrganizer.DelayActivation = false;
            this._jobSetupGridAgentOrganizer.Grid = this._existingJobsGrid;
            this._jobSetupGridAgentOrganizer.GridName = "_existingJobsGrid";
            this._jobSetupGridAgentOrganizer.RequiredColumnsName = "JobSetupRequiredColumns";
            this._jobSetupGridAgentOrganizer.SettingsCoordinatorName = settingsCoordinator;
            this._jobSetupGridAgentOrganizer.workingSet = null;
            // 
            // _jobSetupGridColumnSaverAgent
            // 
            this._jobSetupGridColumnSaverAgent.InstanceName = "_jobSetupGridColumnSaverAgent";
            this._jobSetupGridColumnSaverAgent.SettingsCoordinator = settingsCoordinator;
            // 
            // _jobSetupGridFacilitiesAgent
            // 
            this._jobSetupGridFacilitiesAgent.BufferColumn = "";
            this._jobSetupGridFacilitiesAgent.ControlColumns = "JobSetupControlColumns";
            this._jobSetupGridFacilitiesAgent.FillLastColumn = true;
            this._jobSetupGridFacilitiesAgent.GridHelp = "GridHelp";
            this._jobSetupGridFacilitiesAgent.InstanceName = "_jobSetupGridFacilitiesAgent";
            this._jobSetupGridFacilitiesAgent.RowHeaderWidth = 20;
            this._jobSetupGridFacilitiesAgent.SelectAll = true;
            
            _prxErrorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | 
                System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            _prxErrorLabel.Location = new System.Drawing.Point(20, 232);
            _prxErrorLabel.Name = "_prxErrorLabel";
            _prxErrorLabel.Size = new System.Drawing.Size(450, 50);
            _prxErrorLabel.TabIndex = 9;
            _prxErrorLabel.Text = "tax.prx file is missing...";

            // 
            // JobSetupWindow
            // 
            this.Controls.Add(this._prxErrorLabel);
            this.Controls.Add(this._alternateSetupPanel);
            this.Controls.Add(this._alternateSetupLabel);
            this.Controls.Add(this._editJobButton);
            this.Controls.Add(this._newJobButton);
            this.Controls.Add(this._manualInfoLabel);
            this.Controls.Add(this._manualSetupLabel);
            this.Controls.Add(this._existingJobsGrid);
            this.Name = "JobSetupWindow";
            this.Size = new System.Drawing.Size(500, 400);
            ((System.ComponentModel.ISupportInitialize)(this._existingJobsGrid)).EndInit();
            this._alternateSetupPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._jobSetupGridAgentOrganizer)).EndInit();
            this.ResumeLayout(false);
        }

		#endregion




		#region Overridden Methods

		/// <summary>
		/// Sets the properties for the Window and any of its children
		/// </summary>
		protected override void SetupWindowText()
		{
            // The formatting service rewrites the designer captions of the four buttons; the other
            // labels take their text from TextService keys.
            Sage.Business.CRE.FormattingService fs = new Sage.Business.CRE.FormattingService();
            StringCollection errors = new StringCollection();

			errors.Add(TextService.GetText("//JobSetupPage//DidYaKnow/TipText"));

			Description = TextService.GetText("//JobSetupPage//PageDescription");
			_manualSetupLabel.Text = TextService.GetText("//JobSetupPage/ManualSetup/SetupText");
			_manualInfoLabel.Text = TextService.GetText("//JobSetupPage/ManualSetup/InfoText");
			
			_newJobButton.Text = fs.ReplaceDescriptions(_newJobButton.Text);
			_editJobButton.Text = fs.ReplaceDescriptions(_editJobButton.Text);

            // Only the text and colour are set here; whether the label is visible is decided in
            // _InitializePRXErrorLabel.
            _prxErrorLabel.Text = TextService.GetText("//JobSetupPage/ManualSetup/PRXErrorText");
            _prxErrorLabel.ForeColor = Color.Red;

			_alternateSetupLabel.Text = TextService.GetText("//JobSetupPage/AlternateSetup/SetupText");
			_importEstimatesLabel.Text = TextService.GetText("//JobSetupPage/AlternateSetup/ImportEstimatesText");
			_copyJobLabel.Text = TextService.GetText("//JobSetupPage/AlternateSetup/CopyJobText");

			_importEstimatesButton.Text = fs.ReplaceDescriptions(_importEstimatesButton.Text);
			_copyJobButton.Text = fs.ReplaceDescriptions(_copyJobButton.Text);
		}

		/// <summary>
		/// Initializes the grid and data
		/// </summary>
		protected override void InitializeControls()
		{
			WorkingSet ws = WorkingSetReference();

			// Check for needed ws stuff
			bool jcmExists = false;
			// A missing key counts the same as false, and the page then stays unbound.
			// RefreshControls then finds a null DataSource and disables Edit.
			if (ws.Contains("JCMExists"))
				jcmExists = (bool)ws.GetValue("JCMExists");
			if (!jcmExists)
				return;

			// Register for Job Central changed events
			if (ws.Contains("AppShell"))
			{
				IAppShell appShell = (IAppShell)ws.GetValue("AppShell");
				if (appShell != null)
				{
					// The app shell is cast straight to the provider interface, and the provider
					// is kept so that Dispose can unsubscribe from the same registry.
					IActiveTaskRegistryProvider provider = (IActiveTaskRegistryProvider)appShell;
					provider.ActiveTaskRegistry.RegistryChanged += new ActiveTaskRegistryChangedHandler(ActiveTaskRegistry_RegistryChanged);
					_registryProvider = provider;
				}
			}

			// Initialize the controls
            _InitializePRXErrorLabel();
			// The grid is bound before the agents start, so the agents act on a grid that already
			// has its data.
			_InitializeGrid();
			_ActivateAgents();
		}

		/// <summary>
		/// Refresh the controls
		/// </summary>
		protected override void RefreshControls()
		{
			// In preview mode the Edit button keeps whatever state it had.
			if (PreviewMode)
				return;

			// Edit is enabled only when at least one job row exists. For example, a null table or
			// a table with 0 rows disables it, and 3 rows enable it.
			DataTable dt = (DataTable)_existingJobsGrid.DataSource;
			if (dt == null || dt.Rows.Count == 0)
				_editJobButton.Enabled = false;
			else
				_editJobButton.Enabled = true;

		}

		#endregion


		#region Initialization Methods

        /// <summary>
        /// The warning shows only when _PRXFileMissing returns true.
        /// </summary>
        private void _InitializePRXErrorLabel()
        {
            if (_PRXFileMissing())
            {
                _prxErrorLabel.Show();
            }
            else
            {
                _prxErrorLabel.Hide();
            }
        }

		/// <summary>
		/// Initialize the grid with the necessary bindings and settings
		/// </summary>
		private void _InitializeGrid()
		{
			WorkingSet ws = WorkingSetReference();

			// Determine if JOB exists already, if not - this page still needs to be shown but the list
			//   of existing jobs will be empty
			if (ws.Contains(JCServiceConstants.JobTableName))
			{
				// When the working set has no job table, the grid keeps whatever DataSource it
				// already had.
				if (_existingJobsGrid != null)
				{
					DataTable dt = (DataTable)ws.GetValue(JCServiceConstants.JobTableName);

					// Reset the datasource so the grid rebinds to the current table.
					_existingJobsGrid.DataSource = null;
					_existingJobsGrid.DataSource = dt;
				}
			}
		}

        /// <summary>
        /// Activates the grid agents and agent organizer
        /// </summary>
        private void _ActivateAgents()
        {
            // The grid is stored under its control Name, "_existingJobsGrid", which matches the
            // organizer's GridName.
            WorkingSet ws = WorkingSetReference();

            // NOTE:  Some AOF components (e.g. GridColumnSaverAgent and GridFacilitiesAgent) are currently 
            // coded to locate the grid control from its hosting container (i.e. the hosting form or control). 
            // These components will NOT to work if the grid being referenced is not located on a wizard hosting 
            // form or control. 
            //
            // For now, we will support this by explicitly placing the grid in the working set
            // under the name by which the hosted agents will look for it.
            ws.SetValue(this._existingJobsGrid.Name, this._existingJobsGrid);

            // NOTE:  We explicitly set the working set on the agent organizer before we start
            // the agents. Because of the invoked activation feature in the base agent, there is a chance
            // the agent might attempt to activate on the same thread that constructs the new  instance.        
            // If the working set needed by the agent is not there during agent construction, the activation
            // will fail. To avoid this we set the working set here  before explicitly starting the agents.
            _jobSetupGridAgentOrganizer.workingSet = ws;
            // Activation must come after workingSet is set, as the note above explains.
            _jobSetupGridAgentOrganizer.Activate();
        }
        #endregion


        #region Helper Routines

        /// <summary>
		/// Get a list of all the jobs
		/// </summary>
		private void _RefreshJobList()
		{
			WorkingSet ws = WorkingSetReference();

			// Refresh the job list
			if (ws.Contains("ServiceProxy"))
			{
				ServiceProxy sp = (ServiceProxy)ws.GetValue("ServiceProxy");
 
			    // The requested output name is the same key _InitializeGrid reads, so importing
			    // the returned values lets the grid rebind to the new table.
			    Hashtable job = sp.ExecuteAndReturn("JC_Entity_Commands:GetAllJobs_GeneralInfo", 
			        new string[] { JCServiceConstants.JobTableName });

                ws.ImportValues(job);

				// Without a ServiceProxy in the working set nothing is fetched or rebound.
				_InitializeGrid();
			}
		}

		/// <summary>
		/// Determine the current job format; if it is not known yet,
		/// raise the JobFormatWrite event so the format can be written.
		/// </summary>
		/// <param name="ws"></param>
		private void _CheckJobFormat(WorkingSet ws)
		{
			JCShared.JobFormat format;
			// The format is read from the working set. Only JF_UNKNOWN leads to the event; any
			// known format returns without raising it.
			format = JCShared.JobFormatSelection(ws);
			if (format == JCShared.JobFormat.JF_UNKNOWN)
			{
				// Call the delegate function to write the format
				if (JobFormatWrite != null)
				{
					JobFormatWrite(this, format);
				}
			}
		}

        /// <summary>
        /// Returns true only when PR is installed (a count above 0), the PR-to-JC interface is
        /// active, and tax.prx is not found. It returns false in every other case, including when
        /// the working set has no ServiceProxy.
        /// </summary>
        private bool _PRXFileMissing()
        {
            WorkingSet ws = WorkingSetReference();
            if (ws.Contains("ServiceProxy"))
            {
                ServiceProxy sp = (ServiceProxy)ws.GetValue("ServiceProxy");

                Hashtable ht = new Hashtable();

                // check if PR installed
                ht.Add("@abbr", "PR");
                Hashtable htb = sp.ExecuteAndReturn("DataFolderConfigurationService:ApplicationInstalled", ht, new string[] { "ApplicationInstalled" });
                if ((int)htb["ApplicationInstalled"] > 0)
                {
                    // check payday interface is turned on
                    AppInterfaceServices prAppIntServices = new AppInterfaceServices();
                    IAppInterface appInterface = null;
                    // Only the returned flag is checked; when it is false the method falls through
                    // and returns false.
                    bool result = prAppIntServices.GetActiveInterfaceInfo("PR", "JC", out appInterface);
                    if (result)
                    {
                        if (PRXExists(sp))
                            return false;
                        else
                            return true;
                    }
                }
            }

            return false;
        }

        private bool PRXExists(Sage.Windows.Forms.CRE.Shared.ServiceProxy sp)
        {
            // Any exception from the service call returns false, which _PRXFileMissing then
            // reports as a missing file.
            try
            {
                // get params for path
                Hashtable ht = new Hashtable();
                ht.Add("@filename", "tax");
                ht.Add("@extension", "prx");

                string[] pathOutputArgs = { "FileExists" };

                Hashtable htReturn = sp.ExecuteAndReturn("DataFolderConfigurationService:FileExists", ht, pathOutputArgs);

                bool exists = false;
                if (htReturn.ContainsKey(pathOutputArgs[0]))
                    exists = (1 == Convert.ToInt16(htReturn[pathOutputArgs[0]]));

                return exists;
            }
            catch (Exception)
            {
            }

            return false;
        }
        #endregion


        #region Job Central Methods

        /// <summary>
        /// Create a JobCentralTask object if not already created
        /// </summary>
        JobCentralTask JobCentralTask
        {
            // Created on first use from the working set's app shell, then reused for every later
            // click until Dispose releases it.
            get
            {
                if (_jobCentralTask == null)
                {
                    WorkingSet ws = WorkingSetReference();
                    IAppShell appShell = (IAppShell)ws.GetValue("AppShell");
                    _jobCentralTask = new JobCentralTask(appShell);
                }

                return _jobCentralTask;
            }
        }

        /// <summary>
        /// The job format is checked first so that a subscriber can write it before any job is
        /// created.
        /// </summary>
        private void _newJobButton_Click(object sender, System.EventArgs e)
        {
            WorkingSet ws = WorkingSetReference();

            // Check if job format needs to be set
            _CheckJobFormat(ws);

            // Launch the Job Central Wizard
            if (ws.Contains("AppShell"))
            {
                IAppShell appShell = (IAppShell)ws.GetValue("AppShell");
                if (appShell != null)
                {
                    try
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        // An empty job number is passed here, while Edit passes the number of the
                        // selected row.
                        JobCentralTask.LaunchJobCentralWizard("");
                        return;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error encountered when launching Job Central: " + ex.Message);
                        return;
                    }
                    finally
                    {
                        // The finally block runs after the return in both the try and the catch,
                        // so the job list and the Edit button state are refreshed whether the
                        // launch succeeded or failed.
                        _RefreshJobList();

                        RefreshControls();

                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                }
            }
        }
        private void _editJobButton_Click(object sender, System.EventArgs e)
        {
            WorkingSet ws = WorkingSetReference();

            // Launch the Job Central Wizard
            if (ws.Contains("AppShell"))
            {
                IAppShell appShell = (IAppShell)ws.GetValue("AppShell");
                if (appShell != null)
                {
                    try
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        // The job number is taken as the text of grid column 1 in the row of the
                        // current cell.
                        string jobNumber = _existingJobsGrid[_existingJobsGrid.CurrentCell.RowIndex, 1].Text;
                        JobCentralTask.LaunchJobCentralWizard(jobNumber);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error encountered when launching Job Central: " + ex.Message);
                        return;
                    }
                    finally
                    {
                        // The list is reloaded after the wizard closes, even when launching it
                        // threw.
                        _RefreshJobList();

                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Like New Job, this makes sure a job format is set before the import task runs.
        /// </summary>
        private void _importEstimatesButton_Click(object sender, System.EventArgs e)
        {
			WorkingSet ws = WorkingSetReference();

			// Check if job format needs to be set
			_CheckJobFormat(ws);

			// Invoke import estimates task if it exists
			Sage.Windows.Forms.CRE.SetupCentral.SharedStaticHelpers.InvokeProviderTask(ws, JC_Provider_Filename, JC_ImportEstimate_TaskID, true);
        }

        /// <summary>
        /// No format check is done here, unlike New Job and Import Estimates.
        /// </summary>
        private void _copyJobButton_Click(object sender, System.EventArgs e)
        {
            WorkingSet ws = WorkingSetReference();

		    // Invoke copy job task if it exists
			Sage.Windows.Forms.CRE.SetupCentral.SharedStaticHelpers.InvokeProviderTask(ws, JC_Provider_Filename, JC_CopyJob_TaskID, true);
        }

		/// <summary>
		/// Runs for every registry change. Only the unregistration of the copy or import task
		/// triggers a reload, and registrations and other tasks are ignored.
		/// </summary>
		private void ActiveTaskRegistry_RegistryChanged(object sender, ActiveTaskRegistryChangedArgs e)
		{
			// Have we unregistered a task?
			if (!e.Registering)
			{
				if ((e.Task.ID == JC_CopyJob_TaskID) ||
					(e.Task.ID == JC_ImportEstimate_TaskID))
				{
					// There is a time here where the service has refreshed its list
					//   of masters but has not repopulated the JC tables with records, so
					//   force a 2 second sleep before refreshing our grid
					System.Threading.Thread.Sleep(2000);

					// The reload fetches fresh job data from the service, and RefreshControls then
					// re-evaluates whether Edit is enabled against the new row count.
					_RefreshJobList();
					RefreshControls();
				}
			}
		}

		#endregion

	}
}
