namespace Sage.Windows.Forms.CRE.JobCost.JobCentral
{
	// System
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Data;
	using System.Resources;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using System.Diagnostics;
	using System.Reflection;

	// Sage.AOF
	using Sage.AOF;

	// Sage.Data.AOF
	using Sage.Data.AOF;

    // Sage.Data.CRE
    using Sage.Data.CRE;

	// Sage.Windows.Forms.CRE.Shared
	using Sage.Windows.Forms.CRE.Shared;

	// Sage.Windows.Forms.CRE
	using Sage.Windows.Forms.CRE;

	// Sage.Windows.Forms.Controls.WizardComponent
	using Sage.Windows.Forms.Controls;
	using Sage.Windows.Forms.Controls.WizardComponent;
	using static Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums;

	// Sage.Windows.Forms.CommonLayoutControls
	using Sage.Windows.Forms.CommonLayoutControls;

	// Sage.Windows.Forms.AOF
	using Sage.Windows.Forms.AOF;
	using Sage.UI.AppShell;

	/// <summary>
	/// Job Central wizard frame.
	/// </summary>
	public class JobCentralFrame : Form
	{
		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		public extern static uint MessageBox(
			IntPtr hWnd,
			String text,
			String caption,
			int options);

		// Win32 message box options and results
		private const int MB_YESNO = 0x00000004;
		private const int MB_ICONQUESTION = 0x00000020;
		private const int MB_TASKMODAL = 0x00002000;
		private const int MB_SETFOREGROUND = 0x00010000;
		private const int MB_TOPMOST = 0x00040000;
		private const uint IDNO = 7;

		// HTML Help Providers
		private Sage.UI.Help.HelpProvider _jcJobHelpProvider;
		private Sage.UI.Help.HelpProvider _cnContractSetupHelpProvider;
		private Sage.UI.Help.HelpProvider _cnContractHelpProvider;

		// Private Fields
		private System.ComponentModel.IContainer components;
		private WizardConfigurationComponent wizardComponent;
		private Sage.Windows.Forms.CommonLayoutControls.FrameLayoutControl wizardLayoutControl;
		private WizardElementProperties accountingInfoWizardElement;
		private WizardElementProperties generalJobInfoWizardElement;
		private WizardElementProperties billingInfoWizardElement;
		private WizardElementProperties costEstimateWizardElement;
		private WizardElementProperties scheduleOfValuesWizardElement;
		private WizardElementProperties jobStructureWizardElement;
		private string _strJobID = "";
		private string _strContractID = "";

		private WorkingSet _workingSet;
		private IAppShell _appShell;
		private FormBorderStyle _borderStyle;
		private DataManager _dataManager;
		private bool _bDisplayJobList;
		private bool _bInitialized;
		private bool _bUserWantsToCancel = true;
		private bool _bModalFrameSystemClose = true; // Is system close on a FormBorderStyle.FixedSingle action allowed or should we detect & ignore it?
		private bool _bCleanupConnection;
		private AccountingConnectionInfo _accountingConnection;
        private ValidationControlAgent _validationControlAgent;

		private delegate bool OkToCancelDelegate();


