using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Sage.ELNETIA.FieldReportsBusiness;
using Sage.ELNETIA.FieldReportsForms.Properties;
using Sage.Messaging;
using Sage.UI.AppShell;

namespace Sage.ELNETIA.FieldReportsForms.MainWindow
{
    /// <summary>
    /// The header of a field report: job, report number, date, type, description and the finalized
    /// check box, bound to the report's row. A report needs a job (while <see cref="RequireJob"/> is on);
    /// the job list leaves closed jobs out for a new report (<see cref="AllowClosedJobs"/>).
    /// </summary>
    public class FRHeader : UserControl
    {
        public delegate void BroadcastFinalizedValueHandler(bool finalized);

        /// <summary>The finalized check box was changed by the user.</summary>
        public event BroadcastFinalizedValueHandler BroadcastFinalizedValue;

        private FieldReportDataManager _dataManager;
        private bool _requireJob = true;
        private bool _allowClosedJobs = true;

        private TableLayoutPanel headerTableLayoutPanel;
        private ComboBox comboBoxExt1Job;
        private TextBox reportNumberTextBox;
        private DateTimePicker reportDatePicker;
        private TextBox reportTypeTextBox;
        private TextBox descriptionTextBox;
        private CheckBox finalizedCheckBox;
        private ErrorProvider errorProvider;

        public FRHeader()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        public FieldReportDataManager dataManager
        {
            get { return _dataManager; }
            set { _dataManager = value; }
        }

        [Browsable(false)]
        public IMessageBoard MessageBoard { get; set; }

        [Browsable(false)]
        public IAppShell AppShell { get; set; }

        /// <summary>Whether the job list offers closed jobs.</summary>
        public bool AllowClosedJobs
        {
            get { return _allowClosedJobs; }
            set { _allowClosedJobs = value; }
        }

        /// <summary>The job control (its list follows the job chosen).</summary>
        public Control JobControlAndProperties
        {
            get { return comboBoxExt1Job; }
        }

        /// <summary>Whether leaving the job control empty is refused.</summary>
        public void RequireJob(bool required)
        {
            _requireJob = required;
            if (!required)
            {
                errorProvider.SetError(comboBoxExt1Job, string.Empty);
            }
        }

        /// <summary>Binds the header to the report's row.</summary>
        public void Initialize()
        {
            RefreshJobCombo();
            DataTable report = _dataManager.ParentRow.Table;
            Bind(comboBoxExt1Job, "SelectedValue", report, Constants.FieldReport.Job);
            Bind(reportNumberTextBox, "Text", report, Constants.FieldReport.ReportNumber);
            Bind(reportDatePicker, "Value", report, Constants.FieldReport.ReportDate);
            Bind(reportTypeTextBox, "Text", report, Constants.FieldReport.ReportType);
            Bind(descriptionTextBox, "Text", report, Constants.FieldReport.Description);
            Bind(finalizedCheckBox, "Checked", report, Constants.FieldReport.Finalized);
        }

        /// <summary>Reads the job list again (closed jobs as <see cref="AllowClosedJobs"/> says).</summary>
        public void RefreshJobCombo()
        {
            object job = _dataManager == null ? null : _dataManager.ParentRow[Constants.FieldReport.Job];
            comboBoxExt1Job.DisplayMember = "JOB";
            comboBoxExt1Job.ValueMember = "JOB";
            comboBoxExt1Job.DataSource = Sage.ELNETIA.FieldReportsBusiness.Utilities.GetJobs(_allowClosedJobs);
            if (job is string)
            {
                comboBoxExt1Job.SelectedValue = job;
            }
        }

        /// <summary>A new report starts on the job field.</summary>
        public void InitializeNewFieldReport()
        {
            comboBoxExt1Job.Focus();
        }

        public override void Refresh()
        {
            foreach (Control control in headerTableLayoutPanel.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    binding.ReadValue();
                }
            }
            base.Refresh();
        }

