using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Sage.Data.AOF;
using Sage.Business.AOF;
using Sage.ELNETIA.JobCost.Public;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.Windows.Forms.AOF.Design;
using Sage.Windows.Forms.CRE.Shared;

namespace Sage.Windows.Forms.CRE.JobCost
	{
	/// <summary>
	/// Display a list of existing Jobs.  The user can use this interface to select
	/// a Job to edit OR, they can choose to create a new Job.
	/// </summary>
	public class JobListSelectionForm : Sage.Windows.Forms.Controls.WindowStatePersistForm
		{
		// Class Constants:
		private const int JOB_BILLING_METHOD_GRID_COL = 2;
		private const int JOB_BILLING_LEVEL_GRID_COL = 3;

		// ------------------------ CONTROLS ------------------------
		private System.Windows.Forms.Panel _sizingPanel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private EntityService						_entityService;
		private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid _jobListGrid;
		private Sage.AOF.WorkingSet _workingSet;
		private Sage.Windows.Forms.AOF.Design.GridAgentOrganizer _gridAgentOrganizer;
		private Sage.Windows.Forms.AOF.GridReadOnlyAgent _gridReadOnlyAgent;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn JOB_GridBoundColumn_for_jobListGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn JDESC_GridBoundColumn_for_jobListGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn JBMETH_GridBoundColumn_for_jobListGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn JBLEVEL_GridBoundColumn_for_jobListGrid;
		private Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion _gridColumnSaverAgent;
		private System.Windows.Forms.Button _buttonClose;
		private System.Windows.Forms.Button _buttonNew;
		private System.Windows.Forms.Label _labelInstructions;
		private System.Windows.Forms.Button _buttonEdit;
		private Sage.Windows.Forms.AOF.GridFacilitiesAgent _gridFacilitiesAgent;
		private Sage.Windows.Forms.AOF.AgentControlExtender _agentControlExtender;
		private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent _controlInitializationAgent;
		private bool _bCNInstalled;
		private bool _bActiveCNCExists;
		private JobCentralJobValidator _jobValidator;

		// ------------------------ FIELDS ------------------------
		private string _jobID= "";
		private string _contractID = "";
		private Sage.Data.AOF.IConnectionInfo _accountingConnection;

		//>= Constructor =======================================================
		public JobListSelectionForm (string windowTitle1)
			{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Set window title:
			Text = ((windowTitle1 != null)?(windowTitle1 + " - "):"");
			Text += "Job Selection";

			// Hide the billing method and billing level columns.
			_jobListGrid.SetColHidden(JOB_BILLING_METHOD_GRID_COL, JOB_BILLING_LEVEL_GRID_COL, true);
			}	// end of JobListSelectionForm() Constructor

		//>= Dispose ===========================================================
		protected override void Dispose (bool disposing)
			{
			if (disposing)
				{
				if (components != null)
					{
					components.Dispose();
					}
				if (_controlInitializationAgent != null)
					{
					_controlInitializationAgent.Dispose();
					}
				if (_agentControlExtender != null)
					{
					_agentControlExtender.Dispose();
					}
				if (_gridAgentOrganizer != null)
					{
					_gridAgentOrganizer.Dispose();
					}
				}
			base.Dispose(disposing);
			}	// end of Dispose()

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
			{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(JobListSelectionForm));
			this._sizingPanel = new System.Windows.Forms.Panel();
			this._jobListGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
			this.JOB_GridBoundColumn_for_jobListGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.JBMETH_GridBoundColumn_for_jobListGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.JBLEVEL_GridBoundColumn_for_jobListGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.JDESC_GridBoundColumn_for_jobListGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this._buttonClose = new System.Windows.Forms.Button();
			this._buttonNew = new System.Windows.Forms.Button();
			this._labelInstructions = new System.Windows.Forms.Label();
			this._buttonEdit = new System.Windows.Forms.Button();
			this._workingSet = new Sage.AOF.WorkingSet();
			this._gridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer(this.components);
			this._gridReadOnlyAgent = new Sage.Windows.Forms.AOF.GridReadOnlyAgent();
			this._gridColumnSaverAgent = new Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion();
			this._gridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
			this._agentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
			this._controlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
			this._sizingPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._jobListGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gridAgentOrganizer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._agentControlExtender)).BeginInit();
			this.SuspendLayout();
			// 
			// _sizingPanel
			// 
			this._sizingPanel.BackColor = System.Drawing.SystemColors.Control;
			this._agentControlExtender.SetColumnName(this._sizingPanel, null);
            this._sizingPanel.Controls.Add(this._jobListGrid);
			this._sizingPanel.Controls.Add(this._buttonClose);
			this._sizingPanel.Controls.Add(this._buttonNew);
			this._sizingPanel.Controls.Add(this._labelInstructions);
			this._sizingPanel.Controls.Add(this._buttonEdit);
			this._sizingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._sizingPanel.DockPadding.Bottom = 50;
			this._sizingPanel.DockPadding.Left = 40;
			this._sizingPanel.DockPadding.Right = 140;
			this._sizingPanel.DockPadding.Top = 90;
			this._sizingPanel.Location = new System.Drawing.Point(0, 0);
			this._agentControlExtender.SetMappingName(this._sizingPanel, null);
			this._sizingPanel.Name = "_sizingPanel";
			this._sizingPanel.Size = new System.Drawing.Size(464, 520);
			this._agentControlExtender.SetSourceTableName(this._sizingPanel, null);
			this._sizingPanel.TabIndex = 0;
			this._agentControlExtender.SetTableName(this._sizingPanel, null);
			// 
			// _jobListGrid
			// 
			this._jobListGrid.AllowSelection = Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Row | Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Keyboard;
			this._jobListGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._agentControlExtender.SetColumnName(this._jobListGrid, null);
			this._jobListGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this._jobListGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {this.JOB_GridBoundColumn_for_jobListGrid,
																						 this.JBMETH_GridBoundColumn_for_jobListGrid,
																						 this.JBLEVEL_GridBoundColumn_for_jobListGrid,
																						 this.JDESC_GridBoundColumn_for_jobListGrid});
			this._jobListGrid.ListBoxSelectionMode = System.Windows.Forms.SelectionMode.One;
			this._jobListGrid.Location = new System.Drawing.Point(40, 90);
			this._agentControlExtender.SetMappingName(this._jobListGrid, null);
			this._jobListGrid.MinResizeColSize = 5;
			this._jobListGrid.Name = "_jobListGrid";
			this._jobListGrid.OptimizeInsertRemoveCells = true;
			this._jobListGrid.Properties.BackgroundColor = System.Drawing.SystemColors.Window;
			this._jobListGrid.ResizeRowsBehavior = Syncfusion.Windows.Forms.Grid.GridResizeCellsBehavior.None;
			this._jobListGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GridSelectionBorder;
			this._jobListGrid.Size = new System.Drawing.Size(284, 380);
			this._jobListGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
			this._agentControlExtender.SetSourceTableName(this._jobListGrid, "JCM_MASTER_JOB");
			this._jobListGrid.TabIndex = 1;
			this._agentControlExtender.SetTableName(this._jobListGrid, "JCM_MASTER_JOB");
			this._jobListGrid.Text = "_jobListGrid";
			this._jobListGrid.UseListChangedEvent = true;
			this._jobListGrid.CellDoubleClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this.GridCell_DoubleClick);
			// 
			// JOB_GridBoundColumn_for_jobListGrid
			// 
			this.JOB_GridBoundColumn_for_jobListGrid.HeaderText = "Job";
			this.JOB_GridBoundColumn_for_jobListGrid.MappingName = "JOB";
			this.JOB_GridBoundColumn_for_jobListGrid.StyleInfo.AutoSize = true;
			this.JOB_GridBoundColumn_for_jobListGrid.StyleInfo.CellType = "TextBox";
			this.JOB_GridBoundColumn_for_jobListGrid.StyleInfo.CellValueType = typeof(string);
			this.JOB_GridBoundColumn_for_jobListGrid.StyleInfo.ReadOnly = false;
			this.JOB_GridBoundColumn_for_jobListGrid.StyleInfo.StrictValueType = true;
			this.JOB_GridBoundColumn_for_jobListGrid.StyleInfo.WrapText = false;
			// 
			// JBMETH_GridBoundColumn_for_jobListGrid
			// 
			this.JBMETH_GridBoundColumn_for_jobListGrid.HeaderText = "Billing Method";
			this.JBMETH_GridBoundColumn_for_jobListGrid.MappingName = "JBMETH";
			this.JBMETH_GridBoundColumn_for_jobListGrid.StyleInfo.AutoSize = true;
			this.JBMETH_GridBoundColumn_for_jobListGrid.StyleInfo.CellValueType = typeof(short);
			this.JBMETH_GridBoundColumn_for_jobListGrid.StyleInfo.ReadOnly = false;
			this.JBMETH_GridBoundColumn_for_jobListGrid.StyleInfo.StrictValueType = true;
			this.JBMETH_GridBoundColumn_for_jobListGrid.StyleInfo.ValidateValue.Maximum = ((double)(32767));
			this.JBMETH_GridBoundColumn_for_jobListGrid.StyleInfo.ValidateValue.Minimum = ((double)(-32768));
			this.JBMETH_GridBoundColumn_for_jobListGrid.StyleInfo.ValidateValue.NumberRequired = true;
			this.JBMETH_GridBoundColumn_for_jobListGrid.StyleInfo.WrapText = false;
			// 
			// JBLEVEL_GridBoundColumn_for_jobListGrid
			// 
			this.JBLEVEL_GridBoundColumn_for_jobListGrid.HeaderText = "Billing Level";
			this.JBLEVEL_GridBoundColumn_for_jobListGrid.MappingName = "JBLEVEL";
			this.JBLEVEL_GridBoundColumn_for_jobListGrid.StyleInfo.AutoSize = true;
			this.JBLEVEL_GridBoundColumn_for_jobListGrid.StyleInfo.CellValueType = typeof(short);
			this.JBLEVEL_GridBoundColumn_for_jobListGrid.StyleInfo.ReadOnly = false;
			this.JBLEVEL_GridBoundColumn_for_jobListGrid.StyleInfo.StrictValueType = true;
			this.JBLEVEL_GridBoundColumn_for_jobListGrid.StyleInfo.ValidateValue.Maximum = ((double)(32767));
			this.JBLEVEL_GridBoundColumn_for_jobListGrid.StyleInfo.ValidateValue.Minimum = ((double)(-32768));
			this.JBLEVEL_GridBoundColumn_for_jobListGrid.StyleInfo.ValidateValue.NumberRequired = true;
			this.JBLEVEL_GridBoundColumn_for_jobListGrid.StyleInfo.WrapText = false;
			// 
			// JDESC_GridBoundColumn_for_jobListGrid
			// 
			this.JDESC_GridBoundColumn_for_jobListGrid.HeaderText = "Description";
			this.JDESC_GridBoundColumn_for_jobListGrid.MappingName = "JDESC";
			this.JDESC_GridBoundColumn_for_jobListGrid.StyleInfo.AutoSize = true;
			this.JDESC_GridBoundColumn_for_jobListGrid.StyleInfo.CellType = "TextBox";
			this.JDESC_GridBoundColumn_for_jobListGrid.StyleInfo.CellValueType = typeof(string);
			this.JDESC_GridBoundColumn_for_jobListGrid.StyleInfo.ReadOnly = false;
			this.JDESC_GridBoundColumn_for_jobListGrid.StyleInfo.StrictValueType = true;
			this.JDESC_GridBoundColumn_for_jobListGrid.StyleInfo.WrapText = false;
			// 
			// _buttonClose
			// 
			this._buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this._agentControlExtender.SetColumnName(this._buttonClose, null);
			this._buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._buttonClose.Location = new System.Drawing.Point(360, 184);
			this._agentControlExtender.SetMappingName(this._buttonClose, null);
			this._buttonClose.Name = "_buttonClose";
			this._buttonClose.Size = new System.Drawing.Size(80, 30);
			this._agentControlExtender.SetSourceTableName(this._buttonClose, null);
			this._buttonClose.TabIndex = 4;
			this._agentControlExtender.SetTableName(this._buttonClose, null);
			this._buttonClose.Text = "Cancel";
			// 
			// _buttonNew
			// 
			this._buttonNew.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this._agentControlExtender.SetColumnName(this._buttonNew, null);
			this._buttonNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._buttonNew.Location = new System.Drawing.Point(360, 136);
			this._agentControlExtender.SetMappingName(this._buttonNew, null);
			this._buttonNew.Name = "_buttonNew";
			this._buttonNew.Size = new System.Drawing.Size(80, 30);
			this._agentControlExtender.SetSourceTableName(this._buttonNew, null);
			this._buttonNew.TabIndex = 3;
			this._agentControlExtender.SetTableName(this._buttonNew, null);
			this._buttonNew.Text = "&New Job";
			this._buttonNew.Click += new System.EventHandler(this.ButtonNew_Click);
			// 
			// _labelInstructions
			// 
			this._agentControlExtender.SetColumnName(this._labelInstructions, null);
			this._labelInstructions.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._labelInstructions.Location = new System.Drawing.Point(40, 24);
			this._agentControlExtender.SetMappingName(this._labelInstructions, null);
			this._labelInstructions.Name = "_labelInstructions";
			this._labelInstructions.Size = new System.Drawing.Size(353, 49);
			this._agentControlExtender.SetSourceTableName(this._labelInstructions, null);
			this._labelInstructions.TabIndex = 0;
			this._agentControlExtender.SetTableName(this._labelInstructions, null);
			this._labelInstructions.Text = "Click [New Job] to add a new job, or select a job from the list and click [Edit J" +
				"ob] to edit an existing job.";			
			// 
			// _buttonEdit
			// 
			this._buttonEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this._agentControlExtender.SetColumnName(this._buttonEdit, null);
			this._buttonEdit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._buttonEdit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._buttonEdit.Location = new System.Drawing.Point(360, 88);
			this._agentControlExtender.SetMappingName(this._buttonEdit, null);
			this._buttonEdit.Name = "_buttonEdit";
			this._buttonEdit.Size = new System.Drawing.Size(80, 30);
			this._agentControlExtender.SetSourceTableName(this._buttonEdit, null);
			this._buttonEdit.TabIndex = 2;
			this._agentControlExtender.SetTableName(this._buttonEdit, null);
			this._buttonEdit.Text = "&Edit Job";
			this._buttonEdit.Click += new System.EventHandler(this.ButtonEdit_Click);
			// 
			// _gridAgentOrganizer
			// 
			this._gridAgentOrganizer.ActivationPipeline.Add(this._gridReadOnlyAgent);
			this._gridAgentOrganizer.ActivationPipeline.Add(this._gridColumnSaverAgent);
			this._gridAgentOrganizer.ActivationPipeline.Add(this._gridFacilitiesAgent);
			this._gridAgentOrganizer.BucketName = "String";
			this._gridAgentOrganizer.ControlColumnsName = "ControlColumns";
			this._gridAgentOrganizer.DelayActivation = true;
			this._gridAgentOrganizer.Grid = this._jobListGrid;
			this._gridAgentOrganizer.GridName = "_jobListGrid";
			this._gridAgentOrganizer.RequiredColumnsName = "RequiredColumns";
			this._gridAgentOrganizer.SettingsCoordinatorName = "String";
			this._gridAgentOrganizer.workingSet = this._workingSet;
			// 
			// _gridReadOnlyAgent
			// 
			this._gridReadOnlyAgent.BestFitInterval = 2000;
			this._gridReadOnlyAgent.ControlExtender = "ControlExtender";
			this._gridReadOnlyAgent.InstanceName = "GridReadOnlyAgent";
			this._gridReadOnlyAgent.RowSelectionMode = Sage.Windows.Forms.AOF.RowSelectionModes.None;
			// 
			// _gridColumnSaverAgent
			// 
			this._gridColumnSaverAgent.InstanceName = "GridColumnSaverAgent";
			this._gridColumnSaverAgent.SettingsCoordinator = "String";
			// 
			// _gridFacilitiesAgent
			// 
			this._gridFacilitiesAgent.BufferColumn = "";
			this._gridFacilitiesAgent.ControlColumns = "ControlColumns";
			this._gridFacilitiesAgent.FillLastColumn = true;
			this._gridFacilitiesAgent.GridHelp = "GridHelp";
			this._gridFacilitiesAgent.InstanceName = "GridFacilitiesAgent";
			this._gridFacilitiesAgent.RowHeaderWidth = 20;
			this._gridFacilitiesAgent.SelectAll = true;
			// 
			// _controlInitializationAgent
			// 
			this._controlInitializationAgent.ControlContainer = "ControlContainer";
			this._controlInitializationAgent.ControlExtender = "ControlExtender";
			this._controlInitializationAgent.InstanceName = "ControlInitializationAgent";
			this._controlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.Accounting;
			// 
			// JobListSelectionForm
			// 
			this.AcceptButton = this._buttonEdit;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton = this._buttonClose;
			this.ClientSize = new System.Drawing.Size(464, 520);
			this._agentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this._sizingPanel);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this._agentControlExtender.SetMappingName(this, null);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "JobListSelectionForm";
			this.ShowInTaskbar = false;
			this._agentControlExtender.SetSourceTableName(this, null);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this._agentControlExtender.SetTableName(this, null);
			this.Text = "Job Selection";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeydown);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.JobListSelectionForm_Closing);
			this._sizingPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._jobListGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gridAgentOrganizer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._agentControlExtender)).EndInit();
			this.ResumeLayout(false);

			} // end of InitializeComponent()

		//>= JobID =============================================================
		public string JobID
			{
			get
				{
				return _jobID;
				}	// end of getter

			set
				{
				_jobID = value;
				}	// end of setter
			}	// end of JobID property

		//>= ContractID ========================================================
		public string ContractID
			{
			get
				{
				return _contractID;
				}	// end of getter
			}	// end of ContractID property

		//>= Connection ========================================================
		public IConnectionInfo Connection
			{
			get
				{
				return _accountingConnection;
				}	// end of getter

			set
				{
				_accountingConnection = value;
				}	// end of setter
			}	// end of Connection property

		//>= OnLoad ============================================================
		/// <summary>
		/// Loads the data to fill the Form controls.
		/// This implementation can be thought of as a service routine.
		/// </summary>
		/// <param name="e">Standard .NET EventArgs class.</param>
		protected override void OnLoad(EventArgs e)
			{
			// Instantiate business layer object and its Connection:
			_entityService = new EntityService (Connection);

			try
				{
				// 1) Set Cursor to WAIT Icon:
				Cursor.Current = Cursors.WaitCursor;

				// 3) Load all the Job Billing Info for all the Jobs
				// A) Set up array of called table name(s):
				string[] tables = new string[] {JCServiceConstants.AllJobsBillingInfoTableName};

				// B) Call the BDM CMethod to get the entire "All Job Billing Info" table:
				Hashtable parameters;
				parameters = _entityService.ExecuteAndReturn ("JC_Entity_Commands:GetAllJobs_BillingInfo", tables);

				// C) Set the Working Set with the returned Service table:
				((Sage.AOF.WorkingSetV1)_workingSet).ImportValues (parameters);

				// 4) Load whether or not CN is installed
				// A) Set up the parameter and return table fields
				Hashtable lookUpParameters = new Hashtable();
				lookUpParameters.Add("@abbr", "CN");
				string[] fields = new string[] { "ApplicationInstalled"};

				// B) Call the BDM method to find out if CN is installed
				parameters = _entityService.ExecuteAndReturn("DataFolderConfigurationService:ApplicationInstalled", lookUpParameters, fields);

				// C) Turn the count of CN tables installed in SQL into a boolean for installed/not installed
				_bCNInstalled = ((int)parameters["ApplicationInstalled"]) > 0;

				// 5) Load whether or not the active.CNC file exists
				// A) Set up the parameter and return table fields
				lookUpParameters.Clear();
				lookUpParameters.Add("@filename", "active");
				lookUpParameters.Add("@extension", "CNC");
				fields = new string[] { "FileExists" };

				// B) Call the BDM method to find out if active.cnc exists
				parameters = _entityService.ExecuteAndReturn("DataFolderConfigurationService:FileExists", lookUpParameters, fields);

				// C) Convert the 0/1 boolean return value into a true or false C# boolean.
				_bActiveCNCExists = parameters["FileExists"].Equals(true); 

				// D) Load the job validator used to check and lock the selected job
				_jobValidator = new JobCentralJobValidator(_accountingConnection, "Job Central – Job Selection");

				// 6) Preset the remaining structures, independent of library/pipeline reactions:
				_workingSet.SetValue (_controlInitializationAgent.ControlExtender, _agentControlExtender);
				_workingSet.SetValue (_controlInitializationAgent.ControlContainer, Controls);

				// 8) Bind grid to its data source:
				System.Data.DataTable dataTable = (System.Data.DataTable)_workingSet.GetValue (JCServiceConstants.AllJobsBillingInfoTableName);
				_jobListGrid.DataSource = dataTable;

				// 9) Initialize control population:
				_controlInitializationAgent.Activate (_workingSet);

				// 10) Initialize whole pipeline:
				_gridAgentOrganizer.Activate();
				}	// end of try
			catch (Exception    ee)
				{
				StandardExceptionHandler    exceptionHandler    = new StandardExceptionHandler ("Job Selection List");
				if (false == exceptionHandler.HandleException (ee))
					{
					throw new Exception (ee.Message, ee);
					}	// end of if-then
				}	// end of catch
			finally
				{
				// 13) Reset Cursor to previous icon:
				Cursor.Current = Cursors.Default;
				}

			base.OnLoad (e);
			}	// end of OnLoad()

		//>= Event Handlers ====================================================

		//>= command event handlers =============================================
		private void ButtonNew_Click(object sender, System.EventArgs e)
			{
			JobID = "";			// An empty JobID means a new job is to be created
			DialogResult=DialogResult.OK;
			Close();
			} // end of ButtonNew_Click()

		private void ButtonEdit_Click(object sender, System.EventArgs e)
			{
			// If an existing Job is going into editing mode, then
			// set DialogResult to OK if the job selected is unclaimed/editable.
			// Otherwise keep the form open.
			if (ValidJob())
				{
				DialogResult = DialogResult.OK;
				Close();
				}
			else
                DialogResult = System.Windows.Forms.DialogResult.None;
			}	// end ButtonEdit_Click()

		//>= grid event handlers ================================================
		private void GridCell_DoubleClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
			{
			// If an existing job is selected, then close up this Form
			// if there is a valid selection (i.e. row is greater than 0.)
			if (e.RowIndex != 0)
				{
				ButtonEdit_Click(sender, e);
				}
			}	// end of GridCell_DoubleClick()

		private void JobListSelectionForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
			{
			Sage.AOF.SettingsCoordinator sc = (Sage.AOF.SettingsCoordinator)_workingSet.GetValue("String");
			sc.SaveSettings();
			}	// end of JobListSelectionForm_Closing()

		//>= ValidJob ==========================================================
		private bool ValidJob()
			{
			// Obtain JobID:
			if (_jobListGrid.CurrentCell.RowIndex <= 0)
				return false;
			_jobID = _jobListGrid[_jobListGrid.CurrentCell.RowIndex, 1].Text;
			if (_jobValidator.ValidateAndLock(_jobID))
				{
				_contractID = _jobValidator.ContractID;
				return true;
				}
			else
				return false;
			}	// end of ValidJob()

		//>= OnKeydown =========================================================
		private void	OnKeydown (object sender, KeyEventArgs e)
			{
			if (e.Handled == false)
				{
				// Are we launching job editing mode?
				if (e.KeyCode == Keys.Return)
					{
					// Close up shop if there is a row is selected  - i.e. a row
					// that is not pinned at the top.
					if (_jobListGrid.CurrentCell.RowIndex != 0)
						{
						ButtonEdit_Click(sender, e);
						e.Handled = true;
						}
					}
				else	// ESC key = The user wants to leave JobListSelectionForm:
					if (e.KeyCode == Keys.Escape)
					{
					e.Handled = true;
					Close();
					}
				}
			}	// end of OnKeydown()
		} // end of class
} // end of namespace