		/// <summary>
		/// Class constructor.
		/// </summary>
		public JobCentralFrame(IAppShell appShell, AccountingConnectionInfo accountingConnection, WorkingSet workingSet, FormBorderStyle borderStyle, bool bDisplayJobSelectionList, string strJobID, string strContractID)
		{
			if (workingSet == null)
				_workingSet = new WorkingSet();
			else
				_workingSet = workingSet;

			_appShell = appShell;

			_accountingConnection = accountingConnection;

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			//Initialize Accounting Data Connections
			InitializeAccountingConnection();

			_borderStyle = borderStyle;

			//Indicate if the host is a host in Desktop (this will be used in the cancel button event to 
			//decide whether to close:
			_workingSet.SetValue("HostedInDesktopContentWindow", (borderStyle == FormBorderStyle.None));

			// Only needed to populate app server with the appshell object
			if (_appShell != null)
			{
					_workingSet.SetValue("AppShell", appShell);
					_workingSet.SetValue("DatabaseKey", InternalGetGlobalDataProp(appShell, "DataFolder") + @"\");
					_workingSet.SetValue("UserIDKey", InternalGetGlobalDataProp(appShell, "UserID"));
					_workingSet.SetValue("PasswordKey", InternalGetGlobalDataProp(appShell, "Password"));
			}

			_bDisplayJobList = bDisplayJobSelectionList;

			_strJobID = (strJobID == null ? "" : strJobID);
			_strContractID = (strContractID == null ? "" : strContractID);

			// Create data manager.
			// Data management of accounting data is being handled by a non-visible DataManager component class ->  keep
			_dataManager = new DataManager(_workingSet);
			this.components.Add(_dataManager);    // this triggers .Dispose() when the component is disposed
		  
			// Retrieve HTML Resource object
			JobCentralResources jobCentralResources = new JobCentralResources();
			_workingSet.SetValue("JobCentralResources", jobCentralResources);

			//Initialize HTML Help Providers
			_jcJobHelpProvider = new Sage.UI.Help.HelpProvider();
			_jcJobHelpProvider.FormHelpFile = "JC.CHM";

			_cnContractSetupHelpProvider = new Sage.UI.Help.HelpProvider();
			_cnContractSetupHelpProvider.FormHelpFile = "CN.CHM";

			_cnContractHelpProvider = new Sage.UI.Help.HelpProvider();
			_cnContractHelpProvider.FormHelpFile = "CN.CHM";

			//Add HTMLHelpProviders to WorkingSet
			_workingSet.SetValue("JCJOB_HTMLHELP_PROVIDER", _jcJobHelpProvider);
			_workingSet.SetValue("CNCONTRACT_SETUP_HTMLHELP_PROVIDER", _cnContractSetupHelpProvider);
			_workingSet.SetValue("CNCONTRACT_HTMLHELP_PROVIDER", _cnContractHelpProvider);

			// Set up UI event handlers.
			wizardComponent.WorkingSetAsObjectReference = _workingSet;
			wizardComponent.ImageforLayoutImage = PresentationElements.ApplicationImage;
			this.CancelButton = wizardComponent.FrameControls.CancelButton;
			wizardComponent.UpdateFrameControlsStatus += new FrameControlsUpdateEventHandler(WizardComponent_UpdateFrameControlsStatus);
			wizardComponent.FinishClicked += new FrameControlsCancelEventHandler(WizardComponent_FinishClicked);
			wizardComponent.CancelClicked += new FrameControlsCancelEventHandler(WizardComponent_CancelClicked);

			// Add control collection and first cancel button reference to the work set.
			_workingSet.SetValue("SuperTargetControlCollection", wizardComponent.FrameControls.CancelButtonContainer.Controls);
			_workingSet.SetValue("CancelButtonControl", wizardComponent.FrameControls.CancelButtonContainer.Controls[0]);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}

				//Dispose of validation control agent
				if (null != _validationControlAgent)
				{
						_validationControlAgent.Dispose();
						_validationControlAgent = null;
				}

				//Remove Accounting Data Connections from pool
				RemoveConnectionsFromPool();
			}

			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ResourceManager resources = new ResourceManager(typeof(JobCentralFrame));
			this.wizardComponent = new WizardConfigurationComponent(this.components);
			this.generalJobInfoWizardElement = new WizardElementProperties();
			this.accountingInfoWizardElement = new WizardElementProperties();
			this.billingInfoWizardElement = new WizardElementProperties();
			this.scheduleOfValuesWizardElement = new WizardElementProperties();
			this.jobStructureWizardElement = new WizardElementProperties();
			this.costEstimateWizardElement = new WizardElementProperties();
			this.wizardLayoutControl = new Sage.Windows.Forms.CommonLayoutControls.FrameLayoutControl();

			((System.ComponentModel.ISupportInitialize)(this.wizardComponent)).BeginInit();
			this.SuspendLayout();

