/*
 * Lets a setup wizard page show, reconcile and save the General Ledger fiscal year end and entry
 * month, plus the Accounts Payable and Payroll calendar year ends and the Payroll month, using
 * per-module accounting-period DataTables fetched from the shared working set.
 * OnOneTimePreActivate runs PreparePage, which fills the combos, sets default dates and loads
 * label text, and then BindControls. BindControls lets DatesConflict and NamedFiles mark columns
 * read-only before binding, and each control's Enabled state follows those flags.
 * OnElementDeactivate validates, then PersistPage commits row edits and saves before the page is
 * hidden. DateChanged writes picker values straight into row 0 of the bound tables.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Windows.Forms;

using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.CRE;
using Sage.Data.CRE;
using Sage.Windows.Forms;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.CommonLayoutControls;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.CRE.SetupCentral;
using Sage.Windows.Forms.CRE.Shared;

using Sage.ELNETIA.GeneralLedger.Public;
using Sage.ELNETIA.JobCost.Public;


namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.WizardPages
{
	/// <summary>
	/// Wizard page for the fiscal year end and current month, and for the
	/// calendar year ends used by Accounts Payable and Payroll.
	/// </summary>
	public class FiscalDatesPage : UIElementsBase
	{
		#region Private Members

		/// <summary>
		/// Working set handed in through the base class; every text lookup, DataTable fetch and
		/// service connection on this page goes through it.
		/// </summary>
		private WorkingSet _wSet;
		private System.Windows.Forms.GroupBox FiscalDatesGroupBox;
		private System.Windows.Forms.GroupBox CalendarDatesGroupBox;
		private System.Windows.Forms.Label FiscalDatesLabel;
		private System.Windows.Forms.Label FiscalYearEndLabel;
		private System.Windows.Forms.Label MonthEnterDataLabel;
		private System.Windows.Forms.Label CalendarDateLabel;
		private System.Windows.Forms.Label GovernmentReportingAPLabel;
		private System.Windows.Forms.Label EnteringPRDataLabel;
		private System.Windows.Forms.Label GovernmentReportingPRLabel;
		private System.Windows.Forms.DateTimePicker FiscalYearDateTimePicker;
		private System.Windows.Forms.DateTimePicker GovernmentReportingAPDateTimePicker;
		private System.Windows.Forms.DateTimePicker GovernmentReportingPRDateTimePicker;
		private System.Windows.Forms.ComboBox EntryMonthComboBox;
		private System.Windows.Forms.ComboBox PREntryMonthComboBox;
		private Sage.Windows.Forms.CompositeControls.OnScreenTextControl AccountingPeriodOnScreenTextControl;
		private System.Windows.Forms.Panel pnlFiscalDates;
		private System.Windows.Forms.Panel pnlCalendarDates;
		private System.Windows.Forms.Panel pnlBuffer;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion Private Members

		#region Constructor and Desconstructor

		/// <summary>
		/// Initializes the FiscalDatesPage.
		/// </summary>
		/// <param name="oWorkingSet">Passed in from the WizardController with Application setup info.</param>
		public FiscalDatesPage(object oWorkingSet)
			: base(oWorkingSet)
		{
			// Taken before InitializeComponent so the working set is ready before any handler
			// wired there can run.
			_wSet = WorkingSetReference();
			InitializeComponent();

			//Set the icon for the tip control.
			AccountingPeriodOnScreenTextControl.SetLeftImage(Sage.Windows.Forms.CompositeControls.DataEntryTipType.Information);
			return;
		}

		/// <summary>
		/// Disposes the FiscalDatesPage.
		/// </summary>
		/// <param name="disposing">Indicates whether or not to delay disposing of the control</param>
		protected override void Dispose(bool disposing)
		{
			// Only on an explicit dispose are the designer container and the tip control released
			// here; the finalizer path leaves managed controls alone.
			if (disposing)
			{
				if (components != null) components.Dispose();
				if (AccountingPeriodOnScreenTextControl != null)
					AccountingPeriodOnScreenTextControl.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion Constructor and Desconstructor

		#region Designer Generated Methods
		/// <summary>
		/// Required method for the Designer.
		/// Modify using the Code Editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.FiscalDatesGroupBox = new System.Windows.Forms.GroupBox();
			this.EntryMonthComboBox = new System.Windows.Forms.ComboBox();
			this.FiscalYearDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.MonthEnterDataLabel = new System.Windows.Forms.Label();
			this.FiscalYearEndLabel = new System.Windows.Forms.Label();
			this.FiscalDatesLabel = new System.Windows.Forms.Label();
			this.CalendarDatesGroupBox = new System.Windows.Forms.GroupBox();
			this.GovernmentReportingPRLabel = new System.Windows.Forms.Label();
			this.EnteringPRDataLabel = new System.Windows.Forms.Label();
			this.GovernmentReportingAPLabel = new System.Windows.Forms.Label();
			this.PREntryMonthComboBox = new System.Windows.Forms.ComboBox();
			this.GovernmentReportingPRDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.GovernmentReportingAPDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.CalendarDateLabel = new System.Windows.Forms.Label();
			this.AccountingPeriodOnScreenTextControl = new Sage.Windows.Forms.CompositeControls.OnScreenTextControl();
			this.pnlFiscalDates = new System.Windows.Forms.Panel();
			this.pnlCalendarDates = new System.Windows.Forms.Panel();
			this.pnlBuffer = new System.Windows.Forms.Panel();
			this.FiscalDatesGroupBox.SuspendLayout();
			this.CalendarDatesGroupBox.SuspendLayout();
			this.pnlFiscalDates.SuspendLayout();
			this.pnlCalendarDates.SuspendLayout();
			this.SuspendLayout();
			//
			// FiscalDatesGroupBox
			//
			this.FiscalDatesGroupBox.Controls.Add(this.EntryMonthComboBox);
			this.FiscalDatesGroupBox.Controls.Add(this.FiscalYearDateTimePicker);
			this.FiscalDatesGroupBox.Controls.Add(this.MonthEnterDataLabel);
			this.FiscalDatesGroupBox.Controls.Add(this.FiscalYearEndLabel);
			this.FiscalDatesGroupBox.Controls.Add(this.FiscalDatesLabel);
			this.FiscalDatesGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FiscalDatesGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.FiscalDatesGroupBox.Location = new System.Drawing.Point(0, 0);
			this.FiscalDatesGroupBox.Name = "FiscalDatesGroupBox";
			this.FiscalDatesGroupBox.Size = new System.Drawing.Size(464, 120);
			this.FiscalDatesGroupBox.TabIndex = 0;
			this.FiscalDatesGroupBox.TabStop = false;
			this.FiscalDatesGroupBox.Text = "Fiscal Dates";
			//
			// EntryMonthComboBox
			//
			this.EntryMonthComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.EntryMonthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EntryMonthComboBox.Location = new System.Drawing.Point(344, 88);
			this.EntryMonthComboBox.Name = "EntryMonthComboBox";
			this.EntryMonthComboBox.Size = new System.Drawing.Size(104, 21);
			this.EntryMonthComboBox.TabIndex = 4;
			//
			// FiscalYearDateTimePicker
			//
			this.FiscalYearDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.FiscalYearDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.FiscalYearDateTimePicker.Location = new System.Drawing.Point(344, 64);
			this.FiscalYearDateTimePicker.Name = "FiscalYearDateTimePicker";
			this.FiscalYearDateTimePicker.Size = new System.Drawing.Size(104, 20);
			this.FiscalYearDateTimePicker.TabIndex = 2;
			this.FiscalYearDateTimePicker.ValueChanged += new System.EventHandler(this.DateChanged);
			//
			// MonthEnterDataLabel
			//
			this.MonthEnterDataLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.MonthEnterDataLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.MonthEnterDataLabel.Location = new System.Drawing.Point(24, 88);
			this.MonthEnterDataLabel.Name = "MonthEnterDataLabel";
			this.MonthEnterDataLabel.Size = new System.Drawing.Size(304, 16);
			this.MonthEnterDataLabel.TabIndex = 3;
			this.MonthEnterDataLabel.Text = "//AccountingPeriodWindow//MonthEnterDataLabel";
			//
			// FiscalYearEndLabel
			//
			this.FiscalYearEndLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.FiscalYearEndLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.FiscalYearEndLabel.Location = new System.Drawing.Point(24, 64);
			this.FiscalYearEndLabel.Name = "FiscalYearEndLabel";
			this.FiscalYearEndLabel.Size = new System.Drawing.Size(304, 16);
			this.FiscalYearEndLabel.TabIndex = 1;
			this.FiscalYearEndLabel.Text = "//AccountingPeriodWindow//FiscalYearEndLabel";
			//
			// FiscalDatesLabel
			//
			this.FiscalDatesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.FiscalDatesLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.FiscalDatesLabel.Location = new System.Drawing.Point(16, 16);
			this.FiscalDatesLabel.Name = "FiscalDatesLabel";
			this.FiscalDatesLabel.Size = new System.Drawing.Size(440, 40);
			this.FiscalDatesLabel.TabIndex = 0;
			this.FiscalDatesLabel.Text = "//AccountingPeriodWindow//FiscalDatesLabel";
			//
			// CalendarDatesGroupBox
			//
			this.CalendarDatesGroupBox.Controls.Add(this.GovernmentReportingPRLabel);
			this.CalendarDatesGroupBox.Controls.Add(this.EnteringPRDataLabel);
			this.CalendarDatesGroupBox.Controls.Add(this.GovernmentReportingAPLabel);
			this.CalendarDatesGroupBox.Controls.Add(this.PREntryMonthComboBox);
			this.CalendarDatesGroupBox.Controls.Add(this.GovernmentReportingPRDateTimePicker);
			this.CalendarDatesGroupBox.Controls.Add(this.GovernmentReportingAPDateTimePicker);
			this.CalendarDatesGroupBox.Controls.Add(this.CalendarDateLabel);
			this.CalendarDatesGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CalendarDatesGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CalendarDatesGroupBox.Location = new System.Drawing.Point(0, 0);
			this.CalendarDatesGroupBox.Name = "CalendarDatesGroupBox";
			this.CalendarDatesGroupBox.Size = new System.Drawing.Size(464, 136);
			this.CalendarDatesGroupBox.TabIndex = 1;
			this.CalendarDatesGroupBox.TabStop = false;
			this.CalendarDatesGroupBox.Text = "Calendar Dates";
			//
			// GovernmentReportingPRLabel
			//
			this.GovernmentReportingPRLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.GovernmentReportingPRLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.GovernmentReportingPRLabel.Location = new System.Drawing.Point(24, 104);
			this.GovernmentReportingPRLabel.Name = "GovernmentReportingPRLabel";
			this.GovernmentReportingPRLabel.Size = new System.Drawing.Size(304, 16);
			this.GovernmentReportingPRLabel.TabIndex = 5;
			this.GovernmentReportingPRLabel.Text = "//AccountingPeriodWindow//GovernmentReportingPRLabel";
			//
			// EnteringPRDataLabel
			//
			this.EnteringPRDataLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.EnteringPRDataLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.EnteringPRDataLabel.Location = new System.Drawing.Point(24, 80);
			this.EnteringPRDataLabel.Name = "EnteringPRDataLabel";
			this.EnteringPRDataLabel.Size = new System.Drawing.Size(304, 16);
			this.EnteringPRDataLabel.TabIndex = 3;
			this.EnteringPRDataLabel.Text = "//AccountingPeriodWindow//EnteringPRDataLabel";
			//
			// GovernmentReportingAPLabel
			//
			this.GovernmentReportingAPLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.GovernmentReportingAPLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.GovernmentReportingAPLabel.Location = new System.Drawing.Point(24, 56);
			this.GovernmentReportingAPLabel.Name = "GovernmentReportingAPLabel";
			this.GovernmentReportingAPLabel.Size = new System.Drawing.Size(304, 16);
			this.GovernmentReportingAPLabel.TabIndex = 1;
			this.GovernmentReportingAPLabel.Text = "//AccountingPeriodWindow//GovernmentReportingAPLabel";
			//
			// PREntryMonthComboBox
			//
			this.PREntryMonthComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PREntryMonthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PREntryMonthComboBox.Location = new System.Drawing.Point(344, 80);
			this.PREntryMonthComboBox.Name = "PREntryMonthComboBox";
			this.PREntryMonthComboBox.Size = new System.Drawing.Size(104, 21);
			this.PREntryMonthComboBox.TabIndex = 4;
			//
			// GovernmentReportingPRDateTimePicker
			//
			this.GovernmentReportingPRDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GovernmentReportingPRDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.GovernmentReportingPRDateTimePicker.Location = new System.Drawing.Point(344, 104);
			this.GovernmentReportingPRDateTimePicker.Name = "GovernmentReportingPRDateTimePicker";
			this.GovernmentReportingPRDateTimePicker.Size = new System.Drawing.Size(104, 20);
			this.GovernmentReportingPRDateTimePicker.TabIndex = 6;
			this.GovernmentReportingPRDateTimePicker.ValueChanged += new System.EventHandler(this.DateChanged);
			//
			// GovernmentReportingAPDateTimePicker
			//
			this.GovernmentReportingAPDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GovernmentReportingAPDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.GovernmentReportingAPDateTimePicker.Location = new System.Drawing.Point(344, 56);
			this.GovernmentReportingAPDateTimePicker.Name = "GovernmentReportingAPDateTimePicker";
			this.GovernmentReportingAPDateTimePicker.Size = new System.Drawing.Size(104, 20);
			this.GovernmentReportingAPDateTimePicker.TabIndex = 2;
			this.GovernmentReportingAPDateTimePicker.ValueChanged += new System.EventHandler(this.DateChanged);
			//
			// CalendarDateLabel
			//
			this.CalendarDateLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CalendarDateLabel.Location = new System.Drawing.Point(16, 16);
			this.CalendarDateLabel.Name = "CalendarDateLabel";
			this.CalendarDateLabel.Size = new System.Drawing.Size(440, 32);
			this.CalendarDateLabel.TabIndex = 0;
			this.CalendarDateLabel.Text = "//AccountingPeriodWindow//CalendarDateLabel";
			//
			// AccountingPeriodOnScreenTextControl
			//
			this.AccountingPeriodOnScreenTextControl.BrowserMode = false;
			this.AccountingPeriodOnScreenTextControl.ControlHasBorder = true;
			this.AccountingPeriodOnScreenTextControl.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.AccountingPeriodOnScreenTextControl.Font = new System.Drawing.Font("Arial", 8F);
			this.AccountingPeriodOnScreenTextControl.InfoTipTitle = "Tip";
			this.AccountingPeriodOnScreenTextControl.Location = new System.Drawing.Point(0, 288);
			this.AccountingPeriodOnScreenTextControl.Name = "AccountingPeriodOnScreenTextControl";
			this.AccountingPeriodOnScreenTextControl.RightImageWidth = 192;
			this.AccountingPeriodOnScreenTextControl.ShowLeftImage = true;
			this.AccountingPeriodOnScreenTextControl.ShowRightImage = false;
			this.AccountingPeriodOnScreenTextControl.ShowTitle = true;
			this.AccountingPeriodOnScreenTextControl.Size = new System.Drawing.Size(464, 104);
			this.AccountingPeriodOnScreenTextControl.StaticTextSource = "//AccountingPeriodWindow//Tip";
			this.AccountingPeriodOnScreenTextControl.TabIndex = 2;
			this.AccountingPeriodOnScreenTextControl.TabStop = false;
			this.AccountingPeriodOnScreenTextControl.TextSourceColection = null;
			//
			// pnlFiscalDates
			//
			this.pnlFiscalDates.Controls.Add(this.FiscalDatesGroupBox);
			this.pnlFiscalDates.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlFiscalDates.Location = new System.Drawing.Point(0, 0);
			this.pnlFiscalDates.Name = "pnlFiscalDates";
			this.pnlFiscalDates.Size = new System.Drawing.Size(464, 120);
			this.pnlFiscalDates.TabIndex = 3;
			//
			// pnlCalendarDates
			//
			this.pnlCalendarDates.Controls.Add(this.CalendarDatesGroupBox);
			this.pnlCalendarDates.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCalendarDates.Location = new System.Drawing.Point(0, 136);
			this.pnlCalendarDates.Name = "pnlCalendarDates";
			this.pnlCalendarDates.Size = new System.Drawing.Size(464, 136);
			this.pnlCalendarDates.TabIndex = 4;
			//
			// pnlBuffer
			//
			this.pnlBuffer.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBuffer.Location = new System.Drawing.Point(0, 120);
			this.pnlBuffer.Name = "pnlBuffer";
			this.pnlBuffer.Size = new System.Drawing.Size(464, 16);
			this.pnlBuffer.TabIndex = 5;
			//
			// FiscalDatesPage
			//
			this.Controls.Add(this.pnlCalendarDates);
			this.Controls.Add(this.pnlBuffer);
			this.Controls.Add(this.pnlFiscalDates);
			this.Controls.Add(this.AccountingPeriodOnScreenTextControl);
			this.Name = "FiscalDatesPage";
			this.Size = new System.Drawing.Size(464, 392);
			this.FiscalDatesGroupBox.ResumeLayout(false);
			this.CalendarDatesGroupBox.ResumeLayout(false);
			this.pnlFiscalDates.ResumeLayout(false);
			this.pnlCalendarDates.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Designer Generated Methods

		#region Event Handlers

		/// <summary>
		/// Returning false keeps the wizard on this page, so nothing is saved or hidden while any
		/// control or month-end check fails.
		/// </summary>
		public override bool OnElementDeactivate(ElementDeactivationDirection eDirection)
		{
			//Validate the controls before we hide the panel...
			if (!ValidateAllControls())
				return false;

			//Save changes.
			this.PersistPage();

			//Hide the panel.
			this.Dock = DockStyle.None;
			// Hiding must come after PersistPage: once the page is invisible, the Visible property
			// of every child reads false, and PersistPage would then take its nothing-to-save
			// early exit.
			this.Visible = false;

			// Reached only after validation passes and the data has been saved.
			return base.OnElementDeactivate(eDirection);
		}

		/// <summary>
		/// Adds no work of its own; the base result is returned as is.
		/// </summary>
		public override bool OnOneTimeInitialization()
		{
			return base.OnOneTimeInitialization();
		}

		/// <summary>
		/// PreparePage must run first: the month combos need their items and the pickers their
		/// default dates before BindControls attaches bindings, which then replace those defaults
		/// with table values.
		/// </summary>
		public override bool OnOneTimePreActivate()
		{
			//Set up descriptions and options.
			this.PreparePage();

			//Bind the controls on the page.
			this.BindControls();

			return base.OnOneTimePreActivate();
		}

		/// <summary>
		/// Adds nothing to the base behaviour.
		/// </summary>
		public override bool OnElementFinalDeactivate()
		{
			return base.OnElementFinalDeactivate();
		}

		#endregion Event Handlers

		#region Helper Methods

		/// <summary>
		/// Fills both month combos so their SelectedValue bindings and assignments in BindControls
		/// have items to match.
		/// </summary>
		private void PopulateMonthCombos()
		{
			Sage.Windows.Forms.Controls.MonthComboBoxExtender monthFiller = new Sage.Windows.Forms.Controls.MonthComboBoxExtender();

			if (EntryMonthComboBox != null)
				monthFiller.SetPopulateMonth(EntryMonthComboBox, true);

			if (PREntryMonthComboBox != null)
				monthFiller.SetPopulateMonth(PREntryMonthComboBox, true);

			return;
		}

		private void PrefillYEDateControls()
		{
			// Default calendar year end for AP and PR is December 31 of the current year;
			// BindControls replaces it when a table is bound. The fiscal picker instead takes its
			// default from SharedPageHelpers.FiscalYearEnd.
			DateTime theDateTime = new DateTime(System.DateTime.Today.Year, 12, 31);

			if (FiscalYearDateTimePicker != null)
				FiscalYearDateTimePicker.Value = SharedPageHelpers.FiscalYearEnd(_wSet);

			if (GovernmentReportingAPDateTimePicker != null)
				GovernmentReportingAPDateTimePicker.Value = theDateTime;

			if (GovernmentReportingPRDateTimePicker != null)
				GovernmentReportingPRDateTimePicker.Value = theDateTime;

			return;
		}

		/// <summary>
		/// This method should validate that each of the specified date time picker
		/// controls contain a valid "End of Month" date. This function will check
		/// to see if the DateTimePicker instance is null, visible, and enabled before
		/// performing the comparison; if any of those questions return false, this
		/// method will return true.
		/// </summary>
		/// <param name="dtPicker">a Windows Forms DateTimePicker instance</param>
		/// <returns>
		/// This method will return a boolean value; if the specified dtPicker
		/// instance contains an invalid "End of Month" date, this method will return
		/// false; if the the specified dtPicker instance contains a valid "End
		/// of Month" date, this method will return true.
		/// </returns>
		private bool ValidEndofMonth(DateTimePicker dtPicker)
		{
			// Starts true, so a null, hidden or disabled picker always passes.
			bool isValid = true;

			// First, check to see if the dtPicker instance is null, visible, and enabled;
			// if the instance is null, or currently not visible, or currently not enabled,
			// we will assume that the UI does not require any validation.
			if ((dtPicker != null) && (dtPicker.Visible) && (dtPicker.Enabled))
			{
				// Next, check the dtPicker's value to see if it contains a valid "End of
				// Month" date; we can do this by verifying that the day portion of the
				// date is equal to the total number of days in the month.
				DateTime enteredDate = dtPicker.Value;

				// A date is a month end only when its day equals the month's length. For example,
				// day 30 of April passes, but day 28 of February in a leap year fails because
				// DaysInMonth returns 29.
				if (enteredDate.Day != DateTime.DaysInMonth(enteredDate.Year, enteredDate.Month))
				{
					isValid = false;

					// The warning depends on a text service being present, but the result is false
					// either way.
					if (_wSet.Contains("TextService"))
					{
						TextService _txtSvc = (TextService)_wSet.GetValue("TextService");
						MessageBox.Show(_txtSvc.GetText("//ErrorsAndWarnings//Warnings//NotMonthEndDate"), "General Ledger Setup", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}

					// Moves focus back to the failing picker so the user lands on the value to
					// correct.
					dtPicker.Focus();
				}
			}

			return isValid;
		}

		/// <summary>
		/// Marks all five date and month inputs as required and attaches the extender to this page.
		/// The working set's super-target collection is used when it provides one.
		/// </summary>
		private void SetRequiredFields()
		{
			Sage.Windows.Forms.Controls.RequiredControlEntryExtender requiredControlEntrySetter = new Sage.Windows.Forms.Controls.RequiredControlEntryExtender();
			requiredControlEntrySetter.SetRequired(FiscalYearDateTimePicker, true);
			requiredControlEntrySetter.SetRequired(GovernmentReportingAPDateTimePicker, true);
			requiredControlEntrySetter.SetRequired(GovernmentReportingPRDateTimePicker, true);
			requiredControlEntrySetter.SetRequired(EntryMonthComboBox, true);
			requiredControlEntrySetter.SetRequired(PREntryMonthComboBox, true);
			requiredControlEntrySetter.SetHostControl(this);
			if (_wSet.Contains("SuperTargetCollection"))
				requiredControlEntrySetter.SuperTargetControls = (System.Collections.ICollection)_wSet.GetValue("SuperTargetCollection");

			return;
		}

		/// <summary>
		/// Checks the direct children, which are the panels and the tip control, and then the three
		/// month-end rules in the order fiscal, AP, PR. It stops at the first failure, so at most
		/// one warning is shown per attempt.
		/// </summary>
		private bool ValidateAllControls()
		{
			//First validate the controls.
			foreach (Control childControl in this.Controls)
			{
				// A child that cannot take focus, such as a hidden one, is skipped.
				if (childControl.CanFocus)
				{
					// A child that refuses focus is treated as invalid, and the page stays put.
					if (!childControl.Focus())
						return false;
				}
			}
			
			// Perform secondary validation, if all controls are currently valid.
			if (ValidEndofMonth(this.FiscalYearDateTimePicker) == false)
				return false;
			if (ValidEndofMonth(this.GovernmentReportingAPDateTimePicker) == false)
				return false;
			if (ValidEndofMonth(this.GovernmentReportingPRDateTimePicker) == false)
				return false;

			// If we've made it here, all controls are valid for this page. Return true.
			return true;
		}

		/// <summary>
		/// Texts are applied only when a text service exists; otherwise the designer's placeholder
		/// keys remain. The product names formatted into the two heading labels are fixed here and
		/// later overwritten by UpdateApplicationLabelsAndControls with lists built from the tables
		/// actually found.
		/// </summary>
		private void PreparePage()
		{
			PopulateMonthCombos();
			PrefillYEDateControls();
			SetRequiredFields();

			// Each label is null-checked, and the service itself may be missing or null, so any
			// text is optional.
			if (_wSet.Contains("TextService"))
			{
				TextService _txtSvc = (TextService)_wSet.GetValue("TextService");
				
				if (_txtSvc != null)
				{
					this.Description = _txtSvc.GetText("//AccountingPeriodPage//PageDescription");
					
					if (FiscalDatesLabel != null)
					{
						string productName = "General Ledger, Accounts Payable, Contracts, and Job Cost";
						this.FiscalDatesLabel.Text = String.Format(_txtSvc.GetText("//AccountingPeriodPage//FiscalDatesLabel"), productName);
					}

					if (FiscalYearEndLabel != null)
						this.FiscalYearEndLabel.Text = _txtSvc.GetText("//AccountingPeriodPage//FiscalYearEndLabel");

					if (MonthEnterDataLabel != null)
						this.MonthEnterDataLabel.Text = _txtSvc.GetText("//AccountingPeriodPage//MonthEnterDataLabel");

					if (CalendarDateLabel != null)
					{
						string productName = "Accounts Payable and Payroll";
						this.CalendarDateLabel.Text = String.Format(_txtSvc.GetText("//AccountingPeriodPage//CalendarDateLabel"), productName);
					}

					if (GovernmentReportingAPLabel != null)
						this.GovernmentReportingAPLabel.Text = _txtSvc.GetText("//AccountingPeriodPage//GovernmentReportingAPLabel");

					if (EnteringPRDataLabel != null)
						this.EnteringPRDataLabel.Text = _txtSvc.GetText("//AccountingPeriodPage//EnteringPRDataLabel");

					if (GovernmentReportingPRLabel != null)
						this.GovernmentReportingPRLabel.Text = _txtSvc.GetText("//AccountingPeriodPage//GovernmentReportingPRLabel");

					if (AccountingPeriodOnScreenTextControl != null)
						this.AccountingPeriodOnScreenTextControl.StaticTextSource = _txtSvc.GetText("//AccountingPeriodPage//Tip");
				}
			}
			return;
		}

		/// <summary>
		/// A null table is treated as that module being absent. DatesConflict and NamedFiles run
		/// before any binding because the column ReadOnly flags they set decide below which
		/// controls stay enabled.
		/// </summary>
		private void BindControls()
		{
			DataTable acPeriodDataTable = SharedPageHelpers.RetrieveAccountingPeriods(_wSet);
			DataTable apPeriodDataTable = Sage.Windows.Forms.CRE.Shared.SharedDataHelpers.RetrieveDataTable(_wSet, "APData", "", "APAccountingPeriods");
			DataTable arPeriodDataTable = Sage.Windows.Forms.CRE.Shared.SharedDataHelpers.RetrieveDataTable(_wSet, "ARData", "", "ARAccountingPeriods");
			DataTable cmPeriodDataTable = Sage.Windows.Forms.CRE.Shared.SharedDataHelpers.RetrieveDataTable(_wSet, "CMData", "", "CMAccountingPeriods");
			DataTable cnPeriodDataTable = Sage.Windows.Forms.CRE.Shared.SharedDataHelpers.RetrieveDataTable(_wSet, "CNData", "", "CNAccountingPeriods");
			DataTable jcPeriodDataTable = Sage.Windows.Forms.CRE.Shared.SharedDataHelpers.RetrieveDataTable(_wSet, JCServiceConstants.DataSetName, String.Empty, JCServiceConstants.JCAccountingPeriods_TableName);
			DataTable prPeriodDataTable = Sage.Windows.Forms.CRE.Shared.SharedDataHelpers.RetrieveDataTable(_wSet, "PRData", "", "PRAccountingPeriods");

			// Prepare for conflicting dates
			DatesConflict(acPeriodDataTable, apPeriodDataTable, arPeriodDataTable, cmPeriodDataTable, cnPeriodDataTable, jcPeriodDataTable);

			// Prepare for named files
			NamedFiles(acPeriodDataTable, apPeriodDataTable, arPeriodDataTable, cmPeriodDataTable, cnPeriodDataTable, jcPeriodDataTable, prPeriodDataTable);

			// Bind the GLM tables to the controls
			if (acPeriodDataTable != null)
			{
				// A control stays enabled only if it already was and the column is writable, so a
				// lock set by either check disables the picker.
				FiscalYearDateTimePicker.Enabled = FiscalYearDateTimePicker.Enabled && !acPeriodDataTable.Columns[GLServiceConstants.FiscalYearEnd].ReadOnly;
				// A disabled picker is still bound when row 0 holds a real date, so it shows the
				// stored year end. If it is disabled and the date is blank, it stays unbound and
				// keeps its prefilled value. Row 0 is assumed to exist.
				if (FiscalYearDateTimePicker.Enabled || !BlankDateTime((DateTime)acPeriodDataTable.Rows[0][GLServiceConstants.FiscalYearEnd]))
					this.FiscalYearDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", acPeriodDataTable, GLServiceConstants.FiscalYearEnd));
				// A locked entry month is not bound; the combo shows
				// SharedPageHelpers.CurrentMonth instead.
				EntryMonthComboBox.Enabled = EntryMonthComboBox.Enabled && !acPeriodDataTable.Columns[GLServiceConstants.EntryMonth].ReadOnly;
				if (EntryMonthComboBox.Enabled)
					EntryMonthComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", acPeriodDataTable, GLServiceConstants.EntryMonth));
				else
				{
					EntryMonthComboBox.SelectedValue = SharedPageHelpers.CurrentMonth(_wSet);
				}
			}
			else 
			{
				// Without a GL period table there is nothing to edit, so both GL inputs are
				// disabled.
				FiscalYearDateTimePicker.Enabled = false;
				EntryMonthComboBox.Enabled = false;
			}

			// Bind the AP tables to the controls
			if (apPeriodDataTable != null)
			{
				// The AP picker is always bound when the table exists, even when GYREND is
				// read-only; the lock only disables it.
				GovernmentReportingAPDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", apPeriodDataTable, "GYREND"));
				GovernmentReportingAPDateTimePicker.Enabled = GovernmentReportingAPDateTimePicker.Enabled && !apPeriodDataTable.Columns["GYREND"].ReadOnly;
			}
			
			// Bind the PR tables to the controls
			if (prPeriodDataTable != null)
			{
				// PR binds both the year-end picker and the month combo, and then disables each
				// one whose column NamedFiles locked.
				GovernmentReportingPRDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", prPeriodDataTable, "CURYR"));
				GovernmentReportingPRDateTimePicker.Enabled = GovernmentReportingPRDateTimePicker.Enabled && !prPeriodDataTable.Columns["CURYR"].ReadOnly;
				this.PREntryMonthComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", prPeriodDataTable, "CCURMTH"));
				PREntryMonthComboBox.Enabled = PREntryMonthComboBox.Enabled && !prPeriodDataTable.Columns["CCURMTH"].ReadOnly;
			}

			// Uses whether each table was found as the installed flag for hiding controls and
			// building the product lists.
			UpdateApplicationLabelsAndControls((apPeriodDataTable != null), (arPeriodDataTable != null), (cmPeriodDataTable != null), (cnPeriodDataTable != null), (jcPeriodDataTable != null), (prPeriodDataTable != null));

			return;
		}

		/// <summary>
		/// Skips saving entirely when none of the five inputs is both visible and enabled.
		/// Otherwise it closes any pending edit on the single period row of each module table, so
		/// the values written by bindings or DateChanged are committed before
		/// PersistAccountingPeriods saves them.
		/// </summary>
		private void PersistPage()
		{
			// If the user does not see, nor or allowed to modify the Year End
			// Dates, then don't bother trying to save off these years.
			if ((FiscalYearDateTimePicker.Visible == false || FiscalYearDateTimePicker.Enabled == false)
				&& (GovernmentReportingAPDateTimePicker.Visible == false || GovernmentReportingAPDateTimePicker.Enabled == false)
				&& (GovernmentReportingPRDateTimePicker.Visible == false || GovernmentReportingPRDateTimePicker.Enabled == false)
				&& (EntryMonthComboBox.Visible == false || EntryMonthComboBox.Enabled == false)
				&& (PREntryMonthComboBox.Visible == false || PREntryMonthComboBox.Enabled == false))
				return;

			// EndEdit is applied only when the table has exactly one row, the row every binding
			// and DateChanged write targets.
			DataTable apPeriodDataTable = Sage.Windows.Forms.CRE.Shared.SharedDataHelpers.RetrieveDataTable(_wSet, "APData", "", "APAccountingPeriods");
			if (apPeriodDataTable != null && apPeriodDataTable.Rows.Count == 1)
				apPeriodDataTable.Rows[0].EndEdit();

			DataTable arPeriodDataTable = Sage.Windows.Forms.CRE.Shared.SharedDataHelpers.RetrieveDataTable(_wSet, "ARData", "", "ARAccountingPeriods");
			if (arPeriodDataTable != null && arPeriodDataTable.Rows.Count == 1)
				arPeriodDataTable.Rows[0].EndEdit();

			DataTable cmPeriodDataTable = Sage.Windows.Forms.CRE.Shared.SharedDataHelpers.RetrieveDataTable(_wSet, "CMData", "", "CMAccountingPeriods");
			if (cmPeriodDataTable != null && cmPeriodDataTable.Rows.Count == 1)
				cmPeriodDataTable.Rows[0].EndEdit();

			DataTable cnPeriodDataTable = Sage.Windows.Forms.CRE.Shared.SharedDataHelpers.RetrieveDataTable(_wSet, "CNData", "", "CNAccountingPeriods");
			if (cnPeriodDataTable != null && cnPeriodDataTable.Rows.Count == 1)
				cnPeriodDataTable.Rows[0].EndEdit();

			DataTable jcPeriodDataTable = Sage.Windows.Forms.CRE.Shared.SharedDataHelpers.RetrieveDataTable(_wSet, JCServiceConstants.DataSetName, String.Empty, JCServiceConstants.JCAccountingPeriods_TableName);
			if (jcPeriodDataTable != null && jcPeriodDataTable.Rows.Count == 1)
				jcPeriodDataTable.Rows[0].EndEdit();

			DataTable prPeriodDataTable = Sage.Windows.Forms.CRE.Shared.SharedDataHelpers.RetrieveDataTable(_wSet, "PRData", "", "PRAccountingPeriods");
			if (prPeriodDataTable != null && prPeriodDataTable.Rows.Count == 1)
				prPeriodDataTable.Rows[0].EndEdit();

			// At this point, we are done updating the Accouting Period data, so persist the data.
			SharedPageHelpers.PersistAccountingPeriods(_wSet);

			// GLM prefill and GL services are invoked only after the period data is saved, and
			// only when GLM exists.
			if (SharedPageHelpers.GLMExists(_wSet))
			{
				SharedPageHelpers.PrefillGLM(_wSet);
				SharedPageHelpers.InvokeGLServices(_wSet);
			}
		}

		/// <summary>
		/// Checks all target applications' year ending and current month.  If different entries exist from one application to another, the selectability is restricted.
		/// </summary>
		/// <param name="acDt">Accounting DataTable.</param>
		/// <param name="apDt">AP DataTable.</param>
		/// <param name="arDt">AR DataTable.</param>
		/// <param name="cmDt">CM DataTable.</param>
		/// <param name="cnDt">CN DataTable.</param>
		/// <param name="jcDt">JC DataTable.</param>
		private void DatesConflict(System.Data.DataTable acDt, System.Data.DataTable apDt, System.Data.DataTable arDt, System.Data.DataTable cmDt, System.Data.DataTable cnDt, System.Data.DataTable jcDt)
		{
			// Reconciles the year-end dates of AP, AR, CM, CN and JC against one running
			// reference, and the CN and JC months against another. Both start blank
			// (DateTime(1,1,1) and 0). A blank reference adopts the next value, and any later
			// differing value sets a conflict flag, after which no more dates are compared. For
			// example, AP has no date, AR has a December year end and CM has a June year end: AR's
			// date becomes the reference, and CM's then conflicts.
			bool bFormerConflict = false;
			bool bMonthConflict = false;
			DateTime yrEndCheck = new DateTime(1, 1, 1);
			short monthCheck = 0;

			// Compare the year.
			if (!bFormerConflict && apDt != null && DateConflict(ref yrEndCheck, apDt.Rows[0]["YREND"]))
				bFormerConflict = true;
			if (!bFormerConflict && arDt != null && DateConflict(ref yrEndCheck, arDt.Rows[0]["SYED"]))
				bFormerConflict = true;
			if (!bFormerConflict && cmDt != null && DateConflict(ref yrEndCheck, cmDt.Rows[0]["CYREND"]))
				bFormerConflict = true;
			if (cnDt != null)
			{
				if (!bFormerConflict)
				{
					// CN's SYED is checked only when it holds a DateTime. It is first moved to the
					// last day of its month, so a mid-June date is compared as June 30.
					object oSYED = cnDt.Rows[0]["SYED"];
					if (oSYED != null && Type.GetType("System.DateTime") == oSYED.GetType())
					{
						DateTime dt1 = (DateTime)oSYED;
						DateTime dt2 = new DateTime(dt1.Year, dt1.Month, DateTime.DaysInMonth(dt1.Year, dt1.Month));
						if (DateConflict(ref yrEndCheck, dt2))
							bFormerConflict = true;
					}
				}
				if (!bMonthConflict && MonthConflict(ref monthCheck, cnDt.Rows[0]["SMONTH"]))
					bMonthConflict = true;
			}
			if (jcDt != null)
			{
				if (!bFormerConflict && DateConflict(ref yrEndCheck, jcDt.Rows[0]["CFYDATE"]))
					bFormerConflict = true;
				if (!bMonthConflict && MonthConflict(ref monthCheck, jcDt.Rows[0]["CCURMTH"]))
					bMonthConflict = true;
			}

			// Apply the results to the accounting periods.
			if (acDt != null)
			{
				// The text service is optional; without it the conflict still locks the column but
				// shows no warning.
				TextService textService = null;
				if (_wSet.Contains("TextService"))
					textService = (TextService)_wSet.GetValue("TextService");

				// Values are written only while the column is writable. A conflict warns and locks
				// the column, which disables the fiscal picker in BindControls. With no conflict,
				// the agreed date is copied, or SharedPageHelpers.FiscalYearEnd is used when every
				// source was blank.
				if (!acDt.Columns[GLServiceConstants.FiscalYearEnd].ReadOnly)
				{
					if (bFormerConflict)
					{
						if (textService != null)
							MessageBox.Show(textService.GetText("//ErrorsAndWarnings//Warnings//ConflictingYearEndingDates"), "General Ledger Setup", MessageBoxButtons.OK, MessageBoxIcon.Hand);

						acDt.Columns[GLServiceConstants.FiscalYearEnd].ReadOnly = true;
					}										
					else if (!BlankDateTime(yrEndCheck))
						acDt.Rows[0][GLServiceConstants.FiscalYearEnd] = yrEndCheck;
					else
						acDt.Rows[0][GLServiceConstants.FiscalYearEnd] = SharedPageHelpers.FiscalYearEnd(_wSet);
				}

				// Follows the same pattern for the entry month: a conflict locks the column, a
				// found month is copied, and a zero month falls back to
				// SharedPageHelpers.CurrentMonth.
				if (!acDt.Columns[GLServiceConstants.EntryMonth].ReadOnly)
				{
					if (bMonthConflict)
					{
						if (textService != null)
							MessageBox.Show(textService.GetText("//ErrorsAndWarnings//Warnings//ConflicingCurrentMonth"), "General Ledger Setup", MessageBoxButtons.OK, MessageBoxIcon.Hand);

						acDt.Columns[GLServiceConstants.EntryMonth].ReadOnly = true;
					}
					else if (monthCheck != 0)
						acDt.Rows[0][GLServiceConstants.EntryMonth] = monthCheck;
					else
						acDt.Rows[0][GLServiceConstants.EntryMonth] = SharedPageHelpers.CurrentMonth(_wSet);
				}
			}
		}

		/// <summary>
		/// Null or DBNull values are ignored and do not change the reference. If either side is
		/// blank, dt1 is replaced by dt2 and no conflict is reported. Otherwise a conflict is any
		/// difference between the two dates.
		/// </summary>
		private static bool DateConflict(ref DateTime dt1, object oDt2)
		{
			if (oDt2 == null || Type.GetType("System.DBNull") == oDt2.GetType())
				return false;

			// Any other non-null value is cast directly, so the column must hold DateTime values.
			DateTime dt2 = (DateTime)oDt2;
			if (BlankDateTime(dt1) || BlankDateTime(dt2))
			{
				dt1 = dt2;
				return false;
			}

			return dt1 != dt2;
		}

		/// <summary>
		/// Month zero plays the role of blank: it is adopted or overwritten without a conflict.
		/// Non-null values go through Convert.ToInt16, so any numeric column type is accepted.
		/// </summary>
		private static bool MonthConflict(ref short m1, object oM2)
		{
			if (oM2 == null || Type.GetType("System.DBNull") == oM2.GetType())
				return false;
			short m2 = System.Convert.ToInt16(oM2);

			if (m1 == 0 || m2 == 0)
			{
				m1 = m2;
				return false;
			}

			return m1 != m2;
		}

		/// <summary>
		/// Each FileIsNamed call is a separate service request. A named AP file locks GYREND. A
		/// named AP, AR, CM or GL file locks both GL fiscal columns; GLT is checked even when no GL
		/// table was given. A named PR file is checked after that lock, so it locks only the PR
		/// columns, though it still triggers the single shared warning.
		/// </summary>
		private void NamedFiles(System.Data.DataTable acDt, System.Data.DataTable apDt, System.Data.DataTable arDt, System.Data.DataTable cmDt, System.Data.DataTable cnDt, System.Data.DataTable jcDt, System.Data.DataTable prDt)
		{
			bool bFormerConflict = false;

			if (apDt != null && FileIsNamed("APT"))
			{
				bFormerConflict = true;
				apDt.Columns["GYREND"].ReadOnly = true;
			}

			if (arDt != null && FileIsNamed("ART"))
				bFormerConflict = true;

			if (cmDt != null && FileIsNamed("CMT"))
				bFormerConflict = true;

			if (FileIsNamed("GLT"))
				bFormerConflict = true;

			if (bFormerConflict && acDt != null)
			{
				acDt.Columns[GLServiceConstants.FiscalYearEnd].ReadOnly = true;
				acDt.Columns[GLServiceConstants.EntryMonth].ReadOnly = true;
			}

			if (prDt != null && FileIsNamed("PRT"))
			{
				bFormerConflict = true;
				prDt.Columns["CURYR"].ReadOnly = true;
				prDt.Columns["CCURMTH"].ReadOnly = true;
			}

			if (bFormerConflict)
			{
				TextService textService = (TextService)_wSet.GetValue("TextService");
				if (textService != null)
					MessageBox.Show(textService.GetText("//ErrorsAndWarnings//Warnings//NamedTransactionFiles"), "General Ledger Setup", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Returns before hiding anything when no text service is available, so hiding absent
		/// modules' controls depends on the text service too.
		/// </summary>
		private void UpdateApplicationLabelsAndControls(bool bAPInstalled, bool bARInstalled, bool bCMInstalled, bool bCNInstalled, bool bJCInstalled, bool bPRInstalled)
		{
			if (!_wSet.Contains("TextService")) return;
			TextService textService = (TextService)_wSet.GetValue("TextService");
			if (textService == null) return;

			if (!bAPInstalled)
				SharedPageHelpers.HideShowControlAndLabel(GovernmentReportingAPLabel, GovernmentReportingAPDateTimePicker, false);
			if (!bPRInstalled)
			{
				SharedPageHelpers.HideShowControlAndLabel(GovernmentReportingPRLabel, GovernmentReportingPRDateTimePicker, false);
				SharedPageHelpers.HideShowControlAndLabel(EnteringPRDataLabel, PREntryMonthComboBox, false);

				// Adjusts the groupbox to remove whitespace after hiding labels and controls.
				this.pnlCalendarDates.Height -= 40;
			}

			// Lists of the installed products for the fiscal and calendar dates.
			StringCollection sCProdFiscal = new StringCollection();
			// Builds the product lists in a fixed order: the fiscal list runs AP, AR, CM,
			// Contracts, General Ledger, Job Cost, and the calendar list runs AP, Payroll. General
			// Ledger is always present, so the fiscal list is never empty. For example, with only
			// AP and JC tables found, the fiscal list is AP, General Ledger, Job Cost, and the
			// calendar list is AP alone.
			StringCollection sCProdCalendar = new StringCollection();
			if (bAPInstalled)
			{
				sCProdFiscal.Add("Accounts Payable");
				sCProdCalendar.Add("Accounts Payable");
			}
			if (bARInstalled)
				sCProdFiscal.Add("Accounts Receivable");
			if (bCMInstalled)
				sCProdFiscal.Add("Cash Management");
			if (bCNInstalled)
				sCProdFiscal.Add("Contracts");
			sCProdFiscal.Add("General Ledger");
			if (bJCInstalled)
				sCProdFiscal.Add("Job Cost");
			if (bPRInstalled)
				sCProdCalendar.Add("Payroll");

			// Update the labels with the product lists.
			this.FiscalDatesLabel.Text = String.Format(textService.GetText("//AccountingPeriodPage//FiscalDatesLabel"), SharedPageHelpers.StringCollectionOutput(sCProdFiscal));
			this.CalendarDateLabel.Text = String.Format(textService.GetText("//AccountingPeriodPage//CalendarDateLabel"), SharedPageHelpers.StringCollectionOutput(sCProdCalendar));

			return;
		}

		/// <summary>
		/// DateTime(1,1,1) marks an unset date throughout this page; every other value counts as
		/// real.
		/// </summary>
		private static bool BlankDateTime(DateTime dt)
		{
			if (dt.Equals(new DateTime(1, 1, 1)))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Queries the database if the specified dataFileExtension is already named and part of an established project.
		/// </summary>
		private bool FileIsNamed(string fileExtension)
		{
			// Sends the abbreviation as the @fileAbbreviation parameter over the accounting
			// connection and reads back the FileIsNamed output. Any nonzero value means the file
			// is named; a null result or a missing key reads as not named.
			bool isNamed = false;

			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			ht.Add("@fileAbbreviation", fileExtension);

			Sage.Windows.Forms.CRE.Shared.ServiceProxy proxy = new Sage.Windows.Forms.CRE.Shared.ServiceProxy(SharedStaticHelpers.GetAccountingConnection(_wSet), "General Ledger Setup");
			System.Collections.Hashtable outgoingData = proxy.ExecuteAndReturn("DataFolderConfigurationService:FileIsNamed", ht, new string[]{"FileIsNamed"});

			if (outgoingData != null && outgoingData.Contains("FileIsNamed"))
				isNamed = (Convert.ToInt32(outgoingData["FileIsNamed"]) != 0 ? true : false);

			return isNamed;
		}

		/// <summary>
		/// Copies the picker value into row 0 of every DataTable the picker is bound to, so the
		/// table changes as soon as the value does. During PrefillYEDateControls no bindings exist
		/// yet, so those programmatic sets write nothing.
		/// </summary>
		private void DateChanged(object sender, EventArgs e)
		{
			System.Windows.Forms.DateTimePicker dtp = sender as DateTimePicker;

			if (dtp != null)
			{
				foreach (Binding bnd in dtp.DataBindings)
				{
					DataTable dt = bnd.DataSource as DataTable;

					if (dt != null)
						dt.Rows[0][bnd.BindingMemberInfo.BindingField] = dtp.Value;
				}
			}
		}
		#endregion Helper Methods
	}
}
