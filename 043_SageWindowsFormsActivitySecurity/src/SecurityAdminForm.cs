/*
 * Hosts one security administration control that fills the dialog and forwards every extension,
 * link, tab and property call to it unchanged, so callers configure the form exactly as they would
 * the control. Construction builds the control with the defaults "Activities", an empty admin role
 * and a pass-through formatter, and callers' setters then overwrite those values. The owner-taking
 * constructor gives the owner window to the control. Closing the form disposes the control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sage.Windows.Forms.ActivitySecurity.Internal;

namespace  Sage.Windows.Forms.ActivitySecurity 
{
	/// <summary>
	/// Summary description for SecurityAdminForm.
	/// </summary>
	public class SecurityAdminForm : Form, ISecurityAdminExtensions
	{
		private IContainer components;
		private SecurityAdminControl securityAdminControl;

		public SecurityAdminForm()
		{
			InitializeComponent();
		}

		public SecurityAdminForm(IWin32Window owner)
		{
			InitializeComponent();
			// InitializeComponent has to run first because it creates the control this line
			// reaches. Only the control receives the owner; the form's own Owner property is left
			// unset.
			this.securityAdminControl.Owner = owner;
		}
		
		

		/// <summary>
		/// Allows the addition of user setup extensions.
		/// </summary>
		/// <param name="extensions"></param>
		public  void AddUserSetupExtensions(IUserSetupExtensions extensions) 
		{
			this.securityAdminControl.AddUserSetupExtensions(extensions);
		}
		
		
		public  void AddRoleSetupExtensions(IRoleSetupExtensions extensions) 
		{
			this.securityAdminControl.AddRoleSetupExtensions(extensions);
		}
		
		
		public  void AddAnActivitySetupExtension(string type, IActivitySetupExtensions extensions) 
		{
			this.securityAdminControl.AddAnActivitySetupExtension(type, extensions);
		}

		/// <summary>
		/// Starts as an empty string, set in InitializeComponent, until a caller assigns a value.
		/// </summary>
		public  string AdminRole 
		{
			get { return this.securityAdminControl.AdminRole; }
			set { this.securityAdminControl.AdminRole = value; }
		}
   
		/// <summary>
		/// Defaults to "Activities", set in InitializeComponent.
		/// </summary>
		public  string ActivityDescription 
		{
			get { return this.securityAdminControl.ActivityDescription; }
			set { this.securityAdminControl.ActivityDescription = value; }
		}

		/// <summary>
		/// Defaults to a NoOperationFormatter created in InitializeComponent; assigning a value
		/// replaces it on the control.
		/// </summary>
		public IFormat Formatter
		{
			get { return this.securityAdminControl.Formatter; }
			set { this.securityAdminControl.Formatter = value; }
		}

		/// <summary>
		/// Allows the addition of Security Settings extensions.
		/// </summary>
		/// <param name="extensions"></param>
		public void AddSecuritySettingsExtensions(ISecuritySettingsExtensions extensions)
		{
			this.securityAdminControl.AddSecuritySettingsExtensions(extensions);
		}

		/// <summary>
		/// Allows the addition of new pages to the Security Setup Wizard.
		/// </summary>
		/// <param name="extensions"></param>
		public void AddSecuritySetupWizardExtensions(ISetupWizardExtensions extensions)
		{
			this.securityAdminControl.AddSecuritySetupWizardExtensions(extensions);
		}

		/// <summary>
		/// Allows the addition of links and buttons on users', roles', or activities' permissions tabs.
		/// </summary>
		/// <param name="linkText"></param>
		/// <param name="displayLink">Where should this link be available. Users, Roles, Activities, or both Users and Roles.</param>
		/// <param name="handler"></param>
		public void AddPermissionsLink(string linkText, DisplayLink displayLink, LinkLabelLinkClickedEventHandler handler)
		{
			this.securityAdminControl.AddPermissionsLink(linkText, displayLink, handler);
		}

		/// <summary>
		/// Allows the addition sub-tabs on the users tab
		/// </summary>
		/// <param name="tabTitle">Title that appears at the top of the sub-tab</param>
		/// <param name="assemblyName">Name of the assembly holding the control that will appear on the sub-tab, including AssemblyName, AssemblyVersion etc...</param>
		/// <param name="controlName">Name of the control - including the assembly name.</param>
		/// <param name="codebase">Optional codebase location for the assembly.</param>
		public void AddActivityTab(string tabTitle, string assemblyName, string controlName, string codebase)
		{
			// All four strings go to the control as they are; this form does not check them.
			this.securityAdminControl.AddActivityTab(tabTitle, assemblyName, controlName, codebase);
		}

		/// <summary>
		/// Releases the embedded control as soon as the form closes, whenever the form itself is
		/// later disposed.
		/// </summary>
		private void SecurityAdminForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			securityAdminControl.Dispose();
		}

		/// <summary>
		/// The base Form disposes its child controls after the designer container has been
		/// disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Makes a fixed dialog with a help button and no icon, taskbar entry, minimize or maximize
		/// button. The control's size and position come from the resource file. The handler that
		/// disposes the control on close is hooked here.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SecurityAdminForm));
			NoOperationFormatter noOperationFormatter = new NoOperationFormatter();
			this.securityAdminControl = new SecurityAdminControl();
			this.SuspendLayout();
			// 
			// securityAdminControl
			// 
			this.securityAdminControl.ActivityDescription = "Activities";
			this.securityAdminControl.AdminRole = "";
			resources.ApplyResources(this.securityAdminControl, "securityAdminControl");
			this.securityAdminControl.BackColor = SystemColors.Control;
			this.securityAdminControl.Formatter = noOperationFormatter;
			this.securityAdminControl.Name = "securityAdminControl";
			// 
			// SecurityAdminForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.securityAdminControl);
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SecurityAdminForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosed += new FormClosedEventHandler(this.SecurityAdminForm_FormClosed);
			this.ResumeLayout(false);
		}
	}
}
