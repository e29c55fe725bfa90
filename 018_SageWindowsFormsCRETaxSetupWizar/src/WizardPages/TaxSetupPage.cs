/*
 * Builds a wizard page with two buttons that open tax-rate and tax-group setup tasks through a
 * provider. The constructor creates the controls, sets the tip images, and fills in localized text
 * from the "TextService" entry in the working set. Each time the page is activated, it clears the
 * provider and task fields. It then picks the AP, AR or CM pair, in that order, from the first
 * "...TrackingTaxes" flag in the working set that is true. A button click passes the chosen
 * provider file and task ID to SharedStaticHelpers.InvokeProviderTask. If no flag is true, or the
 * page has not been activated yet, the click does nothing.
 */
using System;
using System.Data; 
using System.Drawing; 
using System.Windows.Forms;
using System.Reflection;
using Sage.Business.CRE.SetupCentral;
using Sage.Windows.Forms.CRE.SetupCentral;
using Sage.Windows.Forms.Controls;
using Sage.AOF;
using Sage.Windows.Forms.CRE.Tax.SetupWizard;
using Sage.Windows.Forms.CRE.Controls;

using Sage.Windows.Forms.CompositeControls;


namespace Sage.Windows.Forms.CRE.Tax.SetupWizard.WizardPages
{	
	/// <summary>
	/// A "combo" page for sales tax-related setup
	/// </summary>
	public class TaxSetupPage : Sage.Windows.Forms.UIElementsBase	{
		#region Member Variables
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Panel pnlSetup1;
		private System.Windows.Forms.Panel pnlSetup2;
		private Sage.Windows.Forms.CompositeControls.OnScreenTextControl ostTip;
		
		private System.Windows.Forms.Panel pnlTaxRatesButton;
		private System.Windows.Forms.Panel pnlTaxRatesDET;

		private System.Windows.Forms.Panel pnlTaxGroupsButton;
		private System.Windows.Forms.Panel pnlTaxGroupsDET;
		
		private System.Windows.Forms.Label lblTaxRatesInstructions;
		private System.Windows.Forms.Label lblTaxGroupsInstructions;


		private System.Windows.Forms.Button btnTaxRates;
		private System.Windows.Forms.Button btnTaxGroups;

				private Sage.Windows.Forms.CompositeControls.DataEntryTipControl detTaxRates;
				private Sage.Windows.Forms.CompositeControls.DataEntryTipControl detTaxGroups;

		
		// Member variables
		private WorkingSet _wSet;
		/// <summary>
		/// These three are set together on each activation, and null means no module is tracking
		/// taxes. Both click handlers check for null before invoking anything.
		/// </summary>
		private String _sProviderFile = null;
		private String _sTaxRatesTaskID = null;
		private String _sTaxGroupsTaskID = null;
		
		//setup central action buttons
		private const String AP_PROVIDER_FILENAME = "APProvider.acx";
		/// <summary>
		/// Each module has a rates task ID and a groups task ID, and each is passed with that
		/// module's provider file.
		/// </summary>
		private const String AP_TAXRATES_TASKID = "87130145-0e28-4b90-a17e-1960acf9b6cd" ;
		private const String AP_TAXGROUPS_TASKID = "a597737c-2eed-48fd-ab74-a0e66de44be1";

		private const String AR_TAXRATES_TASKID = "79d22b6b-30fa-4ee2-ad11-406a3dbaab0d";
		private const String AR_TAXGROUPS_TASKID = "5039a559-1c7a-4657-b3ed-ff3e686e05a0";
		
		private const String CM_TAXRATES_TASKID = "F8A3C684-DA96-4bd5-A49F-A59DA0C22B40";
		private const String CM_TAXGROUPS_TASKID = "FE09692D-057D-4969-B333-6E15ECE8C65B";
		
		private const String AR_PROVIDER_FILENAME = "ARProvider.acx";
		private const String CM_PROVIDER_FILENAME = "CMProvider.acx";



