/*
 * Shows a wizard page where the user picks the accrual or cash accounting method for the company.
 * The host wizard passes in a working set when it builds the page. OneTimeInitialization fills the
 * label and tip texts from the working set's TextService. Each Activate reloads the stored company
 * method into the radio buttons. Each Deactivate writes the chosen method back through a
 * CompanyInfoServices bound to the working set's accounting connection, then hides the page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Windows.Forms;
using Sage.Business.CRE;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.CRE.SetupCentral;

namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.WizardPages
{
    public class AccountingMethodWindow : UserControl, IElement
    {
        private string _sDescription = null;
		private object _oWorkingSetReference;
		private bool _bIsDirty;
		private bool _bWasActivatedOnce;
		private System.Windows.Forms.RadioButton AccrualRadioButton;
		private System.Windows.Forms.RadioButton CashRadioButton;
		private System.Windows.Forms.Label AccrualLabel;
		private System.Windows.Forms.Label CashLabel;
		private OnScreenTextControl AccountingMethodOnScreenTextControl;
		private System.ComponentModel.Container components = null;
		#region "Constructors"

		public AccountingMethodWindow(object oWorkingSet)
		{
			WorkingSetReferenceAsObject = oWorkingSet;
 
			InitializeComponent();
			// The tip control is only created inside InitializeComponent, so its left image can be
			// set only after that call.
			AccountingMethodOnScreenTextControl.SetLeftImage(DataEntryTipType.Tip);
		}

		#endregion

		#region "Overriden methods"

		/// <summary>
		/// Clean up of resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				if (AccountingMethodOnScreenTextControl != null)
					AccountingMethodOnScreenTextControl.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region "Private methods"

		private void InitializePage()
		{
			// These services are built without a connection, unlike the ones in PersistPage. If
			// the stored method is neither Accrual nor Cash, both buttons end up unchecked.
			AccountingMethodEnum am = new Sage.Business.CRE.CompanyInfoServices().GetCompanyInfo().AccountingMethod;
			if (AccrualRadioButton != null)
                AccrualRadioButton.Checked = (AccountingMethodEnum.Accrual == am);
			if (CashRadioButton != null)
			    CashRadioButton.Checked = (AccountingMethodEnum.Cash == am);
		}
        #endregion
        #region "Windows Form Designer generated code"

		private void InitializeComponent()
		{
            this.AccrualRadioButton = new System.Windows.Forms.RadioButton();
            this.CashRadioButton = new System.Windows.Forms.RadioButton();
            this.AccrualLabel = new System.Windows.Forms.Label();
            this.CashLabel = new System.Windows.Forms.Label();
            this.AccountingMethodOnScreenTextControl = new Sage.Windows.Forms.CompositeControls.OnScreenTextControl();
            this.SuspendLayout();
            // 
            // AccrualRadioButton
            // 
            this.AccrualRadioButton.Checked = true;
            this.AccrualRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.AccrualRadioButton.Location = new System.Drawing.Point(8, 8);
            this.AccrualRadioButton.Name = "AccrualRadioButton";
            this.AccrualRadioButton.Size = new System.Drawing.Size(96, 16);
            this.AccrualRadioButton.TabIndex = 0;
            this.AccrualRadioButton.TabStop = true;
            this.AccrualRadioButton.Text = "Accrual";
            // 
            // CashRadioButton
            // 
            this.CashRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CashRadioButton.Location = new System.Drawing.Point(8, 96);
            this.CashRadioButton.Name = "CashRadioButton";
            this.CashRadioButton.Size = new System.Drawing.Size(96, 16);
            this.CashRadioButton.TabIndex = 2;
            this.CashRadioButton.Text = "Cash";
            // 
            // AccrualLabel
            // 
            this.AccrualLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right);
            this.AccrualLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.AccrualLabel.Location = new System.Drawing.Point(16, 32);
            this.AccrualLabel.Name = "AccrualLabel";
            this.AccrualLabel.Size = new System.Drawing.Size(472, 48);
            this.AccrualLabel.TabIndex = 1;
            this.AccrualLabel.Text = "//AccountingMethodPage//AccrualLabel";
            // 
            // CashLabel
            // 
            this.CashLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right);
            this.CashLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CashLabel.Location = new System.Drawing.Point(16, 120);
            this.CashLabel.Name = "CashLabel";
            this.CashLabel.Size = new System.Drawing.Size(472, 48);
            this.CashLabel.TabIndex = 3;
            this.CashLabel.Text = "//AccountingMethodPage//CashLabel";
            // 
            // AccountingMethodOnScreenTextControl
            // 
            this.AccountingMethodOnScreenTextControl.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right));
            this.AccountingMethodOnScreenTextControl.BrowserMode = false;
            this.AccountingMethodOnScreenTextControl.ControlHasBorder = true;
            this.AccountingMethodOnScreenTextControl.Font = new System.Drawing.Font("Arial", 8F);
            this.AccountingMethodOnScreenTextControl.InfoTipTitle = "Tip";
            this.AccountingMethodOnScreenTextControl.Location = new System.Drawing.Point(8, 320);
            this.AccountingMethodOnScreenTextControl.Name = "AccountingMethodOnScreenTextControl";
            this.AccountingMethodOnScreenTextControl.RightImageWidth = 192;
            this.AccountingMethodOnScreenTextControl.ShowLeftImage = true;
            this.AccountingMethodOnScreenTextControl.ShowRightImage = false;
            this.AccountingMethodOnScreenTextControl.ShowTitle = true;
            this.AccountingMethodOnScreenTextControl.Size = new System.Drawing.Size(480, 72);
            this.AccountingMethodOnScreenTextControl.StaticTextSource = "//AccountingMethodPage//Tip";
            this.AccountingMethodOnScreenTextControl.TabIndex = 4;
            this.AccountingMethodOnScreenTextControl.TextSourceColection = null;
            // 
            // AccountingMethodWindow
            // 
            this.Controls.Add(this.AccountingMethodOnScreenTextControl);
            this.Controls.Add(this.CashLabel);
            this.Controls.Add(this.AccrualLabel);
            this.Controls.Add(this.CashRadioButton);
            this.Controls.Add(this.AccrualRadioButton);
            this.Name = "AccountingMethodWindow";
            this.Size = new System.Drawing.Size(500, 400);
            this.ResumeLayout(false);

		}
		#endregion

		public string Description
		{
			get
			{
                // The text is fetched lazily and cached. If there is no TextService, the field
                // stays null and the lookup is tried again on the next get. Setting an empty
                // string also makes the next get fetch the text.
                if (_sDescription == null || _sDescription.Length == 0)
				{
					WorkingSet ws = (WorkingSet)WorkingSetReferenceAsObject;
					if ((ws != null) && ws.Contains("TextService"))
					{
						TextService textService = (TextService)ws.GetValue("TextService");
						if (textService != null)
						{
							_sDescription = textService.GetText("//AccountingMethodPage//PageDescription");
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

		public bool IsDisplayElement
		{
			get
			{
				return true;
			}
		}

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

		/// <summary>
		/// The selection is saved whatever the direction, so going Back also writes it. Returning
		/// true means this page never blocks navigation.
		/// </summary>
		public bool Deactivate(ElementDeactivationDirection eDirection)
		{
			PersistPage();
			Dock = DockStyle.None;
			Visible = false;
			return true;
		}

		public bool Activate()
		{
			// This runs on every activation, so unsaved edits are replaced by the stored value
			// each time the page is shown.
			InitializePage();
			Visible = true;
			return true;
		}

		public object WorkingSetReferenceAsObject
		{
			get
			{
				return _oWorkingSetReference;
			}
			set
			{
				_oWorkingSetReference = value;
			}
		}

		/// <summary>
		/// PreparePage runs here once, so the texts it sets from TextService last for the page's
		/// lifetime.
		/// </summary>
		public bool OneTimeInitialization()
		{
			PreparePage();
			return true;
		}

		public bool OneTimePreActivate()
		{
			return true;
		}

		public bool FinalDeactivate()
		{
			return true;
		}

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
		#region "Doers"

		private void PreparePage()
		{
				// pull the text service out of the working set
				WorkingSet ws = (WorkingSet)WorkingSetReferenceAsObject;
				// Without a TextService, the labels keep the key strings set by the designer.
				if ((ws != null) && ws.Contains("TextService"))
				{
					TextService textService = (TextService)ws.GetValue("TextService");
                    if (AccrualLabel != null)
                        AccrualLabel.Text = textService.GetText("//AccountingMethodPage//AccrualLabel");
                    if (CashLabel != null)
                        CashLabel.Text = textService.GetText("//AccountingMethodPage//CashLabel");
                    if (AccountingMethodOnScreenTextControl != null)
                        AccountingMethodOnScreenTextControl.StaticTextSource = textService.GetText("//AccountingMethodPage//Tip");
				}
		}
		private void PersistPage()
		{
			AccountingMethodEnum am = AccountingMethodEnum.Unspecified;
			// Accrual is checked first. If neither button is checked, Unspecified is what gets
			// saved.
			if (AccrualRadioButton != null && AccrualRadioButton.Checked)
                am = AccountingMethodEnum.Accrual;
            else if (CashRadioButton != null && CashRadioButton.Checked)
                am = AccountingMethodEnum.Cash;

            CompanyInfoServices oCompanyInfoServices = new CompanyInfoServices(
                Sage.Windows.Forms.CRE.SetupCentral.SharedStaticHelpers.GetAccountingConnection((WorkingSet)WorkingSetReferenceAsObject));

			
			if (oCompanyInfoServices != null)
			{
				ICompanyInfo ocompanyInfo = oCompanyInfoServices.GetCompanyInfo();
				
				// If no company record is returned, nothing is saved and Deactivate still returns
				// true.
				if (ocompanyInfo != null)
				{
					ocompanyInfo.AccountingMethod = am;
					oCompanyInfoServices.SaveCompanyInfo(ocompanyInfo);
				}
			}
		}
		#endregion
	}
}
