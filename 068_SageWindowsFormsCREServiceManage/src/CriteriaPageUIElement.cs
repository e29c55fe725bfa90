/*
 * Builds the wizard page where the user chooses which records to archive: a required set of status
 * check boxes, an optional date range and an optional WO number range. Each optional range has a
 * check box whose CheckedChanged handler enables or disables the paired inputs and resets them. On
 * a forward move the page validates its inputs and copies them into an ArchiveCriteria object kept
 * in the shared working set. It then sets the journal's output path and criteria text from those
 * values. A backward move skips validation and writes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Sage.AOF;
using Sage.Windows.Forms;
using Sage.Windows.Forms.CRE.ServiceManagement;
using Sage.Windows.Forms.CRE.ServiceManagement.ArchiveWizard.TextBox;
using Sage.Business.CRE;
using Sage.Business.CRE.ServiceManagement.Archive;
using Syncfusion.Windows.Forms.Tools;
using IntegerTextBox = Sage.Windows.Forms.CRE.ServiceManagement.ArchiveWizard.TextBox.IntegerTextBox;


namespace Sage.Windows.Forms.CRE.ServiceManagement.ArchiveWizard
{
    public class CriteriaPageUIElement : UIElementsBase
    {
        private System.Windows.Forms.CheckBox checkBoxStatusClosed;
        private System.Windows.Forms.CheckBox checkBoxStatusCanceled; 
        private System.Windows.Forms.CheckBox checkBoxStatusExpiredQuote;        
        private System.Windows.Forms.Label labelToDate;
        private System.Windows.Forms.Label labelToWONumber;
        private System.Windows.Forms.CheckBox checkBoxDate;
        private System.Windows.Forms.CheckBox checkBoxWONumber;
        private System.Windows.Forms.Label labelStatus;
        private IntegerTextBox textBoxToWONumber;
        private DateTimePickerAdv datePickerFromDate;
        private DateTimePickerAdv datePickerToDate;
        private IntegerTextBox textBoxFromWONumber;

		public CriteriaPageUIElement(object workingSet) 
			: base(workingSet)
		{	
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Default the WO Description to the correct value based on system settings.
            FormattingService formattingSvc = new FormattingService();
            this.Description = formattingSvc.ReplaceDescriptions("Describe the [706P] to be archived.");

            // Replaces the fixed designer value, so both pickers start at today's date at
            // midnight; equal start and end dates still pass validation.
            this.datePickerFromDate.Value = System.DateTime.Today;
            this.datePickerToDate.Value = System.DateTime.Today;
            
            // Runs once here so the initial control state matches the unchecked range boxes,
            // before any CheckedChanged event has fired.
            _SetDateFieldsState();
            _SetWONumberFieldsState();
            
		}
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// All three status boxes start checked. The WO number boxes reject negatives and allow at
        /// most 9 whole digits, so the largest entry, 999999999, stays below int's maximum of
        /// 2147483647.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxStatusClosed = new System.Windows.Forms.CheckBox();
            this.checkBoxStatusCanceled = new System.Windows.Forms.CheckBox();
            this.checkBoxStatusExpiredQuote = new System.Windows.Forms.CheckBox();
            this.labelToDate = new System.Windows.Forms.Label();
            this.labelToWONumber = new System.Windows.Forms.Label();
            this.checkBoxDate = new System.Windows.Forms.CheckBox();
            this.checkBoxWONumber = new System.Windows.Forms.CheckBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.textBoxToWONumber = new Sage.Windows.Forms.CRE.ServiceManagement.ArchiveWizard.TextBox.IntegerTextBox();
            this.textBoxFromWONumber = new Sage.Windows.Forms.CRE.ServiceManagement.ArchiveWizard.TextBox.IntegerTextBox();
            this.datePickerFromDate = new Syncfusion.Windows.Forms.Tools.DateTimePickerAdv();
            this.datePickerToDate = new Syncfusion.Windows.Forms.Tools.DateTimePickerAdv();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerFromDate.Calendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerToDate.Calendar)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxStatusClosed
            // 
            this.checkBoxStatusClosed.Checked = true;
            this.checkBoxStatusClosed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxStatusClosed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxStatusClosed.Location = new System.Drawing.Point(56, 0);
            this.checkBoxStatusClosed.Name = "checkBoxStatusClosed";
            this.checkBoxStatusClosed.Size = new System.Drawing.Size(104, 24);
            this.checkBoxStatusClosed.TabIndex = 2;
            this.checkBoxStatusClosed.Text = "Closed";
            // 
            // checkBoxStatusCanceled
            // 
            this.checkBoxStatusCanceled.Checked = true;
            this.checkBoxStatusCanceled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxStatusCanceled.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxStatusCanceled.Location = new System.Drawing.Point(56, 20);
            this.checkBoxStatusCanceled.Name = "checkBoxStatusCanceled";
            this.checkBoxStatusCanceled.Size = new System.Drawing.Size(104, 24);
            this.checkBoxStatusCanceled.TabIndex = 3;
            this.checkBoxStatusCanceled.Text = "Canceled";
            // 
            // checkBoxStatusExpiredQuote
            // 
            this.checkBoxStatusExpiredQuote.Checked = true;
            this.checkBoxStatusExpiredQuote.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxStatusExpiredQuote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxStatusExpiredQuote.Location = new System.Drawing.Point(56, 40);
            this.checkBoxStatusExpiredQuote.Name = "checkBoxStatusExpiredQuote";
            this.checkBoxStatusExpiredQuote.Size = new System.Drawing.Size(104, 24);
            this.checkBoxStatusExpiredQuote.TabIndex = 4;
            this.checkBoxStatusExpiredQuote.Text = "Expired Quote";
            // 
            // labelToDate
            // 
            this.labelToDate.Location = new System.Drawing.Point(224, 84);
            this.labelToDate.Name = "labelToDate";
            this.labelToDate.Size = new System.Drawing.Size(35, 16);
            this.labelToDate.TabIndex = 8;
            this.labelToDate.Text = "and";
            // 
            // labelToWONumber
            // 
            this.labelToWONumber.Location = new System.Drawing.Point(232, 116);
            this.labelToWONumber.Name = "labelToWONumber";
            this.labelToWONumber.Size = new System.Drawing.Size(32, 16);
            this.labelToWONumber.TabIndex = 14;
            this.labelToWONumber.Text = "and";
            // 
            // checkBoxDate
            // 
            this.checkBoxDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxDate.Location = new System.Drawing.Point(0, 80);
            this.checkBoxDate.Name = "checkBoxDate";
            this.checkBoxDate.Size = new System.Drawing.Size(104, 24);
            this.checkBoxDate.TabIndex = 5;
            this.checkBoxDate.Text = "Date is between";
            this.checkBoxDate.CheckedChanged += new System.EventHandler(this.checkBoxDate_CheckedChanged);
            // 
            // checkBoxWONumber
            // 
            this.checkBoxWONumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxWONumber.Location = new System.Drawing.Point(0, 112);
            this.checkBoxWONumber.Name = "checkBoxWONumber";
            this.checkBoxWONumber.Size = new System.Drawing.Size(118, 24);
            this.checkBoxWONumber.TabIndex = 8;
            this.checkBoxWONumber.Text = "Number is between";
            this.checkBoxWONumber.CheckedChanged += new System.EventHandler(this.checkBoxWONumber_CheckedChanged);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(0, 4);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(56, 16);
            this.labelStatus.TabIndex = 21;
            this.labelStatus.Text = "Status is";
            // 
            // textBoxToWONumber
            // 
            this.textBoxToWONumber.AllowNegative = false;
            this.textBoxToWONumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxToWONumber.DecimalPoint = '.';
            this.textBoxToWONumber.DigitsInGroup = 0;
            this.textBoxToWONumber.Double = 0;
            this.textBoxToWONumber.Enabled = false;
            this.textBoxToWONumber.Flags = 65536;
            this.textBoxToWONumber.GroupSeparator = ',';
            this.textBoxToWONumber.Int = 0;
            this.textBoxToWONumber.Location = new System.Drawing.Point(272, 114);
            this.textBoxToWONumber.Long = 0;
            this.textBoxToWONumber.MaxDecimalPlaces = 0;
            this.textBoxToWONumber.MaxWholeDigits = 9;
            this.textBoxToWONumber.Name = "textBoxToWONumber";
            this.textBoxToWONumber.NegativeSign = '-';
            this.textBoxToWONumber.Prefix = "";
            this.textBoxToWONumber.RangeMax = 2147483647;
            this.textBoxToWONumber.RangeMin = -2147483648;
            this.textBoxToWONumber.Size = new System.Drawing.Size(100, 20);
            this.textBoxToWONumber.TabIndex = 10;
            this.textBoxToWONumber.Text = "0";
            // 
            // textBoxFromWONumber
            // 
            this.textBoxFromWONumber.AllowNegative = false;
            this.textBoxFromWONumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFromWONumber.DecimalPoint = '.';
            this.textBoxFromWONumber.DigitsInGroup = 0;
            this.textBoxFromWONumber.Double = 0;
            this.textBoxFromWONumber.Enabled = false;
            this.textBoxFromWONumber.Flags = 65536;
            this.textBoxFromWONumber.GroupSeparator = ',';
            this.textBoxFromWONumber.Int = 0;
            this.textBoxFromWONumber.Location = new System.Drawing.Point(120, 114);
            this.textBoxFromWONumber.Long = 0;
            this.textBoxFromWONumber.MaxDecimalPlaces = 0;
            this.textBoxFromWONumber.MaxWholeDigits = 9;
            this.textBoxFromWONumber.Name = "textBoxFromWONumber";
            this.textBoxFromWONumber.NegativeSign = '-';
            this.textBoxFromWONumber.Prefix = "";
            this.textBoxFromWONumber.RangeMax = 2147483647;
            this.textBoxFromWONumber.RangeMin = -2147483648;
            this.textBoxFromWONumber.Size = new System.Drawing.Size(100, 20);
            this.textBoxFromWONumber.TabIndex = 9;
            this.textBoxFromWONumber.Text = "0";
            // 
            // datePickerFromDate
            // 
            this.datePickerFromDate.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.datePickerFromDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.datePickerFromDate.Calendar.AllowMultipleSelection = false;
            this.datePickerFromDate.Calendar.Culture = new System.Globalization.CultureInfo("");
            this.datePickerFromDate.Calendar.DaysFont = new System.Drawing.Font("Verdana", 8F);
            this.datePickerFromDate.Calendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datePickerFromDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datePickerFromDate.Calendar.Location = new System.Drawing.Point(0, 0);
            this.datePickerFromDate.Calendar.MinValue = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.datePickerFromDate.Calendar.Name = "monthCalendar";
            this.datePickerFromDate.Calendar.NoneButton.Location = new System.Drawing.Point(145, 0);
            this.datePickerFromDate.Calendar.Size = new System.Drawing.Size(217, 174);
            this.datePickerFromDate.Calendar.SizeToFit = true;
            this.datePickerFromDate.Calendar.Style = Syncfusion.Windows.Forms.VisualStyle.Default;
            this.datePickerFromDate.Calendar.TabIndex = 0;
            this.datePickerFromDate.Calendar.TodayButton.Location = new System.Drawing.Point(0, 0);
            this.datePickerFromDate.Calendar.TodayButton.Size = new System.Drawing.Size(145, 20);
            this.datePickerFromDate.Calendar.WeekFont = new System.Drawing.Font("Verdana", 8F);
            this.datePickerFromDate.Calendar.WeekInterior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.PathRectangle, System.Drawing.Color.PeachPuff, System.Drawing.Color.AntiqueWhite);
            this.datePickerFromDate.DropDownImage = null;
            this.datePickerFromDate.FlatDropButton = true;
            this.datePickerFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerFromDate.Location = new System.Drawing.Point(110, 82);
            this.datePickerFromDate.Name = "datePickerFromDate";
            this.datePickerFromDate.ShowCheckBox = false;
            this.datePickerFromDate.Size = new System.Drawing.Size(101, 20);
            this.datePickerFromDate.TabIndex = 22;
            this.datePickerFromDate.Value = new System.DateTime(2006, 7, 31, 9, 45, 48, 600);
            // 
            // datePickerToDate
            // 
            this.datePickerToDate.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.datePickerToDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.datePickerToDate.Calendar.AllowMultipleSelection = false;
            this.datePickerToDate.Calendar.Culture = new System.Globalization.CultureInfo("");
            this.datePickerToDate.Calendar.DaysFont = new System.Drawing.Font("Verdana", 8F);
            this.datePickerToDate.Calendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datePickerToDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datePickerToDate.Calendar.Location = new System.Drawing.Point(0, 0);
            this.datePickerToDate.Calendar.MinValue = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.datePickerToDate.Calendar.Name = "monthCalendar";
            this.datePickerToDate.Calendar.NoneButton.Location = new System.Drawing.Point(145, 0);
            this.datePickerToDate.Calendar.Size = new System.Drawing.Size(217, 174);
            this.datePickerToDate.Calendar.SizeToFit = true;
            this.datePickerToDate.Calendar.Style = Syncfusion.Windows.Forms.VisualStyle.Default;
            this.datePickerToDate.Calendar.TabIndex = 0;
            this.datePickerToDate.Calendar.TodayButton.Location = new System.Drawing.Point(0, 0);
            this.datePickerToDate.Calendar.TodayButton.Size = new System.Drawing.Size(145, 20);
            this.datePickerToDate.Calendar.WeekFont = new System.Drawing.Font("Verdana", 8F);
            this.datePickerToDate.Calendar.WeekInterior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.PathRectangle, System.Drawing.Color.PeachPuff, System.Drawing.Color.AntiqueWhite);
            this.datePickerToDate.DropDownImage = null;
            this.datePickerToDate.FlatDropButton = true;
            this.datePickerToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerToDate.Location = new System.Drawing.Point(265, 82);
            this.datePickerToDate.Name = "datePickerToDate";
            this.datePickerToDate.ShowCheckBox = false;
            this.datePickerToDate.Size = new System.Drawing.Size(101, 20);
            this.datePickerToDate.TabIndex = 23;
            this.datePickerToDate.Value = new System.DateTime(2006, 7, 31, 9, 45, 48, 600);
            // 
            // CriteriaPageUIElement
            // 
            this.Controls.Add(this.datePickerToDate);
            this.Controls.Add(this.datePickerFromDate);
            this.Controls.Add(this.textBoxFromWONumber);
            this.Controls.Add(this.textBoxToWONumber);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.checkBoxWONumber);
            this.Controls.Add(this.checkBoxDate);
            this.Controls.Add(this.labelToWONumber);
            this.Controls.Add(this.labelToDate);
            this.Controls.Add(this.checkBoxStatusExpiredQuote);
            this.Controls.Add(this.checkBoxStatusCanceled);
            this.Controls.Add(this.checkBoxStatusClosed);
            this.Name = "CriteriaPageUIElement";
            this.Size = new System.Drawing.Size(512, 208);
            ((System.ComponentModel.ISupportInitialize)(this.datePickerFromDate.Calendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerToDate.Calendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePickerToDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Only a forward move is validated and saved. If validation fails, the method returns
        /// false at once without calling the base; a backward move goes straight to the base.
        /// </summary>
        public override bool OnElementDeactivate(Sage.Windows.Forms.ElementDeactivationDirection eDirection)
        {
            if (eDirection == ElementDeactivationDirection.Forward)
            {
                if (_ValidatePage())
                {
                    // The review data and the criteria are created together and share one
                    // ArchiveCriteria instance. The folder page does the same, so whichever page
                    // is left first creates them and the other reuses them. Only the review key is
                    // tested, so both keys must always be added as a pair.
                    if (!WorkingSetReference().Contains("IReviewPage"))
                    {
                        ArchiveCriteria archiveCriteriaData = new ArchiveCriteria();

                        WorkingSetReference().AddValue("IReviewPage", new ReviewPageData(archiveCriteriaData));
                        WorkingSetReference().AddValue("IMoveData", archiveCriteriaData);
                    }

                    // Every field is written on each forward move, even when its range is off.
                    // UseDateRange and UseWONumberRange say whether the values apply, and unused
                    // WO numbers are already 0 because of _SetWONumberFieldsState.
                    ArchiveCriteria criteria = (ArchiveCriteria)WorkingSetReference().GetValue("IMoveData"); ;

                    criteria.MoveClosed = this.checkBoxStatusClosed.Checked;
                    criteria.MoveCanceled = this.checkBoxStatusCanceled.Checked;
                    criteria.MoveExpiredQuote = this.checkBoxStatusExpiredQuote.Checked;

                    criteria.UseDateRange = this.checkBoxDate.Checked;
                    criteria.FromDate = this.datePickerFromDate.Value;
                    criteria.ToDate = this.datePickerToDate.Value;

                    criteria.UseWONumberRange = this.checkBoxWONumber.Checked;
                    criteria.FromWONumber = textBoxFromWONumber.Int;
                    criteria.ToWONumber = textBoxToWONumber.Int;
                    
                    // The PDF name is the printouts location, then SMArchive_, then today's date
                    // as month-day-four-digit-year with dashes, then .pdf. No separator is
                    // inserted between the location and the name.
                    FileLocationServices flSvc = new FileLocationServices();
                    IJournal journal = (IJournal)WorkingSetReference().GetValue("IJournal");
                    journal.FilePath = flSvc.GetPrintoutsLocation()
                        + "SMArchive_"
                        + System.DateTime.Today.ToString("MM-dd-yyyy")
                        + ".pdf";

                    // The review data was constructed around the same ArchiveCriteria object, so
                    // the description is requested only after this page's values have been written
                    // into it.
                    ReviewPageData dataReviewPage = (ReviewPageData)WorkingSetReference().GetValue("IReviewPage");
                    journal.CriteriaDescription = dataReviewPage.GetCriteriaDescription(60);
                }
                else
                    return false;
            }

            return base.OnElementDeactivate(eDirection);
        }

        private void checkBoxDate_CheckedChanged(object sender, System.EventArgs e)
        {
            _SetDateFieldsState();
        }

        private void checkBoxWONumber_CheckedChanged(object sender, System.EventArgs e)
        {
            _SetWONumberFieldsState();
        }

        #region Helper Methods
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message, moves
        /// focus to the offending control and returns false. At least one status box must be
        /// checked. With the date range on, the start must not be after the end, though equal dates
        /// pass. With the WO range on, both numbers must be nonzero and the start must not exceed
        /// the end, so 5 to 3 fails while 3 to 3 passes.
        /// </summary>
        private bool _ValidatePage()
        {
            if (!checkBoxStatusClosed.Checked && !checkBoxStatusCanceled.Checked && !checkBoxStatusExpiredQuote.Checked)
            {
                string errMsg = "At least one of the Status options must be checked.";
                MessageBox.Show(errMsg, "Service Management", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                checkBoxStatusClosed.Focus();
                return false;
            }

            if (this.checkBoxDate.Checked) // if the user has selected a date range...
            {
                System.DateTime dateBegin = this.datePickerFromDate.Value;
                System.DateTime dateEnd = this.datePickerToDate.Value;

                if (dateBegin > dateEnd)
                {
                    MessageBox.Show(
                        "Invalid date range.",
                        "Service Management", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.datePickerFromDate.Focus();
                    return false;
                }
            }

            if (this.checkBoxWONumber.Checked) // if the user has selected a WO number range...
            {
                // The beginning and ending of a WO number range can never be 0 because [706] numbers
                // don't exist at this point.
                if (this.textBoxFromWONumber.Int == 0)
                {
                    MessageBox.Show(
                        "Required entry.",
                        "Service Management", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBoxFromWONumber.Focus();
                    return false;
                }

                if (this.textBoxToWONumber.Int == 0)
                {
                    MessageBox.Show(
                        "Required entry.",
                        "Service Management", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBoxToWONumber.Focus();
                    return false;
                }

                if (this.textBoxFromWONumber.Int > this.textBoxToWONumber.Int)
                {
                    FormattingService formattingSvc = new FormattingService();
                    String errMsg = formattingSvc.ReplaceDescriptions("Invalid [706] number range.");
                    MessageBox.Show(errMsg,
                        "Service Management", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBoxFromWONumber.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// When the date range is off, the pickers are disabled and show a null date; when it is
        /// on, they are enabled and the null state is cleared. The None button stays disabled in
        /// both states, so a date cannot be blanked while the range is active.
        /// </summary>
        private void _SetDateFieldsState()
        {
            this.datePickerFromDate.Enabled = this.checkBoxDate.Checked;
            this.datePickerFromDate.EnableNullDate = !this.checkBoxDate.Checked;
            this.datePickerFromDate.IsNullDate = !this.checkBoxDate.Checked;
            this.datePickerFromDate.Calendar.NoneButton.Enabled = false;
            this.datePickerToDate.Enabled = this.checkBoxDate.Checked;
            this.datePickerToDate.EnableNullDate = !this.checkBoxDate.Checked;
            this.datePickerToDate.IsNullDate = !this.checkBoxDate.Checked;
            this.datePickerToDate.Calendar.NoneButton.Enabled = false;
        }

        /// <summary>
        /// Turning the WO range off also sets both numbers to 0 and empties their text. The saved
        /// criteria then carry 0, and re-enabling the range starts blank, which validation rejects
        /// until both numbers are entered.
        /// </summary>
        private void _SetWONumberFieldsState()
        {
            this.textBoxFromWONumber.Enabled = this.checkBoxWONumber.Checked;
            this.textBoxToWONumber.Enabled = this.checkBoxWONumber.Checked;

            if (!this.checkBoxWONumber.Checked)
            {
                this.textBoxFromWONumber.Int = 0;
                this.textBoxFromWONumber.Text = "";
                this.textBoxToWONumber.Int = 0;
                this.textBoxToWONumber.Text = "";
            }
        }
        #endregion
    }
}
