/*
 * Collects an optional begin date and a required end date in a modal dialog, and reports an empty
 * picker as DateTime.MinValue. The OK button has a DialogResult of OK, so it closes the form
 * unless the click handler resets DialogResult to None after a failed check. Callers should read
 * BeginDate and EndDate only after the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using Sage.ELNETIA.FieldReportsForms.Properties;

namespace Sage.ELNETIA.FieldReportsForms.MainWindow
{
    public partial class PeriodDatesForm : Form
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PeriodDatesForm"/> class that is a dialog form
        /// for entry by the user of the pay period begin and end dates.
        /// </summary>
        public PeriodDatesForm()
        {
            InitializeComponent();
            // Centres the dialog on its owner when it is shown with an owner.
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Gets the period begin date the user entered. Returns DateTime.MinValue if no begin date entered.
        /// </summary>
        public DateTime BeginDate
        {
            get
            {
                return BeginDateTimePickerExt2.IsNullDate ? DateTime.MinValue : BeginDateTimePickerExt2.Value;
            }
        }

        /// <summary>
        /// Gets the period end date the user entered.
        /// Returns DateTime.MinValue if no end date entered.
        /// </summary>
        public DateTime EndDate
        {
            get
            {
                return EndDateTimePickerExt2.IsNullDate ? DateTime.MinValue : EndDateTimePickerExt2.Value;
            }
        }
        
        #region Methods to handle events for the fields on the form

        private void OKbutton_Click(object sender, EventArgs e)
        {
            // The user is required to enter the end date
            if (EndDate.Date == DateTime.MinValue)
            {
                MessageBox.Show("Period end date is required.", Resources.FieldReportCaption);
                // Needed because the button's DialogResult is OK; without this reset, the form
                // would close despite the error.
                DialogResult = DialogResult.None;
                return;
            }

            // The end date cannot be earlier than the begin date.
            if (EndDate.Date < BeginDate.Date)
            {
                // An empty begin date maps to MinValue, so this check never fails when only the
                // end date is set. For example, a begin date of the 15th with an end date of the
                // 10th of the same month is refused.
                MessageBox.Show("The period end date cannot be earlier than the period begin date.", Resources.FieldReportCaption);
                DialogResult = DialogResult.None;
                return;
            }
        }

        #endregion
    }
}
