/*
 * Shows a modal compliance dialog. Every public entry point ends in
 * ShowMessagesSummary_ButtonDetails, which removes duplicate messages, groups their indexes by
 * type, writes a summary into MessageLabel from the vendor, job and phase context, picks the
 * visible buttons from a flag mask, and calls ShowDialog. Each button handler sets the shared
 * result field and closes the form, so the value returned after ShowDialog is the user's choice.
 * It stays result_ignore if the form closes any other way. OnShown resizes the form once the text
 * is in place. Details and Ctrl+D list every text kept in _messagesText.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Sage.Windows.Forms.CRE.AccountsPayable.Resources;
using Sage.Business.Security;
using Sage.CRE300.Accounting;
using Sage.Business.CRE.AccountsPayable;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// Exposed to COM under a fixed GUID and ProgId with no generated class interface, so COM
    /// callers reach the form only through IComplianceMessageForm.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("20823E8B-E77E-46a0-8CD8-34F563782D71")]
    [ProgId("ComplianceMessageForm")]
    public class ComplianceMessageForm : Form, IComplianceMessageForm {

        /// <summary>
        /// Win32 entry point used by InitializeIcon to take the first small icon out of the running
        /// executable's file.
        /// </summary>
        [DllImport("Shell32", CharSet = CharSet.Auto)]
        internal static extern int ExtractIconEx([MarshalAs(UnmanagedType.LPTStr)] string lpszFile, int nIconIndex, IntPtr[] phIconLarge, IntPtr[] phIconSmall, int nIcons);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        internal static extern bool DestroyIcon(IntPtr phIcon);
        /// <summary>
        /// Native handle and the Icon built over it. Both stay empty when the executable yields no
        /// icon, and OnLoad then keeps the designer's icon.
        /// </summary>
        private IntPtr _hIcon = IntPtr.Zero;
        private Icon _icon = null;

        private TaskIdentity.TaskID _taskID;
        /// <summary>
        /// File numbers from the caller, passed unchanged to the compliance launcher. A non-zero
        /// vendor-lock number selects the vendor-locked launch.
        /// </summary>
        private short _apm_file_num = 0;
        private short _jcm_file_num = 0;
        private short _apm_file_num_vendor_lock = 0;
        /// <summary>
        /// Context read from the messages and kept for LaunchCompMgmtButton_Click. Either value may
        /// begin with the MULTIPLE marker.
        /// </summary>
        private string _vendor = "";
        private string _job = "";
        /// <summary>
        /// Starts as result_ignore, so closing the window without a button still reports ignore.
        /// Each button handler overwrites it before closing.
        /// </summary>
        private short result = (short)ComplianceMessageFormResult.result_ignore;
        /// <summary>
        /// Prefix marking a context value that covers several items. The summary then shows
        /// "Multiple ...", and the launcher gets only the text after the prefix.
        /// </summary>
        private string MULTIPLE = "<<Multiple>>";
        /// <summary>
        /// Every message text in index order, filled while the summary is built. It is null until
        /// then, which is why Details_Click checks it.
        /// </summary>
        private List<string> _messagesText = null;

        private IContainer components = null;
        private Label MessageLabel;
        private Label HeaderLabel;
        private Button LaunchCompMgmtButton;
        private Button IgnoreButton;
        private Button fourthButton;
        private Button Details;

        /// <summary>
        /// The icon is extracted right after designer setup, so OnLoad can swap it in before the
        /// form appears.
        /// </summary>
        public ComplianceMessageForm()
        {
            this.InitializeComponent();
            this.InitializeIcon();
        }

        /// <summary>
        /// Asks for the standard buttons by passing an empty fourth-button text.
        /// </summary>
        public short ShowMessagesSummary(IComplianceMessages messages, short apm_file_num, short jcm_file_num, short apm_file_num_vendor_lock)
        {
            return ShowMessagesSummary_FourthButton(messages, apm_file_num, jcm_file_num, apm_file_num_vendor_lock, "");
        }

        /// <summary>
        /// An empty or null text leaves FourthButton out of the mask; otherwise the text becomes
        /// that button's caption. HeaderMessage is never set on this path, so the text never
        /// replaces the header from here.
        /// </summary>
        public short ShowMessagesSummary_FourthButton(IComplianceMessages messages, short apm_file_num, short jcm_file_num, short apm_file_num_vendor_lock, string fourthButtonText)
        {
            if (string.IsNullOrEmpty(fourthButtonText))
            {
                return ShowMessagesSummary_ButtonDetails(messages, apm_file_num, jcm_file_num, apm_file_num_vendor_lock, "", 
                    (ComplianceMessageButtonEnum)((int)ComplianceMessageButtonEnum.LaunchCompMgmtButton | (int)ComplianceMessageButtonEnum.DetailsButton | (int)ComplianceMessageButtonEnum.IgnoreButton));
            }
            else
            {
                return ShowMessagesSummary_ButtonDetails(messages, apm_file_num, jcm_file_num, apm_file_num_vendor_lock, fourthButtonText, 
                    (ComplianceMessageButtonEnum)((int)ComplianceMessageButtonEnum.LaunchCompMgmtButton | (int)ComplianceMessageButtonEnum.DetailsButton | (int)ComplianceMessageButtonEnum.IgnoreButton | (int)ComplianceMessageButtonEnum.FourthButton));
            }
        }

        /// <summary>
        /// Builds the summary, sets up the buttons and shows the dialog. With zero messages it
        /// returns result_ignore without showing anything. Example: two LabourNotWithinDateRange
        /// messages and one Other message give one count line "2 ..." plus the Other message's own
        /// text.
        /// </summary>
        public short ShowMessagesSummary_ButtonDetails(IComplianceMessages messages, short apm_file_num, short jcm_file_num, short apm_file_num_vendor_lock, string optionalText, ComplianceMessageButtonEnum buttons)
        {
            _apm_file_num = apm_file_num;
            _jcm_file_num = jcm_file_num;
            _apm_file_num_vendor_lock = apm_file_num_vendor_lock;

            // Duplicates are removed before counting, so they are neither counted in the summary
            // nor listed by Details.
            messages.RemoveDuplicates();

            // count stays 0 without messages, which leaves the label text unset and skips
            // ShowDialog.
            int count = 0;
            if (messages != null)
            {
                messages.GetMessageCount(out count);
            }

            // Maps each message type to the indexes of its messages; each key produces one summary
            // entry.
            Dictionary<ComplianceMessageType, List<int>> sortedMessages = new Dictionary<ComplianceMessageType, List<int>>();

            string phase = "";

            _messagesText = new List<string>();

            // Vendor and job go to fields for the launch button; phase is only needed for the
            // heading.
            messages.GetMessageContext(out _vendor, out phase, out _job);

            // Every text is stored whatever its type, so Details lists all of them even where the
            // summary shows only a count.
            for (int i = 0; i < count; i++)
            {
                ComplianceMessageType messageType;
                string messageString;
                messages.GetComplianceMessage(i, out messageType, out messageString );

                if (sortedMessages.ContainsKey(messageType))
                {
                    sortedMessages[messageType].Add(i);
                }
                else
                {
                    List<int> subedIndexes = new List<int>();
                    subedIndexes.Add(i);
                    sortedMessages.Add(messageType, subedIndexes);
                }
                _messagesText.Add(messageString);
            }

            // The heading assigns Text fresh instead of appending, and it is written only when at
            // least one message exists.
            if (sortedMessages.Keys.Count > 0)
            {
                bool showVendor = !string.IsNullOrEmpty(_vendor);
                bool showJob = !string.IsNullOrEmpty(_job);
                bool showPhase = !string.IsNullOrEmpty(phase);

                // Non-empty parts are joined with ", " and the last one ends with ":". Example:
                // vendor "<<Multiple>>A", job "J1", empty phase gives "For Multiple Vendors, Job
                // J1:".
                if (showVendor || showJob || showPhase)
                {
                    MessageLabel.Text = "For ";

                    if (showVendor)
                    {
                        // A marked value is shown only as "Multiple Vendors"; the text after the
                        // marker is not displayed.
                        if (_vendor.StartsWith(MULTIPLE))
                        {
                            MessageLabel.Text += "Multiple Vendors";
                        }
                        else
                        {
                            MessageLabel.Text += "Vendor " + _vendor;
                        }
                        if (showJob || showPhase)
                        {
                            MessageLabel.Text += ", ";
                        }
                        else
                        {
                            MessageLabel.Text += ":";
                        }
                    }

                    if (showJob)
                    {
                        if (_job.StartsWith(MULTIPLE))
                        {
                            MessageLabel.Text += "Multiple Jobs";
                        }
                        else
                        {
                            MessageLabel.Text += "Job " + _job;
                        }
                        if (showPhase)
                        {
                            MessageLabel.Text += ", ";
                        }
                        else
                        {
                            MessageLabel.Text += ":";
                        }
                    }

                    if (showPhase)
                    {
                        if (phase.StartsWith(MULTIPLE))
                        {
                            // The bracketed codes go through
                            // RepTermCodeWrapper.ReplaceCustomDescriptions, so the phase wording
                            // comes from that call, not from this literal.
                            MessageLabel.Text += "Multiple " + RepTermCodeWrapper.ReplaceCustomDescriptions("[20PI]:");
                        }
                        else
                        {
                            MessageLabel.Text += RepTermCodeWrapper.ReplaceCustomDescriptions("[20I] ") + phase + ":";
                        }
                    }
                }
                else
                {
                    // Used when vendor, job and phase are all empty.
                    MessageLabel.Text = "Items out of compliance:";
                }
                MessageLabel.Text += "\n\n";
            }

            // One entry per type. Known types show a count with singular or plural resource text,
            // while Other and any unlisted type show each message's own text.
            foreach (ComplianceMessageType messageType in sortedMessages.Keys)
            {
                bool pluralMessage = (sortedMessages[messageType].Count > 1);

                switch (messageType)
                {
                    case ComplianceMessageType.LabourNotWithinDateRange:
                        MessageLabel.Text += this.GetMessageText(sortedMessages[messageType].Count, Resource.OOC_LW_PLURAL, Resource.OOC_LW_SINGLE);
                        break;
                    case ComplianceMessageType.WorkersCompTypeIDNotApproved:
                        MessageLabel.Text += this.GetMessageText(sortedMessages[messageType].Count, Resource.OOC_CR_PLURAL, Resource.OOC_CR_SINGLE);
                        break;
                    case ComplianceMessageType.WorkersCompRateNotStarted:
                        MessageLabel.Text += this.GetMessageText(sortedMessages[messageType].Count, Resource.OOC_CR_NOSTART_PLURAL, Resource.OOC_CR_NOSTART_SINGLE);
                        break;
                    case ComplianceMessageType.VendorInsuranceMissingRequiredDocument:
                        MessageLabel.Text += this.GetMessageText(sortedMessages[messageType].Count, Resource.OOC_VI_PLURAL, Resource.OOC_VI_SINGLE);
                        break;
                    case ComplianceMessageType.CertificateInsuranceMissingRequiredDocument:
                        MessageLabel.Text += this.GetMessageText(sortedMessages[messageType].Count, Resource.OOC_CI_PLURAL, Resource.OOC_CI_SINGLE);
                        break;
                    case ComplianceMessageType.VendorMasterNotApproved:
                        MessageLabel.Text += this.GetMessageText(sortedMessages[messageType].Count, Resource.OOC_VM_PLURAL, Resource.OOC_VM_SINGLE);
                        break;
                    case ComplianceMessageType.JobMasterNotApproved:
                        MessageLabel.Text += this.GetMessageText(sortedMessages[messageType].Count, Resource.OOC_JM_PLURAL, Resource.OOC_JM_SINGLE);
                        break;
                    // For these types the text is fetched again by index; the type returned
                    // alongside it is ignored.
                    case ComplianceMessageType.Other:
                    default:
                        foreach (int index in sortedMessages[messageType])
                        {
                            ComplianceMessageType messageTypeTrash;
                            string messageString;
                            messages.GetComplianceMessage(index, out messageTypeTrash, out messageString);

                            MessageLabel.Text += "   " + messageString + "\n\n";
                        }
                        break;
                }
            }

            // The dialog only opens with at least one message; otherwise result keeps its starting
            // value.
            if (count > 0)
            {
                // The fourth button needs both a non-empty text and the FourthButton flag; the
                // designer leaves it hidden otherwise.
                if (!string.IsNullOrEmpty(optionalText)
                    && ((buttons & ComplianceMessageButtonEnum.FourthButton) != 0))
                {
                    fourthButton.Visible = true;
                    fourthButton.Text = optionalText;
                }
                
                // Details and Compliance Management start visible, so they are hidden only when
                // their flags are absent. The Ignore button is never hidden, only relabelled
                // below.
                if ((buttons & ComplianceMessageButtonEnum.DetailsButton) == 0)
                {
                    Details.Visible = false;
                }

                if ((buttons & ComplianceMessageButtonEnum.LaunchCompMgmtButton) == 0)
                {
                    LaunchCompMgmtButton.Visible = false;
                }

                // With HeaderMessage set, optionalText replaces the header. Without that header
                // and without the Ignore flag, the header becomes the blocked-payment error.
                if (!string.IsNullOrEmpty(optionalText) &&
                    ((buttons & ComplianceMessageButtonEnum.HeaderMessage) != 0))
                {
                    HeaderLabel.Text = optionalText;

                    // Example: a 300-character header widens the form by 100 pixels; a
                    // 250-character one does not.
                    if (this.HeaderLabel.Text.Length > 250)
                        this.Width = this.Width + 100;
                }
                else if ((buttons & ComplianceMessageButtonEnum.IgnoreButton) == 0)
                {
                    this.HeaderLabel.Text = "Error!  This payment is currently blocked.\n\nThis vendor is not in compliance.\n\nTo update the compliance, click [Compliance Management].";
                }

                // Without the Ignore flag the dialog reads as an error: the title changes and the
                // button says OK, but clicking it still returns result_ignore.
                if ((buttons & ComplianceMessageButtonEnum.IgnoreButton) == 0)
                {
                    this.Text = "Compliance Error";
                    IgnoreButton.Text = "&OK";
                }
                // Blocks until a handler closes the form; result is read afterwards.
                this.ShowDialog();
            }
           
            return result;
        }

        /// <summary>
        /// Builds one indented summary line: the count, then the plural text when count exceeds 1,
        /// else the singular text, each passed through ReplaceCustomDescriptions. Example: count 3
        /// gives "   3 " plus the plural text and two newlines.
        /// </summary>
        private string GetMessageText(int count, string pluralMessage, string singleMessage)
        {
            string message = "   " + count.ToString() + " ";
            if (count > 1)
            {
                message += RepTermCodeWrapper.ReplaceCustomDescriptions(pluralMessage);
            }
            else
            {
                message += RepTermCodeWrapper.ReplaceCustomDescriptions(singleMessage);
            }
            return message + "\n\n";
        }

        /// <summary>
        /// Runs when the form is first displayed, after the label text is set, so the sizes here
        /// reflect the final text. The form widens to reach the label's right edge, widens again if
        /// a visible fourth button needs it, then gains the label's height.
        /// </summary>
        private void OnShown(object sender, EventArgs e)
        {
            // Mono wraps an auto-sized label at its width, here its minimum of 50 pixels: the label is given the
            // size of its text, wrapped at most at the screen's width.
            MessageLabel.MinimumSize = MessageLabel.GetPreferredSize(new Size(Screen.FromControl(this).WorkingArea.Width - MessageLabel.Padding.Horizontal, 0));

            // Example: the label docks at X 0, so with a 15-pixel left padding and width 500 the
            // target is 515.
            int messageLabelMostRightPoint = MessageLabel.Location.X + MessageLabel.Padding.Left + MessageLabel.Width;
            if (this.Width < messageLabelMostRightPoint)
            {
                this.Width = messageLabelMostRightPoint;
                HeaderLabel.Width = this.Width;
            }

            if (fourthButton.Visible)
            {
                int ignoreButtonOriginalPosition = IgnoreButton.Left;
                // Adds the Compliance Management button's left edge, twice its horizontal margin,
                // and the fourth button's left edge plus its width. With designer values 94,
                // margin 3 per side, 339 and 75, that is 94 + 12 + 339 + 75 = 520.
                int fourthButtonMostRightPoint = LaunchCompMgmtButton.Location.X + LaunchCompMgmtButton.Margin.Horizontal * 2 + fourthButton.Location.X + fourthButton.Width;

                if (this.Width < fourthButtonMostRightPoint)
                {
                    this.Width = fourthButtonMostRightPoint;
                    //after resizing the width, we need to resize the header label (so the message can be centered) and then readjust the position of the ignore button (because it resets) 
                    HeaderLabel.Width = this.Width;
                    IgnoreButton.Left = ignoreButtonOriginalPosition;
                }
            }

            // Shown fires only on first display, so this height growth happens once per form
            // instance.
            this.Height += MessageLabel.Height; //Add message label height to default height

            this.MinimumSize = new Size(this.Width, this.Height); //after auto sizing the form, set the minimum height to the current sizing so the form can only grow.
        }

        /// <summary>
        /// Requests one small icon at index 0; only a non-zero handle is kept, so an executable
        /// without icons leaves _icon null.
        /// </summary>
        private void InitializeIcon()
        {
            IntPtr[] hIcons = new IntPtr[] { IntPtr.Zero };
            int iconsExtractCount = 0;

            iconsExtractCount = ExtractIconEx(Application.ExecutablePath, 0, null, hIcons, 1);
            if (hIcons[0] != IntPtr.Zero)
            {
                _hIcon = hIcons[0];
                _icon = Icon.FromHandle(_hIcon);
            }
        }

        /// <summary>
        /// Requires the "AP &gt; Subcontractor Compliance" permission. Without it an error box
        /// appears, the dialog stays open and result is unchanged.
        /// </summary>
        private void LaunchCompMgmtButton_Click(object sender, EventArgs e)
        {
            if (SecurityServices.AccessAllowed(@"AP > Subcontractor Compliance"))
            {
                 string job = _job;
                string vendor = _vendor;

                // Strips the marker so the launcher gets the remaining text; for example
                // "<<Multiple>>J1" becomes "J1".
                if (job.StartsWith(MULTIPLE))
                {
                    job = job.Substring(MULTIPLE.Length);
                }

                if (vendor.StartsWith(MULTIPLE))
                {
                    vendor = vendor.Substring(MULTIPLE.Length);
                }

                APWinFormLauncher launcher = new APWinFormLauncher();
                // A zero vendor-lock number selects the ordinary launch; any other value is passed
                // to the vendor-locked launch.
                if (_apm_file_num_vendor_lock == 0)
                {
                    launcher.LaunchAPSubComplianceFromAnotherTask((short)_taskID, _apm_file_num, _jcm_file_num, job, vendor);
                }
                else
                {
                    launcher.LaunchAPSubComplianceFromAnotherTaskWithVendorLock((short)_taskID, _apm_file_num, _jcm_file_num, job, vendor, _apm_file_num_vendor_lock);
                }
                      
                // result is set only after the launch call returns, then the form closes so
                // ShowDialog returns it.
                result = (short)ComplianceMessageFormResult.result_message_launched;

                this.Close();
            }
            else
            {
                MessageBox.Show(Resource.ERROR_COMP_MGMT_PERMISSION, 
                                this.Text, 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Also reached by Escape, because the form's CancelButton is this button.
        /// </summary>
        private void IgnoreButton_Click(object sender, EventArgs e)
        {
            result = (short)ComplianceMessageFormResult.result_ignore;
            this.Close();
        }
        /// <summary>
        /// Reports the fourth-button choice; the caller decides what that choice means.
        /// </summary>
        private void fourthButton_Click(object sender, EventArgs e)
        {
            result = (short)ComplianceMessageFormResult.result_error_fourth_btn;
            this.Close();
        }
        /// <summary>
        /// Ctrl+D with neither Alt nor Shift opens the details even when the Details button is
        /// hidden. KeyPreview lets the form see the key before the focused control does.
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if(  e.Control && 
                !e.Alt && 
                !e.Shift && 
                Keys.D == e.KeyCode )
            {
                Details_Click(sender, e);
            }
        }

        /// <summary>
        /// Joins every kept text with CRLF after each one and shows the result in a LargeMessageBox
        /// titled "Compliance Messages". Nothing opens before a summary has been built.
        /// </summary>
        private void Details_Click(object sender, EventArgs e)
        {
            if (_messagesText != null)
            {
                StringBuilder messages = new StringBuilder();

                foreach (var message in _messagesText)
                {
                    messages.Append(message);
                    messages.Append("\r\n");
                }

                LargeMessageBox detailsMessageBox = new LargeMessageBox();
                detailsMessageBox.ShowMessage(messages.ToString(), "Compliance Messages");
            }
        }

        /// <summary>
        /// Uses the extracted executable icon when there is one; otherwise the resource icon set by
        /// the designer stays.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            if (_icon != null)
            {
                this.Icon = _icon;
            }
        }

        /// <summary>
        /// Releases the designer's components container before the base form disposes itself, then
        /// the extracted icon and its native handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing && (_icon != null))
            {
                _icon.Dispose();
                _icon = null;
            }
            if (_hIcon != IntPtr.Zero)
            {
                DestroyIcon(_hIcon);
                _hIcon = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Both labels dock to the top, so the message sits under the header, and the buttons
        /// anchor to the bottom. Details is the accept button, so Enter opens the details, and
        /// Ignore is the cancel button, so Escape ignores.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ComplianceMessageForm));
            this.HeaderLabel = new Label();
            this.MessageLabel = new Label();
            this.LaunchCompMgmtButton = new Button();
            this.IgnoreButton = new Button();
            this.fourthButton = new Button();
            this.Details = new Button();
            this.SuspendLayout();
            // 
            // HeaderLabel
            // 
            this.HeaderLabel.BackColor = SystemColors.ControlLightLight;
            this.HeaderLabel.Dock = DockStyle.Top;
            this.HeaderLabel.Location = new Point(0, 0);
            this.HeaderLabel.Margin = new Padding(0);
            this.HeaderLabel.Name = "HeaderLabel";
            this.HeaderLabel.Padding = new Padding(15, 15, 15, 0);
            this.HeaderLabel.Size = new Size(426, 95);
            this.HeaderLabel.TabIndex = 1;
            this.HeaderLabel.Text = "\nWarning!  This vendor is not in compliance.\n\nTo update the compliance, click [Compliance Management].";
            this.HeaderLabel.UseMnemonic = false;
            // 
            // MessageLabel
            // 
            this.MessageLabel.AutoSize = true;
            this.MessageLabel.Dock = DockStyle.Top;
            this.MessageLabel.Location = new Point(0, 95);
            this.MessageLabel.Margin = new Padding(0, 20, 0, 0);
            this.MessageLabel.MinimumSize = new Size(50, 20);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Padding = new Padding(15, 20, 0, 0);
            this.MessageLabel.Size = new Size(50, 33);
            this.MessageLabel.TabIndex = 2;
            this.MessageLabel.UseMnemonic = false;
            // 
            // LaunchCompMgmtButton
            // 
            this.LaunchCompMgmtButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.LaunchCompMgmtButton.Location = new Point(94, 98);
            this.LaunchCompMgmtButton.Name = "LaunchCompMgmtButton";
            this.LaunchCompMgmtButton.Size = new Size(157, 23);
            this.LaunchCompMgmtButton.TabIndex = 3;
            this.LaunchCompMgmtButton.Text = "Compliance &Management";
            this.LaunchCompMgmtButton.UseVisualStyleBackColor = true;
            this.LaunchCompMgmtButton.Click += new EventHandler(this.LaunchCompMgmtButton_Click);
            // 
            // IgnoreButton
            // 
            this.IgnoreButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.IgnoreButton.DialogResult = DialogResult.Cancel;
            this.IgnoreButton.Location = new Point(258, 98);
            this.IgnoreButton.Name = "IgnoreButton";
            this.IgnoreButton.Size = new Size(75, 23);
            this.IgnoreButton.TabIndex = 4;
            this.IgnoreButton.Text = "&Ignore";
            this.IgnoreButton.UseVisualStyleBackColor = true;
            this.IgnoreButton.Click += new EventHandler(this.IgnoreButton_Click);
            // 
            // fourthButton
            // 
            this.fourthButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.fourthButton.AutoSize = true;
            this.fourthButton.Location = new Point(339, 98);
            this.fourthButton.Name = "fourthButton";
            this.fourthButton.Size = new Size(75, 23);
            this.fourthButton.TabIndex = 5;
            this.fourthButton.Text = "Cancel";
            this.fourthButton.UseVisualStyleBackColor = true;
            this.fourthButton.Visible = false;
            this.fourthButton.Click += new EventHandler(this.fourthButton_Click);
            // 
            // Details
            // 
            this.Details.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Details.Location = new Point(13, 98);
            this.Details.Name = "Details";
            this.Details.Size = new Size(75, 23);
            this.Details.TabIndex = 2;
            this.Details.Text = "&Details";
            this.Details.UseVisualStyleBackColor = true;
            this.Details.Click += new EventHandler(this.Details_Click);
            // 
            // ComplianceMessageForm
            // 
            this.AcceptButton = this.Details;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.Disable;
            this.CancelButton = this.IgnoreButton;
            this.ClientSize = new Size(426, 133);
            this.Controls.Add(this.Details);
            this.Controls.Add(this.fourthButton);
            this.Controls.Add(this.IgnoreButton);
            this.Controls.Add(this.LaunchCompMgmtButton);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.HeaderLabel);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(442, 171);
            this.Name = "ComplianceMessageForm";
            this.Text = "Compliance Warning";
            this.Load += new EventHandler(this.OnLoad);
            this.Shown += new EventHandler(this.OnShown);
            this.KeyDown += new KeyEventHandler(this.OnKeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
