/*
 * A user control that shows one log entry taken from a DataRow: its date, type, users, machine,
 * company, application, task, message, a severity icon and a details pane. The row is stored by a
 * constructor or the DataRow property but is read only on Load and after Previous or Next
 * navigation, both through BindDataToControls. The details text is loaded through LogUIData by the
 * row's log id, then shown either as HTML in the browser or as plain text in a text box. The
 * Previous and Next buttons do not move through rows themselves; they raise events, and the
 * handler supplies the new row in the event args. The splitter position is kept in persisted
 * settings that are loaded on Load and saved when the parent form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Logging.UI.LogEntryPropertyViewer;
using Sage.Windows.Forms.EntityActions;
using Sage.Windows.Forms.SyncfusionExtensions;

namespace Sage.Logging.UI
{
    /// <summary>
    /// Control to display log entry information from a data row
    /// </summary>
    public class LogEntryPropertyViewerControl : UserControl
    {
        /// <summary>
        /// Current row that every binding reads; null until a caller supplies one, and binding a
        /// null row would throw.
        /// </summary>
        private DataRow _dataRow = null;

        /// <summary>
        /// Where the current row sits in the host's list; read only on Load to set which navigation
        /// buttons start enabled.
        /// </summary>
        private DataRowPosition _eRowPos;

        /// <summary>
        /// Created and loaded in the Load handler, so it stays null until the control has loaded.
        /// </summary>
        private PersistedSettings<LogEntryPropertyViewerSettings> _settings;

        /// <summary>
        /// Raw details text from the last successful lookup, kept for the separate details window.
        /// </summary>
        private string _details;
        private IContainer components;
        private Panel panel1;
        private Label labelType;
        private Label labelDate;
        private Label labelTask;
        private Label labelApplication;
        private Label labelCompany;
        private Label labelComputer;
        private Label labelWindowsUser;
        private Label labelApplicationUser;
        private Label labelDescription;
        private SplitContainer splitContainer1;
        private RichTextBox richTextBox1;
        private Button btnPrevious;
        private Label lblSeverityBitmap;
        private ImageList imageListSeverity;
        private Button btnNext;
        private LinkLabel linkLabelDetails;
        private WebBrowser webBrowser1;
        private TextBox tbxComputer;
        private TextBox tbxDate;
        private TextBox tbxWindowsUser;
        private TextBox tbxApplicationUser;
        private TextBox tbxType;
        private TextBox tbxTask;
        private TextBox tbxApplication;
        private TextBox tbxCompany;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem printToolStripMenuItem;
        private Panel panel2;
        private TextBox tbxDetails;
        private Button btnCopy;
        private ToolTip toolTip1;

        /// <summary>
        /// Defaults to new scenario constructor
        /// </summary>
        public LogEntryPropertyViewerControl()
        {
            // The designer controls must exist before webBrowser1 is used on the next line.
            this.InitializeComponent();
            this.InitWebBrowserControl();
            this.CreateDebugOnlyContextMenuItems();
        }

        /// <summary>
        /// Constructor that takes a datarow
        /// </summary>
        /// <param name="dataRow"></param>
        public LogEntryPropertyViewerControl(DataRow dataRow) : this()
        {
            // The row is only stored here; the controls are filled on Load.
            this._dataRow = dataRow;
        }

        /// <summary>
        /// Prepares an empty browser control that will be used to display results
        /// </summary>
        private void InitWebBrowserControl()
        {
            // Navigating at construction gives the browser a document early, which SetDetails then
            // clears and writes into.
            Uri uri = new Uri(LogEntryPropertyViewer.Constants.AboutBlank);
            webBrowser1.Navigate(uri);
        }

        private void CreateDebugOnlyContextMenuItems()
        {
        }

        /// <summary>
        /// DataRow to gather log info
        /// </summary>
        public DataRow DataRow
        {
            get
            {
                return this._dataRow;
            }
            // Setting a new row does not rebind the controls; it shows on the next Load or
            // navigation.
            set
            {
                this._dataRow = value;
            }
        }

        /// <summary>
        /// Information about the position of <see cref="P:LogViewer.Sage.Logging.UI.LogEntryPropertyViewerForm.DataRow" />.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataRowPosition RowPositionInformation
        {
            get
            {
                return this._eRowPos;
            }
            set
            {
                this._eRowPos = value;
            }
        }

        /// <summary>
        /// Skipped at design time because binding needs a real row and the settings store.
        /// </summary>
        private void LogEntryPropertyViewerControl_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // The splitter is saved only when the direct parent is a Form; inside any other
                // container no closing hook is attached.
                Form userForm = this.Parent as Form;
                if (userForm != null)
                {
                    userForm.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
                }

                _settings = new PersistedSettings<LogEntryPropertyViewerSettings>(Strings.LogViewer, Strings.LogEntryPropertySettings);
                _settings.Load();

                // First enables only Next, Last enables only Previous, Between enables both, and
                // any other value leaves both disabled.
                this.btnPrevious.Enabled = this.RowPositionInformation == DataRowPosition.Last || this.RowPositionInformation == DataRowPosition.Between;
                this.btnNext.Enabled = this.RowPositionInformation == DataRowPosition.Between || this.RowPositionInformation == DataRowPosition.First;

                // Without subscribers to both events there is no way to get another row, so
                // navigation is turned off entirely.
                if (this.NextClicked == null || this.PreviousClicked == null)
                {
                    this.btnPrevious.Enabled = false;
                    this.btnNext.Enabled = false;
                }

                this.toolTip1.SetToolTip(this.btnPrevious, Strings.ToolTipPrevious);
                this.toolTip1.SetToolTip(this.btnNext, Strings.ToolTipNext);
                this.toolTip1.SetToolTip(this.btnCopy, Strings.ToolTipCopy);

                this.BindDataToControls();
            }
        }

        private void OnFormClosing(object sender, CancelEventArgs e)
        {
            try
            {
                // Exceptions are swallowed so that a failed settings save cannot disrupt the form
                // closing.
                this._settings.Data.SplitterDistance = this.splitContainer1.SplitterDistance;
                this._settings.Save();
            }
            catch (Exception)
            {
                // nop 
            }
        }

        private void BindDataToControls()
        {
            // A DBNull CreatedOn fails this cast; "G" gives the short date with the long time in
            // the current culture.
            this.tbxDate.Text = ((DateTime)this._dataRow[Constants.LogTable.CreatedOn]).ToString("G", DateTimeFormatInfo.CurrentInfo);
            this.tbxType.Text = this.GetDataFromColumn(Constants.LogTable.LogTypeId);
            this.tbxApplicationUser.Text = this.GetDataFromColumn(Constants.LogTable.CreatedByUser);
            this.tbxWindowsUser.Text = this.GetDataFromColumn(Constants.LogTable.WindowsUser);
            this.tbxComputer.Text = this.GetDataFromColumn(Constants.LogTable.ClientMachine);
            this.tbxCompany.Text = this.GetDataFromColumn(Constants.LogTable.DatabaseId);
            this.tbxApplication.Text = this.GetDataFromColumn(Constants.LogTable.ClientApplication);
            this.tbxTask.Text = this.GetDataFromColumn(Constants.LogTable.Task);
            this.richTextBox1.Text = this.GetDataFromColumn(Constants.LogTable.Message);

            this.SetSeverityBitmapImage();

            // The Details column is a flag saying whether a details record exists; the text itself
            // is fetched by log id.
            bool hasDetails = (bool)_dataRow[Constants.LogTable.Details];
            var logId = (string)this._dataRow[Constants.LogTable.LogId];
            this.SetDetails(hasDetails, logId);
        }

        private void SetDetails(bool hasDetails, string logId)
        {
            // With no details flag, or a failed or empty lookup, the text box shows a message and
            // the browser is written plain, encoded text.
            bool isHtml=false;
            string details = null;
            if (hasDetails)
            {
                // On success the raw text is kept in _details; on failure a formatted error
                // message is shown instead.
                if (LogUIData.GetDetails(logId, out details))
                {
                    this._details = details;
                    // A case-insensitive search for "<html>" anywhere in the text decides whether
                    // the browser renders it as markup.
                    if (this._details.IndexOf("<html>", 0, StringComparison.InvariantCultureIgnoreCase) != -1)
                    {
                        isHtml = true;
                    }
                }
                else
                {
                    details = string.Format(CultureInfo.CurrentCulture, Strings.DetailsMissingErrorFormat, Environment.NewLine);
                }
            }

            // This also catches a successful lookup that returned an empty string.
            if (string.IsNullOrEmpty(details))
            {
                details = Strings.NoDetailsForThisLogEntry;
            }

            this.webBrowser1.Visible = isHtml;
            this.tbxDetails.Visible = !isHtml;
            // The link that opens the details window is active only for HTML details.
            this.linkLabelDetails.Enabled = isHtml;
            this.linkLabelDetails.LinkBehavior = isHtml ? LinkBehavior.SystemDefault : LinkBehavior.NeverUnderline;

            // A browser without an HTML engine (Mono) has no document; the text box still shows plain details.
            if (this.webBrowser1.Document != null)
            {
                this.webBrowser1.Document.OpenNew(true);
                // Plain text is HTML-encoded so markup characters show literally, for example
                // "a<b" is written as "a&lt;b".
                this.webBrowser1.Document.Write(isHtml ? details : WebUtility.HtmlEncode(details));
            }

            if (!isHtml)
            {
                this.tbxDetails.Text = details;
            }
        }

        /// <summary>
        /// Returns an empty string for DBNull; any non-null value must already be a string or the
        /// cast throws.
        /// </summary>
        private string GetDataFromColumn(string colName)
        {
            string returnValue;
            if (_dataRow.IsNull(colName))
            {
                returnValue = string.Empty;
            }
            else
            {
                returnValue = (string)this._dataRow[colName];
            }

            return returnValue;
        }

        private void SetSeverityBitmapImage()
        {
            // The severity column holds an enum name that Enum.Parse turns into the value; a
            // string matching no name throws ArgumentException.
            LogSeverity severity = (LogSeverity)Enum.Parse(typeof(LogSeverity), (string)_dataRow[Constants.LogTable.LogSeverityId]);
            switch (severity)
            {
                case LogSeverity.Critical:
                    // These indexes follow the image list order set in InitializeComponent: 0
                    // Information, 1 Warning, 2 Critical.
                    this.lblSeverityBitmap.ImageIndex = 2;
                    break;
                case LogSeverity.Warning:
                    this.lblSeverityBitmap.ImageIndex = 1;
                    break;
                case LogSeverity.Information:
                // Any other severity value falls back to the Information icon.
                default:
                    this.lblSeverityBitmap.ImageIndex = 0;
                    break;
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Both buttons are re-enabled first; the handler's answer below may then turn Previous
            // off again.
            this.btnPrevious.Enabled = true;
            this.btnNext.Enabled = true;

            if (PreviousClicked != null)
            {
                // The args carry the current row and the direction; the handler replaces
                // CurrentRow with the row to show.
                RowSelectionChangeEventArgs args = new RowSelectionChangeEventArgs(this._dataRow, NavigationDirection.Previous);
                this.PreviousClicked(this.btnPrevious, args);

                // A handler reporting the start of the list disables Previous, while the row
                // update below still runs unless cancelled.
                if (args.RowNavigationDirection == NavigationDirection.BeginningOfFile)
                {
                    this.btnPrevious.Enabled = false;
                }

                // A cancelled move keeps the current row and leaves the displayed fields as they
                // are.
                if (!args.Cancel)
                {
                    this._dataRow = args.CurrentRow;
                    this.BindDataToControls();
                }
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            this.btnPrevious.Enabled = true;
            this.btnNext.Enabled = true;

            if (NextClicked != null)
            {
                RowSelectionChangeEventArgs args = new RowSelectionChangeEventArgs(this._dataRow, NavigationDirection.Next);
                this.NextClicked(this.btnNext, args);

                // Mirrors the Previous case: reaching the end of the list disables Next.
                if (args.RowNavigationDirection == NavigationDirection.EndOfFile)
                {
                    this.btnNext.Enabled = false;
                }

                if (!args.Cancel)
                {
                    this._dataRow = args.CurrentRow;
                    this.BindDataToControls();
                }
            }
        }

        /// <summary>
        /// Raised when the Previous button is clicked.
        /// This has been provided when no grid context is available, ie this component is use stand alone
        /// in an anything goes host app.  
        /// The previous data row is obtainable through the RowSelectionChangeEventArgs
        /// For hosted scenarios; PVC is handled for you when raised from a grid.
        /// </summary>
        public event EventHandler<RowSelectionChangeEventArgs> PreviousClicked;

        /// <summary>
        /// Raised when the Next button is clicked.
        /// This has been provided when no grid context is available, ie this component is use stand alone
        /// in an anything goes host app.  
        /// The next data row is obtainable through the RowSelectionChangeEventArgs
        /// For hosted scenarios; PVC is handled for you when raised from a grid.
        /// </summary>
        public event EventHandler<RowSelectionChangeEventArgs> NextClicked;

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowDetailsWindow();
        }

        private void ShowDetailsWindow()
        {
            // Shows the raw details in a modal window whose size and position are stored under the
            // names given here.
            using (var form = new HtmlContentForm
                {
                    HtmlContent = this._details, 
                    ShowInTaskbar = false,
                    ShowIcon = false,
                    Text = Strings.WindowTitle,
                    WindowStateSettingsFolderName = Strings.LogViewer,
                    WindowStateSettingsFileName = Strings.WindowStateLogDetailViewer
                })
            {
                form.ShowDialog();
            }
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints whatever document the browser currently holds.
            this.webBrowser1.ShowPrintDialog();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            StringBuilder textValue = new StringBuilder();

            // Fields are copied in display order, from date through message, one formatted entry
            // each.
            AppendFieldToStringBuilder(ref textValue, this.labelDate, this.tbxDate);
            AppendFieldToStringBuilder(ref textValue, this.labelType, this.tbxType);
            AppendFieldToStringBuilder(ref textValue, this.labelApplicationUser, this.tbxApplicationUser);
            AppendFieldToStringBuilder(ref textValue, this.labelWindowsUser, this.tbxWindowsUser);
            AppendFieldToStringBuilder(ref textValue, this.labelComputer, this.tbxComputer);
            AppendFieldToStringBuilder(ref textValue, this.labelCompany, this.tbxCompany);
            AppendFieldToStringBuilder(ref textValue, this.labelApplication, this.tbxApplication);
            AppendFieldToStringBuilder(ref textValue, this.labelTask, this.tbxTask);
            AppendFieldToStringBuilder(ref textValue, this.labelDescription, this.richTextBox1);

            // Passing true keeps the text on the clipboard after the application exits.
            Clipboard.SetDataObject(textValue.ToString(), true);
        }

        private static void AppendFieldToStringBuilder(ref StringBuilder sb, Control ctrlLabel, Control ctrlValue)
        {
            IFormatProvider format = CultureInfo.CurrentCulture;
            // The label text, the value text and a newline are the three arguments to the shared
            // copy format.
            sb.AppendFormat(format, LogEntryPropertyViewer.Constants.CopyToClipboardFormat, ctrlLabel.Text, ctrlValue.Text, Environment.NewLine); 
        }

        private void linkLabelDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.ShowDetailsWindow();
        }

        public void SetSplitterDistance()
        {
            // Reads _settings, which only the Load handler creates, so that handler must have run
            // before this is called.
            this.splitContainer1.SplitterDistance = this._settings.Data.SplitterDistance;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the image list, context menu and tooltip; the child controls are
            // released by the base class.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogEntryPropertyViewerControl));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCopy = new System.Windows.Forms.Button();
            this.tbxTask = new System.Windows.Forms.TextBox();
            this.tbxApplication = new System.Windows.Forms.TextBox();
            this.tbxCompany = new System.Windows.Forms.TextBox();
            this.tbxWindowsUser = new System.Windows.Forms.TextBox();
            this.tbxApplicationUser = new System.Windows.Forms.TextBox();
            this.tbxType = new System.Windows.Forms.TextBox();
            this.tbxDate = new System.Windows.Forms.TextBox();
            this.tbxComputer = new System.Windows.Forms.TextBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.lblSeverityBitmap = new System.Windows.Forms.Label();
            this.imageListSeverity = new System.Windows.Forms.ImageList(this.components);
            this.btnPrevious = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbxDetails = new System.Windows.Forms.TextBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linkLabelDetails = new System.Windows.Forms.LinkLabel();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelTask = new System.Windows.Forms.Label();
            this.labelApplication = new System.Windows.Forms.Label();
            this.labelCompany = new System.Windows.Forms.Label();
            this.labelComputer = new System.Windows.Forms.Label();
            this.labelWindowsUser = new System.Windows.Forms.Label();
            this.labelApplicationUser = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.btnCopy);
            this.panel1.Controls.Add(this.tbxTask);
            this.panel1.Controls.Add(this.tbxApplication);
            this.panel1.Controls.Add(this.tbxCompany);
            this.panel1.Controls.Add(this.tbxWindowsUser);
            this.panel1.Controls.Add(this.tbxApplicationUser);
            this.panel1.Controls.Add(this.tbxType);
            this.panel1.Controls.Add(this.tbxDate);
            this.panel1.Controls.Add(this.tbxComputer);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.lblSeverityBitmap);
            this.panel1.Controls.Add(this.btnPrevious);
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Controls.Add(this.labelDescription);
            this.panel1.Controls.Add(this.labelTask);
            this.panel1.Controls.Add(this.labelApplication);
            this.panel1.Controls.Add(this.labelCompany);
            this.panel1.Controls.Add(this.labelComputer);
            this.panel1.Controls.Add(this.labelWindowsUser);
            this.panel1.Controls.Add(this.labelApplicationUser);
            this.panel1.Controls.Add(this.labelType);
            this.panel1.Controls.Add(this.labelDate);
            this.panel1.Name = "panel1";
            // 
            // btnCopy
            // 
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // tbxTask
            // 
            resources.ApplyResources(this.tbxTask, "tbxTask");
            this.tbxTask.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxTask.Name = "tbxTask";
            this.tbxTask.ReadOnly = true;
            // 
            // tbxApplication
            // 
            resources.ApplyResources(this.tbxApplication, "tbxApplication");
            this.tbxApplication.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxApplication.Name = "tbxApplication";
            this.tbxApplication.ReadOnly = true;
            // 
            // tbxCompany
            // 
            resources.ApplyResources(this.tbxCompany, "tbxCompany");
            this.tbxCompany.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxCompany.Name = "tbxCompany";
            this.tbxCompany.ReadOnly = true;
            // 
            // tbxWindowsUser
            // 
            resources.ApplyResources(this.tbxWindowsUser, "tbxWindowsUser");
            this.tbxWindowsUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxWindowsUser.Name = "tbxWindowsUser";
            this.tbxWindowsUser.ReadOnly = true;
            // 
            // tbxApplicationUser
            // 
            resources.ApplyResources(this.tbxApplicationUser, "tbxApplicationUser");
            this.tbxApplicationUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxApplicationUser.Name = "tbxApplicationUser";
            this.tbxApplicationUser.ReadOnly = true;
            // 
            // tbxType
            // 
            resources.ApplyResources(this.tbxType, "tbxType");
            this.tbxType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxType.Name = "tbxType";
            this.tbxType.ReadOnly = true;
            // 
            // tbxDate
            // 
            resources.ApplyResources(this.tbxDate, "tbxDate");
            this.tbxDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxDate.Name = "tbxDate";
            this.tbxDate.ReadOnly = true;
            // 
            // tbxComputer
            // 
            resources.ApplyResources(this.tbxComputer, "tbxComputer");
            this.tbxComputer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxComputer.Name = "tbxComputer";
            this.tbxComputer.ReadOnly = true;
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblSeverityBitmap
            // 
            resources.ApplyResources(this.lblSeverityBitmap, "lblSeverityBitmap");
            this.lblSeverityBitmap.ImageList = this.imageListSeverity;
            this.lblSeverityBitmap.Name = "lblSeverityBitmap";
            // 
            // imageListSeverity
            // 
            this.imageListSeverity.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSeverity.ImageStream")));
            this.imageListSeverity.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListSeverity.Images.SetKeyName(0, "Information.bmp");
            this.imageListSeverity.Images.SetKeyName(1, "Warning.bmp");
            this.imageListSeverity.Images.SetKeyName(2, "Critical.bmp");
            // 
            // btnPrevious
            // 
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.richTextBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.linkLabelDetails);
            this.splitContainer1.TabStop = false;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.tbxDetails);
            this.panel2.Controls.Add(this.webBrowser1);
            this.panel2.Name = "panel2";
            // 
            // tbxDetails
            // 
            this.tbxDetails.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbxDetails, "tbxDetails");
            this.tbxDetails.Name = "tbxDetails";
            this.tbxDetails.ReadOnly = true;
            // 
            // webBrowser1
            // 
            this.webBrowser1.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.webBrowser1, "webBrowser1");
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.printToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            resources.ApplyResources(this.printToolStripMenuItem, "printToolStripMenuItem");
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // linkLabelDetails
            // 
            resources.ApplyResources(this.linkLabelDetails, "linkLabelDetails");
            this.linkLabelDetails.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelDetails.LinkColor = System.Drawing.Color.Black;
            this.linkLabelDetails.Name = "linkLabelDetails";
            this.linkLabelDetails.TabStop = true;
            this.linkLabelDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDetails_LinkClicked);
            // 
            // labelDescription
            // 
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.Name = "labelDescription";
            // 
            // labelTask
            // 
            resources.ApplyResources(this.labelTask, "labelTask");
            this.labelTask.Name = "labelTask";
            // 
            // labelApplication
            // 
            resources.ApplyResources(this.labelApplication, "labelApplication");
            this.labelApplication.Name = "labelApplication";
            // 
            // labelCompany
            // 
            resources.ApplyResources(this.labelCompany, "labelCompany");
            this.labelCompany.Name = "labelCompany";
            // 
            // labelComputer
            // 
            resources.ApplyResources(this.labelComputer, "labelComputer");
            this.labelComputer.Name = "labelComputer";
            // 
            // labelWindowsUser
            // 
            resources.ApplyResources(this.labelWindowsUser, "labelWindowsUser");
            this.labelWindowsUser.Name = "labelWindowsUser";
            // 
            // labelApplicationUser
            // 
            resources.ApplyResources(this.labelApplicationUser, "labelApplicationUser");
            this.labelApplicationUser.Name = "labelApplicationUser";
            // 
            // labelType
            // 
            resources.ApplyResources(this.labelType, "labelType");
            this.labelType.Name = "labelType";
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.labelDate.Name = "labelDate";
            // 
            // LogEntryPropertyViewerControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "LogEntryPropertyViewerControl";
            this.Load += new System.EventHandler(this.LogEntryPropertyViewerControl_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