		#endregion
		
		#region Constructors
		/// <summary>
		/// Creates the controls only, and leaves _wSet null. Tip images and localized text are not
		/// set.
		/// </summary>
		private TaxSetupPage()
		{
			InitializeComponent();
		}

		public TaxSetupPage(object workingSet)
		{
			// The caller must pass a WorkingSet, because `as` yields null otherwise and
			// InitializeControlText below calls _wSet.GetValue.
			_wSet=workingSet as WorkingSet;
			
			// This must run before the lines below, which use the controls it creates.
			InitializeComponent();
			
			detTaxRates.SetTipType(DataEntryTipType.WindowImage);
			detTaxGroups.SetTipType(DataEntryTipType.WindowImage);		
						
			// Loads the image from an embedded resource in this assembly by its manifest name.
			ostTip.SetRightImage(Sage.Windows.Forms.Controls.ResourceHelpers.LoadImageFromResource(  Assembly.GetExecutingAssembly(), "Sage.Windows.Forms.CRE.Tax.SetupWizard.Resources.TaxGroups.gif"));
			ostTip.SetLeftImage(DataEntryTipType.Hover);
			
			InitializeControlText();
		}
		#endregion

		#region Override Methods - OnElementActivate
		/// <summary>
		/// Reset before choosing, so a flag that changed since the last visit is picked up. If no
		/// flag is true now, the old choice does not linger.
		/// </summary>
		public override bool OnElementActivate()
		{
			_sProviderFile = null;
			_sTaxGroupsTaskID = null;
			_sTaxRatesTaskID = null;
			
			DetermineProviderTaskToUse();
			
			return base.OnElementActivate ();
		}
		#endregion

		#region Dispose Method
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		
		#region Other Methods
		
		private void DetermineProviderTaskToUse()
		{
			// Earlier branches win: if both the AP and CM flags are true, the AP provider and AP
			// task IDs are used. Contains is checked first so an absent key is never read. The
			// cast throws if the stored value is not a Boolean.
			if (_wSet.Contains("APTrackingTaxes") && ((Boolean)_wSet.GetValue("APTrackingTaxes")))
			{
				_sProviderFile = AP_PROVIDER_FILENAME;
				_sTaxGroupsTaskID = AP_TAXGROUPS_TASKID;
				_sTaxRatesTaskID = AP_TAXRATES_TASKID;
			}
			else if(_wSet.Contains("ARTrackingTaxes") && ((Boolean)_wSet.GetValue("ARTrackingTaxes")))
			{
				_sProviderFile = AR_PROVIDER_FILENAME;
				_sTaxGroupsTaskID = AR_TAXGROUPS_TASKID;
				_sTaxRatesTaskID = AR_TAXRATES_TASKID;
			}
			else if(_wSet.Contains("CMTrackingTaxes") && ((Boolean)_wSet.GetValue("CMTrackingTaxes")))
			{
				_sProviderFile = CM_PROVIDER_FILENAME;
				_sTaxGroupsTaskID = CM_TAXGROUPS_TASKID;
				_sTaxRatesTaskID = CM_TAXRATES_TASKID;
			}
		}

