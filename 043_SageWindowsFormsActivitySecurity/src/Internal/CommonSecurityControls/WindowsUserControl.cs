/*
 * Shows a labeled text box for the Windows account linked to an application user, with a browse
 * button that opens a Windows users list. BindControlsToUser must run before browsing, because the
 * browse handler writes the picked name to the bound user object as well as to the text box. Edits
 * in the text box are passed on through DataChanged. Initialize connects the text box to a
 * validation agent so the linked-Windows-user column can be checked as a required field.
 */
using Sage.Business.Security;
using Sage.Formatting;
using Sage.Network;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;

namespace Sage.Windows.Forms.ActivitySecurity.Internal.CommonSecurityControls
{
    /// <summary>
    /// Lets the user enter or browse for the Windows user linked to an account.
    /// </summary>
    internal class WindowsUserControl : UserControl
    {
        /// <summary>
        /// Created on the first browse and reused for every later browse, so its selection, title
        /// and handlers carry over between clicks.
        /// </summary>
        private Sage.ApplicationServices.UI.UsersList _windowsUserList;

        /// <summary>
        /// Set by BindControlsToUser and written by browseButton_Click when the list returns OK, so
        /// binding must happen before the browse button is used.
        /// </summary>
        private UserAggregateClass _user;

        /// <summary>
        /// Designer Required Field
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private LabeledTextBoxControl windowsUserLabeledTextBoxControl;

        public WindowsUserControl()
        {
            // Must run first, because the next lines set properties on the text box that it
            // creates.
            InitializeComponent();
            // The domain part of the current process's Windows identity name is put into the
            // required-field message, so the error shown for an empty field names that domain.
            string domain = DomainUserUtility.DomainNameFromFullUserName(WindowsIdentity.GetCurrent().Name);
            windowsUserLabeledTextBoxControl.RequiredFieldErrorMessage = string.Format(Strings.WindowsUserControl_MissingWindowsUser, domain);
        }

        /// <summary>
        /// When this control is part of a validation agent appropriate fields will be set as required.
        /// </summary>
        /// <param name="controlExtender"></param>
        /// <param name="workingSet"></param>
        public void Initialize(AgentControlExtender controlExtender, Sage.AOF.WorkingSet workingSet)
        {
            // Ties the text box to the linked-Windows-user column in the working set, so the agent
            // decides whether the field is required and reports it.
            this.windowsUserLabeledTextBoxControl.InitializeRequiredField(controlExtender, Sage.Business.Security.UserClass.LinkedWindowsUserColumnName, workingSet);
        }

        public event EventHandler DataChanged;

        [Browsable(true)]
        public string Label
        {
            get { return windowsUserLabeledTextBoxControl.Label; }
            set { windowsUserLabeledTextBoxControl.Label = value; }
        }

        [Browsable(true)]
        public int LabelWidth
        {
            get { return windowsUserLabeledTextBoxControl.LabelWidth; }
            set { windowsUserLabeledTextBoxControl.LabelWidth = value; }
        }

        [Browsable(true)]
        public string WindowsUser
        {
            get { return this.windowsUserLabeledTextBoxControl.Text; }
            set { this.windowsUserLabeledTextBoxControl.Text = value; }
        }

        public void BindControlsToUser(UserAggregateClass user)
        {
            // The wait cursor covers the binding and is set back to the default once it completes.
            Cursor.Current = Cursors.WaitCursor;

            _user = user;

            // Bind the data to the APL controls
            windowsUserLabeledTextBoxControl.BindTextBox(user, "LinkedWindowsUser");

            Cursor.Current = Cursors.Default;
        }

        [Browsable(false)]
        public Button BrowseButton
        {
            get
            {
                // Gives the host the designer-created browse button.
                return this.browseButton;
            }
        }

        public void FocusInWindowsUser()
        {
            // for error set focus
            windowsUserLabeledTextBoxControl.Focus();
        }

        private void TextboxTextChanged(object sender, EventArgs e)
        {
            // Passes the original sender and arguments through unchanged.
            FireDataChanged(sender, e);
        }

        private void FireDataChanged(object sender, EventArgs e)
        {
            // Fire off a data changed event
            if (this.DataChanged != null)
            {
                DataChanged(sender, e);
            }
        }
        #region Private

        #region Delegate Methods

        #region EventTrigger Methods

        #region Controls

        /// <summary>
        /// A windows users list will appear, allowing the user to select a windows
        /// user to be assigned to this user
        /// </summary>
        /// <param name="sender">The button that broadcast the event</param>
        /// <param name="e">Click Event Args</param>
        private void browseButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (_windowsUserList == null)
                {
                    _windowsUserList = new ApplicationServices.UI.UsersList();
                    _windowsUserList.WindowTitle = Strings.UserSetupWindowsUserList;
                }

                // Preselects whatever is in the text box, so the list opens on the current value,
                // typed or previously picked.
                _windowsUserList.SelectedUser = windowsUserLabeledTextBoxControl.Text;

                // Add a handler to the form for the form's help button
                _windowsUserList.HelpButtonClicked -= new CancelEventHandler(_windowsUserList_HelpButtonClicked);
                // Removing before adding leaves exactly one handler attached, even though the same
                // list object is shown on every click.
                _windowsUserList.HelpButtonClicked += new CancelEventHandler(_windowsUserList_HelpButtonClicked);

