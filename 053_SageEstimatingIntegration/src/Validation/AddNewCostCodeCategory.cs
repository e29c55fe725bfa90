/*
 * Asks for the description of a code that is about to be added. Load appends the view model's
 * label to the caption and the explanation, and fills the read-only code box. OK writes the
 * description back to the view model and closes with OK. FormClosing refuses any close while the
 * description is empty, unless Cancel has set the canceling flag. The form's location is bound to
 * a saved user setting.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Sage.EstimatingIntegration.Properties;

namespace Sage.EstimatingIntegration.Validation
{
	/// <summary>
	/// Dialog for entering the description of a cost code or category
	/// that is to be added.
	/// </summary>
	public class AddNewCostCodeCategory : System.Windows.Forms.Form
	{
        /// <summary>
        /// Set only by the Cancel button, or by Escape through CancelButton; once true, FormClosing
        /// no longer requires a description.
        /// </summary>
        private bool canceling;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelExplaination;
		private System.Windows.Forms.Label labelCode;
		private System.Windows.Forms.Label Description;
		private System.Windows.Forms.TextBox textBoxCode;
		private System.Windows.Forms.TextBox textBoxDescription;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;

		/// <summary>
		/// Class Constructor
		/// </summary>
        public AddNewCostCodeCategory(AddNewCostCodeCategoryViewModel viewModel)
		{
            //
            // Required for Windows Form Designer
            //
            InitializeComponent();
            ViewModel = viewModel;
		}
        private AddNewCostCodeCategoryViewModel ViewModel { get; set; }

		private void AddNewCostCodeCategory_Load(object sender, EventArgs e)
		{
            Text += ViewModel.Label;
			this.labelExplaination.Text += ViewModel.Label;
			this.textBoxCode.Text = ViewModel.Code;
			this.textBoxDescription.Text = ViewModel.Description;
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			ViewModel.Description = this.textBoxDescription.Text;
			DialogResult = DialogResult.OK;
			this.Close();
		}

		private void AddNewCostCodeCategory_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing from the title bar leaves canceling false, so it is blocked the same way as
			// OK while the box is empty.
			if (!this.canceling && string.IsNullOrEmpty(this.textBoxDescription.Text))
			{
				MessageBox.Show(this, "Required Entry", "Required Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
				e.Cancel = true;
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
            // Cancel's DialogResult closes the form only after this handler runs, so the flag is
            // set before FormClosing checks it.
            this.canceling = true;
		}

		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddNewCostCodeCategory));
            this.labelExplaination = new System.Windows.Forms.Label();
            this.labelCode = new System.Windows.Forms.Label();
            this.Description = new System.Windows.Forms.Label();
            this.textBoxCode = new System.Windows.Forms.TextBox();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelExplaination
            // 
            resources.ApplyResources(this.labelExplaination, "labelExplaination");
            this.labelExplaination.Name = "labelExplaination";
            // 
            // labelCode
            // 
            resources.ApplyResources(this.labelCode, "labelCode");
            this.labelCode.Name = "labelCode";
            // 
            // Description
            // 
            resources.ApplyResources(this.Description, "Description");
            this.Description.Name = "Description";
            // 
            // textBoxCode
            // 
            resources.ApplyResources(this.textBoxCode, "textBoxCode");
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.ReadOnly = true;
            this.textBoxCode.TabStop = false;
            this.textBoxCode.Tag = "1";
            // 
            // textBoxDescription
            // 
            resources.ApplyResources(this.textBoxDescription, "textBoxDescription");
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Tag = "2";
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Tag = "100";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Tag = "101";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // AddNewCostCodeCategory
            // 
            this.AcceptButton = this.buttonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.textBoxCode);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.labelExplaination);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::Sage.EstimatingIntegration.Properties.Settings.Default, "LastLocation_AddCostCodeCategoryDlg", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Location = global::Sage.EstimatingIntegration.Properties.Settings.Default.LastLocation_AddCostCodeCategoryDlg;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNewCostCodeCategory";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddNewCostCodeCategory_FormClosing);
            this.Load += new System.EventHandler(this.AddNewCostCodeCategory_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}


}