		private void InitializeControlText()
		{
			//Localize StaticText control text.
			Sage.Business.CRE.TextService ts = _wSet.GetValue("TextService") as Sage.Business.CRE.TextService;
		
			// Without a TextService, the labels and buttons keep their designer text and
			// Description is left unchanged.
			if (ts != null)
			{
				lblTaxGroupsInstructions.Text = ts.GetText("//TaxSetupPage//TaxGroupsSetupInstructions");
				lblTaxRatesInstructions.Text = ts.GetText("//TaxSetupPage//TaxRatesSetupInstructions");
				btnTaxGroups.Text = ts.GetText("//TaxSetupPage//TaxGroupsSetupBtn");
				btnTaxRates.Text = ts.GetText("//TaxSetupPage//TaxRatesSetupBtn");
				
				// Each hover tip is made of two text entries joined by a newline and a space.
				detTaxGroups.SetHoverTipText(ts.GetText("//TaxSetupPage//DETTaxGroups1") + "\n " +ts.GetText("//TaxSetupPage//DETTaxGroups2"));
				detTaxRates.SetHoverTipText(ts.GetText("//TaxSetupPage//DETTaxRates1")+ "\n " + ts.GetText("//TaxSetupPage//DETTaxRates2"));
				ostTip.StaticTextSource = ts.GetText("//TaxSetupPage//Tip");
				
				Description = ts.GetText("//TaxSetupPage//PageDescription");
			}
		}
		

		private void OnClicked_TaxRates(object sender, System.EventArgs e)
		{
			// Neither field is set before the first activation, or when no module tracks taxes. In
			// those cases the click is ignored.
			if ((_sProviderFile == null) || (_sTaxRatesTaskID == null))
				return;
			
			SharedStaticHelpers.InvokeProviderTask(_wSet, _sProviderFile, _sTaxRatesTaskID, true);		
		}