			// 
			// wizardComponent
			// 
			this.wizardComponent.AlwaysShowFirstPage = false;
			this.wizardComponent.ApplicationTitle = "Job Central";
			this.wizardComponent.CurrentElementIndex = 0;
			this.wizardComponent.DelayInitialization = true;
			this.wizardComponent.ElementPropertyCollection.AddRange(new WizardElementProperties[] {
																					   this.generalJobInfoWizardElement,
																					   this.accountingInfoWizardElement,
																					   this.billingInfoWizardElement,
																					   this.scheduleOfValuesWizardElement,
																					   this.jobStructureWizardElement,
																					   this.costEstimateWizardElement});
			this.wizardComponent.ImageforLayoutImage = null;
			this.wizardComponent.PreviewMode = false;
			this.wizardComponent.WizardCompleted = false;
			this.wizardComponent.WizardHost = this.wizardLayoutControl;
			this.wizardComponent.WorkingSetAsObjectReference = null;
			// 
			// generalJobInfoWizardElement
			// 
			this.generalJobInfoWizardElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.Active;
			this.generalJobInfoWizardElement.AssemblyName = "Sage.Windows.Forms.CRE.JobCost.JobCentral.dll";
			this.generalJobInfoWizardElement.ElementDescription = "";
			this.generalJobInfoWizardElement.ElementFullClassName = "Sage.Windows.Forms.CRE.JobCost.JobCentral.GeneralJobInformationWindow";
			this.generalJobInfoWizardElement.ElementTitle = "General Information";
			this.generalJobInfoWizardElement.LinkText = "General Information";
			this.generalJobInfoWizardElement.ParentLinkText = "General Information";
			this.generalJobInfoWizardElement.SubLevelElement = false;
			// 
			// accountingInfoWizardElement
			// 
			this.accountingInfoWizardElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.Active;
			this.accountingInfoWizardElement.AssemblyName = "Sage.Windows.Forms.CRE.JobCost.JobCentral.dll";
			this.accountingInfoWizardElement.ElementDescription = "";
			this.accountingInfoWizardElement.ElementFullClassName = "Sage.Windows.Forms.CRE.JobCost.JobCentral.AccountingInformationWindow";
			this.accountingInfoWizardElement.ElementTitle = "Accounting Defaults";
			this.accountingInfoWizardElement.LinkText = "Accounting Defaults";
			this.accountingInfoWizardElement.ParentLinkText = "Accounting Defaults";
			this.accountingInfoWizardElement.SubLevelElement = false;
			// 
			// billingInfoWizardElement
			// 
			this.billingInfoWizardElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.Active;
			this.billingInfoWizardElement.AssemblyName = "Sage.Windows.Forms.CRE.JobCost.JobCentral.dll";
			this.billingInfoWizardElement.ElementDescription = "";
			this.billingInfoWizardElement.ElementFullClassName = "Sage.Windows.Forms.CRE.JobCost.JobCentral.BillingInformationWindow";
			this.billingInfoWizardElement.ElementTitle = "Billing Information";
			this.billingInfoWizardElement.LinkText = "Billing Information";
			this.billingInfoWizardElement.ParentLinkText = "Billing Information";
			this.billingInfoWizardElement.SubLevelElement = false;
			// 
			// scheduleOfValuesWizardElement
			// 
			this.scheduleOfValuesWizardElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.Active;
			this.scheduleOfValuesWizardElement.AssemblyName = "Sage.Windows.Forms.CRE.JobCost.JobCentral.dll";
			this.scheduleOfValuesWizardElement.ElementDescription = "";
			this.scheduleOfValuesWizardElement.ElementFullClassName = "Sage.Windows.Forms.CRE.JobCost.JobCentral.ScheduleOfValuesWindow";
			this.scheduleOfValuesWizardElement.ElementTitle = "Schedule of Values";
			this.scheduleOfValuesWizardElement.LinkText = "Schedule of Values";
			this.scheduleOfValuesWizardElement.ParentLinkText = "Schedule of Values";
			this.scheduleOfValuesWizardElement.SubLevelElement = false;
			// 
			// jobStructureWizardElement
			// 
			this.jobStructureWizardElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.Active;
			this.jobStructureWizardElement.AssemblyName = "Sage.Windows.Forms.CRE.JobCost.JobCentral.dll";
			this.jobStructureWizardElement.ElementDescription = "";
			this.jobStructureWizardElement.ElementFullClassName = "Sage.Windows.Forms.CRE.JobCost.JobCentral.JobStructureWindow";
			this.jobStructureWizardElement.ElementTitle = "Job Structure";
			this.jobStructureWizardElement.LinkText = "Job Structure";
			this.jobStructureWizardElement.ParentLinkText = "Job Structure";
			this.jobStructureWizardElement.SubLevelElement = false;
			// 
			// costEstimateWizardElement
			// 
			this.costEstimateWizardElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.Active;
			this.costEstimateWizardElement.AssemblyName = "Sage.Windows.Forms.CRE.JobCost.JobCentral.dll";
			this.costEstimateWizardElement.ElementDescription = "";
			this.costEstimateWizardElement.ElementFullClassName = "Sage.Windows.Forms.CRE.JobCost.JobCentral.CostEstimateWindow";
			this.costEstimateWizardElement.ElementTitle = "Cost Estimate";
			this.costEstimateWizardElement.LinkText = "Cost Estimate";
			this.costEstimateWizardElement.ParentLinkText = "Cost Estimate";
			this.costEstimateWizardElement.SubLevelElement = false;
			// 
			// wizardLayoutControl
			// 
			this.wizardLayoutControl.AutoScroll = true;
			this.wizardLayoutControl.AutoScrollMinSize = new System.Drawing.Size(700, 500);
			this.wizardLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardLayoutControl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.wizardLayoutControl.Location = new System.Drawing.Point(0, 0);
			this.wizardLayoutControl.Name = "wizardLayoutControl";
			this.wizardLayoutControl.ShowApplicationHeaderBar = true;
			this.wizardLayoutControl.ShowContentDescriptionArea = true;
			this.wizardLayoutControl.ShowFrameControlArea = true;
			this.wizardLayoutControl.ShowImageArea = true;
			this.wizardLayoutControl.ShowNavigationBar = true;
			this.wizardLayoutControl.ShowNavigationImageArea = true;
			this.wizardLayoutControl.ShowStatusBarArea = false;
			this.wizardLayoutControl.Size = new System.Drawing.Size(742, 666);
			this.wizardLayoutControl.StatusBarAreaControl = null;
			this.wizardLayoutControl.TabIndex = 0;
			// 
			// JobCentralFrame
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(742, 666);
			this.Controls.Add(this.wizardLayoutControl);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "JobCentralFrame";
			this.ShowInTaskbar = false;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.Load += new System.EventHandler(this.OnLoad);