        private static void Bind(Control control, string property, DataTable table, string column)
        {
            control.DataBindings.Clear();
            control.DataBindings.Add(property, table, column, true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void comboBoxExt1Job_Validating(object sender, CancelEventArgs e)
        {
            if (_requireJob && string.IsNullOrEmpty(comboBoxExt1Job.Text))
            {
                errorProvider.SetError(comboBoxExt1Job, Resources.JobRequiredErrorMessage);
                e.Cancel = true;
            }
            else
            {
                errorProvider.SetError(comboBoxExt1Job, string.Empty);
            }
        }

        private void finalizedCheckBox_Click(object sender, EventArgs e)
        {
            if (BroadcastFinalizedValue != null)
            {
                BroadcastFinalizedValue(finalizedCheckBox.Checked);
            }
        }

        private static Label NewLabel(string text)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            return label;
        }

        private void InitializeComponent()
        {
            this.headerTableLayoutPanel = new TableLayoutPanel();
            this.comboBoxExt1Job = new ComboBox();
            this.reportNumberTextBox = new TextBox();
            this.reportDatePicker = new DateTimePicker();
            this.reportTypeTextBox = new TextBox();
            this.descriptionTextBox = new TextBox();
            this.finalizedCheckBox = new CheckBox();
            this.errorProvider = new ErrorProvider();
            this.headerTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerTableLayoutPanel
            // 
            this.headerTableLayoutPanel.ColumnCount = 4;
            this.headerTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.headerTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.headerTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.headerTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.headerTableLayoutPanel.Dock = DockStyle.Fill;
            this.headerTableLayoutPanel.Name = "headerTableLayoutPanel";
            this.headerTableLayoutPanel.RowCount = 3;
            this.headerTableLayoutPanel.Controls.Add(NewLabel("Job"), 0, 0);
            this.headerTableLayoutPanel.Controls.Add(this.comboBoxExt1Job, 1, 0);
            this.headerTableLayoutPanel.Controls.Add(NewLabel("Report date"), 2, 0);
            this.headerTableLayoutPanel.Controls.Add(this.reportDatePicker, 3, 0);
            this.headerTableLayoutPanel.Controls.Add(NewLabel("Report number"), 0, 1);
            this.headerTableLayoutPanel.Controls.Add(this.reportNumberTextBox, 1, 1);
            this.headerTableLayoutPanel.Controls.Add(NewLabel("Report type"), 2, 1);
            this.headerTableLayoutPanel.Controls.Add(this.reportTypeTextBox, 3, 1);
            this.headerTableLayoutPanel.Controls.Add(NewLabel("Description"), 0, 2);
            this.headerTableLayoutPanel.Controls.Add(this.descriptionTextBox, 1, 2);
            this.headerTableLayoutPanel.Controls.Add(this.finalizedCheckBox, 3, 2);
            // 
            // comboBoxExt1Job
            // 
            this.comboBoxExt1Job.Dock = DockStyle.Fill;
            this.comboBoxExt1Job.Name = "comboBoxExt1Job";
            this.comboBoxExt1Job.TabIndex = 0;
            this.comboBoxExt1Job.Validating += new CancelEventHandler(this.comboBoxExt1Job_Validating);
            // 
            // reportDatePicker
            // 
            this.reportDatePicker.Format = DateTimePickerFormat.Short;
            this.reportDatePicker.Name = "reportDatePicker";
            this.reportDatePicker.TabIndex = 1;
            // 
            // reportNumberTextBox
            // 
            this.reportNumberTextBox.Dock = DockStyle.Fill;
            this.reportNumberTextBox.Name = "reportNumberTextBox";
            this.reportNumberTextBox.TabIndex = 2;
            // 
            // reportTypeTextBox
            // 
            this.reportTypeTextBox.Dock = DockStyle.Fill;
            this.reportTypeTextBox.Name = "reportTypeTextBox";
            this.reportTypeTextBox.TabIndex = 3;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Dock = DockStyle.Fill;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.TabIndex = 4;
            // 
            // finalizedCheckBox
            // 
            this.finalizedCheckBox.Name = "finalizedCheckBox";
            this.finalizedCheckBox.TabIndex = 5;
            this.finalizedCheckBox.Text = "Finalized";
            this.finalizedCheckBox.Click += new EventHandler(this.finalizedCheckBox_Click);
            // 
            // FRHeader
            // 
            this.Controls.Add(this.headerTableLayoutPanel);
            this.Name = "FRHeader";
            this.Size = new Size(768, 113);
            this.headerTableLayoutPanel.ResumeLayout(false);
            this.headerTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
