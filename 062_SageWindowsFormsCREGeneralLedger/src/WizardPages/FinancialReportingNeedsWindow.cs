/*
 * Wizard page that lets the user pick one of three financial reporting structures with radio
 * buttons, shows the picture for the checked choice, and stores the choice in a shared WorkingSet.
 * OneTimeInitialization loads localized label text, Activate reloads the stored choice into the
 * buttons through InitializePage, and Deactivate saves it through UpdateConfiguration. Each
 * CheckedChanged handler swaps the picture, moves it level with its button, and raises
 * NeedsChanged when that button is checked. Changing an already stored choice can prompt the user
 * to delete existing divisions, and declining makes Deactivate return false.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.CRE;
using Sage.Windows.Forms;
using Sage.Windows.Forms.CommonLayoutControls;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.Controls;

namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.WizardPages
{
	public class FinancialReportingNeedsWindow : UserControl, IElement
	{
		/// <summary>
		/// Values passed to NeedsChanged: SingleCompany for the single company button,
		/// MultipleProfits for profit centers, MultipleEntities for multiple companies.
		/// </summary>
		public enum Needs
		{
			SingleCompany = 0,
			MultipleProfits = 1,
			MultipleEntities = 2
		}

		public delegate void FinancialReportingNeedsChangedHandler(object sender, Needs newNeed);

		/// <summary>
		/// Filled lazily from TextService by the Description getter while it is null or empty.
		/// </summary>
		private string _sDescription;

		/// <summary>
		/// Held as object and cast to WorkingSet at each use, so every method that casts relies on
		/// the caller having passed a WorkingSet.
		/// </summary>
		private object _oWorkingSetReference;

		private bool _bIsDirty = false;

		/// <summary>
		/// Only stored and returned here; this class never sets it.
		/// </summary>
		private bool _bWasActivatedOnce;

		private Sage.Windows.Forms.CompositeControls.OnScreenTextControl FinancialReportingNeedsOnScreenTextControl;

		private Sage.Windows.Forms.CompositeControls.OnScreenTextControl SampleAccountFormatOnScreenTextControl;

		/// <summary>
		/// Stays null when the embedded resource is missing, in which case the matching
		/// CheckedChanged handler leaves the picture box unchanged.
		/// </summary>
		private System.Drawing.Image _singleCompanyImage;

		private System.Drawing.Image _multipleProfitCentersImage;

		private System.Drawing.Image _multipleCompaniesImage;

		private RadioButton SingleCompanyRadioButton;

		private RadioButton MultipleProfitCentersRadioButton;

		private RadioButton MultipleCompaniesRadioButton;

		private Label SingleCompanyLabel;

		private Label MultipleProfitCentersLabel;

		private Label MultipleCompaniesLabel;

		private PictureBox EntitiesPictureBox;

		private Container components = null;

		public event FinancialReportingNeedsWindow.FinancialReportingNeedsChangedHandler NeedsChanged;

		/// <summary>
		/// The working set is stored before anything else, and the images are loaded after
		/// InitializeComponent so the image setters find the controls; no button is checked yet, so
		/// the setters only store the images.
		/// </summary>
		public FinancialReportingNeedsWindow(object oWorkingSet)
		{
			this.WorkingSetReferenceAsObject = oWorkingSet;
			this.InitializeComponent();
			this.FinancialReportingNeedsOnScreenTextControl.SetLeftImage(DataEntryTipType.Information);
			this.SampleAccountFormatOnScreenTextControl.SetLeftImage(DataEntryTipType.Tip);
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			if (null != executingAssembly)
			{
				// GetManifestResourceStream returns null for an unknown resource name, which the
				// null checks below turn into a skipped image.
				System.IO.Stream manifestResourceStream = executingAssembly.GetManifestResourceStream("Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.Resources.IncomeBalance1.gif");
				if (manifestResourceStream != null)
				{
					this.SingleCompanyImage = System.Drawing.Image.FromStream(manifestResourceStream);
				}
				manifestResourceStream = executingAssembly.GetManifestResourceStream("Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.Resources.IncomeBalance2.gif");
				if (manifestResourceStream != null)
				{
					this.MultipleProfitCentersImage = System.Drawing.Image.FromStream(manifestResourceStream);
				}
				manifestResourceStream = executingAssembly.GetManifestResourceStream("Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.Resources.IncomeBalance3.gif");
				if (manifestResourceStream != null)
				{
					this.MultipleCompaniesImage = System.Drawing.Image.FromStream(manifestResourceStream);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
				if (this.FinancialReportingNeedsOnScreenTextControl != null)
				{
					this.FinancialReportingNeedsOnScreenTextControl.Dispose();
				}
				if (this.SampleAccountFormatOnScreenTextControl != null)
				{
					this.SampleAccountFormatOnScreenTextControl.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Stored choice is the Name of one of the radio buttons; null or empty defaults to the
		/// single company button. Setting Checked to a value it already has raises no
		/// CheckedChanged, so when the matching button is already checked its handler is called
		/// directly to refresh the picture and raise NeedsChanged. Example: stored
		/// "MultipleProfitCentersRadioButton" with that button already checked calls its handler,
		/// leaves it checked and unchecks the other two. A stored value matching no Name leaves all
		/// three unchecked.
		/// </summary>
		public void InitializePage()
		{
			WorkingSet workingSetReferenceAsObject = (WorkingSet)this.WorkingSetReferenceAsObject;
			string needs = SharedPageHelpers.FinancialReportingNeeds(workingSetReferenceAsObject);
			if (needs == null || needs.Length == 0)
			{
				needs = this.SingleCompanyRadioButton.Name;
			}
			if (needs == this.SingleCompanyRadioButton.Name && this.SingleCompanyRadioButton.Checked)
			{
				this.SingleCompanyRadioButton_CheckedChanged(this, null);
			}
			this.SingleCompanyRadioButton.Checked = (needs == this.SingleCompanyRadioButton.Name);
			if (needs == this.MultipleProfitCentersRadioButton.Name && this.MultipleProfitCentersRadioButton.Checked)
			{
				this.MultipleProfitCentersRadioButton_CheckedChanged(this, null);
			}
			this.MultipleProfitCentersRadioButton.Checked = (needs == this.MultipleProfitCentersRadioButton.Name);
			if (needs == this.MultipleCompaniesRadioButton.Name && this.MultipleCompaniesRadioButton.Checked)
			{
				this.MultipleCompaniesRadioButton_CheckedChanged(this, null);
			}
			this.MultipleCompaniesRadioButton.Checked = (needs == this.MultipleCompaniesRadioButton.Name);
			// Once PrefixAExists reports true the page is disabled, and because the current
			// Enabled is ANDed in, nothing in this method enables it again.
			this.Enabled = (this.Enabled && !SharedPageHelpers.PrefixAExists(workingSetReferenceAsObject));
		}

		private void InitializeComponent()
		{
			this.SingleCompanyRadioButton = new RadioButton();
			this.MultipleProfitCentersRadioButton = new RadioButton();
			this.MultipleCompaniesRadioButton = new RadioButton();
			this.EntitiesPictureBox = new PictureBox();
			this.SingleCompanyLabel = new Label();
			this.MultipleProfitCentersLabel = new Label();
			this.MultipleCompaniesLabel = new Label();
			this.FinancialReportingNeedsOnScreenTextControl = new Sage.Windows.Forms.CompositeControls.OnScreenTextControl();
			this.SampleAccountFormatOnScreenTextControl = new Sage.Windows.Forms.CompositeControls.OnScreenTextControl();
			base.SuspendLayout();
			this.SingleCompanyRadioButton.Anchor = AnchorStyles.Left;
			this.SingleCompanyRadioButton.FlatStyle = FlatStyle.System;
			this.SingleCompanyRadioButton.Location = new System.Drawing.Point(8, 88);
			this.SingleCompanyRadioButton.Name = "SingleCompanyRadioButton";
			this.SingleCompanyRadioButton.Size = new System.Drawing.Size(160, 16);
			this.SingleCompanyRadioButton.TabIndex = 0;
			this.SingleCompanyRadioButton.Text = "Single company";
			this.SingleCompanyRadioButton.LocationChanged += new EventHandler(this.SingleCompanyRadioButton_LocationChanged);
			this.SingleCompanyRadioButton.CheckedChanged += new EventHandler(this.SingleCompanyRadioButton_CheckedChanged);
			this.MultipleProfitCentersRadioButton.Anchor = AnchorStyles.Left;
			this.MultipleProfitCentersRadioButton.FlatStyle = FlatStyle.System;
			this.MultipleProfitCentersRadioButton.Location = new System.Drawing.Point(8, 152);
			this.MultipleProfitCentersRadioButton.Name = "MultipleProfitCentersRadioButton";
			this.MultipleProfitCentersRadioButton.Size = new System.Drawing.Size(160, 16);
			this.MultipleProfitCentersRadioButton.TabIndex = 2;
			this.MultipleProfitCentersRadioButton.Text = "Multiple profit centers";
			this.MultipleProfitCentersRadioButton.LocationChanged += new EventHandler(this.MultipleProfitCentersRadioButton_LocationChanged);
			this.MultipleProfitCentersRadioButton.CheckedChanged += new EventHandler(this.MultipleProfitCentersRadioButton_CheckedChanged);
			this.MultipleCompaniesRadioButton.Anchor = AnchorStyles.Left;
			this.MultipleCompaniesRadioButton.FlatStyle = FlatStyle.System;
			this.MultipleCompaniesRadioButton.Location = new System.Drawing.Point(8, 216);
			this.MultipleCompaniesRadioButton.Name = "MultipleCompaniesRadioButton";
			this.MultipleCompaniesRadioButton.Size = new System.Drawing.Size(160, 16);
			this.MultipleCompaniesRadioButton.TabIndex = 4;
			this.MultipleCompaniesRadioButton.Text = "Multiple companies";
			this.MultipleCompaniesRadioButton.LocationChanged += new EventHandler(this.MultipleCompaniesRadioButton_LocationChanged);
			this.MultipleCompaniesRadioButton.CheckedChanged += new EventHandler(this.MultipleCompaniesRadioButton_CheckedChanged);
			this.EntitiesPictureBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.EntitiesPictureBox.Location = new System.Drawing.Point(304, 200);
			this.EntitiesPictureBox.Name = "EntitiesPictureBox";
			this.EntitiesPictureBox.Size = new System.Drawing.Size(187, 89);
			this.EntitiesPictureBox.TabIndex = 3;
			this.EntitiesPictureBox.TabStop = false;
			this.SingleCompanyLabel.Anchor = AnchorStyles.Left;
			this.SingleCompanyLabel.FlatStyle = FlatStyle.System;
			this.SingleCompanyLabel.Location = new System.Drawing.Point(16, 112);
			this.SingleCompanyLabel.Name = "SingleCompanyLabel";
			this.SingleCompanyLabel.Size = new System.Drawing.Size(296, 32);
			this.SingleCompanyLabel.TabIndex = 1;
			this.SingleCompanyLabel.Text = "//FinancialReportingNeedsWindow//SingleCompanyLabel";
			this.MultipleProfitCentersLabel.Anchor = AnchorStyles.Left;
			this.MultipleProfitCentersLabel.FlatStyle = FlatStyle.System;
			this.MultipleProfitCentersLabel.Location = new System.Drawing.Point(16, 176);
			this.MultipleProfitCentersLabel.Name = "MultipleProfitCentersLabel";
			this.MultipleProfitCentersLabel.Size = new System.Drawing.Size(296, 32);
			this.MultipleProfitCentersLabel.TabIndex = 3;
			this.MultipleProfitCentersLabel.Text = "//FinancialReportingNeedsWindow//MultipleProfitCentersLabel";
			this.MultipleCompaniesLabel.Anchor = AnchorStyles.Left;
			this.MultipleCompaniesLabel.FlatStyle = FlatStyle.System;
			this.MultipleCompaniesLabel.Location = new System.Drawing.Point(16, 240);
			this.MultipleCompaniesLabel.Name = "MultipleCompaniesLabel";
			this.MultipleCompaniesLabel.Size = new System.Drawing.Size(296, 40);
			this.MultipleCompaniesLabel.TabIndex = 5;
			this.MultipleCompaniesLabel.Text = "//FinancialReportingNeedsWindow//MultipleCompaniesLabel";
			this.FinancialReportingNeedsOnScreenTextControl.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.FinancialReportingNeedsOnScreenTextControl.BrowserMode = false;
			this.FinancialReportingNeedsOnScreenTextControl.ControlHasBorder = false;
			this.FinancialReportingNeedsOnScreenTextControl.Font = new System.Drawing.Font("Arial", 8f);
			this.FinancialReportingNeedsOnScreenTextControl.InfoTipTitle = "Important Information";
			this.FinancialReportingNeedsOnScreenTextControl.Location = new System.Drawing.Point(16, 0);
			this.FinancialReportingNeedsOnScreenTextControl.Name = "FinancialReportingNeedsOnScreenTextControl";
			this.FinancialReportingNeedsOnScreenTextControl.RightImageWidth = 192;
			this.FinancialReportingNeedsOnScreenTextControl.ShowLeftImage = false;
			this.FinancialReportingNeedsOnScreenTextControl.ShowRightImage = false;
			this.FinancialReportingNeedsOnScreenTextControl.ShowTitle = true;
			this.FinancialReportingNeedsOnScreenTextControl.Size = new System.Drawing.Size(472, 80);
			this.FinancialReportingNeedsOnScreenTextControl.StaticTextSource = "//FinancialReportingNeedsWindow//ImportantInformation";
			this.FinancialReportingNeedsOnScreenTextControl.TabIndex = 6;
			this.FinancialReportingNeedsOnScreenTextControl.TextSourceColection = null;
			this.SampleAccountFormatOnScreenTextControl.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.SampleAccountFormatOnScreenTextControl.BrowserMode = false;
			this.SampleAccountFormatOnScreenTextControl.ControlHasBorder = true;
			this.SampleAccountFormatOnScreenTextControl.Font = new System.Drawing.Font("Arial", 8f);
			this.SampleAccountFormatOnScreenTextControl.InfoTipTitle = "Tip";
			this.SampleAccountFormatOnScreenTextControl.Location = new System.Drawing.Point(0, 312);
			this.SampleAccountFormatOnScreenTextControl.Name = "SampleAccountFormatOnScreenTextControl";
			this.SampleAccountFormatOnScreenTextControl.RightImageWidth = 192;
			this.SampleAccountFormatOnScreenTextControl.ShowLeftImage = true;
			this.SampleAccountFormatOnScreenTextControl.ShowRightImage = false;
			this.SampleAccountFormatOnScreenTextControl.ShowTitle = true;
			this.SampleAccountFormatOnScreenTextControl.Size = new System.Drawing.Size(496, 88);
			this.SampleAccountFormatOnScreenTextControl.StaticTextSource = "//FinancialReportingNeedsWindow//Tip";
			this.SampleAccountFormatOnScreenTextControl.TabIndex = 7;
			this.SampleAccountFormatOnScreenTextControl.TextSourceColection = null;
			base.Controls.Add(this.SampleAccountFormatOnScreenTextControl);
			base.Controls.Add(this.FinancialReportingNeedsOnScreenTextControl);
			base.Controls.Add(this.MultipleCompaniesLabel);
			base.Controls.Add(this.MultipleProfitCentersLabel);
			base.Controls.Add(this.SingleCompanyLabel);
			base.Controls.Add(this.EntitiesPictureBox);
			base.Controls.Add(this.MultipleCompaniesRadioButton);
			base.Controls.Add(this.MultipleProfitCentersRadioButton);
			base.Controls.Add(this.SingleCompanyRadioButton);
			base.Name = "FinancialReportingNeedsWindow";
			base.Size = new System.Drawing.Size(500, 400);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// While the cached text is empty, each get tries TextService again; without a TextService
		/// in the working set it returns the empty or null cache.
		/// </summary>
		public string Description
		{
			get
			{
				if (this._sDescription == null || this._sDescription.Length==0)
				{
					WorkingSet workingSet = (WorkingSet)this.WorkingSetReferenceAsObject;
					if (workingSet != null && workingSet.Contains("TextService"))
					{
						TextService textService = (TextService)workingSet.GetValue("TextService");
						if (textService != null)
						{
							this._sDescription = textService.GetText("//FinancialReportingNeedsPage//PageDescription");
						}
					}
				}
				return this._sDescription;
			}
			set
			{
				this._sDescription = value;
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
				return this._bWasActivatedOnce;
			}
			set
			{
				this._bWasActivatedOnce = value;
			}
		}

		/// <summary>
		/// When UpdateConfiguration refuses, the page stays docked and visible and false is
		/// returned so the wizard does not move on.
		/// </summary>
		public bool Deactivate(ElementDeactivationDirection eDirection)
		{
			bool result;
			if (!this.UpdateConfiguration())
			{
				result = false;
			}
			else
			{
				this.Dock = DockStyle.None;
				this.Visible = false;
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Reloads from the working set on every activation, so the buttons reflect whatever is
		/// stored at that moment.
		/// </summary>
		public bool Activate()
		{
			this.InitializePage();
			this.Visible = true;
			return true;
		}

		public object WorkingSetReferenceAsObject
		{
			get
			{
				return this._oWorkingSetReference;
			}
			set
			{
				this._oWorkingSetReference = value;
			}
		}

		/// <summary>
		/// Replaces the placeholder text set in InitializeComponent with localized text.
		/// </summary>
		public bool OneTimeInitialization()
		{
			this.PreparePage();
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
				return this._bIsDirty;
			}
			set
			{
				this._bIsDirty = value;
			}
		}

		/// <summary>
		/// The picture box is updated only if the matching button is currently checked; otherwise
		/// the image is just kept for the next CheckedChanged.
		/// </summary>
		public System.Drawing.Image SingleCompanyImage
		{
			get
			{
				return this._singleCompanyImage;
			}
			set
			{
				this._singleCompanyImage = value;
				if (this.SingleCompanyRadioButton != null && this.EntitiesPictureBox != null && this.SingleCompanyRadioButton.Checked)
				{
					this.EntitiesPictureBox.Image = value;
				}
			}
		}

		public System.Drawing.Image MultipleProfitCentersImage
		{
			get
			{
				return this._multipleProfitCentersImage;
			}
			set
			{
				this._multipleProfitCentersImage = value;
				if (this.MultipleProfitCentersRadioButton != null && this.EntitiesPictureBox != null && this.MultipleProfitCentersRadioButton.Checked)
				{
					this.EntitiesPictureBox.Image = value;
				}
			}
		}

		public System.Drawing.Image MultipleCompaniesImage
		{
			get
			{
				return this._multipleCompaniesImage;
			}
			set
			{
				this._multipleCompaniesImage = value;
				if (this.MultipleCompaniesRadioButton != null && this.EntitiesPictureBox != null && this.MultipleCompaniesRadioButton.Checked)
				{
					this.EntitiesPictureBox.Image = value;
				}
			}
		}

		/// <summary>
		/// Runs both when the button is checked and when it is unchecked, so the picture is set by
		/// whichever handler runs last, while NeedsChanged fires only for the checked button.
		/// </summary>
		private void SingleCompanyRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (this._singleCompanyImage != null && this.EntitiesPictureBox != null)
			{
				this.EntitiesPictureBox.Image = this._singleCompanyImage;
				this.EntitiesPictureBox.Top = this.SingleCompanyRadioButton.Top;
			}
			if (this.SingleCompanyRadioButton.Checked && this.NeedsChanged != null)
			{
				this.NeedsChanged(this, Needs.SingleCompany);
			}
		}

		private void MultipleProfitCentersRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (this._multipleProfitCentersImage != null && this.EntitiesPictureBox != null)
			{
				this.EntitiesPictureBox.Image = this._multipleProfitCentersImage;
				this.EntitiesPictureBox.Top = this.MultipleProfitCentersRadioButton.Top;
			}
			if (this.MultipleProfitCentersRadioButton.Checked && this.NeedsChanged != null)
			{
				this.NeedsChanged(this, Needs.MultipleProfits);
			}
		}

		private void MultipleCompaniesRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (this._multipleCompaniesImage != null && this.EntitiesPictureBox != null)
			{
				this.EntitiesPictureBox.Image = this._multipleCompaniesImage;
				this.EntitiesPictureBox.Top = this.MultipleCompaniesRadioButton.Top;
			}
			if (this.MultipleCompaniesRadioButton.Checked && this.NeedsChanged != null)
			{
				this.NeedsChanged(this, Needs.MultipleEntities);
			}
		}

		/// <summary>
		/// Buttons are anchored left only, so resizing can move them vertically; this keeps the
		/// picture level with the checked button.
		/// </summary>
		private void SingleCompanyRadioButton_LocationChanged(object sender, EventArgs e)
		{
			if (this.SingleCompanyRadioButton != null && this.SingleCompanyRadioButton.Checked && this.EntitiesPictureBox != null)
			{
				this.EntitiesPictureBox.Top = this.SingleCompanyRadioButton.Top;
			}
		}

		private void MultipleProfitCentersRadioButton_LocationChanged(object sender, EventArgs e)
		{
			if (this.MultipleProfitCentersRadioButton != null && this.MultipleProfitCentersRadioButton.Checked && this.EntitiesPictureBox != null)
			{
				this.EntitiesPictureBox.Top = this.MultipleProfitCentersRadioButton.Top;
			}
		}

		private void MultipleCompaniesRadioButton_LocationChanged(object sender, EventArgs e)
		{
			if (this.MultipleCompaniesRadioButton != null && this.MultipleCompaniesRadioButton.Checked && this.EntitiesPictureBox != null)
			{
				this.EntitiesPictureBox.Top = this.MultipleCompaniesRadioButton.Top;
			}
		}

		/// <summary>
		/// Maps the checked button to its Name and two flags: single company gives true/true,
		/// profit centers false/true, multiple companies false/false, and no checked button gives
		/// an empty name with false/false.
		/// </summary>
		private bool UpdateConfiguration()
		{
			string sFinancialReportingNeeds = "";
			bool bSingleCompany = false;
			bool bSingleEntity = false;
			if (this.SingleCompanyRadioButton.Checked)
			{
				sFinancialReportingNeeds = this.SingleCompanyRadioButton.Name;
				bSingleCompany = true;
				bSingleEntity = true;
			}
			else if (this.MultipleProfitCentersRadioButton.Checked)
			{
				sFinancialReportingNeeds = this.MultipleProfitCentersRadioButton.Name;
				bSingleCompany = false;
				bSingleEntity = true;
			}
			else if (this.MultipleCompaniesRadioButton.Checked)
			{
				sFinancialReportingNeeds = this.MultipleCompaniesRadioButton.Name;
				bSingleCompany = false;
				bSingleEntity = false;
			}
			WorkingSet workingSet = (WorkingSet)this.WorkingSetReferenceAsObject;
			// The division check runs only when the choice differs from the stored one. If the
			// user declines, InitializePage puts the buttons back to the stored choice. Example:
			// stored single company, user picks multiple companies, divisions exist, user answers
			// No; single company is checked again and false goes back to Deactivate.
			if (!sFinancialReportingNeeds.Equals(SharedPageHelpers.FinancialReportingNeeds(workingSet)) && !this.VerifyDivisionDeletion())
			{
				this.InitializePage();
				return false;
			}
			SharedPageHelpers.SetFinancialReportingNeeds((WorkingSet)this.WorkingSetReferenceAsObject, sFinancialReportingNeeds, bSingleCompany, bSingleEntity);
			return true;
		}

		/// <summary>
		/// Runs once; without a TextService in the working set the designer placeholder paths
		/// remain as the visible text.
		/// </summary>
		private void PreparePage()
		{
			WorkingSet workingSet = (WorkingSet)this.WorkingSetReferenceAsObject;
			if (workingSet != null && workingSet.Contains("TextService"))
			{
				TextService textService = (TextService)workingSet.GetValue("TextService");
				if (this.SingleCompanyLabel != null)
				{
					this.SingleCompanyLabel.Text = textService.GetText("//FinancialReportingNeedsPage//SingleCompanyLabel");
				}
				if (this.MultipleProfitCentersLabel != null)
				{
					this.MultipleProfitCentersLabel.Text = textService.GetText("//FinancialReportingNeedsPage//MultipleProfitCentersLabel");
				}
				if (this.MultipleCompaniesLabel != null)
				{
					this.MultipleCompaniesLabel.Text = textService.GetText("//FinancialReportingNeedsPage//MultipleCompaniesLabel");
				}
				if (this.FinancialReportingNeedsOnScreenTextControl != null)
				{
					this.FinancialReportingNeedsOnScreenTextControl.StaticTextSource = textService.GetText("//FinancialReportingNeedsPage//ImportantInformation");
				}
				if (this.SampleAccountFormatOnScreenTextControl != null)
				{
					this.SampleAccountFormatOnScreenTextControl.StaticTextSource = textService.GetText("//FinancialReportingNeedsPage//Tip");
				}
			}
		}

		/// <summary>
		/// Returns true without asking when GLMExists reports true. The prompt appears only when
		/// the first division row has a non-empty PBPRFX and a TextService is present; the default
		/// button is No. Yes clears all division rows and writes the table back, No returns false,
		/// and any case without a prompt returns true.
		/// </summary>
		private bool VerifyDivisionDeletion()
		{
			WorkingSet workingSet = (WorkingSet)this.WorkingSetReferenceAsObject;
			if (SharedPageHelpers.GLMExists(workingSet))
			{
				return true;
			}
			DataTable dataTable = SharedPageHelpers.RetrieveDivisionsDataTable(workingSet);
			if (dataTable != null && dataTable.Rows.Count > 0 && dataTable.Rows[0]["PBPRFX"].ToString().Length > 0 && workingSet != null && workingSet.Contains("TextService"))
			{
				TextService textService = (TextService)workingSet.GetValue("TextService");
				if (textService != null)
				{
					DialogResult dialogResult = MessageBox.Show(textService.GetText("//ErrorsAndWarnings//Warnings//DivisionsExist"), "General Ledger Setup", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
					if (dialogResult == DialogResult.Yes)
					{
						dataTable.Rows.Clear();
						SharedPageHelpers.UpdateDivisionsDataTable(workingSet);
					}
					else
					{
						return false;
					}
				}
			}
			return true;
		}
	}
}
