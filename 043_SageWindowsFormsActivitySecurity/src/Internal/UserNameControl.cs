/*
 * Groups a user-name box, a full-name box and a Windows-user picker into one panel for editing a
 * user account. Initialize sets up required-field handling for the user name and passes the
 * extender and working set to the Windows-user child. BindControlsToUser then ties all three to a
 * user aggregate. Edits in any child are reported through the single DataChanged event, and
 * LabelWidth keeps all three labels aligned.
 */
using System;
using System.Windows.Forms;
using Sage.Windows.Forms.ActivitySecurity.Internal.CommonSecurityControls;
using Sage.Business.Security;
using Sage.Windows.Forms.AOF;
using Sage.AOF;


namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	internal class UserNameControl : UserControl
	{
		System.ComponentModel.IContainer components;

		LabeledTextBoxControl userNameLabeledTextBoxControl;
		LabeledTextBoxControl descriptionLabeledTextBoxControl;
		System.Windows.Forms.Panel windowsUserPanel;
		WindowsUserControl windowsUserControl;

		public UserNameControl()
			: base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only the user-name box is set up as a required field, keyed on the user-name column. The
		/// full-name box gets no such setup.
		/// </summary>
		public void Initialize(AgentControlExtender controlExtender, WorkingSet workingSet)
		{
			this.userNameLabeledTextBoxControl.InitializeRequiredField(controlExtender, UserClass.UserNameColumnName, workingSet);
			this.windowsUserControl.Initialize(controlExtender, workingSet);
		}

		#region dependency properties

		/// <summary>
		/// Gets or sets the width of labels of text box controls in pixels.
		/// </summary>
		[System.ComponentModel.Browsable( true )]
		public int LabelWidth
		{
			get { return this.userNameLabeledTextBoxControl.LabelWidth; }
			// The setter writes one width to all three children, but the getter reads only the
			// user-name box. The value read back therefore matches the others only while widths
			// are changed through this property.
			set
			{
				this.userNameLabeledTextBoxControl.LabelWidth = value;
				this.descriptionLabeledTextBoxControl.LabelWidth = value;
				this.windowsUserControl.LabelWidth = value;
			}
		}

		/// <summary>
		/// Raised for text changes in either text box and for the Windows-user child's own
		/// DataChanged. The sender passed on is the child that changed, not this control.
		/// </summary>
		public event EventHandler DataChanged;

		[System.ComponentModel.Browsable( true )]
		public string UserName
		{
			get { return this.userNameLabeledTextBoxControl.Text; }
			set { this.userNameLabeledTextBoxControl.Text = value; }
		}

		[System.ComponentModel.Browsable( true )]
		public string Description
		{
			get { return this.descriptionLabeledTextBoxControl.Text; }
			set { this.descriptionLabeledTextBoxControl.Text = value; }
		}

		[System.ComponentModel.Browsable( true )]
		public string WindowsUser
		{
			get { return this.windowsUserControl.WindowsUser; }
			set { this.windowsUserControl.WindowsUser = value; }
		}

		#endregion

		/// <summary>
		/// The property names are passed as strings, so they must match members of the user
		/// aggregate.
		/// </summary>
		public void BindControlsToUser(UserAggregateClass user)
		{
			this.userNameLabeledTextBoxControl.BindTextBox(user, "UserName");
			this.descriptionLabeledTextBoxControl.BindTextBox(user, "Description");
			this.windowsUserControl.BindControlsToUser(user);
		}

		[System.ComponentModel.Browsable(false)]
		public Button BrowseButton
		{
			// Exposes the child's browse button so the hosting form can reach it directly.
			get { return this.windowsUserControl.BrowseButton; }
		}

		public void FocusInDescription()
		{
			descriptionLabeledTextBoxControl.Focus();
		}

		public void FocusInWindowsUser()
		{
			windowsUserControl.FocusInWindowsUser();
		}
		private void TextboxTextChanged(object sender, EventArgs e)
		{
			FireDataChanged(sender, e);
		}

		private void FireDataChanged(object sender, EventArgs e)
		{
			// With no handler attached, the change is dropped rather than raised.
			if (DataChanged != null)
			{
				DataChanged(sender, e);
			}
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region WinForms Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserNameControl));
			this.windowsUserPanel = new System.Windows.Forms.Panel();
			this.windowsUserControl = new Sage.Windows.Forms.ActivitySecurity.Internal.CommonSecurityControls.WindowsUserControl();
			this.descriptionLabeledTextBoxControl = new Sage.Windows.Forms.ActivitySecurity.LabeledTextBoxControl();
			this.userNameLabeledTextBoxControl = new Sage.Windows.Forms.ActivitySecurity.LabeledTextBoxControl();
			this.windowsUserPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// windowsUserPanel
			// 
			this.windowsUserPanel.Controls.Add(this.windowsUserControl);
			resources.ApplyResources(this.windowsUserPanel, "windowsUserPanel");
			this.windowsUserPanel.Name = "windowsUserPanel";
			// 
			// windowsUserControl
			// 
			resources.ApplyResources(this.windowsUserControl, "windowsUserControl");
			this.windowsUserControl.Label = "Windows user:";
			this.windowsUserControl.LabelWidth = 85;
			this.windowsUserControl.Name = "windowsUserControl";
			this.windowsUserControl.WindowsUser = "";
			this.windowsUserControl.DataChanged += new System.EventHandler(this.TextboxTextChanged);
			// 
			// descriptionLabeledTextBoxControl
			// 
			this.descriptionLabeledTextBoxControl.DisplayEmbeddedHelp = true;
			resources.ApplyResources(this.descriptionLabeledTextBoxControl, "descriptionLabeledTextBoxControl");
			this.descriptionLabeledTextBoxControl.EmbeddedHelp = "(For example, John Doe)";
			this.descriptionLabeledTextBoxControl.Label = "Full name:";
			this.descriptionLabeledTextBoxControl.LabelWidth = 85;
			this.descriptionLabeledTextBoxControl.Mask = "";
			this.descriptionLabeledTextBoxControl.MaxLength = 500;
			this.descriptionLabeledTextBoxControl.Name = "descriptionLabeledTextBoxControl";
			this.descriptionLabeledTextBoxControl.Password = false;
			this.descriptionLabeledTextBoxControl.ReadOnly = false;
			this.descriptionLabeledTextBoxControl.RequiredField = false;
			this.descriptionLabeledTextBoxControl.RequiredFieldErrorMessage = "";
			this.descriptionLabeledTextBoxControl.TextboxTextChanged += new System.EventHandler(this.TextboxTextChanged);
			// 
			// userNameLabeledTextBoxControl
			// 
			this.userNameLabeledTextBoxControl.DisplayEmbeddedHelp = true;
			resources.ApplyResources(this.userNameLabeledTextBoxControl, "userNameLabeledTextBoxControl");
			this.userNameLabeledTextBoxControl.EmbeddedHelp = "Logon for Sage Solvinor Office (for example, JDoe)";
			this.userNameLabeledTextBoxControl.Label = "User name:";
			this.userNameLabeledTextBoxControl.LabelWidth = 85;
			this.userNameLabeledTextBoxControl.Mask = "[a-zA-Z0-9()]";
			this.userNameLabeledTextBoxControl.MaxLength = 20;
			this.userNameLabeledTextBoxControl.Name = "userNameLabeledTextBoxControl";
			this.userNameLabeledTextBoxControl.Password = false;
			this.userNameLabeledTextBoxControl.ReadOnly = false;
			this.userNameLabeledTextBoxControl.RequiredField = true;
			this.userNameLabeledTextBoxControl.RequiredFieldErrorMessage = "Missing user name";
			this.userNameLabeledTextBoxControl.TextboxTextChanged += new System.EventHandler(this.TextboxTextChanged);
			// 
			// UserNameControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.windowsUserPanel);
			this.Controls.Add(this.descriptionLabeledTextBoxControl);
			this.Controls.Add(this.userNameLabeledTextBoxControl);
			this.Name = "UserNameControl";
			this.windowsUserPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
