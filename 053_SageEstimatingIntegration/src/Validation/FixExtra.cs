/*
 * Shows a modal dialog that replaces a bad extra with a value of 1 to 10 characters. The bad value
 * waits in extra until Load puts it in the text box. The Validating handler keeps focus in the box
 * while its text is empty or too long. OK copies the box back into extra, which the caller reads
 * through Extra.
 */
namespace Sage.EstimatingIntegration.Validation
{
    using Sage.Business.CRE;
    using Sage.EstimatingIntegration.Properties;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    internal class FixExtra : Form
    {
        private string extra;
        private IContainer components;
        private Label label;
        private TextBox textBox;
        private Label labelExtra;
        private Button btnOK;
        private Button btnCancel;
        private ErrorProvider errorProvider;
        private Label label1;

        public string Extra
        {
            get
            {
                return this.extra;
            }
        }

        /// <summary>
        /// The bad value is stored before the controls exist and only appears in the box once Load
        /// runs.
        /// </summary>
        public FixExtra(string badExtra)
        {
            this.extra = badExtra;
            this.InitializeComponent();
        }

        private void FixExtra_Load(object sender, EventArgs e)
        {
            FormattingService formattingService = new FormattingService();
            // Placeholders in the designer captions are expanded at load time.
            this.Text = formattingService.ReplaceDescriptions(this.Text);
            this.label.Text = formattingService.ReplaceDescriptions(this.label.Text);
            this.label1.Text = formattingService.ReplaceDescriptions(this.label1.Text);
            this.labelExtra.Text = formattingService.ReplaceDescriptions(this.labelExtra.Text);
            this.textBox.Text = this.extra;
        }

        /// <summary>
        /// When the dialog is cancelled this handler never runs, so Extra still returns the
        /// original bad value.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.extra = this.textBox.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (!JCEstimateValidator.ConfirmCancelValidationMessage())
                return;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// A length of 0 shows the required message and a length of 11 or more shows the length
        /// message, and either one keeps focus in the box. Clearing first means only one message
        /// shows at a time. The Cancel button skips this check.
        /// </summary>
        private void textBox_Validating(object sender, CancelEventArgs e)
        {
            if (this.textBox.Text.Length == 0)
            {
                this.errorProvider.Clear();
                this.errorProvider.SetError(this.textBox, Resources.FixExtraRequired);
                e.Cancel = true;
            }
            else if (this.textBox.Text.Length > 10)
            {
                this.errorProvider.Clear();
                this.errorProvider.SetError(this.textBox, Resources.FixExtraLength);
                e.Cancel = true;
            }
            else
                this.errorProvider.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FixExtra));
            this.label = new Label();
            this.textBox = new TextBox();
            this.labelExtra = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.errorProvider = new ErrorProvider(this.components);
            this.label1 = new Label();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            this.SuspendLayout();
            // 
            // label
            // 
            resources.ApplyResources(this.label, "label");
            this.label.Name = "label";
            // 
            // textBox
            // 
            resources.ApplyResources(this.textBox, "textBox");
            this.textBox.Name = "textBox";
            this.textBox.Tag = "1";
            this.textBox.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // labelExtra
            // 
            resources.ApplyResources(this.labelExtra, "labelExtra");
            this.labelExtra.Name = "labelExtra";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.Tag = "100";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Tag = "101";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // FixExtra
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labelExtra);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.label);
            this.DataBindings.Add(new Binding("Location", Settings.Default, "LastLocation_FixExtra", true, DataSourceUpdateMode.OnPropertyChanged));
            this.Location = Settings.Default.LastLocation_FixExtra;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FixExtra";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.FixExtra_Load);
            ((ISupportInitialize)this.errorProvider).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