			((System.ComponentModel.ISupportInitialize)(this.wizardComponent)).EndInit();
			this.ResumeLayout(false);
		}

		#region Event Handlers

		private void OnLoad(object sender, EventArgs e)
		{
 			Cursor.Current = Cursors.WaitCursor; // a bit looong...

			// *** PREPARE DATA BEFORE INITIALIZATION OF THE UI OF TRUE... ***
			// 
			bool bInitAppUI = true; // any preliminary check (opens data files etc) might disable this...
	
			// Description: happens when the host app dictates the size/position of the window
			//				while the code tries to overright it with the showDialog, thus before an actual 
			//              show()/showDialog() the window needs to be visible 
			FormBorderStyle = _borderStyle;

			// When Load, the wizard is not visible and is not "interactable" -> behaves like a static third party window
			// Description: allow host app to deal with the buttons
			//				temporarily hide so no flicker can be detected
			HideFrameControls();

			// 1) locks an exclusive access to this (MANDATORY) set of files for a time period data manipulation is done here
			bInitAppUI = _dataManager.CheckDataAccessOkAndReserveFiles();		// lock

			if (bInitAppUI)
			{
				// Verify that this instance of Job Central is compatible with the value that is being passed down from Setup Central
				bInitAppUI = CheckJCSettingsBillingLevel();
			}

			if (bInitAppUI)
			{
				// 2) check wether to display the job selector (could be the result of posting in setup central & jobcentral is launched with an empty joblist)
				bInitAppUI = ProcessJobSelectionList();
			}

			
			// Description: the above processes might take a while -> change cursor => user feedback
			Cursor.Current = Cursors.WaitCursor;
			
			if (bInitAppUI)
			{
				// 3) PREPARE UI STRUCTURE AND DATA
				_dataManager.JobID = _strJobID;
				_dataManager.ContractID = _strContractID;
				bInitAppUI = _dataManager.LoadData();	// load in memory 
			}

		  
			// *** PREPARATION FINISHED ***
			// ... if everything was succesful, this part will initialize the UI, otherwise fire a CLOSE to end the initialization
			if (bInitAppUI)
			{
				// Disable/Mark invisible any pages
				if (!(bool)_workingSet.GetValue("ARMFileExists"))
				{
					// Mark the element disabled so the ElementObject proc won't get called later, otherwise inactive element will throw an exception
					// there is also need to let the widget re-catch the validationScheme since it could be set inside this form (win32) own event handlers 
					this.billingInfoWizardElement.ActiveElement = ActiveElementEnum.Active_AstaticHidden;
				}
				else
				{
					// work more with the billing page
					BillingInformationWindow billingwin = billingInfoWizardElement.ElementObject(_workingSet) as BillingInformationWindow;
					if (billingwin != null)
					{
						billingwin.BillingMethodChanged += new BillingInformationWindow.BillingMethodChangedEventHandler(BillingInfoPage_BillingMethodOrContractChanged);
						billingwin.ContractChanged += new BillingInformationWindow.ContractChangedEventHandler(BillingInfoPage_BillingMethodOrContractChanged);
					}
				}

				// work more with the gerneral job page
				GeneralJobInformationWindow generalJobInfoWin = generalJobInfoWizardElement.ElementObject(_workingSet) as GeneralJobInformationWindow;

				if (generalJobInfoWin != null)
				{
					generalJobInfoWin.JobIDChanged += new GeneralJobInformationWindow.JobIDChangedEventHandler(AddJobIDAndDescToApplicationTitle);
					generalJobInfoWin.JobDescriptionChanged += new GeneralJobInformationWindow.JobDescriptionChangedEventHandler(AddJobIDAndDescToApplicationTitle);
				}

				// initialize wizard
				wizardComponent.FrameControls.AlternateTextForFinishButton = "F&inish";
				wizardComponent.InitializeElements();

				// enable the frame (show it & start listen to messages)
				AddJobIDAndDescToApplicationTitle();
				BillingInfoPage_BillingMethodOrContractChanged();

				_bInitialized = true;

				_dataManager.MarkOriginalDataSet();

				ShowFrameControls();

				//Activate ValidationControlAgent
				_validationControlAgent = new ValidationControlAgent();
				_validationControlAgent.TargetForm = this;
				_validationControlAgent.Activate(_workingSet);
			}
			else
			{
				// FAILED TO INITIALIZE - CLOSE SIGNAL 
				// abstracet solution - legacy code
				Sage.UI.WindowsAPI.Win32Window Win32_Window = new Sage.UI.WindowsAPI.Win32Window(this.Handle );
				Win32_Window.PostMessage(Sage.UI.WindowsAPI.Win32Const.WM_CLOSE,0,0 );
			}

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Description: Let the datamanager finally decide wether closing is allowed
		/// </summary>
		private void OnClosing(object sender, CancelEventArgs e)
		{
			if (!_bUserWantsToCancel)
				e.Cancel = true;
			else
			{
				// in SingleFrame (FixedSingle, WindowFrameType.ChangeTypeToClosedWhenSelected), form was opened with a showDialog()
				// that was started with a V4 WPF call -> meaning there will be no semi-life-time in which
				// the Win32 form listens to messages without the Visible = true
				// => there will be attempts to close *before* this->Initialized has been set
				// anyway... let's ignore those close messages if OkToCancel() gives no...
				if ((_borderStyle != FormBorderStyle.None)
					&& _bInitialized //the close attempt is to be taken seriously from its initial part...
					&& _bModalFrameSystemClose //in case this flag gets set true the window can be freely closed no checks shoud prevent it...
					&& !this.OkToCancel())
				{
					e.Cancel = true;
				}

				if (!e.Cancel)
				{
					// release our locks
					_dataManager.UnlockJob();
					_dataManager.UnlockContract();

					// Clean up and ensure server terminates if NOT hosted in client (V4).
					_dataManager.CloseDataFiles();
				}
			}

			_bUserWantsToCancel = true;
		}

		private void WizardComponent_UpdateFrameControlsStatus()
		{
			// Cancel button is always visible and always enabled
			wizardComponent.FrameControls.CancelButtonContainer.Visible = true;
			wizardComponent.FrameControls.CancelButtonContainer.Enabled = true;

			// Finish button is always visible and always enabled
			wizardComponent.FrameControls.FinishButtonContainer.Visible = true;
			wizardComponent.FrameControls.FinishButtonContainer.Enabled = true;

			// Finish Later button is disabled since it does not apply here
			wizardComponent.FrameControls.FinishLaterButtonContainer.Visible = false;
			wizardComponent.FrameControls.FinishLaterButtonContainer.Enabled = false;
		}

		private void WizardComponent_FinishClicked(object sender, CancelEventArgs e)
		{
			if (wizardComponent.ProcessFinalDeactivations() && _dataManager.PersistData())
			{
				// V4.0 Close
				_bInitialized = false;
				_bModalFrameSystemClose = false;
				this.Close();
			}
			else
				e.Cancel = true;
		}

		private void WizardComponent_CancelClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!this.OkToCancel())
			{
				e.Cancel = true;
			}
			else
			{
				// IF V4 shall never get to this point as it was separated by the TargetFrame.LoadResource == executing "sage345171cre02pr09.layout"
				if (FormBorderStyle == FormBorderStyle.None)
				{
					if (sender != null)
					{
						_bInitialized = false;
						this.Close();
					}
				}
				else
				{ // SINGLE FRAME WINDOW - fire a close cancellation
					_bModalFrameSystemClose = false;
					// DO NOT CLOSE THE FRAME EXPLICITLY
				}
			}
		}

        #endregion

		#region Event Handlers For Billing Info Page

		private void BillingInfoPage_BillingMethodOrContractChanged()
		{
			// use the working set to get ref to the datatable !!!
			DataSet dataset = (DataSet)_workingSet.GetValue(Sage.ELNETIA.JobCost.Public.JCServiceConstants.DataSetName);
			DataTable jobTable = dataset.Tables[Sage.ELNETIA.JobCost.Public.JCServiceConstants.JobTableName];
			short billMethod = (short)jobTable.Rows[0]["JBMETH"];

			if (!(bool)_workingSet.GetValue("ARMFileExists") ||
				billMethod == Sage.ELNETIA.JobCost.Public.JCServiceConstants.JobBillingMethod_UseQuickBill)
			{
				scheduleOfValuesWizardElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.Active;
				return;
			}

			// if billing includes contracts then do not show the SOV page unless contract management is active
			DataSet cnDataSet = (DataSet)_workingSet.GetValue("CNData");
			DataTable activeContractTable = cnDataSet.Tables["CNC_ACTIVE_CONTRACT"];
			string contract = activeContractTable.Rows.Count == 1 ? activeContractTable.Rows[0]["CCC"].ToString() : "";

			if (contract != "")
			{
				scheduleOfValuesWizardElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.Active;
				return;
			}

			scheduleOfValuesWizardElement.ActiveElement = Sage.Windows.Forms.Controls.WizardComponent.GlobalEnums.ActiveElementEnum.Active_InvisibleInChoiceTree;
		}

		#endregion

		#region Event Handlers For General Job Info Page

		private void AddJobIDAndDescToApplicationTitle()
		{
			DataSet dataset = (DataSet)_workingSet.GetValue(Sage.ELNETIA.JobCost.Public.JCServiceConstants.DataSetName);
			DataTable jobTable = dataset.Tables[Sage.ELNETIA.JobCost.Public.JCServiceConstants.JobTableName];
			string jobID = jobTable.Rows[0]["JOB"].ToString();
			string jobDesc = jobTable.Rows[0]["JDESC"].ToString();

			if (jobID.Length > 0)
				wizardComponent.ApplicationTitle = "Job Central - " + jobDesc + " (" + jobID + ")";
		}

		#endregion

		private void HideFrameControls()
		{
			foreach (Control control in Controls)
				control.Hide();
		}

		private void ShowFrameControls()
		{
			foreach (Control control in Controls)
				control.Show();
		}

		/// <summary>
		/// Description:
		///				Verify that this instance of Job Central is compatible with the value that is being passed down from Setup Central.
		///				If not, allow the user to take one of three actions:  fix the incompatibilty, ignore the incompatibilty 
		///				and continue, or abort the operation.
		/// </summary>
		private bool CheckJCSettingsBillingLevel()
		{
			return _dataManager.JCSettingsBillingLevelOk();
		}

		private bool ProcessJobSelectionList()
		{
			if (_bDisplayJobList && _dataManager.JobsExist())
			{
				JobListSelectionForm selectDialog;
				selectDialog = new JobListSelectionForm("Job Central");
				selectDialog.Connection = _accountingConnection;
				
				Application.DoEvents();	// We are doing this to get the splash screen to completely disappear.

				DialogResult selectResult = (_appShell != null) ? selectDialog.ShowDialog(new Sage.UI.WindowsAPI.Win32Window(_appShell.WindowHandle)) : selectDialog.ShowDialog();
				if (selectResult == DialogResult.OK)
				{
					_strJobID = selectDialog.JobID;
					_strContractID = selectDialog.ContractID;
				}
				else if (selectResult == DialogResult.Cancel)
				{
					return false;
				}
			}

			_dataManager.Mode = (_strJobID != null && _strJobID != string.Empty) ? DataManager.EntryMode.Edit : DataManager.EntryMode.Add;
			_workingSet.SetValue("EntryMode", _dataManager.Mode);

			if (_strJobID == null)
				_strJobID = "";

			return true;
		}


		/// <summary>
		/// Asks the user whether pending changes may be discarded.
		/// </summary>
		private bool OkToCancel()
		{
			bool result = true;

			// Need to go cross-thread??
			if (InvokeRequired)
			{
				OkToCancelDelegate del = new OkToCancelDelegate(OkToCancel);
				return ((bool)Invoke(del));
			}

			Control focusedControl = ActiveControl;

			if (_dataManager.ChangesMade())
			{
				uint cancelResult;
				cancelResult = MessageBox(Process.GetCurrentProcess().MainWindowHandle,
				                          "Are you sure you want to cancel your changes and exit Job Central?",
				                          "Job Central - Cancel Changes?",
				                          MB_YESNO | MB_ICONQUESTION | MB_TASKMODAL | MB_SETFOREGROUND | MB_TOPMOST);
				if (cancelResult == IDNO)
				{
					result = false;
					_bUserWantsToCancel = false;
				}
				else
					_bUserWantsToCancel = true;

				if (focusedControl != null)
					focusedControl.Focus();
			}

			return result;
		}

		/// <summary>
		/// Set up the Accounting Data Connection.
		/// </summary>
		private void InitializeAccountingConnection()
		{
			if (_accountingConnection == null)
			{
				CRESession session = CRESessionFactory.GetCRESession();
				ConnectionProvider.EstablishCoreConnection(session);
				session.CompanyDataFolderConnection.SetFlag("GUID", Guid.NewGuid().ToString());
				_accountingConnection = session.CompanyDataFolderConnection;
				_bCleanupConnection = true;
			}
			_workingSet.SetValue("AccountingConnectionKey", _accountingConnection);
			// the agents of the pages and their dialogs (formatting, adding cost codes and extras) read the company through the default connection
			_workingSet.SetValue("DefaultConnectionKey", "AccountingConnectionKey");
		}

		//Description: Removes our connection objects from the connection pool so they will be deterministically closed.
		private void RemoveConnectionsFromPool()
		{
			if (_bCleanupConnection && _accountingConnection != null)
			{
				DataAccessor md = new DataAccessor(_accountingConnection);
				Sage.Data.CRE.PervasiveAccessProvider apt = md.Provider as Sage.Data.CRE.PervasiveAccessProvider;
				if (apt != null)
				{
					apt.RemoveConnections(_accountingConnection.ConnectionString);
				}

				_accountingConnection = null;
			}
		}

		//Summary: Gets global data values from the appShell object
		private string InternalGetGlobalDataProp(IAppShell appShell, string prop)
		{
			string result = string.Empty;

			if (appShell != null)
			{
				string key = appShell.ID + prop;
				if (appShell.GlobalDataStore.Contains(key))
				{
					result = appShell.GlobalDataStore.GetData(key) as string;
				}
			}

			return result;
		}

		#region Public Properties & Methods

		/// <summary>
		/// Can the wizard be closed (after checking if there is any information that has not been validated correctly)
		/// </summary>
		public bool CanClose()
		{
		  return wizardComponent.CanClose();
		}
		
		/// <summary>
		/// Notify all the linked elements that the Content Window is closing down
		/// </summary>
		public void OnContentWindowClose()
		{
		 wizardComponent.OnContentWindowClose();
		}

		public bool Initialized
		{
			get {return _bInitialized;}
		}

		public WorkingSet WorkingSet
		{
			get { return _workingSet; }
		}
		#endregion
	}
}
