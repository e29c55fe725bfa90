using System;
using System.ComponentModel;
using System.Data;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.EntityActions;

namespace Sage.Logging.UI
{
    /// <summary>
    /// Displays log entry information in a form
    /// </summary>
    public class LogEntryPropertyViewerForm : System.Windows.Forms.Form
    {
        #region Private Members

        private System.ComponentModel.IContainer components;
        private Sage.Logging.UI.LogEntryPropertyViewerControl logEntryPropertyViewerControl1;
        private PersistWindowStateComponent persistWindowStateComponent1;

        #endregion Private Members

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public LogEntryPropertyViewerForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Constructor that gets passed a datarow
        /// </summary>
        /// <param name="dataRow"></param>
        public LogEntryPropertyViewerForm(DataRow dataRow) : this()
        {
            this.logEntryPropertyViewerControl1.DataRow = dataRow;
        }
        #endregion Constructors

        /// <summary>
        /// Entire data row
        /// </summary>
        public DataRow DataRow
        {
            get
            {
                return this.logEntryPropertyViewerControl1.DataRow;
            }
            set
            {
                this.logEntryPropertyViewerControl1.DataRow = value;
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
                return this.logEntryPropertyViewerControl1.RowPositionInformation;
            }
            set
            {
                this.logEntryPropertyViewerControl1.RowPositionInformation = value;
            }
        }

        /// <summary>
        /// Raised when the Previous button is clicked.
        /// This has been provided when no grid context is available, ie this component is use stand alone
        /// in an anything goes host app.  
        /// The previous data row is obtainable through the RowSelectionChangeEventArgs
        /// For hosted scenarios; PVC is handled for you when raised from a grid.
        /// </summary>
        public event EventHandler<RowSelectionChangeEventArgs> PreviousClicked
        {
            add
            {
                this.logEntryPropertyViewerControl1.PreviousClicked += value;
            }
            remove
            {
                this.logEntryPropertyViewerControl1.PreviousClicked -= value;
            }
        }

        /// <summary>
        /// Raised when the Next button is clicked.
        /// This has been provided when no grid context is available, ie this component is use stand alone
        /// in an anything goes host app.  
        /// The next data row is obtainable through the RowSelectionChangeEventArgs
        /// For hosted scenarios; PVC is handled for you when raised from a grid.
        /// </summary>
        public event EventHandler<RowSelectionChangeEventArgs> NextClicked
        {
            add
            {
                this.logEntryPropertyViewerControl1.NextClicked += value;
            }
            remove
            {
                this.logEntryPropertyViewerControl1.NextClicked -= value;
            }
        }

        private void LogEntryPropertyViewerForm_Load(object sender, EventArgs e)
        {
            this.logEntryPropertyViewerControl1.SetSplitterDistance();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogEntryPropertyViewerForm));
            this.logEntryPropertyViewerControl1 = new LogEntryPropertyViewerControl();
            this.persistWindowStateComponent1 = new Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent(this.components);
            this.SuspendLayout();
            // 
            // logEntryPropertyViewerControl1
            // 
            this.logEntryPropertyViewerControl1.DataRow = null;
            resources.ApplyResources(this.logEntryPropertyViewerControl1, "logEntryPropertyViewerControl1");
            this.logEntryPropertyViewerControl1.Name = "logEntryPropertyViewerControl1";
            // 
            // persistWindowStateComponent1
            // 
            this.persistWindowStateComponent1.Form = this;
            this.persistWindowStateComponent1.PersistenceEnabled = true;
            this.persistWindowStateComponent1.SettingsFileName = "WindowState-LogEntryProperties";
            this.persistWindowStateComponent1.SettingsFolderName = "LogViewer";
            // 
            // LogEntryPropertyViewerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.logEntryPropertyViewerControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogEntryPropertyViewerForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.LogEntryPropertyViewerForm_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
