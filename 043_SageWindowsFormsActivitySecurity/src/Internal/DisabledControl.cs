/*
 * Shows a user account's enabled or disabled state as two radio buttons. The Disabled property
 * reads the disable button, and its setter sets both buttons. Initialize maps the disable button
 * to the user's disabled column and adds the enable button to the validation agent's
 * cancel-validation list. DataChanged is raised from the disable button's CheckedChanged.
 */
using Sage.Windows.Forms.AOF;
namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	#region References

	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using Sage.Business.Security;

	#endregion

	internal class DisabledControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.RadioButton enableRadioButton;
		private System.Windows.Forms.RadioButton disableRadioButton;
		private System.ComponentModel.IContainer components = null;

		public DisabledControl()
		{
			InitializeComponent();
		}

		public void Initialize(FormValidationManagerAgentSyncfusion validationAgent, AgentControlExtender controlExtender)
		{
			validationAgent.CancelValidationControlList.Add(enableRadioButton);
			controlExtender.SetMappingName(disableRadioButton, UserClass.DisabledColumnName);
		}

		public event EventHandler DataChanged;

		[Browsable(true)]
		public bool Disabled
		{
			get
			{
				return disableRadioButton.Checked;
			}
			set
			{
				// Both buttons are set explicitly. DataChanged is raised only when the disable
				// button's Checked actually changes.
				disableRadioButton.Checked = value;
				enableRadioButton.Checked = !value;
			}
		}

		/// <summary>
		/// One handler is enough, because selecting either button changes the disable button's
		/// Checked; the original sender is passed through.
		/// </summary>
		private void disableRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (DataChanged != null)
				DataChanged(sender, e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisabledControl));
			this.enableRadioButton = new System.Windows.Forms.RadioButton();
			this.disableRadioButton = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// enableRadioButton
			// 
			resources.ApplyResources(this.enableRadioButton, "enableRadioButton");
			this.enableRadioButton.Checked = true;
			this.enableRadioButton.Name = "enableRadioButton";
			this.enableRadioButton.TabStop = true;
			this.enableRadioButton.UseVisualStyleBackColor = true;
			// 
			// disableRadioButton
			// 
			resources.ApplyResources(this.disableRadioButton, "disableRadioButton");
			this.disableRadioButton.Name = "disableRadioButton";
			this.disableRadioButton.UseVisualStyleBackColor = true;
			this.disableRadioButton.CheckedChanged += new System.EventHandler(this.disableRadioButton_CheckedChanged);
			// 
			// DisabledControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.enableRadioButton);
			this.Controls.Add(this.disableRadioButton);
			this.Name = "DisabledControl";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