		private void OnClicked_TaxGroups(object sender, System.EventArgs e)
		{
			if ((_sProviderFile == null) || (_sTaxGroupsTaskID == null))
				return;
			
			SharedStaticHelpers.InvokeProviderTask(_wSet, _sProviderFile, _sTaxGroupsTaskID, true);
		}
		#endregion

		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TaxSetupPage));
						this.pnlSetup1 = new System.Windows.Forms.Panel();
						this.lblTaxRatesInstructions = new System.Windows.Forms.Label();
						this.pnlTaxRatesDET = new System.Windows.Forms.Panel();
						this.detTaxRates = new Sage.Windows.Forms.CompositeControls.DataEntryTipControl();
						this.pnlTaxRatesButton = new System.Windows.Forms.Panel();
						this.btnTaxRates = new System.Windows.Forms.Button();
						this.pnlSetup2 = new System.Windows.Forms.Panel();
						this.lblTaxGroupsInstructions = new System.Windows.Forms.Label();
						this.pnlTaxGroupsDET = new System.Windows.Forms.Panel();
						this.detTaxGroups = new Sage.Windows.Forms.CompositeControls.DataEntryTipControl();
						this.pnlTaxGroupsButton = new System.Windows.Forms.Panel();
						this.btnTaxGroups = new System.Windows.Forms.Button();
						this.ostTip = new Sage.Windows.Forms.CompositeControls.OnScreenTextControl();
						this.pnlSetup1.SuspendLayout();
						this.pnlTaxRatesDET.SuspendLayout();
						this.pnlTaxRatesButton.SuspendLayout();
						this.pnlSetup2.SuspendLayout();
						this.pnlTaxGroupsDET.SuspendLayout();
						this.pnlTaxGroupsButton.SuspendLayout();
						this.SuspendLayout();
						// 
						// pnlSetup1
						// 
						this.pnlSetup1.BackColor = System.Drawing.Color.Transparent;
						this.pnlSetup1.Controls.Add(this.lblTaxRatesInstructions);
						this.pnlSetup1.Controls.Add(this.pnlTaxRatesDET);
						this.pnlSetup1.Controls.Add(this.pnlTaxRatesButton);
						this.pnlSetup1.Dock = System.Windows.Forms.DockStyle.Top;
						this.pnlSetup1.Location = new System.Drawing.Point(0, 0);
						this.pnlSetup1.Name = "pnlSetup1";
						this.pnlSetup1.Size = new System.Drawing.Size(592, 80);
						this.pnlSetup1.TabIndex = 0;
						// 
						// lblTaxRatesInstructions
						// 
						this.lblTaxRatesInstructions.Dock = System.Windows.Forms.DockStyle.Fill;
						this.lblTaxRatesInstructions.Location = new System.Drawing.Point(128, 0);
						this.lblTaxRatesInstructions.Name = "lblTaxRatesInstructions";
						this.lblTaxRatesInstructions.Size = new System.Drawing.Size(416, 80);
						this.lblTaxRatesInstructions.TabIndex = 2;
						this.lblTaxRatesInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						// 
						// pnlTaxRatesDET
						// 
						this.pnlTaxRatesDET.Controls.Add(this.detTaxRates);
						this.pnlTaxRatesDET.Dock = System.Windows.Forms.DockStyle.Right;
						this.pnlTaxRatesDET.Location = new System.Drawing.Point(544, 0);
						this.pnlTaxRatesDET.Name = "pnlTaxRatesDET";
						this.pnlTaxRatesDET.Size = new System.Drawing.Size(48, 80);
						this.pnlTaxRatesDET.TabIndex = 1;
						// 
						// detTaxRates
						// 
						this.detTaxRates.BackColor = System.Drawing.SystemColors.Window;
						this.detTaxRates.Cursor = System.Windows.Forms.Cursors.Default;
						this.detTaxRates.Location = new System.Drawing.Point(8, 24);
						this.detTaxRates.Name = "detTaxRates";
						this.detTaxRates.Size = new System.Drawing.Size(32, 32);
						this.detTaxRates.TabIndex = 0;
						this.detTaxRates.TabStop = false;
						this.detTaxRates.TipWindowFilePath = null;
						// 
						// pnlTaxRatesButton
						// 
						this.pnlTaxRatesButton.Controls.Add(this.btnTaxRates);
						this.pnlTaxRatesButton.Dock = System.Windows.Forms.DockStyle.Left;
						this.pnlTaxRatesButton.Location = new System.Drawing.Point(0, 0);
						this.pnlTaxRatesButton.Name = "pnlTaxRatesButton";
						this.pnlTaxRatesButton.Size = new System.Drawing.Size(128, 80);
						this.pnlTaxRatesButton.TabIndex = 0;
						// 
						// btnTaxRates
						// 
						this.btnTaxRates.FlatStyle = System.Windows.Forms.FlatStyle.System;
						this.btnTaxRates.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.btnTaxRates.Location = new System.Drawing.Point(8, 24);
						this.btnTaxRates.Name = "btnTaxRates";
						this.btnTaxRates.Size = new System.Drawing.Size(112, 32);
						this.btnTaxRates.TabIndex = 0;
						this.btnTaxRates.Click += new System.EventHandler(this.OnClicked_TaxRates);
						// 
						// pnlSetup2
						// 
						this.pnlSetup2.BackColor = System.Drawing.Color.Transparent;
						this.pnlSetup2.Controls.Add(this.lblTaxGroupsInstructions);
						this.pnlSetup2.Controls.Add(this.pnlTaxGroupsDET);
						this.pnlSetup2.Controls.Add(this.pnlTaxGroupsButton);
						this.pnlSetup2.Dock = System.Windows.Forms.DockStyle.Top;
						this.pnlSetup2.Location = new System.Drawing.Point(0, 80);
						this.pnlSetup2.Name = "pnlSetup2";
						this.pnlSetup2.Size = new System.Drawing.Size(592, 80);
						this.pnlSetup2.TabIndex = 1;
						// 
						// lblTaxGroupsInstructions
						// 
						this.lblTaxGroupsInstructions.Dock = System.Windows.Forms.DockStyle.Fill;
						this.lblTaxGroupsInstructions.Location = new System.Drawing.Point(128, 0);
						this.lblTaxGroupsInstructions.Name = "lblTaxGroupsInstructions";
						this.lblTaxGroupsInstructions.Size = new System.Drawing.Size(416, 80);
						this.lblTaxGroupsInstructions.TabIndex = 2;
						this.lblTaxGroupsInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						// 
						// pnlTaxGroupsDET
						// 
						this.pnlTaxGroupsDET.Controls.Add(this.detTaxGroups);
						this.pnlTaxGroupsDET.Dock = System.Windows.Forms.DockStyle.Right;
						this.pnlTaxGroupsDET.Location = new System.Drawing.Point(544, 0);
						this.pnlTaxGroupsDET.Name = "pnlTaxGroupsDET";
						this.pnlTaxGroupsDET.Size = new System.Drawing.Size(48, 80);
						this.pnlTaxGroupsDET.TabIndex = 1;
						// 
						// detTaxGroups
						// 
						this.detTaxGroups.BackColor = System.Drawing.SystemColors.Window;
						this.detTaxGroups.Cursor = System.Windows.Forms.Cursors.Default;
						this.detTaxGroups.Location = new System.Drawing.Point(8, 24);
						this.detTaxGroups.Name = "detTaxGroups";
						this.detTaxGroups.Size = new System.Drawing.Size(32, 32);
						this.detTaxGroups.TabIndex = 0;
						this.detTaxGroups.TabStop = false;
						this.detTaxGroups.TipWindowFilePath = null;
						// 
						// pnlTaxGroupsButton
						// 
						this.pnlTaxGroupsButton.Controls.Add(this.btnTaxGroups);
						this.pnlTaxGroupsButton.Dock = System.Windows.Forms.DockStyle.Left;
						this.pnlTaxGroupsButton.Location = new System.Drawing.Point(0, 0);
						this.pnlTaxGroupsButton.Name = "pnlTaxGroupsButton";
						this.pnlTaxGroupsButton.Size = new System.Drawing.Size(128, 80);
						this.pnlTaxGroupsButton.TabIndex = 0;
						// 
						// btnTaxGroups
						// 
						this.btnTaxGroups.FlatStyle = System.Windows.Forms.FlatStyle.System;
						this.btnTaxGroups.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.btnTaxGroups.Location = new System.Drawing.Point(8, 24);
						this.btnTaxGroups.Name = "btnTaxGroups";
						this.btnTaxGroups.Size = new System.Drawing.Size(112, 32);
						this.btnTaxGroups.TabIndex = 1;
						this.btnTaxGroups.Click += new System.EventHandler(this.OnClicked_TaxGroups);
						// 
						// ostTip
						// 
						this.ostTip.BrowserMode = false;
						this.ostTip.Dock = System.Windows.Forms.DockStyle.Bottom;
						this.ostTip.Font = new System.Drawing.Font("Arial", 8F);
						this.ostTip.InfoTipTitle = "Tip";
						this.ostTip.Location = new System.Drawing.Point(0, 176);
						this.ostTip.Name = "ostTip";
						this.ostTip.RightImageWidth = 150;
						this.ostTip.ShowLeftImage = true;
						this.ostTip.ShowRightImage = true;
						this.ostTip.ShowTitle = true;
						this.ostTip.Size = new System.Drawing.Size(592, 152);
						this.ostTip.StaticTextSource = null;
						this.ostTip.TabIndex = 2;
						this.ostTip.TabStop = false;
						this.ostTip.TextSourceColection = null;
						// 
						// TaxSetupPage
						// 
						this.Controls.Add(this.ostTip);
						this.Controls.Add(this.pnlSetup2);
						this.Controls.Add(this.pnlSetup1);
						this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.Name = "TaxSetupPage";
						this.Size = new System.Drawing.Size(592, 328);
						this.pnlSetup1.ResumeLayout(false);
						this.pnlTaxRatesDET.ResumeLayout(false);
						this.pnlTaxRatesButton.ResumeLayout(false);
						this.pnlSetup2.ResumeLayout(false);
						this.pnlTaxGroupsDET.ResumeLayout(false);
						this.pnlTaxGroupsButton.ResumeLayout(false);
						this.ResumeLayout(false);

					}
		#endregion

	}
}
