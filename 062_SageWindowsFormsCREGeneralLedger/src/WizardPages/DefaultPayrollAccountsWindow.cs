/*
 * Presents a wizard page for choosing four default payroll general ledger accounts: earnings
 * expense, deduction/tax/fringe liability, burden expense and accrual. Each of the four combo
 * boxes is tied through DefaultPRAgentControlExtender to a mapping name in a "PRGLAccounts" table
 * stored under the working-set key "PRData". The host drives the page through its IElement
 * members: OneTimeInitialization marks the combos required, and OneTimePreActivate loads text and
 * activates the validation, combo, formatting and initialization agents. FinalDeactivate then
 * checks the four mapped columns for blanks, and Deactivate saves the table and hides the page.
 * All of these share one working set, and each agent finds its objects there under names held in
 * its own properties.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Sage.Windows.Forms;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.CommonLayoutControls;
using Sage.Business.CRE;
using Sage.ELNETIA.GeneralLedger.Public;
using Sage.Windows.Forms.CRE.GeneralLedger;

using Sage.Windows.Forms.AOF.MINOVIO;

namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.WizardPages
{
	/// <summary>
	/// Summary description for Default Payroll Accounts.
	/// </summary>
	public class DefaultPayrollAccountsWindow : UserControl, Sage.Windows.Forms.IElement
	{
		#region Private Members
		/// <summary>
		/// Cached page description; the Description getter fills it from the text service whenever
		/// it is null or empty.
		/// </summary>
		private string _sDescription;
		/// <summary>
		/// Host-supplied working set, kept as object; every method casts it to Sage.AOF.WorkingSet
		/// before use.
		/// </summary>
		private object _oWorkingSetReference;
		/// <summary>
		/// Backs IsDirty; this class only stores and returns whatever callers assign.
		/// </summary>
		private bool _bIsDirty;
		/// <summary>
		/// Backs WasActivatedOnce; like the dirty flag, it is only set from outside.
		/// </summary>
		private bool _bWasActivatedOnce;
		private System.Windows.Forms.Label EarningsExpenseLabel;
		private System.Windows.Forms.Label DeuctTaxFringeLiabilityLabel;
		private System.Windows.Forms.Label BurdenExpenseLabel;
		private System.Windows.Forms.Label AccrualLabel;
		/// <summary>
		/// Fills each combo's list from the data provider named in InitializeComponent;
		/// BindControls activates it.
		/// </summary>
		private Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent DefaultPRComboDropGridAgent;
		private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 BurdenExpenseComboBoxExt1;
		private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 AccrualComboBoxExt1;
		private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 DeductTaxFringeComboBoxExt1;
		private Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1 EarningsExpenseComboBoxExt1;
		/// <summary>
		/// Holds each control's mapping, table and source-table names. BindControls hands it the
		/// loaded table, and VerifyRequiredFields reads the mapping names back from it.
		/// </summary>
		private Sage.Windows.Forms.AOF.AgentControlExtender DefaultPRAgentControlExtender;
		private Sage.Windows.Forms.CompositeControls.OnScreenTextControl DefaultPayrollOnScreenTextControl;
		private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent DefaultPRControlInitializationAgent;
		private Sage.Business.CRE.FormattingAgent DefaultPRFormattingAgent;
		private Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion DefaultPRFormValidationManagerAgent;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates the page with the given working set.
		/// </summary>
		public DefaultPayrollAccountsWindow(object oWorkingSet)
		{
			this.WorkingSetReferenceAsObject = oWorkingSet;
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// InitializeComponent never assigns components, so it stays null and the agents are
		/// disposed one by one here.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
				if (DefaultPRFormValidationManagerAgent != null) DefaultPRFormValidationManagerAgent.Dispose();
				if (DefaultPRComboDropGridAgent != null) DefaultPRComboDropGridAgent.Dispose();
				if (DefaultPRControlInitializationAgent != null) DefaultPRControlInitializationAgent.Dispose();
				if (DefaultPRFormattingAgent != null) DefaultPRFormattingAgent.Dispose();
				if (DefaultPRAgentControlExtender != null) DefaultPRAgentControlExtender.Dispose();
				if (DefaultPayrollOnScreenTextControl != null) DefaultPayrollOnScreenTextControl.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EarningsExpenseLabel = new System.Windows.Forms.Label();
			this.DeuctTaxFringeLiabilityLabel = new System.Windows.Forms.Label();
			this.BurdenExpenseLabel = new System.Windows.Forms.Label();
			this.AccrualLabel = new System.Windows.Forms.Label();
			this.DefaultPRComboDropGridAgent = new Sage.Windows.Forms.CRE.Controls.ComboDropGridAgent();
			this.EarningsExpenseComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
			this.DeductTaxFringeComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
			this.BurdenExpenseComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
			this.AccrualComboBoxExt1 = new Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1();
			this.DefaultPRAgentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
			this.DefaultPayrollOnScreenTextControl = new Sage.Windows.Forms.CompositeControls.OnScreenTextControl();
			this.DefaultPRControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
			this.DefaultPRFormattingAgent = new Sage.Business.CRE.FormattingAgent();
			this.DefaultPRFormValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
			((System.ComponentModel.ISupportInitialize)(this.EarningsExpenseComboBoxExt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DeductTaxFringeComboBoxExt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BurdenExpenseComboBoxExt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AccrualComboBoxExt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DefaultPRAgentControlExtender)).BeginInit();
			this.SuspendLayout();
			// 
			// EarningsExpenseLabel
			// 
			this.DefaultPRAgentControlExtender.SetColumnName(this.EarningsExpenseLabel, null);
			this.EarningsExpenseLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.EarningsExpenseLabel.Location = new System.Drawing.Point(8, 8);
			this.DefaultPRAgentControlExtender.SetMappingName(this.EarningsExpenseLabel, null);
			this.EarningsExpenseLabel.Name = "EarningsExpenseLabel";
			this.EarningsExpenseLabel.Size = new System.Drawing.Size(144, 23);
			this.DefaultPRAgentControlExtender.SetSourceTableName(this.EarningsExpenseLabel, null);
			this.EarningsExpenseLabel.TabIndex = 0;
			this.DefaultPRAgentControlExtender.SetTableName(this.EarningsExpenseLabel, null);
			this.EarningsExpenseLabel.Text = "Earnings expense";
			// 
			// DeuctTaxFringeLiabilityLabel
			// 
			this.DefaultPRAgentControlExtender.SetColumnName(this.DeuctTaxFringeLiabilityLabel, null);
			this.DeuctTaxFringeLiabilityLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.DeuctTaxFringeLiabilityLabel.Location = new System.Drawing.Point(8, 40);
			this.DefaultPRAgentControlExtender.SetMappingName(this.DeuctTaxFringeLiabilityLabel, null);
			this.DeuctTaxFringeLiabilityLabel.Name = "DeuctTaxFringeLiabilityLabel";
			this.DeuctTaxFringeLiabilityLabel.Size = new System.Drawing.Size(144, 23);
			this.DefaultPRAgentControlExtender.SetSourceTableName(this.DeuctTaxFringeLiabilityLabel, null);
			this.DeuctTaxFringeLiabilityLabel.TabIndex = 2;
			this.DefaultPRAgentControlExtender.SetTableName(this.DeuctTaxFringeLiabilityLabel, null);
			this.DeuctTaxFringeLiabilityLabel.Text = "Deduct/Tax/Fringe liability";
			// 
			// BurdenExpenseLabel
			// 
			this.DefaultPRAgentControlExtender.SetColumnName(this.BurdenExpenseLabel, null);
			this.BurdenExpenseLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BurdenExpenseLabel.Location = new System.Drawing.Point(8, 72);
			this.DefaultPRAgentControlExtender.SetMappingName(this.BurdenExpenseLabel, null);
			this.BurdenExpenseLabel.Name = "BurdenExpenseLabel";
			this.BurdenExpenseLabel.Size = new System.Drawing.Size(144, 23);
			this.DefaultPRAgentControlExtender.SetSourceTableName(this.BurdenExpenseLabel, null);
			this.BurdenExpenseLabel.TabIndex = 4;
			this.DefaultPRAgentControlExtender.SetTableName(this.BurdenExpenseLabel, null);
			this.BurdenExpenseLabel.Text = "Burden expense";
			// 
			// AccrualLabel
			// 
			this.DefaultPRAgentControlExtender.SetColumnName(this.AccrualLabel, null);
			this.AccrualLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.AccrualLabel.Location = new System.Drawing.Point(8, 104);
			this.DefaultPRAgentControlExtender.SetMappingName(this.AccrualLabel, null);
			this.AccrualLabel.Name = "AccrualLabel";
			this.AccrualLabel.Size = new System.Drawing.Size(144, 23);
			this.DefaultPRAgentControlExtender.SetSourceTableName(this.AccrualLabel, null);
			this.AccrualLabel.TabIndex = 6;
			this.DefaultPRAgentControlExtender.SetTableName(this.AccrualLabel, null);
			this.AccrualLabel.Text = "Accrual";
			// 
			// DefaultPRComboDropGridAgent
			// 
			this.DefaultPRComboDropGridAgent.InstanceName = "DefaultPRComboDropGridAgent";
			this.DefaultPRComboDropGridAgent.SuperTargetControls = null;
			// 
			// EarningsExpenseComboBoxExt1
			// 
			this.EarningsExpenseComboBoxExt1.AllowNull = false;
			this.EarningsExpenseComboBoxExt1.AutoCompleteEnabled = true;
			this.DefaultPRAgentControlExtender.SetColumnName(this.EarningsExpenseComboBoxExt1, null);
			this.DefaultPRComboDropGridAgent.SetDataProvider(this.EarningsExpenseComboBoxExt1, null);
			this.DefaultPRComboDropGridAgent.SetDataProviderName(this.EarningsExpenseComboBoxExt1, "GLFullAccountComboDropGridDataProvider");
			this.EarningsExpenseComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EarningsExpenseComboBoxExt1.Location = new System.Drawing.Point(160, 8);
			this.DefaultPRAgentControlExtender.SetMappingName(this.EarningsExpenseComboBoxExt1, "HEARN");
			this.EarningsExpenseComboBoxExt1.Name = "EarningsExpenseComboBoxExt1";
			this.EarningsExpenseComboBoxExt1.SavedValue = "";
			this.EarningsExpenseComboBoxExt1.SelectedValue = null;
			this.DefaultPRAgentControlExtender.SetSourceTableName(this.EarningsExpenseComboBoxExt1, "PRS_SYSTEM_GL_ENTRY_SETTINGS");
			this.EarningsExpenseComboBoxExt1.TabIndex = 1;
			this.DefaultPRAgentControlExtender.SetTableName(this.EarningsExpenseComboBoxExt1, "PRGLAccounts");
			this.EarningsExpenseComboBoxExt1.UseColors = true;
			this.DefaultPRComboDropGridAgent.SetValueMember(this.EarningsExpenseComboBoxExt1, "");
			// 
			// DeductTaxFringeComboBoxExt1
			// 
			this.DeductTaxFringeComboBoxExt1.AllowNull = false;
			this.DeductTaxFringeComboBoxExt1.AutoCompleteEnabled = true;
			this.DefaultPRAgentControlExtender.SetColumnName(this.DeductTaxFringeComboBoxExt1, null);
			this.DefaultPRComboDropGridAgent.SetDataProvider(this.DeductTaxFringeComboBoxExt1, null);
			this.DefaultPRComboDropGridAgent.SetDataProviderName(this.DeductTaxFringeComboBoxExt1, "GLFullAccountComboDropGridDataProvider");
			this.DeductTaxFringeComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DeductTaxFringeComboBoxExt1.Location = new System.Drawing.Point(160, 40);
			this.DefaultPRAgentControlExtender.SetMappingName(this.DeductTaxFringeComboBoxExt1, "HDED");
			this.DeductTaxFringeComboBoxExt1.Name = "DeductTaxFringeComboBoxExt1";
			this.DeductTaxFringeComboBoxExt1.SavedValue = "";
			this.DeductTaxFringeComboBoxExt1.SelectedValue = null;
			this.DefaultPRAgentControlExtender.SetSourceTableName(this.DeductTaxFringeComboBoxExt1, "PRS_SYSTEM_GL_ENTRY_SETTINGS");
			this.DeductTaxFringeComboBoxExt1.TabIndex = 3;
			this.DefaultPRAgentControlExtender.SetTableName(this.DeductTaxFringeComboBoxExt1, "PRGLAccounts");
			this.DeductTaxFringeComboBoxExt1.UseColors = true;
			this.DefaultPRComboDropGridAgent.SetValueMember(this.DeductTaxFringeComboBoxExt1, "");
			// 
			// BurdenExpenseComboBoxExt1
			// 
			this.BurdenExpenseComboBoxExt1.AllowNull = false;
			this.BurdenExpenseComboBoxExt1.AutoCompleteEnabled = true;
			this.DefaultPRAgentControlExtender.SetColumnName(this.BurdenExpenseComboBoxExt1, null);
			this.DefaultPRComboDropGridAgent.SetDataProvider(this.BurdenExpenseComboBoxExt1, null);
			this.DefaultPRComboDropGridAgent.SetDataProviderName(this.BurdenExpenseComboBoxExt1, "GLFullAccountComboDropGridDataProvider");
			this.BurdenExpenseComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BurdenExpenseComboBoxExt1.Location = new System.Drawing.Point(160, 72);
			this.DefaultPRAgentControlExtender.SetMappingName(this.BurdenExpenseComboBoxExt1, "HFRINGE");
			this.BurdenExpenseComboBoxExt1.Name = "BurdenExpenseComboBoxExt1";
			this.BurdenExpenseComboBoxExt1.SavedValue = "";
			this.BurdenExpenseComboBoxExt1.SelectedValue = null;
			this.DefaultPRAgentControlExtender.SetSourceTableName(this.BurdenExpenseComboBoxExt1, "PRS_SYSTEM_GL_ENTRY_SETTINGS");
			this.BurdenExpenseComboBoxExt1.TabIndex = 5;
			this.DefaultPRAgentControlExtender.SetTableName(this.BurdenExpenseComboBoxExt1, "PRGLAccounts");
			this.BurdenExpenseComboBoxExt1.UseColors = true;
			this.DefaultPRComboDropGridAgent.SetValueMember(this.BurdenExpenseComboBoxExt1, "");
			// 
			// AccrualComboBoxExt1
			// 
			this.AccrualComboBoxExt1.AllowNull = false;
			this.AccrualComboBoxExt1.AutoCompleteEnabled = true;
			this.DefaultPRAgentControlExtender.SetColumnName(this.AccrualComboBoxExt1, null);
			this.DefaultPRComboDropGridAgent.SetDataProvider(this.AccrualComboBoxExt1, null);
			this.DefaultPRComboDropGridAgent.SetDataProviderName(this.AccrualComboBoxExt1, "GLFullAccountComboDropGridDataProvider");
			this.AccrualComboBoxExt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AccrualComboBoxExt1.Location = new System.Drawing.Point(160, 104);
			this.DefaultPRAgentControlExtender.SetMappingName(this.AccrualComboBoxExt1, "HACRUL");
			this.AccrualComboBoxExt1.Name = "AccrualComboBoxExt1";
			this.AccrualComboBoxExt1.SavedValue = "";
			this.AccrualComboBoxExt1.SelectedValue = null;
			this.DefaultPRAgentControlExtender.SetSourceTableName(this.AccrualComboBoxExt1, "PRS_SYSTEM_GL_ENTRY_SETTINGS");
			this.AccrualComboBoxExt1.TabIndex = 7;
			this.DefaultPRAgentControlExtender.SetTableName(this.AccrualComboBoxExt1, "PRGLAccounts");
			this.AccrualComboBoxExt1.UseColors = true;
			this.DefaultPRComboDropGridAgent.SetValueMember(this.AccrualComboBoxExt1, "");
			// 
			// DefaultPayrollOnScreenTextControl
			// 
			this.DefaultPayrollOnScreenTextControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right));
			this.DefaultPayrollOnScreenTextControl.BrowserMode = false;
			this.DefaultPRAgentControlExtender.SetColumnName(this.DefaultPayrollOnScreenTextControl, null);
			this.DefaultPayrollOnScreenTextControl.ControlHasBorder = true;
			this.DefaultPayrollOnScreenTextControl.Font = new System.Drawing.Font("Arial", 8F);
			this.DefaultPayrollOnScreenTextControl.InfoTipTitle = "Did you know?";
			this.DefaultPayrollOnScreenTextControl.Location = new System.Drawing.Point(8, 264);
			this.DefaultPRAgentControlExtender.SetMappingName(this.DefaultPayrollOnScreenTextControl, null);
			this.DefaultPayrollOnScreenTextControl.Name = "DefaultPayrollOnScreenTextControl";
			this.DefaultPayrollOnScreenTextControl.RightImageWidth = 192;
			this.DefaultPayrollOnScreenTextControl.ShowLeftImage = true;
			this.DefaultPayrollOnScreenTextControl.ShowRightImage = false;
			this.DefaultPayrollOnScreenTextControl.ShowTitle = true;
			this.DefaultPayrollOnScreenTextControl.Size = new System.Drawing.Size(480, 128);
			this.DefaultPRAgentControlExtender.SetSourceTableName(this.DefaultPayrollOnScreenTextControl, null);
			this.DefaultPayrollOnScreenTextControl.StaticTextSource = "//DefaultPayrollAccountsPage//DidYouKnow";
			this.DefaultPayrollOnScreenTextControl.TabIndex = 8;
			this.DefaultPRAgentControlExtender.SetTableName(this.DefaultPayrollOnScreenTextControl, null);
			this.DefaultPayrollOnScreenTextControl.TextSourceColection = null;
			// 
			// DefaultPRControlInitializationAgent
			// 
			this.DefaultPRControlInitializationAgent.ControlContainer = "DefaultPRControlContainer";
			this.DefaultPRControlInitializationAgent.ControlExtender = "DefaultPRControlExtender";
			this.DefaultPRControlInitializationAgent.InstanceName = "DefaultPRControlInitializationAgent";
			this.DefaultPRControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.DataTable;
			// 
			// DefaultPRFormattingAgent
			// 
			this.DefaultPRFormattingAgent.DataSetWorkingSetName = "";
			this.DefaultPRFormattingAgent.DataTableWorkingSetName = "DefaultPRDataTable";
			this.DefaultPRFormattingAgent.InstanceName = "DefaultPRFormattingAgent";
			this.DefaultPRFormattingAgent.SourceTableName = "PRS_SYSTEM_GL_ENTRY_SETTINGS";
			// 
			// DefaultPRFormValidationManagerAgent
			// 
			this.DefaultPRFormValidationManagerAgent.ControlExtender = "DefaultPRControlExtender";
			this.DefaultPRFormValidationManagerAgent.InstanceName = "DefaultPRFormValidationManagerAgent";
			this.DefaultPRFormValidationManagerAgent.ParentContainer = null;
			this.DefaultPRFormValidationManagerAgent.StickMessages = false;
			// 
			// DefaultPayrollAccountsWindow
			// 
			this.DefaultPRAgentControlExtender.SetColumnName(this, null);
			this.Controls.Add(this.DefaultPayrollOnScreenTextControl);
			this.Controls.Add(this.AccrualComboBoxExt1);
			this.Controls.Add(this.BurdenExpenseComboBoxExt1);
			this.Controls.Add(this.DeductTaxFringeComboBoxExt1);
			this.Controls.Add(this.EarningsExpenseComboBoxExt1);
			this.Controls.Add(this.AccrualLabel);
			this.Controls.Add(this.BurdenExpenseLabel);
			this.Controls.Add(this.DeuctTaxFringeLiabilityLabel);
			this.Controls.Add(this.EarningsExpenseLabel);
			this.DefaultPRAgentControlExtender.SetMappingName(this, null);
			this.Name = "DefaultPayrollAccountsWindow";
			this.Size = new System.Drawing.Size(500, 400);
			this.DefaultPRAgentControlExtender.SetSourceTableName(this, null);
			this.DefaultPRAgentControlExtender.SetTableName(this, null);
			((System.ComponentModel.ISupportInitialize)(this.EarningsExpenseComboBoxExt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DeductTaxFringeComboBoxExt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BurdenExpenseComboBoxExt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AccrualComboBoxExt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DefaultPRAgentControlExtender)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Constants
		/// <summary>
		/// SharedPageHelpers runs these commands. The retrieval command loads the "PRGLAccounts"
		/// table under "PRData", and the update command writes that table back in PersistPage.
		/// </summary>
		private string _sbPRGLRetrievalCommand = "PR_Entity_Commands:GetPRGLAccounts";
		private string _sbPRGLUpdateCommand = "PR_Entity_Commands:UpdatePRGLAccounts";
		#endregion

		#region Properties
		#region Description
		/// <summary>
		/// Property used to determine the Wizard page's description.
		/// This is pulled from the text service if no description
		/// was provided by the host.
		/// </summary>
		public string Description
		{
			get
			{
				// The text service is queried only while the description is null or empty. Once a
				// non-empty text is cached, it is returned without another lookup; with no working
				// set or text service, the empty value is returned as it is.
				if (_sDescription == null ||
					_sDescription.Length == 0)
				{
					// A null reference casts to null and is caught by the check below; a
					// non-WorkingSet object would throw here.
					Sage.AOF.WorkingSet oWorkingSet = ((Sage.AOF.WorkingSet)this.WorkingSetReferenceAsObject);
					if (oWorkingSet != null && oWorkingSet.Contains("TextService"))
					{
						TextService oTextService = ((TextService)oWorkingSet.GetValue("TextService"));
						if (oTextService != null)
						{
							_sDescription = oTextService.GetText("//DefaultPayrollAccountsPage//PageDescription");
						}
					}
				}

				return _sDescription;
			}
			set
			{
				_sDescription = value;
			}
		}
		#endregion

		#region IsDisplayElement
		/// <summary>
		/// IsDisplayElement property returns true because this is a class
		/// that dockpanel can be filled.
		/// </summary>
		public bool IsDisplayElement
		{
			// Always true, whatever state the page is in.
			get { return true; }
		}
		#endregion
		#region WasActivatedOnce

		/// <summary>
		/// This property is used to determine if this element
		/// has one time been activated before, and is really only
		/// useful in elements that can be deactivated but not
		/// disabled.
		/// </summary>
		public bool WasActivatedOnce
		{
			get
			{
				return _bWasActivatedOnce;
			}
			set
			{
				_bWasActivatedOnce = value;
			}
		}
		#endregion

		#region Deactivate
		/// <summary>
		/// Called by the framework to allow the loaded plug-in the ability
		/// to unload itself in a predictable fashion.
		/// </summary>
		public bool Deactivate(ElementDeactivationDirection eDirection)
		{
			// Saves on every deactivation, whichever direction eDirection gives, before hiding;
			// the method always reports success.
			PersistPage();

			//Force plug-in to hide itself.
			this.Dock = DockStyle.None;
			this.Visible = false;

			return true;
		}
		#endregion

		#region Activate
		/// <summary>
		/// Called by the framework to allow the loaded plug-in the ability
		/// to set itself up to be visible within the main display panel,
		/// and allow it to then flow validation forward.
		/// </summary>
		public bool Activate()
		{
			//Force plug-ins to show themselves
			this.Visible = true;

			return true;
		}
		#endregion

		#region WorkingSetReferenceAsObject

		/// <summary>
		/// This property is one of several generalized implementations
		/// designed to keep all references to working sets cast as the
		/// working set needed. Version one style implementation.
		/// </summary>
		public object WorkingSetReferenceAsObject
		{
			get { return this._oWorkingSetReference; }
			set { this._oWorkingSetReference = value; }
		}
		#endregion

		#region OneTimeInitialization

		/// <summary>
		/// Method called at the onset of initial window loading.
		/// This is not the constructor.
		/// </summary>
		public bool OneTimeInitialization()
		{
			// Marks the four combos required once, before the page is first shown.
			SetRequiredFields();
			return true;
		}
		#endregion

		#region OneTimePreActivate

		/// <summary>
		/// Called up by the framework, allows plug-in to Setup up its data
		/// content before the what happens during process execution where
		/// too much optimized data validation activities have been suppressed
		/// for speed.
		/// </summary>
		public bool OneTimePreActivate()
		{
			// PreparePage stores the extender in the working set and activates validation before
			// BindControls loads and binds the data.
			PreparePage();
			BindControls();
			return true;
		}
		#endregion

		#region FinalDeactivate
		/// <summary>
		/// Called by framework before Deactivate function is called, function
		/// is called to allow plug-in to notify host framework to continue
		/// or not.  Returning false will suppress the calling of Deactivate
		/// making it so that the loaded plug-in can remain visible in some
		/// predefined fashion until it says it's okay to Deactivate.
		/// </summary>
		public bool FinalDeactivate()
		{
			// Returns false if any of the four mapped columns is blank; by the summary above,
			// false keeps Deactivate, and so PersistPage, from running.
			return VerifyRequiredFields();
		}
		#endregion

		#region IsDirty
		/// <summary>
		/// This property is used to determine if this window is dirty
		/// without a need to for the page to always offer a custom delegate.
		/// </summary>
		public bool IsDirty
		{
			get
			{
				return _bIsDirty;
			}
			set
			{
				_bIsDirty = value;
			}
		}
		#endregion
		#endregion

		#region Functions
		#region SetRequiredFields
		private void SetRequiredFields()
		{
			// A new extender is built on each call, so calling this twice creates a second one for
			// the same combos.
			RequiredControlEntryExtender oRequiredEntry = new RequiredControlEntryExtender();
			oRequiredEntry.SetRequired(this.EarningsExpenseComboBoxExt1,true);
			oRequiredEntry.SetRequired(this.BurdenExpenseComboBoxExt1,true);
			oRequiredEntry.SetRequired(this.AccrualComboBoxExt1,true);
			oRequiredEntry.SetRequired(this.DeductTaxFringeComboBoxExt1,true);

			// Ties the required-entry extender to this page as its host control.
			oRequiredEntry.SetHostControl(this);
			
			Sage.AOF.WorkingSet oWorkingSet = ((Sage.AOF.WorkingSet)this.WorkingSetReferenceAsObject);
		
			// The super-target collection is optional; without that key the extender is left with
			// its default.
			if (oWorkingSet != null && oWorkingSet.Contains("SuperTargetCollection"))
			{
				oRequiredEntry.SuperTargetControls = (ICollection)oWorkingSet.GetValue("SuperTargetCollection");
			}

		}
		#endregion
		#region PreparePage
		/// <summary>
		/// Handles the following:
		/// Setting up dynamic text 
		/// Forcing validations
		/// </summary>
		private void PreparePage()
		{
			//Get the textservice working set object
			Sage.AOF.WorkingSet oWorkingSet = ((Sage.AOF.WorkingSet)this.WorkingSetReferenceAsObject);
			// Replaces the designer's StaticTextSource key with the text looked up for that same
			// key, when a text service is present.
			if (oWorkingSet != null && oWorkingSet.Contains("TextService"))
			{
				TextService oTextService = ((TextService)oWorkingSet.GetValue("TextService"));
				if (oTextService != null && this.DefaultPayrollOnScreenTextControl != null)
				{
					this.DefaultPayrollOnScreenTextControl.StaticTextSource = oTextService.GetText("//DefaultPayrollAccountsPage//DidYouKnow");
				}
			}

			// The validation manager finds the extender under the key in its ControlExtender
			// property ("DefaultPRControlExtender"), so SetValue must come before Activate.
			if (DefaultPRFormValidationManagerAgent != null)
			{
				oWorkingSet.SetValue(this.DefaultPRFormValidationManagerAgent.ControlExtender, this.DefaultPRAgentControlExtender);
				DefaultPRFormValidationManagerAgent.ParentContainer = this;
				DefaultPRFormValidationManagerAgent.Activate(oWorkingSet);
			}
		}
		#endregion

		#region BindControls
		/// <summary>
		/// Initializes the Default PR window's controls with values, etc
		/// </summary>
		private void BindControls()
		{
			//Setup our Primary working set, for use with our Agents.
			Sage.AOF.WorkingSet oWorkingSet = ((Sage.AOF.WorkingSet)this.WorkingSetReferenceAsObject);
			// Without a working set, or when GLMExists reports false, no agent is activated and no
			// data is bound, so the combos stay empty.
			if ( oWorkingSet == null
				|| SharedPageHelpers.GLMExists(oWorkingSet) == false )
			{
				return;
			}

			//Initialize the Dataproviders
			if ( oWorkingSet != null && DefaultPRComboDropGridAgent != null )
			{
				// The data providers are set up first, so the combo agent activates against a
				// working set that already holds them.
				SharedPageHelpers.InitializeDataProviders(oWorkingSet, false);
				DefaultPRComboDropGridAgent.Activate(oWorkingSet);
			}

			// Loads the table with the retrieval command; a null result skips both the extender
			// binding and the formatting agent.
			System.Data.DataTable dtblPRData = SharedPageHelpers.RetrieveDataTable(oWorkingSet, "PRData", this._sbPRGLRetrievalCommand, "PRGLAccounts" );

			if( dtblPRData != null )
			{
				//Set Extender's data tables, this links the data into
				//the controls.
				this.DefaultPRAgentControlExtender.UseDataTable(dtblPRData);

				//Activate the formatting agent
				if (DefaultPRFormattingAgent != null)
				{
					// The formatting agent reads the table under its DataTableWorkingSetName
					// ("DefaultPRDataTable"), so the table is stored there first.
					oWorkingSet.SetValue(DefaultPRFormattingAgent.DataTableWorkingSetName, dtblPRData);
					DefaultPRFormattingAgent.Activate(oWorkingSet);
				}
			}

			//Set the controls agent
			if (DefaultPRControlInitializationAgent != null)
			{

				// This is the same working-set object, not a copy, so the control collection and
				// extender stored here also land in the page's shared working set.
				Sage.AOF.WorkingSet oAgentWorkingSet = oWorkingSet;
				oAgentWorkingSet.SetValue(DefaultPRControlInitializationAgent.ControlContainer, this.Controls);
				oAgentWorkingSet.SetValue(DefaultPRControlInitializationAgent.ControlExtender, this.DefaultPRAgentControlExtender);
				DefaultPRControlInitializationAgent.Activate(oAgentWorkingSet);

			}

		}
		#endregion

		#region PersistPage
		/// <summary>
		/// Performs the calls needed to persist and cleanup
		/// after this wizard page.
		/// </summary>
		private void PersistPage()
		{
			// Writes the "PRData" table back with the update command; Deactivate calls this on
			// every exit.
			SharedPageHelpers.PersistDataTable( (Sage.AOF.WorkingSet)WorkingSetReferenceAsObject, "PRData", this._sbPRGLUpdateCommand, "PRGLAccounts" );
		}
		#endregion

		#region VerifyRequiredFields

		private bool VerifyRequiredFields()
		{
			// Checks the data table rather than the combo boxes, using the same retrieval call as
			// BindControls.
			System.Data.DataTable oDataTable = SharedPageHelpers.RetrieveDataTable((Sage.AOF.WorkingSet)WorkingSetReferenceAsObject, "PRData", this._sbPRGLRetrievalCommand, "PRGLAccounts" );

			// The mapping names come from the extender (for example "HACRUL" for accrual). If only
			// the accrual column is blank, the third test is false, && stops there and the method
			// returns false.
			return (SharedPageHelpers.DataTableColumnBlank(oDataTable, this.DefaultPRAgentControlExtender.GetMappingName(this.EarningsExpenseComboBoxExt1)) == false &&
					SharedPageHelpers.DataTableColumnBlank(oDataTable, this.DefaultPRAgentControlExtender.GetMappingName(this.BurdenExpenseComboBoxExt1)) == false &&
					SharedPageHelpers.DataTableColumnBlank(oDataTable, this.DefaultPRAgentControlExtender.GetMappingName(this.AccrualComboBoxExt1)) == false &&
					SharedPageHelpers.DataTableColumnBlank(oDataTable, this.DefaultPRAgentControlExtender.GetMappingName(this.DeductTaxFringeComboBoxExt1)) == false);

		}

		#endregion
		#endregion
	}
}
