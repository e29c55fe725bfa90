/*
 * Shows twelve compliance flags from a caller-supplied settings header as checkboxes on four tabs,
 * and writes the checkbox states back into the header's Data when the user confirms. The caller
 * must call SetComplianceSettingsData before the form loads: that call records the baseline that
 * change detection compares against, and Load fills the checkboxes from the same object. OK saves
 * right away. Cancel and the title-bar close both ask about unsaved changes. Two flags let the
 * FormClosing handler tell these paths apart.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Sage.Windows.Forms.CRE.AccountsPayable.Resources;
using Sage.Data.CRE.AccountsPayable;
using Sage.Data.CRE.Transactional;
using Sage.CRE300.Accounting.Domain;

namespace Sage.Windows.Forms.CRE.AccountsPayable.APComplianceSettingsUI
{
	/// <summary>
	/// Summary description for ComplianceWarningSettingsDlg.
	/// </summary>
	public class ComplianceWarningSettingsDlg : Sage.Windows.Forms.Controls.WindowStatePersistForm
	{
		private System.Windows.Forms.Panel topPanel;
		private System.Windows.Forms.Label lableChooseDesiredWarning;
		private System.Windows.Forms.Panel bottomPanel;
		private System.Windows.Forms.Panel middlePanel;
		private System.Windows.Forms.TabControl _tabCtrlAPComplianceWarnings;
		private System.Windows.Forms.TabPage lienWaieverPage;
		private System.Windows.Forms.TabPage certifiedReportsPage;
		private System.Windows.Forms.TabPage InsurancePage;
		private System.Windows.Forms.TabPage MiscPage;
		private System.Windows.Forms.Button _btnCancel;
		private System.Windows.Forms.Button _btnOK;
		private System.Windows.Forms.CheckBox _chkbxLWBlockPayment;
		private System.Windows.Forms.CheckBox _chkbxLWWarnSelToPay;
		private System.Windows.Forms.CheckBox _chkbxLWWarnInvEntry;
		private System.Windows.Forms.Label labelOutstandingLW;
		private System.Windows.Forms.CheckBox _chkbxCRBlockPayment;
		private System.Windows.Forms.CheckBox _chkbxCRWarnSelToPay;
		private System.Windows.Forms.CheckBox _chkbxCRWarnInvEntry;
		private System.Windows.Forms.Label labelOutstandingCR;
		private System.Windows.Forms.CheckBox _chkbxInsBlockPayment;
		private System.Windows.Forms.CheckBox _chkbxInsWarnSelToPay;
		private System.Windows.Forms.CheckBox _chkbxInsWarnInvEntry;
		private System.Windows.Forms.Label labelOutstandingIns;
		private System.Windows.Forms.CheckBox _chkbxMiscBlockPayment;
		private System.Windows.Forms.CheckBox _chkbxMiscWarnSelToPay;
		private System.Windows.Forms.CheckBox _chkbxMiscWarnInvEntry;
		private System.Windows.Forms.Label labelOutstandingMisc;

		/// <summary>
		/// Starts as null and is set only by SetComplianceSettingsData. While it is null, Load
		/// leaves every box unchecked and _Save_Changes writes nothing.
		/// </summary>
		private Sage.Data.CRE.Transactional.GenericHeader<Sage.CRE300.Accounting.Domain.APComplianceSettings> _complianceSettingsData;

		/// <summary>
		/// Set to true just before Close() on the OK and Cancel paths, so that the FormClosing
		/// handler skips its own prompt. Nothing resets it to false, so any later close of this
		/// instance also skips the prompt.
		/// </summary>
		private bool _bClosedByCancelOrOK;
		/// <summary>
		/// Set by the Cancel button even when the user then declines to discard. In that case the
		/// next FormClosing call vetoes the close once, and the handler clears the flag at its end.
		/// </summary>
		private bool _bCancelPressed;

		//keep original setting values for comparison
		private bool _bLWWarnInvEntryOrig;
		private bool _bLWWarnSelToPayOrig;
		private bool _bLWBlockPaymentOrig;
		private bool _bCRWarnInvEntryOrig;
		private bool _bCRWarnSelToPayOrig;
		private bool _bCRBlockPaymentOrig;
		private bool _bInsWarnInvEntryOrig;
		private bool _bInsWarnSelToPayOrig;
		private bool _bInsBlockPaymentOrig;
		private bool _bMiscWarnInvEntryOrig;
		private bool _bMiscWarnSelToPayOrig;
		private bool _bMiscBlockPaymentOrig;

		//is Job Cost Installed ?
		static bool bJCInstalled = Sage.MINOVIO.ApplicationAccessor.ApplicationAccessor.IsApplicationInstalled("JC");

		#region Help Provider

		/// <summary>
		/// Given a help file and topic only in Load, and only when settings data is present.
		/// Otherwise the Help button shows form help without this form having assigned either one.
		/// </summary>
		Sage.UI.Help.HelpProvider _helpProvider = new Sage.UI.Help.HelpProvider();

		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button _btnHelp;

		#region CTOR

		public ComplianceWarningSettingsDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion

		#region public functions

		/// <summary>
		/// Takes the settings header and records each of its twelve flags as the value from before
		/// the dialog was opened. Call it before showing the form, because Load reads the same
		/// object to fill the boxes. A null argument throws NullReferenceException at the first
		/// .Data read.
		/// </summary>
		[CLSCompliant(false)]

		public void SetComplianceSettingsData(
			ref Sage.Data.CRE.Transactional.GenericHeader<Sage.CRE300.Accounting.Domain.APComplianceSettings> complianceSettingsData)
		{
			_complianceSettingsData = complianceSettingsData;
			_bLWWarnInvEntryOrig = _complianceSettingsData.Data.WarnLWAtInvoiceEntry;
			_bLWWarnSelToPayOrig = _complianceSettingsData.Data.WarnLWAtSelectToPay;
			_bLWBlockPaymentOrig = _complianceSettingsData.Data.ErrorLWAtPayment;
			_bCRWarnInvEntryOrig = _complianceSettingsData.Data.WarnCRAtInvoiceEntry;
			_bCRWarnSelToPayOrig = _complianceSettingsData.Data.WarnCRAtSelectToPay;
			_bCRBlockPaymentOrig = _complianceSettingsData.Data.ErrorCRAtPayment;
			_bInsWarnInvEntryOrig = _complianceSettingsData.Data.WarnInsAtInvoiceEntry;
			_bInsWarnSelToPayOrig = _complianceSettingsData.Data.WarnInsAtSelectToPay;
			_bInsBlockPaymentOrig = _complianceSettingsData.Data.ErrorInsAtPayment; 
			_bMiscWarnInvEntryOrig = _complianceSettingsData.Data.WarnMiscAtInvoiceEntry;
			_bMiscWarnSelToPayOrig = _complianceSettingsData.Data.WarnMiscAtSelectToPay;
			_bMiscBlockPaymentOrig = _complianceSettingsData.Data.ErrorMiscAtPayment;
		}

		#endregion

		#region private functions

		/// <summary>
		/// True when any checkbox differs from its recorded original. For example, lien waiver
		/// invoice entry was false when recorded and its box is now checked, so the result is true.
		/// If SetComplianceSettingsData was never called, every original is false, so any checked
		/// box counts as a change.
		/// </summary>
		private bool _WarningsSettingsChanged()
		{ 
			return 
			(_bLWWarnInvEntryOrig != _chkbxLWWarnInvEntry.Checked) ||
				(_bLWWarnSelToPayOrig != _chkbxLWWarnSelToPay.Checked) ||
				(_bLWBlockPaymentOrig != _chkbxLWBlockPayment.Checked) ||
				(_bCRWarnInvEntryOrig != _chkbxCRWarnInvEntry.Checked) ||
				(_bCRWarnSelToPayOrig != _chkbxCRWarnSelToPay.Checked) ||
				(_bCRBlockPaymentOrig != _chkbxCRBlockPayment.Checked) ||
				(_bInsWarnInvEntryOrig != _chkbxInsWarnInvEntry.Checked) ||
				(_bInsWarnSelToPayOrig != _chkbxInsWarnSelToPay.Checked) ||
				(_bInsBlockPaymentOrig != _chkbxInsBlockPayment.Checked) ||
				(_bMiscWarnInvEntryOrig != _chkbxMiscWarnInvEntry.Checked) ||
				(_bMiscWarnSelToPayOrig != _chkbxMiscWarnSelToPay.Checked) ||
				(_bMiscBlockPaymentOrig != _chkbxMiscBlockPayment.Checked);
		}

		/// <summary>
		/// Copies each checkbox straight into the matching Data property, with no check on how the
		/// three options in a category combine. When no data was supplied, it does nothing.
		/// </summary>
		private void _Save_Changes()
		{
			if (_complianceSettingsData != null)
			{
				_complianceSettingsData.Data.WarnLWAtInvoiceEntry = _chkbxLWWarnInvEntry.Checked;
				 _complianceSettingsData.Data.WarnLWAtSelectToPay = _chkbxLWWarnSelToPay.Checked;
				_complianceSettingsData.Data.ErrorLWAtPayment = _chkbxLWBlockPayment.Checked;
				 _complianceSettingsData.Data.WarnCRAtInvoiceEntry = _chkbxCRWarnInvEntry.Checked;
				_complianceSettingsData.Data.WarnCRAtSelectToPay = _chkbxCRWarnSelToPay.Checked;
				_complianceSettingsData.Data.ErrorCRAtPayment = _chkbxCRBlockPayment.Checked;
				_complianceSettingsData.Data.WarnInsAtInvoiceEntry = _chkbxInsWarnInvEntry.Checked;
				 _complianceSettingsData.Data.WarnInsAtSelectToPay = _chkbxInsWarnSelToPay.Checked;
				 _complianceSettingsData.Data.ErrorInsAtPayment = _chkbxInsBlockPayment.Checked; 
				_complianceSettingsData.Data.WarnMiscAtInvoiceEntry = _chkbxMiscWarnInvEntry.Checked;
				_complianceSettingsData.Data.WarnMiscAtSelectToPay = _chkbxMiscWarnSelToPay.Checked;
				_complianceSettingsData.Data.ErrorMiscAtPayment = _chkbxMiscBlockPayment.Checked;
			}
		}

		#endregion

		#region event handlers

		/// <summary>
		/// Saves without asking. The flag must be set before Close(), because Close raises
		/// FormClosing, which would otherwise treat this as an unconfirmed close.
		/// </summary>
		private void _btnOK_Click(object sender, EventArgs e)
		{ 
			_Save_Changes();
			_bClosedByCancelOrOK = true;
			Close();
		}

		/// <summary>
		/// Asks before discarding only when something has changed. Answering Yes closes without
		/// saving. Answering No keeps the form open, with _bCancelPressed still true.
		/// </summary>
		private void _btnCancel_Click(object sender, EventArgs e)
		{
			_bCancelPressed = true;

			if (_WarningsSettingsChanged())
			{
				// The Yes answer means discard, so this path never calls _Save_Changes.
				if (DialogResult.Yes == MessageBox.Show(Resource.IDS_COMPL_SETTINGS_CANCEL,
					Resource.IDS_ACCOUNTS_PAYABLE_CAPTION,                     
					MessageBoxButtons.YesNo, MessageBoxIcon.Question))
				{				
					_bClosedByCancelOrOK = true;
					this.Close();
				}
			}
			else
			{  
				_bClosedByCancelOrOK = true;
				this.Close();
			}
		}

		/// <summary>
		/// Acts only on closes that did not come through the OK or Cancel path.
		/// </summary>
		private void ComplianceWarningSettingsDlg_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (!_bClosedByCancelOrOK)
			{
				if (_bCancelPressed)
				{
					e.Cancel = true; //cancel window form being closed when Cancel button previously pressed
				}
				else if (_WarningsSettingsChanged() && e.CloseReason == CloseReason.UserClosing)
				{
					DialogResult dlgRslt = MessageBox.Show(string.Format(Resource.IDS_COMPL_SETTINGS_CLOSE, Resource.IDS_COMPL_WARNING_SETTINGS_CAPTION),
						Resource.IDS_ACCOUNTS_PAYABLE_CAPTION,
						MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					// Yes saves and lets the close continue, No closes without saving, and Cancel
					// keeps the dialog open.
					if (dlgRslt == DialogResult.Yes)
					{
						_Save_Changes();
					}
					else if (dlgRslt == DialogResult.Cancel)
					{
						e.Cancel = true; 
					}
				}
			}			
			// Cleared on every call, so that only one close is vetoed after a declined Cancel.
			_bCancelPressed = false;
		}

		/// <summary>
		/// Sets the form's CancelButton so that the Escape key goes through the Cancel button's
		/// click handling. It then fills the boxes from the supplied data and disables the
		/// job-cost-related options.
		/// </summary>
		private void ComplianceWarningDlg_Load(object sender, System.EventArgs e)
		{
			// Set the Cancel property to the cancel button    
			this.CancelButton = _btnCancel;

			if (_complianceSettingsData != null)
			{	
				// The caption is built from resources only when data is present. Otherwise the
				// designer's text stays.
				this.Text = String.Format(Resource.IDS_COMPL_SETTINGS_AP_SETTINGS_CAPTION, Resource.IDS_COMPL_WARNING_SETTINGS_CAPTION);

				//Show the correct settings owing to user selections (names of functions are a bit off but that database ones)
				_chkbxLWWarnInvEntry.Checked = _complianceSettingsData.Data.WarnLWAtInvoiceEntry;
				_chkbxLWWarnSelToPay.Checked = _complianceSettingsData.Data.WarnLWAtSelectToPay;
				_chkbxLWBlockPayment.Checked = _complianceSettingsData.Data.ErrorLWAtPayment;
				_chkbxCRWarnInvEntry.Checked = _complianceSettingsData.Data.WarnCRAtInvoiceEntry;
				_chkbxCRWarnSelToPay.Checked = _complianceSettingsData.Data.WarnCRAtSelectToPay;
				_chkbxCRBlockPayment.Checked = _complianceSettingsData.Data.ErrorCRAtPayment;
				_chkbxInsWarnInvEntry.Checked = _complianceSettingsData.Data.WarnInsAtInvoiceEntry;
				_chkbxInsWarnSelToPay.Checked = _complianceSettingsData.Data.WarnInsAtSelectToPay;
				_chkbxInsBlockPayment.Checked = _complianceSettingsData.Data.ErrorInsAtPayment; 
				_chkbxMiscWarnInvEntry.Checked = _complianceSettingsData.Data.WarnMiscAtInvoiceEntry;
				_chkbxMiscWarnSelToPay.Checked = _complianceSettingsData.Data.WarnMiscAtSelectToPay;
				_chkbxMiscBlockPayment.Checked = _complianceSettingsData.Data.ErrorMiscAtPayment;

				// help properties set up with these values

				if (_helpProvider != null)
				{
					_helpProvider.FormHelpFile = "ap.chm";
					_helpProvider.FormHelpTopicPage = "apset1/win_compliance_warning_settings.htm";
					_helpProvider.Parent = null;
				}
			}	
			
			//greyout settings that don't pertain to installed modules
			if (!bJCInstalled)
			{
				// Disabling a box keeps its loaded value, and OK still writes certified report and
				// lien waiver flags back unchanged. The Insurance and Miscellaneous tabs stay
				// enabled whatever the module state.
				labelOutstandingCR.Enabled = false;
				_chkbxCRBlockPayment.Enabled = false;
				_chkbxCRWarnInvEntry.Enabled = false;
				_chkbxCRWarnSelToPay.Enabled = false;

				labelOutstandingLW.Enabled = false;
				_chkbxLWBlockPayment.Enabled = false;
				_chkbxLWWarnInvEntry.Enabled = false;
				_chkbxLWWarnSelToPay.Enabled = false;
			}
		}

		/// <summary>
		/// Does nothing when _helpProvider is null. The field is initialised at construction, so
		/// this path is normally taken.
		/// </summary>
		private void _btnHelp_Click(object sender, EventArgs e)
		{
			if (_helpProvider != null)
			{
				_helpProvider.ShowFormHelp();
			}		
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components in the container are released only on explicit disposal, not when
			// called from a finaliser.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form always runs its own cleanup, whatever the value of disposing.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComplianceWarningSettingsDlg));
			this.topPanel = new System.Windows.Forms.Panel();
			this.lableChooseDesiredWarning = new System.Windows.Forms.Label();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this._btnHelp = new System.Windows.Forms.Button();
			this._btnCancel = new System.Windows.Forms.Button();
			this._btnOK = new System.Windows.Forms.Button();
			this.middlePanel = new System.Windows.Forms.Panel();
			this._tabCtrlAPComplianceWarnings = new System.Windows.Forms.TabControl();
			this.lienWaieverPage = new System.Windows.Forms.TabPage();
			this._chkbxLWBlockPayment = new System.Windows.Forms.CheckBox();
			this._chkbxLWWarnSelToPay = new System.Windows.Forms.CheckBox();
			this._chkbxLWWarnInvEntry = new System.Windows.Forms.CheckBox();
			this.labelOutstandingLW = new System.Windows.Forms.Label();
			this.certifiedReportsPage = new System.Windows.Forms.TabPage();
			this._chkbxCRBlockPayment = new System.Windows.Forms.CheckBox();
			this._chkbxCRWarnSelToPay = new System.Windows.Forms.CheckBox();
			this._chkbxCRWarnInvEntry = new System.Windows.Forms.CheckBox();
			this.labelOutstandingCR = new System.Windows.Forms.Label();
			this.InsurancePage = new System.Windows.Forms.TabPage();
			this._chkbxInsBlockPayment = new System.Windows.Forms.CheckBox();
			this._chkbxInsWarnSelToPay = new System.Windows.Forms.CheckBox();
			this._chkbxInsWarnInvEntry = new System.Windows.Forms.CheckBox();
			this.labelOutstandingIns = new System.Windows.Forms.Label();
			this.MiscPage = new System.Windows.Forms.TabPage();
			this._chkbxMiscBlockPayment = new System.Windows.Forms.CheckBox();
			this._chkbxMiscWarnSelToPay = new System.Windows.Forms.CheckBox();
			this._chkbxMiscWarnInvEntry = new System.Windows.Forms.CheckBox();
			this.labelOutstandingMisc = new System.Windows.Forms.Label();
			this.topPanel.SuspendLayout();
			this.bottomPanel.SuspendLayout();
			this.middlePanel.SuspendLayout();
			this._tabCtrlAPComplianceWarnings.SuspendLayout();
			this.lienWaieverPage.SuspendLayout();
			this.certifiedReportsPage.SuspendLayout();
			this.InsurancePage.SuspendLayout();
			this.MiscPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.lableChooseDesiredWarning);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(365, 43);
			this.topPanel.TabIndex = 1;
			// 
			// lableChooseDesiredWarning
			// 
			this.lableChooseDesiredWarning.AutoSize = true;
			this.lableChooseDesiredWarning.Location = new System.Drawing.Point(20, 14);
			this.lableChooseDesiredWarning.Name = "lableChooseDesiredWarning";
			this.lableChooseDesiredWarning.Size = new System.Drawing.Size(264, 13);
			this.lableChooseDesiredWarning.TabIndex = 0;
			this.lableChooseDesiredWarning.Text = "Choose when to display warnings for outstanding items";
			// 
			// bottomPanel
			// 
			this.bottomPanel.Controls.Add(this._btnHelp);
			this.bottomPanel.Controls.Add(this._btnCancel);
			this.bottomPanel.Controls.Add(this._btnOK);
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point(0, 271);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(365, 50);
			this.bottomPanel.TabIndex = 3;
			// 
			// _btnHelp
			// 
			this._btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._btnHelp.Location = new System.Drawing.Point(278, 15);
			this._btnHelp.Name = "_btnHelp";
			this._btnHelp.Size = new System.Drawing.Size(75, 23);
			this._btnHelp.TabIndex = 2;
			this._btnHelp.Text = "&Help";
			this._btnHelp.UseVisualStyleBackColor = true;
			this._btnHelp.Click += new System.EventHandler(this._btnHelp_Click);
			// 
			// _btnCancel
			// 
			this._btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._btnCancel.Location = new System.Drawing.Point(196, 15);
			this._btnCancel.Name = "_btnCancel";
			this._btnCancel.Size = new System.Drawing.Size(75, 23);
			this._btnCancel.TabIndex = 1;
			this._btnCancel.Text = "Cancel";
			this._btnCancel.UseVisualStyleBackColor = true;
			this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
			// 
			// _btnOK
			// 
			this._btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._btnOK.Location = new System.Drawing.Point(114, 15);
			this._btnOK.Name = "_btnOK";
			this._btnOK.Size = new System.Drawing.Size(75, 23);
			this._btnOK.TabIndex = 0;
			this._btnOK.Text = "&OK";
			this._btnOK.UseVisualStyleBackColor = true;
			this._btnOK.Click += new System.EventHandler(this._btnOK_Click);
			// 
			// middlePanel
			// 
			this.middlePanel.Controls.Add(this._tabCtrlAPComplianceWarnings);
			this.middlePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.middlePanel.Location = new System.Drawing.Point(0, 43);
			this.middlePanel.Name = "middlePanel";
			this.middlePanel.Size = new System.Drawing.Size(365, 228);
			this.middlePanel.TabIndex = 3;
			// 
			// _tabCtrlAPComplianceWarnings
			// 
			this._tabCtrlAPComplianceWarnings.Controls.Add(this.lienWaieverPage);
			this._tabCtrlAPComplianceWarnings.Controls.Add(this.certifiedReportsPage);
			this._tabCtrlAPComplianceWarnings.Controls.Add(this.InsurancePage);
			this._tabCtrlAPComplianceWarnings.Controls.Add(this.MiscPage);
			this._tabCtrlAPComplianceWarnings.Dock = System.Windows.Forms.DockStyle.Fill;
			this._tabCtrlAPComplianceWarnings.Location = new System.Drawing.Point(0, 0);
			this._tabCtrlAPComplianceWarnings.Name = "_tabCtrlAPComplianceWarnings";
			this._tabCtrlAPComplianceWarnings.SelectedIndex = 0;
			this._tabCtrlAPComplianceWarnings.Size = new System.Drawing.Size(365, 228);
			this._tabCtrlAPComplianceWarnings.TabIndex = 2;
			// 
			// lienWaieverPage
			// 
			this.lienWaieverPage.Controls.Add(this._chkbxLWBlockPayment);
			this.lienWaieverPage.Controls.Add(this._chkbxLWWarnSelToPay);
			this.lienWaieverPage.Controls.Add(this._chkbxLWWarnInvEntry);
			this.lienWaieverPage.Controls.Add(this.labelOutstandingLW);
			this.lienWaieverPage.Location = new System.Drawing.Point(4, 22);
			this.lienWaieverPage.Name = "lienWaieverPage";
			this.lienWaieverPage.Padding = new System.Windows.Forms.Padding(3);
			this.lienWaieverPage.Size = new System.Drawing.Size(357, 202);
			this.lienWaieverPage.TabIndex = 0;
			this.lienWaieverPage.Text = "Lien Waivers";
			this.lienWaieverPage.UseVisualStyleBackColor = true;
			// 
			// _chkbxLWBlockPayment
			// 
			this._chkbxLWBlockPayment.AutoSize = true;
			this._chkbxLWBlockPayment.Location = new System.Drawing.Point(50, 134);
			this._chkbxLWBlockPayment.Name = "_chkbxLWBlockPayment";
			this._chkbxLWBlockPayment.Size = new System.Drawing.Size(145, 17);
			this._chkbxLWBlockPayment.TabIndex = 3;
			this._chkbxLWBlockPayment.Text = "Block &payment of invoice";
			this._chkbxLWBlockPayment.UseVisualStyleBackColor = true;
			// 
			// _chkbxLWWarnSelToPay
			// 
			this._chkbxLWWarnSelToPay.AutoSize = true;
			this._chkbxLWWarnSelToPay.Location = new System.Drawing.Point(50, 102);
			this._chkbxLWWarnSelToPay.Name = "_chkbxLWWarnSelToPay";
			this._chkbxLWWarnSelToPay.Size = new System.Drawing.Size(257, 17);
			this._chkbxLWWarnSelToPay.TabIndex = 2;
			this._chkbxLWWarnSelToPay.Text = "Display warning during invoice payment &selection";
			this._chkbxLWWarnSelToPay.UseVisualStyleBackColor = true;
			// 
			// _chkbxLWWarnInvEntry
			// 
			this._chkbxLWWarnInvEntry.AutoSize = true;
			this._chkbxLWWarnInvEntry.Location = new System.Drawing.Point(50, 70);
			this._chkbxLWWarnInvEntry.Name = "_chkbxLWWarnInvEntry";
			this._chkbxLWWarnInvEntry.Size = new System.Drawing.Size(240, 17);
			this._chkbxLWWarnInvEntry.TabIndex = 1;
			this._chkbxLWWarnInvEntry.Text = "Display warning message during &invoice entry";
			this._chkbxLWWarnInvEntry.UseVisualStyleBackColor = true;
			// 
			// labelOutstandingLW
			// 
			this.labelOutstandingLW.AutoSize = true;
			this.labelOutstandingLW.Location = new System.Drawing.Point(19, 33);
			this.labelOutstandingLW.Name = "labelOutstandingLW";
			this.labelOutstandingLW.Size = new System.Drawing.Size(202, 13);
			this.labelOutstandingLW.TabIndex = 0;
			this.labelOutstandingLW.Text = "When there is an outstanding lien waiver:";
			// 
			// certifiedReportsPage
			// 
			this.certifiedReportsPage.Controls.Add(this._chkbxCRBlockPayment);
			this.certifiedReportsPage.Controls.Add(this._chkbxCRWarnSelToPay);
			this.certifiedReportsPage.Controls.Add(this._chkbxCRWarnInvEntry);
			this.certifiedReportsPage.Controls.Add(this.labelOutstandingCR);
			this.certifiedReportsPage.Location = new System.Drawing.Point(4, 22);
			this.certifiedReportsPage.Name = "certifiedReportsPage";
			this.certifiedReportsPage.Padding = new System.Windows.Forms.Padding(3);
			this.certifiedReportsPage.Size = new System.Drawing.Size(357, 202);
			this.certifiedReportsPage.TabIndex = 1;
			this.certifiedReportsPage.Text = "Certified Reports";
			this.certifiedReportsPage.UseVisualStyleBackColor = true;
			// 
			// _chkbxCRBlockPayment
			// 
			this._chkbxCRBlockPayment.AutoSize = true;
			this._chkbxCRBlockPayment.Location = new System.Drawing.Point(50, 134);
			this._chkbxCRBlockPayment.Name = "_chkbxCRBlockPayment";
			this._chkbxCRBlockPayment.Size = new System.Drawing.Size(145, 17);
			this._chkbxCRBlockPayment.TabIndex = 7;
			this._chkbxCRBlockPayment.Text = "Block &payment of invoice";
			this._chkbxCRBlockPayment.UseVisualStyleBackColor = true;
			// 
			// _chkbxCRWarnSelToPay
			// 
			this._chkbxCRWarnSelToPay.AutoSize = true;
			this._chkbxCRWarnSelToPay.Location = new System.Drawing.Point(50, 102);
			this._chkbxCRWarnSelToPay.Name = "_chkbxCRWarnSelToPay";
			this._chkbxCRWarnSelToPay.Size = new System.Drawing.Size(257, 17);
			this._chkbxCRWarnSelToPay.TabIndex = 6;
			this._chkbxCRWarnSelToPay.Text = "Display warning during invoice payment &selection";
			this._chkbxCRWarnSelToPay.UseVisualStyleBackColor = true;
			// 
			// _chkbxCRWarnInvEntry
			// 
			this._chkbxCRWarnInvEntry.AutoSize = true;
			this._chkbxCRWarnInvEntry.Location = new System.Drawing.Point(50, 70);
			this._chkbxCRWarnInvEntry.Name = "_chkbxCRWarnInvEntry";
			this._chkbxCRWarnInvEntry.Size = new System.Drawing.Size(240, 17);
			this._chkbxCRWarnInvEntry.TabIndex = 5;
			this._chkbxCRWarnInvEntry.Text = "Display warning message during &invoice entry";
			this._chkbxCRWarnInvEntry.UseVisualStyleBackColor = true;
			// 
			// labelOutstandingCR
			// 
			this.labelOutstandingCR.AutoSize = true;
			this.labelOutstandingCR.Location = new System.Drawing.Point(19, 33);
			this.labelOutstandingCR.Name = "labelOutstandingCR";
			this.labelOutstandingCR.Size = new System.Drawing.Size(202, 13);
			this.labelOutstandingCR.TabIndex = 4;
			this.labelOutstandingCR.Text = "When a certified report was not received:";
			// 
			// InsurancePage
			// 
			this.InsurancePage.Controls.Add(this._chkbxInsBlockPayment);
			this.InsurancePage.Controls.Add(this._chkbxInsWarnSelToPay);
			this.InsurancePage.Controls.Add(this._chkbxInsWarnInvEntry);
			this.InsurancePage.Controls.Add(this.labelOutstandingIns);
			this.InsurancePage.Location = new System.Drawing.Point(4, 22);
			this.InsurancePage.Name = "InsurancePage";
			this.InsurancePage.Size = new System.Drawing.Size(357, 202);
			this.InsurancePage.TabIndex = 2;
			this.InsurancePage.Text = "Insurance";
			this.InsurancePage.UseVisualStyleBackColor = true;
			// 
			// _chkbxInsBlockPayment
			// 
			this._chkbxInsBlockPayment.AutoSize = true;
			this._chkbxInsBlockPayment.Location = new System.Drawing.Point(50, 134);
			this._chkbxInsBlockPayment.Name = "_chkbxInsBlockPayment";
			this._chkbxInsBlockPayment.Size = new System.Drawing.Size(145, 17);
			this._chkbxInsBlockPayment.TabIndex = 7;
			this._chkbxInsBlockPayment.Text = "Block &payment of invoice";
			this._chkbxInsBlockPayment.UseVisualStyleBackColor = true;
			// 
			// _chkbxInsWarnSelToPay
			// 
			this._chkbxInsWarnSelToPay.AutoSize = true;
			this._chkbxInsWarnSelToPay.Location = new System.Drawing.Point(50, 102);
			this._chkbxInsWarnSelToPay.Name = "_chkbxInsWarnSelToPay";
			this._chkbxInsWarnSelToPay.Size = new System.Drawing.Size(257, 17);
			this._chkbxInsWarnSelToPay.TabIndex = 6;
			this._chkbxInsWarnSelToPay.Text = "Display warning during invoice payment &selection";
			this._chkbxInsWarnSelToPay.UseVisualStyleBackColor = true;
			// 
			// _chkbxInsWarnInvEntry
			// 
			this._chkbxInsWarnInvEntry.AutoSize = true;
			this._chkbxInsWarnInvEntry.Location = new System.Drawing.Point(50, 70);
			this._chkbxInsWarnInvEntry.Name = "_chkbxInsWarnInvEntry";
			this._chkbxInsWarnInvEntry.Size = new System.Drawing.Size(240, 17);
			this._chkbxInsWarnInvEntry.TabIndex = 5;
			this._chkbxInsWarnInvEntry.Text = "Display warning message during &invoice entry";
			this._chkbxInsWarnInvEntry.UseVisualStyleBackColor = true;
			// 
			// labelOutstandingIns
			// 
			this.labelOutstandingIns.AutoSize = true;
			this.labelOutstandingIns.Location = new System.Drawing.Point(19, 33);
			this.labelOutstandingIns.Name = "labelOutstandingIns";
			this.labelOutstandingIns.Size = new System.Drawing.Size(236, 13);
			this.labelOutstandingIns.TabIndex = 4;
			this.labelOutstandingIns.Text = "When an insurance certificate was not received:";
			// 
			// MiscPage
			// 
			this.MiscPage.Controls.Add(this._chkbxMiscBlockPayment);
			this.MiscPage.Controls.Add(this._chkbxMiscWarnSelToPay);
			this.MiscPage.Controls.Add(this._chkbxMiscWarnInvEntry);
			this.MiscPage.Controls.Add(this.labelOutstandingMisc);
			this.MiscPage.Location = new System.Drawing.Point(4, 22);
			this.MiscPage.Name = "MiscPage";
			this.MiscPage.Size = new System.Drawing.Size(357, 202);
			this.MiscPage.TabIndex = 3;
			this.MiscPage.Text = "Miscellaneous";
			this.MiscPage.UseVisualStyleBackColor = true;
			// 
			// _chkbxMiscBlockPayment
			// 
			this._chkbxMiscBlockPayment.AutoSize = true;
			this._chkbxMiscBlockPayment.Location = new System.Drawing.Point(50, 134);
			this._chkbxMiscBlockPayment.Name = "_chkbxMiscBlockPayment";
			this._chkbxMiscBlockPayment.Size = new System.Drawing.Size(145, 17);
			this._chkbxMiscBlockPayment.TabIndex = 7;
			this._chkbxMiscBlockPayment.Text = "Block &payment of invoice";
			this._chkbxMiscBlockPayment.UseVisualStyleBackColor = true;
			// 
			// _chkbxMiscWarnSelToPay
			// 
			this._chkbxMiscWarnSelToPay.AutoSize = true;
			this._chkbxMiscWarnSelToPay.Location = new System.Drawing.Point(50, 102);
			this._chkbxMiscWarnSelToPay.Name = "_chkbxMiscWarnSelToPay";
			this._chkbxMiscWarnSelToPay.Size = new System.Drawing.Size(257, 17);
			this._chkbxMiscWarnSelToPay.TabIndex = 6;
			this._chkbxMiscWarnSelToPay.Text = "Display warning during invoice payment &selection";
			this._chkbxMiscWarnSelToPay.UseVisualStyleBackColor = true;
			// 
			// _chkbxMiscWarnInvEntry
			// 
			this._chkbxMiscWarnInvEntry.AutoSize = true;
			this._chkbxMiscWarnInvEntry.Location = new System.Drawing.Point(50, 70);
			this._chkbxMiscWarnInvEntry.Name = "_chkbxMiscWarnInvEntry";
			this._chkbxMiscWarnInvEntry.Size = new System.Drawing.Size(240, 17);
			this._chkbxMiscWarnInvEntry.TabIndex = 5;
			this._chkbxMiscWarnInvEntry.Text = "Display warning message during &invoice entry";
			this._chkbxMiscWarnInvEntry.UseVisualStyleBackColor = true;
			// 
			// labelOutstandingMisc
			// 
			this.labelOutstandingMisc.AutoSize = true;
			this.labelOutstandingMisc.Location = new System.Drawing.Point(19, 33);
			this.labelOutstandingMisc.Name = "labelOutstandingMisc";
			this.labelOutstandingMisc.Size = new System.Drawing.Size(235, 13);
			this.labelOutstandingMisc.TabIndex = 4;
			this.labelOutstandingMisc.Text = "When a miscellaneous item is not in compliance:";
			// 
			// ComplianceWarningSettingsDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(365, 321);
			this.Controls.Add(this.middlePanel);
			this.Controls.Add(this.bottomPanel);
			this.Controls.Add(this.topPanel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(381, 359);
			this.Name = "ComplianceWarningSettingsDlg";
			this.Text = "AP Settings - Compliance Warning Settings";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ComplianceWarningSettingsDlg_Closing);
			this.Load += new System.EventHandler(this.ComplianceWarningDlg_Load);
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			this.bottomPanel.ResumeLayout(false);
			this.middlePanel.ResumeLayout(false);
			this._tabCtrlAPComplianceWarnings.ResumeLayout(false);
			this.lienWaieverPage.ResumeLayout(false);
			this.lienWaieverPage.PerformLayout();
			this.certifiedReportsPage.ResumeLayout(false);
			this.certifiedReportsPage.PerformLayout();
			this.InsurancePage.ResumeLayout(false);
			this.InsurancePage.PerformLayout();
			this.MiscPage.ResumeLayout(false);
			this.MiscPage.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
