/*
 * Opens the user setup dialog in three ways: the full list, a blank new user, or one existing
 * user's details. Each entry point loads the password policy and passes it to CreateForm.
 * CreateForm attaches the extender's saved event delegates and extra tabs, and chooses the list
 * columns, buttons, size and help topic from the policy and the current access rights. The dialog
 * is then shown modally and disposed when it closes. Failures go to the shared data-access
 * exception handler, and an exception it does not handle is traced and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Diagnostics;
using Sage.Windows.Forms.ActivitySecurity.Internal;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.CompositeControls;
using System.Globalization;

namespace Sage.Windows.Forms.ActivitySecurity
{
	/// <summary>
	/// A class for displaying the UserSetup screen.
	/// </summary>
	public class UserSetup
	{

		/// <summary>
		/// Creates and displays the UserSetup screen.
		/// </summary>
		/// <param name="session">The AOF ISession used for data access.</param>
		/// <param name="parent">The parent window (Owner)</param>
		/// <param name="extender">The extension to the Security Administration program.</param>
		public DialogResult ShowDialog(ISession session, IWin32Window parent, ExtendSecurityAdmin extender)
		{
			try
			{
                DialogResult returnValue = DialogResult.None;

                Business.Security.PasswordAuthenticationPolicyAttributes passwordPolicy =
                    new Business.Security.PasswordAuthenticationPolicyAttributes();
                // The policy is loaded from SessionHelper.RetrieveSession(), not from the session
                // parameter, and it controls which identity column is listed and whether Copy is
                // offered.
                passwordPolicy.Load(SessionHelper.RetrieveSession());
                
                // The using block disposes the form once the modal loop returns, and returnValue
                // still holds the result afterwards.
                using (DataSetupForm userSetupScreen = CreateForm(session, extender, false, null, passwordPolicy))
				    returnValue = userSetupScreen.ShowDialog(parent);

				return returnValue;
			}
			catch (Exception ex)
			{
				// When the handler reports the exception as handled, the caller gets
				// DialogResult.None instead of an exception.
				if (!ReportErrorExceptionHandler.HandleException(ex, Constants.DataAccessExceptionHandler, Strings.UserSetup, new ReportError(TaskMessageBox.ReportError)))
				{
					ErrorTrace.WriteLine(null, String.Format(CultureInfo.CurrentCulture, Strings.Trace_CannotLaunchDialog, Strings.UserSetup, ex.Message));

					// This will cause the whole task to be shutdown - rethrow to preserve stack trace
                    throw;
				}

				return DialogResult.None;
			}
		}

		/// <summary>
		/// Creates and displays the UserSetup screen.
		/// </summary>
		/// <param name="session">The AOF ISession used for data access.</param>
		/// <param name="parent">The parent window (Owner)</param>
		/// <param name="extender">The extension to the Security Administration program.</param>
		/// <param name="launchedFrom">Specifies were this method was called from.</param>
		public DialogResult ShowDialogWithNewUser(ISession session, IWin32Window parent, ExtendSecurityAdmin extender, LaunchedFrom launchedFrom)
		{
			try
			{
				DialogResult returnValue = DialogResult.None;

                Business.Security.PasswordAuthenticationPolicyAttributes passwordPolicy =
                    new Business.Security.PasswordAuthenticationPolicyAttributes();
                passwordPolicy.Load(SessionHelper.RetrieveSession());

                using (DataSetupForm userSetupScreen = CreateForm(session, extender, true, launchedFrom, passwordPolicy))
                {
                    // A blank row is added before the dialog is shown, so it opens ready for a new
                    // user. The title is changed only after that.
                    userSetupScreen.AddNewRow();
                    userSetupScreen.Text = Strings.NewUserWindowTitle;
                    returnValue = userSetupScreen.ShowDialog(parent);
                }

				return returnValue;
			}
			catch (Exception ex)
			{
				if (!ReportErrorExceptionHandler.HandleException(ex, Constants.DataAccessExceptionHandler, Strings.UserSetup, new ReportError(TaskMessageBox.ReportError)))
				{
					ErrorTrace.WriteLine(null, String.Format(CultureInfo.CurrentCulture, Strings.Trace_CannotLaunchDialog, Strings.UserSetup, ex.Message));

					// This will cause the whole task to be shutdown - rethrow to preserve stack trace
					throw;
				}

				return DialogResult.None;
			}
		}

		/// <summary>
		/// Creates and displays the UserSetup screen.
		/// </summary>
		/// <param name="session">The AOF ISession used for data access.</param>
		/// <param name="parent">The parent window (Owner).</param>
		/// <param name="extender">The extension to the Security Administration program.</param>
		/// <param name="userId">The user ID of the user to display.</param>
		/// <param name="launchedFrom">Specifies were this method was called from.</param>
		/// <returns>the result of the launch.</returns>
		public DialogResult ShowDialogWithUser(ISession session, IWin32Window parent, ExtendSecurityAdmin extender, string userId, LaunchedFrom launchedFrom)
		{
			try
			{
				DialogResult returnValue = DialogResult.None;

				IEntityService entityService = new UserServices
				                                 {
				                                 	SessionInfo = session
				                                 }. EntityService;
				
				DataTable table = UserServices.GetUsers(entityService);
				// Rows.Find only works once a primary key is set, so the unique row identifier
				// column is made the key before the given userId is looked up.
				table.PrimaryKey = new DataColumn[] { table.Columns[UserClass.UniqueRowIdentifierColumnName] };
				DataRow row = table.Rows.Find(userId);

				UserClass userEntity = new UserClass();
				// The entity is filled from the found row only to read UserName for the window
				// title. The form itself is given the DataRow.
				userEntity.LoadValues(row);

                Business.Security.PasswordAuthenticationPolicyAttributes passwordPolicy =
                    new Business.Security.PasswordAuthenticationPolicyAttributes();
                passwordPolicy.Load(SessionHelper.RetrieveSession());

                using (DataSetupForm userSetupScreen = CreateForm(session, extender, true, launchedFrom, passwordPolicy))
                {
                    string title = string.Format(CultureInfo.CurrentCulture, Strings.DetailsWindowTitle, userEntity.UserName);
                    userSetupScreen.Text = title;

                    // The row is selected before ShowDialog so the detail panel opens on this
                    // user, and the list is hidden because hideList is true.
                    userSetupScreen.SelectRow(row);
                    returnValue = userSetupScreen.ShowDialog(parent);
                }

				return returnValue;
			}
			catch (Exception ex)
			{
				if (!ReportErrorExceptionHandler.HandleException(ex, Constants.DataAccessExceptionHandler, Strings.UserSetup, new ReportError(TaskMessageBox.ReportError)))
				{
					ErrorTrace.WriteLine(null, String.Format(CultureInfo.CurrentCulture, Strings.Trace_CannotLaunchDialog, Strings.UserSetup, ex.Message));

					// This will cause the whole task to be shutdown - rethrow to preserve stack trace
                    throw;
				}

				return DialogResult.None;
			}
		}

	    /// <summary>
	    /// Builds and configures the form without showing it. hideList is false only for the plain
	    /// list entry point, which also passes a null launchedFrom. The same UserServices instance
	    /// is passed to the manager and to the detail control, so both work on one session.
	    /// </summary>
	    private static DataSetupForm CreateForm(ISession session, ExtendSecurityAdmin extender, bool hideList,
	                                            LaunchedFrom launchedFrom,
	                                            Business.Security.PasswordAuthenticationPolicyAttributes passwordPolicy)
	    {
	        UserServices services = new UserServices {SessionInfo = session};
	        IDataManager manager = new UserManager(session, services);

	        // Hook up to events
	        UserManager userManager = manager as UserManager;

	        // Save
	        if ((extender.UserSetupExtender.SavedUserInvocationList != null))
	        {
	            // The extender stores its handlers as plain delegates. Each one is cast to the
	            // event's handler type and attached in list order, and the same pattern is used
	            // for the other extender events below.
	            foreach (Delegate invocation in extender.UserSetupExtender.SavedUserInvocationList)
	            {
	                userManager.SavedUser += invocation as EventHandler<UserEventHandlerArgs>;
	            }
	        }

	        // Delete
	        if ((extender.UserSetupExtender.DeletingUserInvocationList != null))
	        {
	            foreach (Delegate invocation in extender.UserSetupExtender.DeletingUserInvocationList)
	            {
	                userManager.DeletingUser += invocation as EventHandler<UserCancelEventHandlerArgs>;
	            }
	        }

	        if ((extender.UserSetupExtender.DeletedUserInvocationList != null))
	        {
	            foreach (Delegate invocation in extender.UserSetupExtender.DeletedUserInvocationList)
	            {
	                userManager.DeletedUser += invocation as EventHandler<UserEventHandlerArgs>;
	            }
	        }

	        // Create the UI
	        Control detailPanel = new UserSetupControl();
	        // Manager events (SavedUser, DeletingUser, DeletedUser) and control events
	        // (SavingUser, RemovingUserRoleRelationship) are wired to different objects, so a new
	        // extender event has to be attached to the object that raises it.
	        UserSetupControl userSetupControl = detailPanel as UserSetupControl;

	        // Save
	        if ((extender.UserSetupExtender.SavingUserInvocationList != null))
	        {
	            foreach (Delegate invocation in extender.UserSetupExtender.SavingUserInvocationList)
	            {
	                userSetupControl.SavingUser += invocation as EventHandler<UserCancelEventHandlerArgs>;
	            }
	        }

	        // Remove Role

	        if ((extender.UserSetupExtender.RemovingUserRoleRelationshipInvocationList != null))
	        {
	            foreach (Delegate invocation in extender.UserSetupExtender.RemovingUserRoleRelationshipInvocationList)
	            {
	                userSetupControl.RemovingUserRoleRelationship += invocation as EventHandler<RoleCancelEventHandlerArgs>;
	            }
	        }

	        // Add any additional tabs
	        foreach (KeyValuePair<string, ControlFactory> tabdef in extender.UserSetupExtender.AdditionalUserTabs)
	            userSetupControl.AddTab(tabdef.Key, tabdef.Value);

	        // Initialize the user setup control.
	        userSetupControl.Initialize(session, services, extender, launchedFrom);

	        DataView listDataView = manager.ListDataView;

	        // Create the list control.
	        Control listPanel = new DataSetupListControl();
	        NameValueCollection columns = new NameValueCollection(2);
	        // When authentication is required, users are listed and sorted by user name. Otherwise
	        // they are listed and sorted by linked Windows user. In both cases description is the
	        // second column and the secondary sort key.
	        if (passwordPolicy.AuthenticationRequired)
	        {
	            columns.Add(UserClass.UserNameColumnName, Strings.ColumnHeading_UserName);
	            listDataView.Sort = UserClass.UserNameColumnName + Strings.Comma_Separator + UserClass.UserDescriptionColumnName;
	        }
	        else
	        {
	            columns.Add(UserClass.LinkedWindowsUserColumnName, Strings.ColumnHeading_WindowsUser);
	            listDataView.Sort = UserClass.LinkedWindowsUserColumnName + Strings.Comma_Separator + UserClass.UserDescriptionColumnName;
	        }
	        columns.Add(UserClass.UserDescriptionColumnName, Strings.ColumnHeading_Description);
	        ((DataSetupListControl)listPanel).Initialize(columns, listDataView);

	        // Create the user setup form.
	        DataSetupForm userSetupForm = new DataSetupForm();
	        userSetupForm.ShowInTaskbar = false;

	        // A single access check controls both Add and Delete.
	        bool displayAdd = SecurityServices.AccessAllowed(UserServices.AddDeleteActivityName);
	        userSetupForm.DisplayAddButton = displayAdd;
	        userSetupForm.DisplayDeleteButton = displayAdd;

	        // Copy is offered only when authentication is required and IsCopyAllowed passes.
	        // Without authentication it is always hidden.
	        if(passwordPolicy.AuthenticationRequired)
	            userSetupForm.DisplayCopyButton = IsCopyAllowed(extender);
	        else
	            userSetupForm.DisplayCopyButton = false;
	        userSetupForm.DisplaySaveButton = SecurityServices.AccessAllowed(UserServices.UpdateActivityName);
	        userSetupForm.HideList = hideList;

	        // Adjust/Lock form's height and width
	        Size size = new Size();
	        // The detail-only form is 500 by 590. The list form is 740 wide, and 640 tall with
	        // authentication or 300 tall without it. Each layout has its own help page.
	        if (hideList)
	        {
	            size.Width = 500;
	            size.Height = 590;
	            userSetupForm.HelpFile = "securityadm.chm";
	            userSetupForm.HelpTopicPage = "add_new_user.htm";
	        }
	        else
	        {
	            size.Width = 740;
	            if(passwordPolicy.AuthenticationRequired)
	                size.Height = 640;
	            else
	                size.Height = 300;
	            userSetupForm.HelpFile = "securityadm.chm";
	            userSetupForm.HelpTopicPage = "user_setup.htm";
	        }

	        // MinimumSize is set to the starting size, so the user can enlarge the form but cannot
	        // shrink it below that size.
	        userSetupForm.MinimumSize = size;
	        userSetupForm.Size = size;
	        // This widens the list pane by 20 percent and rounds the result, for example 200
	        // becomes 240.
	        userSetupForm.DefaultListWidth = Convert.ToInt32(userSetupForm.DefaultListWidth * 1.2);

	        // Initialize comes last, after every display flag, the size and the list width have
	        // been set on the form.
	        userSetupForm.Initialize(Strings.UserSetup_User, listPanel, detailPanel, manager);

	        return userSetupForm;
	    }

	    /// <summary>
	    /// Copy needs access to every activity in UserServices.CopyActivityNames plus the
	    /// extender's AdditionalCopyUserActivities. The first denied activity stops the loop, and
	    /// Copy is also refused whenever any read-only role exists.
	    /// </summary>
	    private static bool IsCopyAllowed(ExtendSecurityAdmin extender)
	    {
	        bool copyAllowed = true;

	        StringCollection listOfActivities = UserServices.CopyActivityNames;
	        string[] activities =
	            new string[extender.UserSetupExtender.AdditionalCopyUserActivities.Count];
	        extender.UserSetupExtender.AdditionalCopyUserActivities.CopyTo(activities, 0);
	        // The extender's activity names are appended to the collection that CopyActivityNames
	        // returns before the loop checks them all.
	        listOfActivities.AddRange(activities);

	        foreach (string taskName in listOfActivities)
	        {
	            if (!SecurityServices.AccessAllowed(taskName))
	            {
	                copyAllowed = false;
	                break;
	            }
	        }
	        if (copyAllowed)
	        {
	            // A null or empty array leaves copyAllowed true. One or more read-only roles turn
	            // it off.
	            string[] readOnlyRoles = RoleSecurityHelper.GetReadOnlyRoles();
	            if ((readOnlyRoles != null) && (readOnlyRoles.Length > 0))
	            {
	                copyAllowed = false;
	            }
	        }
	        return copyAllowed;
	    }
	}
}
