/*
 * Builds the security setup screen as a borderless content window. It first refreshes the security
 * cache and passes the active applications to ActivityAvailability, then creates
 * MINOVIOSecurityAdminForm owned by the app shell. Its help button is wired to a help provider that
 * opens the home topic of the security admin help file. A wait cursor is shown while the form is
 * created and while it loads.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using Sage.UI.AppShell;
using Sage.UI.Help;
using Sage.ActivitySecurity.MINOVIO;
using Sage.Business.Security;
using Sage.MINOVIO.ApplicationAccessor;
using Sage.MINOVIO.DataFileInformationAccessor;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
	/// <summary>
	/// SecurityAdmin Content Window class.
	/// </summary>
	[CLSCompliant(false)]
	public class MINOVIOSecurityAdminContentWindow : FormContentWindow
	{
		/// <summary>
		/// Created in CreateContentWindow; form_HelpButtonClicked depends on it existing.
		/// </summary>
		private Sage.UI.Help.HelpProvider helpProvider;
		/// <summary>
		/// Create a default constructor
		/// </summary>
		public MINOVIOSecurityAdminContentWindow()
		{
		}

		/// <summary>
		/// CreateContentWindow method is used to create the main security setup activity.
		/// </summary>
		/// <returns>Form is returned.</returns>
		protected override Form CreateContentWindow()
		{
			Cursor.Current = Cursors.WaitCursor;
			// The cache refresh and the application enabling both run before the form is
			// constructed.
			SecurityServices.ForceCacheRefresh();
			this.EnableDisableActiveApplications();
			MINOVIOSecurityAdminForm securityAdminForm = new MINOVIOSecurityAdminForm( AppShell as IWin32Window );
			securityAdminForm.FormBorderStyle = FormBorderStyle.None;
			helpProvider = new Sage.UI.Help.HelpProvider();
			helpProvider.FormHelpFile = "securityadm.chm";
			helpProvider.FormHelpTopicPage = "home.htm";
            securityAdminForm.HelpButton = true;
            securityAdminForm.HelpButtonClicked += new CancelEventHandler(form_HelpButtonClicked);
			Cursor.Current = Cursors.Default;
			return securityAdminForm;
		}

        private void form_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            helpProvider.ShowFormHelp();
        }

		/// <summary>
		/// On load is used when the Security Setup activity is launched.
		/// </summary>
		public override void OnLoad()
		{
			Cursor.Current = Cursors.WaitCursor;
			base.OnLoad();
			Cursor.Current = Cursors.Default;
		}

		private void EnableDisableActiveApplications()
		{
			// Fills two parallel collections, so index i in both comes from the same application.
			// For example, the first active app supplies entry 0 of each. With no active
			// applications, empty collections are passed on.
			ArrayList activeApps = ApplicationAccessor.ActiveApplications;
			StringCollection appAbbreviations = new StringCollection();
			StringCollection appNames = new StringCollection();
			foreach(IApplication app in activeApps)
			{
				appAbbreviations.Add(app.FieldApplicationAbbreviation);
				appNames.Add(app.ApplicationFullName);
			}
			ActivityAvailability.EnableDisableActiveApplications(appAbbreviations, appNames);
		}
	}
}
