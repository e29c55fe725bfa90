/*
 * Builds the security administration window around one hosted admin control. Construction first
 * adds any missing company security roles, then gives the control its formatter, extensions, admin
 * role, permission links and an activity tab. Each link pairs a visibility check with a click
 * handler that opens a modal setup dialog under the stored owner window, behind a wait cursor.
 * Every handler passes exceptions to one shared error handler, and only traces and rethrows those
 * it declines. The company dialog listens for role saves, so a saved role that maps to an existing
 * company role triggers a refresh of that company's users.
 */
using Sage.ActivitySecurity.MINOVIO;
using Sage.AOF;
using Sage.Business.CRE;
using Sage.Business.Security;
using Sage.Data.CRE;
using Sage.Diagnostics;
using Sage.MINOVIO.Security.Upgrade;
using Sage.Windows.Forms.ActivitySecurity.Internal;
using Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal;
using Sage.Windows.Forms.Controls;
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    using SecurityConstants = Sage.ActivitySecurity.MINOVIO.SecurityConstants;

	/// <summary>
	/// Holds a single docked admin control; all behavior comes from the handlers wired to it during
	/// construction.
	/// </summary>
	public class MINOVIOSecurityAdminForm : System.Windows.Forms.Form
	{
		private Form _currentContentWindow;
		/// <summary>
		/// Parent window for every dialog opened here; it stays null when the parameterless
		/// constructor is used, and null is then passed on.
		/// </summary>
		private IWin32Window _owner;
		/// <summary>
		/// Task dialog's turn-off setting. It is copied into each new security extension before the
		/// dialog opens and read back afterwards, so the choice carries over between openings while
		/// this form lives.
		/// </summary>
		private bool turnOffTask;

		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components;
		private SecurityAdminControl securityAdminControl;

		public MINOVIOSecurityAdminForm()
		{
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			Constructor();
			Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		public MINOVIOSecurityAdminForm(IWin32Window owner)
		{
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			// Assigned before Constructor runs because Constructor hands it to the admin control;
			// reversing the order would give the control a null owner.
			_owner = owner;
			Constructor();
			Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		private void Constructor()
		{
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			// Creates securityAdminControl, so every control setting below must follow it; those
			// settings replace designer defaults such as the no-op formatter and the empty admin
			// role.
			InitializeComponent();

			securityAdminControl.Formatter = new Formatter();
            securityAdminControl.InitializeUserActivityDmc();
            
			//Ensure there are no missing SecurityRoles in Sage Security Platform
			CompanySecurityRole companySecurityRole = new CompanySecurityRole(SessionHelper.RetrieveSession());
			// Runs before the control is configured, so every company has its role before the
			// window is shown.
			companySecurityRole.AddMissingCompanyRoles();

            securityAdminControl.Owner = _owner;
            securityAdminControl.AddSecuritySettingsExtensions(ExtenderHelper.GetSecuritySettingsExtensions());
			securityAdminControl.AddUserSetupExtensions(ExtenderHelper.GetUserSetupExtensions());
			securityAdminControl.AddRoleSetupExtensions(ExtenderHelper.GetRoleSetupExtensions());
			securityAdminControl.AddAnActivitySetupExtension(Strings.Tasks, ExtenderHelper.GetTaskSetupExtender());
			securityAdminControl.AddSecuritySetupWizardExtensions(ExtenderHelper.GetSetupWizardExtensions());
			securityAdminControl.AdminRole = SecurityConstants.SecurityAdministratorRole;
			securityAdminControl.ActivityDescription = Strings.ActivityDescription;

			// Each link takes a caption, a predicate deciding whether it is shown, and a click
			// handler; Tasks and Company use the always-true predicate.
			securityAdminControl.AddPermissionsLink(Strings.Tasks, AlwaysDisplayLink, TaskSecurity_OnLinkClick);
			securityAdminControl.AddPermissionsLink(Strings.Company, AlwaysDisplayLink, CompanySecurity_OnLinkClick);
			securityAdminControl.AddPermissionsLink(Strings.Files, DisplayFileLink, FileSecurity_OnLinkClick);
			securityAdminControl.AddPermissionsLink(Strings.Records, DisplayRecordLink, RecordSecurity_OnLinkClick);
			// The activity tab is located by this module's file name plus the full type name
			// string below, with the shared folder as its path.
			string assemblyName = Assembly.GetExecutingAssembly().ManifestModule.Name;
		    string dmcFilename = "Sage.Windows.Forms.ActivitySecurity.MINOVIO.TaskActivityDMC";
		    securityAdminControl.AddActivityTab(Strings.TaskActivity, assemblyName, dmcFilename, Sage.Configuration.Paths.SharedFolder);
            Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		private void TaskSecurity_OnLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				// A new extension object is fetched on every click, which is why the flag is
				// carried in the field rather than kept on the extension.
				var security = ExtenderHelper.GetSecurityExtensions();
				security.TurnOffTask = turnOffTask;
				ActivitySetup.ShowDialog(SessionHelper.RetrieveSession(), _owner, Strings.Tasks, security);
				// Skipped if the dialog throws, so the flag then keeps its previous value.
				turnOffTask = security.TurnOffTask;
			}
			catch (Exception exception)
			{
				// Returns whether the shared handler dealt with the error; only unhandled errors
				// are traced and rethrown with a bare throw, which keeps the original stack trace.
				bool handled = ReportErrorExceptionHandler.HandleException(
						exception,
						Sage.AOF.Constants.DataAccessExceptionHandler,
						Strings.TaskSecuritySetup,
						TaskMessageBox.ReportError);

				if (!handled)
				{
					ErrorTrace.WriteLine(null, String.Format(
							CultureInfo.CurrentCulture,
							Strings.Trace_CannotLaunchDialog,
							Strings.TaskSecuritySetup,
							exception.Message));
					throw;
				}
			}
			Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		private void RecordSecurity_OnLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				// Record security works from the company's data folder, read from the session
				// viewed as a CRESession.
				CRESession creSession = SessionHelper.RetrieveSession() as CRESession;
				// The native routine receives that folder path as its connection argument.
				display_rls_window(creSession.CompanyDataFolder);
			}
			catch (Exception exception)
			{
				bool handled = ReportErrorExceptionHandler.HandleException(
						exception,
						Sage.AOF.Constants.DataAccessExceptionHandler,
						Strings.RecordSecuritySetup,
						TaskMessageBox.ReportError);

				if (!handled)
				{
					ErrorTrace.WriteLine(null, String.Format(
							CultureInfo.CurrentCulture,
							Strings.Trace_CannotLaunchDialog,
							Strings.DataSecuritySetup,
							exception.Message));
					throw;
				}
			}
			Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		private void FileSecurity_OnLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				using (FileSecurityForm fileSecurity = new FileSecurityForm())
				{
					fileSecurity.ShowDialog(_owner);
				}
			}
			catch (Exception exception)
			{
				bool handled = ReportErrorExceptionHandler.HandleException(
						exception,
						Sage.AOF.Constants.DataAccessExceptionHandler,
						Strings.FileSecuritySetup,
						TaskMessageBox.ReportError);

				if (!handled)
				{
					ErrorTrace.WriteLine(null, String.Format(
							CultureInfo.CurrentCulture,
							Strings.Trace_CannotLaunchDialog,
							Strings.FileSecuritySetup,
							exception.Message));
					throw;
				}
			}
			Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		private void CompanySecurity_OnLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				//Ensure there are no missing SecurityRoles in Sage Security Platform
				CompanySecurityRole companySecurityRole = new CompanySecurityRole(SessionHelper.RetrieveSession());
				// Repeats the constructor's role check on every opening, not only when the form is
				// built.
				companySecurityRole.AddMissingCompanyRoles();

				ExtendSecurityAdmin securityAdmin = new ExtendSecurityAdmin();
				securityAdmin.Formatter = new Formatter();
				securityAdmin.ActivityDescription = Strings.ActivityDescription;
				// The as cast leaves the extender null when the returned extension is of another
				// type.
				securityAdmin.UserSetupExtender = ExtenderHelper.GetUserSetupExtensions() as ExtendUserSetup;
				//Add subscription to the event that will be raised after the Role is saved
				securityAdmin.RoleSetupExtender.SavedRole += new EventHandler<RoleEventHandlerArgs>(esa_SavedRole);

				// Each click builds a fresh ExtendSecurityAdmin, so SavedRole subscriptions do not
				// pile up on one object across openings.
				CompanySecuritySetup.ShowDialog(SessionHelper.RetrieveSession(), _owner, securityAdmin);
			}
			catch (Exception exception)
			{
				bool handled = ReportErrorExceptionHandler.HandleException(
						exception,
						Sage.AOF.Constants.DataAccessExceptionHandler,
						Strings.CompanySecuritySetup,
						TaskMessageBox.ReportError);

				if (!handled)
				{
					ErrorTrace.WriteLine(null, String.Format(
							CultureInfo.CurrentCulture,
							Strings.Trace_CannotLaunchDialog,
							Strings.CompanySecuritySetup,
							exception.Message));
					throw;
				}
			}
			Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		public bool AlwaysDisplayLink()
		{
			return true;
		}

		public bool DisplayFileLink()
		{
			// Used as the Files link predicate: true only when the current user may run the
			// edit-file-security activity.
			return SecurityServices.AccessAllowed(SecurityConstants.EditFileSecurityActivity);
		}

		/// <summary>
		/// Verify user has rights to Application Security.
		/// </summary>
		public bool DisplayRecordLink()
		{
			// Used as the Records link predicate: true only for members of the application
			// administrator role.
			return SecurityServices.CurrentUserIsRoleMember(SecurityConstants.ApplicationAdministratorRole);
		}

		/// <summary>
		/// Handler for the SavedRole event on the RoleSetup's RoleSetupExtender.
		/// </summary>
		private void esa_SavedRole(object sender, RoleEventHandlerArgs e)
		{
			// Every object in the chain must be present and the role name non-empty; any missing
			// piece makes the save a no-op here.
			if (e != null && e.RoleServices != null &&
				e.RoleServices.CachedRole != null && !String.IsNullOrEmpty(e.RoleServices.CachedRole.RoleName))
			{
				string roleName = e.RoleServices.CachedRole.RoleName;
				if (!String.IsNullOrEmpty(roleName))
				{
					CompanySecurityRole companySecurityRole = new CompanySecurityRole(SessionHelper.RetrieveSession());

					// The role name is mapped back to the company name and path that identify its
					// company.
					string companyName = companySecurityRole.RoleToCompanyName(roleName);
					string companyPath = companySecurityRole.RoleToCompanyPath(roleName);
					// If either value is null or empty, or no role exists for that pair, nothing
					// is refreshed.
					if (!String.IsNullOrEmpty(companyName) && !String.IsNullOrEmpty(companyPath) &&
						companySecurityRole.CompanyRoleExists(companyName, companyPath))
					{
						companySecurityRole.RefreshCompanyUsers(companyName, companyPath);
					}
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal, not on the finalizer
			// path.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.securityAdminControl = new Sage.Windows.Forms.ActivitySecurity.SecurityAdminControl();
			this.SuspendLayout();
			// 
			// securityAdminControl
			// 
			this.securityAdminControl.ActivityDescription = "Activities";
			this.securityAdminControl.AdminRole = "";
			this.securityAdminControl.AutoScroll = true;
			this.securityAdminControl.AutoScrollMinSize = new System.Drawing.Size(560, 400);
			this.securityAdminControl.BackColor = System.Drawing.SystemColors.Control;
			this.securityAdminControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.securityAdminControl.Formatter = new Sage.Windows.Forms.ActivitySecurity.Internal.NoOperationFormatter();
			this.securityAdminControl.Location = new System.Drawing.Point(0, 0);
			this.securityAdminControl.Name = "securityAdminControl";
			this.securityAdminControl.Padding = new System.Windows.Forms.Padding(10);
			this.securityAdminControl.Size = new System.Drawing.Size(578, 448);
			this.securityAdminControl.TabIndex = 0;
			// 
			// MINOVIOSecurityAdminForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(578, 448);
			this.ControlBox = false;
			this.Controls.Add(this.securityAdminControl);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "MINOVIOSecurityAdminForm";
			this.Text = "Security Administration";
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// The string parameter is marshaled as an ANSI string. The DLL is bound on the first call,
		/// so a missing DLL surfaces only when the Records link is clicked, inside that handler's
		/// catch.
		/// </summary>
		[DllImport("tsRLSSU.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		static extern void display_rls_window(string connection);
	}
}
