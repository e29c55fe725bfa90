/*
 * Hosts the security settings control in a fixed dialog and sizes the window to fit it. Initialize
 * must be called after construction: it initializes the control, computes the window size,
 * subscribes to the control's HeightChanged event, and hides the OK/Cancel panel when the control
 * is read-only. The OK button saves through the control. The dialog stays open when the save
 * returns false or fails with an exception that the error handler reports. The '?' caption button
 * and F1 both open the same help topic.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sage.Diagnostics;
using Sage.AOF;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.Controls;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    /// <summary>
    /// Form containing security settings control
    /// </summary>
    internal partial class SecuritySettingsForm : System.Windows.Forms.Form
    {
        #region Constructors and Initializers

        /// <summary>
        /// Constructor
        /// </summary>
        public SecuritySettingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize the form
        /// </summary>
        /// <param name="session">The ISession</param>
        /// <param name="extender">Class object used to assist in customizing security settings/history pages.</param>
        public void Initialize(ISession session, ExtendSecurityAdmin extender)
        {
            // The control is initialized first because the size arithmetic and the read-only check
            // below both read values from it.
            securitySettingsControl.Initialize(session, extender);

            // add some pixels to offset some border issues
            Rectangle formClientBounds = RectangleToScreen(ClientRectangle);
            // Window top to client top on screen covers the title bar and top frame; twice the
            // frame border and the vertical padding are added. Example: client top 30 px below
            // window top, border 4, padding 0 gives 30 + 8 = 38.
            int nonClientHeight = formClientBounds.Top - Top + SystemInformation.FrameBorderSize.Height * 2 + Padding.Top + Padding.Bottom;
            int nonClientWidth = SystemInformation.FrameBorderSize.Width * 2 + Padding.Left + Padding.Right;
            // Adds up the non-client part, the button strip and the control's height plus its
            // alert allowance. The button panel's height is counted even when the panel is hidden
            // further down.
            int height = nonClientHeight + buttonPanel.Height + securitySettingsControl.ControlHeight + securitySettingsControl.HeightAdjustmentForAlert;
            // The width has no title-bar term, so only the side frames and the horizontal padding
            // are added to the control's width.
            int width = nonClientWidth + securitySettingsControl.Width;
            this.Size = new Size(width, height);

            // event to resize the control on changing the control on height
            securitySettingsControl.HeightChanged += securitySettingsControl_HeightChanged;

            // hide the ok, cancel buttons if it is read only mode.
            buttonPanel.Visible = !securitySettingsControl.IsControlReadOnly();
        }

        /// <summary>
        /// Adds an additional control on top of the Setting tab.
        /// </summary>
        /// <param name="controlFactory">The Factory Object Used to Create the Control.</param>
        public void AddControl(ControlFactory controlFactory)
        {
            securitySettingsControl.AddControl(controlFactory);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles height change in the change password control
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void securitySettingsControl_HeightChanged(object sender, EventArgs e)
        {
            // Each event adds the current HeightAdjustmentForAlert to the present height and keeps
            // the width. Example: 400 + 20 gives 420, and a second event with the same value gives
            // 440.
            Size = new Size(this.Size.Width, this.Size.Height + securitySettingsControl.HeightAdjustmentForAlert);
        }

        /// <summary>
        /// Saves the security settings; keeps the dialog open if saving fails.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                // OKButton carries DialogResult.OK, so the dialog would close after this handler.
                // Resetting it to None keeps the dialog open when the save reports failure.
                if (!this.securitySettingsControl.SaveSecuritySettings())
                    DialogResult = DialogResult.None;
            }
            catch (Exception ex)
            {
                // Check to see if the exception was already handled.
                if (!Sage.Diagnostics.ReportErrorExceptionHandler.HandleException(ex, Sage.AOF.Constants.DataAccessExceptionHandler, Strings.SecuritySettings, new ReportError(TaskMessageBox.ReportError)))
                {
                    // The handler did not deal with the exception, so it is traced and rethrown
                    // with its original stack trace. The click then ends without touching
                    // DialogResult.
                    ErrorTrace.WriteLine(
                        this,
                        Strings.Trace_SecuritySettings_SaveException,
                        new object[] { ex.Message }
                        );
                    throw;
                }
                // The exception was already reported to the user, so the dialog stays open for
                // another attempt.
                DialogResult = System.Windows.Forms.DialogResult.None;
            }
        }

        /// <summary>
        /// Opens the help page when '?' is clicked.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">CancelEventArgs</param>
        private void SecuritySettingsForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // e.Cancel is set to true, so Windows Forms does not go on into its context-help mode
            // after the page opens.
            this.DisplayHelp();
            e.Cancel = true;
        }

        /// <summary>
        /// Handles the F1 key to open the security_settings.htm page.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="hlpevent">HelpEventArgs</param>
        private void SecuritySettingsForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            this.DisplayHelp();
        }

        #endregion

        /// <summary>
        /// Displays the context sensitive help.
        /// </summary>
        private void DisplayHelp()
        {
            // InitializeComponent sets the help file and the security_settings.htm topic on
            // _helpProvider. Both help handlers route here.
            _helpProvider.ShowFormHelp();
        }
    }
}