                // Only OK changes anything: the user object and the text box both get the
                // selection. Any other result leaves both as they were.
                if (_windowsUserList.ShowDialog(this) == DialogResult.OK)
                {
                    _user.LinkedWindowsUser = _windowsUserList.SelectedUser;
                    this.windowsUserLabeledTextBoxControl.Text = _windowsUserList.SelectedUser;
                }
            }
            catch (Data.AOF.RowColumnException ex)
            {
                // Only unrecognized-user errors are shown to the user. Other row/column errors are
                // written as warnings and not rethrown.
                if (ex.TypeOfMessage == Data.AOF.RowColumnException.MessageType.UnrecognizedUser)
                {
                    string message = ex.Message;
                    string solution = string.Empty;

                    // We would rather not do this, but there is not much other choice. The List class throws errors back in one composite string, and not seperable pieces.
                    // This provides access to the explanatory title line, but also provides access to the exact lines, and continues to show the entered user name
                    // that is returned from IUsersList.
                    int idx = ex.Message.IndexOf('\r');
                    // Splits the composite message at the first carriage return into a headline
                    // and a solution. For example, "Title\r\nDetails" has idx 5, giving message
                    // "Title" and solution "Details" after the two trims. If idx is 0 or -1, the
                    // whole message stays as the headline and the solution is empty.
                    if (idx > 0)
                    {
                        //At least one newline exists.
                        message = ex.Message.Substring(0, idx);
                        
                        // Only takes the rest as the solution when something follows the carriage
                        // return.
                        if (idx + 1 < ex.Message.Length)
                        {
                            solution = ex.Message.Substring(idx);
                            solution = solution.Trim(new char[] { '\r' });
                            solution = solution.Trim(new char[] { '\n' });
                        }
                    }

                    Sage.Windows.Forms.Controls.TaskMessageBox.Show(message, Strings.UserSetup, MessageBoxButtons.OK, MessageBoxIcon.Warning, new TaskMessageBoxOptions(), solution);
                    // Focus returns to the text box only when the failing column is the linked
                    // Windows user.
                    if (ex.BadColumnName == Sage.Business.Security.UserClass.LinkedWindowsUserColumnName)
                    {
                        this.windowsUserLabeledTextBoxControl.Focus();
                    }
                }
                else
                {
                    Sage.Diagnostics.WarningTrace.WriteLine(this, ex.Message);
                }
            }
            catch (Sage.Network.tsNetworkException ex)
            {
                // Network failures while listing users are shown in an error box and traced, then
                // not rethrown.
                string message = string.Format(Strings.WindowsUsersList_NetworkErrorFormat, ex.Message);
                Sage.Windows.Forms.Controls.TaskMessageBox.Show(message, Strings.UserSetup, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Sage.Diagnostics.ErrorTrace.WriteLine(this, Strings.TraceFormat, message, ex.Message);
            }
            catch (System.Exception ex)
            {
                Sage.Diagnostics.ErrorTrace.WriteLine(this, ex.Message);
                // Any other exception is traced and rethrown with its original stack.
                throw;
            }
        }

        /// <summary>
        /// Handle the Help Button for the WinUsers List form
        /// </summary>
        private void _windowsUserList_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Opens the help topic that InitializeComponent sets on this control's help provider.
            this.helpProvider.ShowFormHelp();
        }
        #endregion //Controls
        #endregion //EventTrigger Methods
        #endregion //Delegate Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsUserControl));
            this.windowsUserLabeledTextBoxControl = new Sage.Windows.Forms.ActivitySecurity.LabeledTextBoxControl();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.browseButton = new System.Windows.Forms.Button();
            this.helpProvider = new Sage.UI.Help.HelpProvider();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // windowsUserLabeledTextBoxControl
            // 
            this.windowsUserLabeledTextBoxControl.DisplayEmbeddedHelp = true;
            resources.ApplyResources(this.windowsUserLabeledTextBoxControl, "windowsUserLabeledTextBoxControl");
            this.windowsUserLabeledTextBoxControl.EmbeddedHelp = "Domain\\user name";
            this.windowsUserLabeledTextBoxControl.Label = "Windows user:";
            this.windowsUserLabeledTextBoxControl.LabelWidth = 85;
            this.windowsUserLabeledTextBoxControl.MaxLength = 200;
            this.windowsUserLabeledTextBoxControl.Name = "windowsUserLabeledTextBoxControl";
            this.windowsUserLabeledTextBoxControl.Password = false;
            this.windowsUserLabeledTextBoxControl.ReadOnly = false;
            this.windowsUserLabeledTextBoxControl.RequiredField = false;
            this.windowsUserLabeledTextBoxControl.RequiredFieldErrorMessage = "";
            this.windowsUserLabeledTextBoxControl.TextboxTextChanged += new System.EventHandler(this.TextboxTextChanged);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.browseButton);
            resources.ApplyResources(this.buttonPanel, "buttonPanel");
            this.buttonPanel.Name = "buttonPanel";
            this.helpProvider.FormHelpFile = "securityadm.chm";
            this.helpProvider.FormHelpTopicPage = "select_windows_user.htm";
            this.helpProvider.Parent = null;
            // 
            // browseButton
            // 
            resources.ApplyResources(this.browseButton, "browseButton");
            this.browseButton.Name = "browseButton";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // WindowsUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.windowsUserLabeledTextBoxControl);
            this.Controls.Add(this.buttonPanel);
            this.Name = "WindowsUserControl";
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private Panel buttonPanel;
        private Button browseButton;
        private Sage.UI.Help.HelpProvider helpProvider;
        #endregion //Private
    }
}
