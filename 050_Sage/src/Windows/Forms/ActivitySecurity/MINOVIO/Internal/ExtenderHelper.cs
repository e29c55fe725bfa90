/*
 * Builds the extender objects that plug company access, menu-display settings and task enabling
 * into security administration, and holds the static handlers those extenders call back.
 * GetSecurityExtensions is the top-level entry point; it assembles the user, role, task and
 * setup-wizard extenders from the other factory methods. The handlers guard the security
 * administrator role by cancelling a user deletion, relation removal or role save that would leave
 * it without users. They also remove a deleted user's linked database user, post a login message
 * when authentication is switched on, and give admins added in the setup wizard the roles tied to
 * company access. A handler refuses an action by setting Cancel and a message on the event
 * arguments.
 */
namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal
{
    using SecurityConstants = Sage.ActivitySecurity.MINOVIO.SecurityConstants;

	using System;
	using System.Data;
	using System.IO;

	using Sage.AOF;
	using Sage.Business.AOF;
	using Sage.Business.CRE;
	using Sage.Business.Security;
	using Sage.Windows.Forms.Controls;
	using Sage.Windows.Forms.EntityActions;

	using Sage.ActivitySecurity.MINOVIO;
	using Sage.Business.CRE.PersistentResources;
	using Sage.Configuration;
	using Sage.Messaging;
	using Sage.MINOVIO.Security.Upgrade;

	/// <summary>
	/// This class handles our menu items associated with the SecurityDatabases
	/// </summary>
	internal class ExtenderHelper
	{

		/// <summary>
		/// Intitialize the activity extender object which handles the top level menu option for Activity Seucrity
		/// </summary>
		/// <returns>the activity securty object</returns>
		public static ExtendSecurityAdmin GetSecurityExtensions()
		{
			// Each call builds fresh extenders. GetUserSetupExtensions and GetRoleSetupExtensions
			// return interfaces, so their results are cast back to the concrete types here.
			ExtendSecurityAdmin e = new ExtendSecurityAdmin();
			e.Formatter = new Formatter();
			e.ActivityDescription = Strings.ActivityDescription;
			e.AdminRole = SecurityConstants.SecurityAdministratorRole;
			e.UserSetupExtender = GetUserSetupExtensions() as ExtendUserSetup;
			e.RoleSetupExtender = GetRoleSetupExtensions() as ExtendRoleSetup;
			// The task extender is registered under the localized Tasks string, which is also its
			// list header.
			e.ActivitySetupExtenders.Add(Strings.Tasks, GetTaskSetupExtender());
			e.SetupWizardExtender = GetSetupWizardExtensions();

			return e;
		}


		/// <summary>
		/// Initializes the extender to add the MenuItem display control to SecuritySettings, which
		/// allows administrators to control the enabled status of menu items
		/// </summary>
		/// <returns></returns>
		public static ISecuritySettingsExtensions GetSecuritySettingsExtensions()
		{
			ExtendSecuritySettings e = new ExtendSecuritySettings();
			// The container is this assembly's manifest module file name. Together with the full
			// type name and the shared folder, it identifies the control hosted for the
			// DisplayMenuItems setting.
			string containerName = System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.Name;

			e.AddSecuritySetting("DisplayMenuItems", containerName, "Sage.Windows.Forms.ActivitySecurity.MINOVIO.MenuItemDisplayControl", Paths.SharedFolder);
            // extender_SavedSettings runs after settings are saved and acts only when
            // authentication was turned on.
            e.SavedSettings += new System.EventHandler<SecuritySettingsEventArgs>(extender_SavedSettings);

			return e;
		}


		/// <summary>
		/// Initialize the user setup object this handles the adding of a tab for the user control.
		/// </summary>
		/// <returns>the user setup object.</returns>
		public static IUserSetupExtensions GetUserSetupExtensions()
		{
			ExtendUserSetup e = new ExtendUserSetup();
			
			string containerName = System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.Name;

			// Adds the company access tab, naming its control by full type name inside this
			// assembly.
			e.AddUserSetupTab(Strings.CompanyTabTitle, containerName, "Sage.Windows.Forms.ActivitySecurity.MINOVIO.CompanySecurityControl", Paths.SharedFolder);
			// Copying a user also copies the add-and-remove-company activity.
			e.AdditionalCopyUserActivities.Add(SecurityConstants.AddAndRemoveCompanyActivity);
			// form_DeletingUser is attached before extender_DeletingUser, so a plain raise runs
			// the last-admin check first. extender_DeletingUser skips its removal when Cancel is set.
			e.DeletingUser += new System.EventHandler<UserCancelEventHandlerArgs>(form_DeletingUser);
			e.RemovingUserRoleRelationship += new System.EventHandler<RoleCancelEventHandlerArgs>(form_RemovingUserRoleRelationship);
			e.DeletingUser += new System.EventHandler<UserCancelEventHandlerArgs>(extender_DeletingUser);

			return e;
		}

		/// <summary>
		/// Initialize the role setup object this handles the adding of a tab for the role control.
		/// </summary>
		/// <returns>the role setup object.</returns>
		public static IRoleSetupExtensions GetRoleSetupExtensions()
		{
			ExtendRoleSetup e =  new ExtendRoleSetup();
			// form_SavingRole can veto saving the security administrator role.
			e.SavingRole += new System.EventHandler<RoleCancelEventHandlerArgs>(form_SavingRole);
		
			e.SetSystemRoleActivityDescription(SecurityConstants.SecurityAdministratorRole, Strings.SecurityAdministratorActivityDescription);
			e.SetSystemRoleActivityDescription(SecurityConstants.ApplicationAdministratorRole, Strings.ApplicationAdministratorActivityDescription);

			return e;
		} 


		/// <summary>
		/// Set up the custom properties for the tasks list.
		/// </summary>
		/// <returns>the new objects for task setup</returns>
		public static ExtendActivitySetup GetTaskSetupExtender()
		{
			ExtendActivitySetup extender = new ExtendActivitySetup();
			extender.ActivityType = Strings.Task;
			// Tasks may be disabled but can never be granted to everyone.
			extender.AllowDisabled = true;
			extender.AllowEveryoneAccess = false;
			extender.ListHeaderText = Strings.Tasks;

			//All activities in Scenarios are classified as Tasks.
			string id = Sage.Business.Security.ActivityCategoryClass.GetIdFromName(EntityServiceFactory.Create(SessionHelper.RetrieveSession()), SecurityConstants.TaskActivityCategory);
			extender.ParentCategoryId = id;

			return extender;
		}


		/// <summary>
		/// Set up the setup wizard extension for the Security Administrator and Application Administrator tasks.
		/// </summary>
		/// <returns>The wizard extender.</returns>
		public static ExtendSetupWizard GetSetupWizardExtensions()
		{
			ExtendSetupWizard sw = new ExtendSetupWizard();

			// Each wizard element names its own role and, as its last argument, the other
			// administrator role. Both elements share wizard_OnAdminAdded, so either kind of admin
			// gets company access.
			AddUserUIElementExtensionData secAdminUIElement =
				new AddUserUIElementExtensionData(Strings.AddSecAdminUIElement_Title, SecurityConstants.SecurityAdministratorRole, 
					Strings.AddSecAdminUIElement_SecurityAdminDescription, SecurityConstants.ApplicationAdministratorRole); 
			secAdminUIElement.OnUserAdded = new EventHandler<AddUserEventArgs>(wizard_OnAdminAdded);
			sw.AddUserUIElement(secAdminUIElement);

			AddUserUIElementExtensionData appAdminUIElement =
				new AddUserUIElementExtensionData(Strings.AddAppAdminUIElement_Title, SecurityConstants.ApplicationAdministratorRole, 
					Strings.AddAppAdminUIElement_ApplicationAdminDescription, SecurityConstants.SecurityAdministratorRole);
			appAdminUIElement.OnUserAdded = new EventHandler<AddUserEventArgs>(wizard_OnAdminAdded);
			sw.AddUserUIElement(appAdminUIElement);

			return sw;
		}

        /// <summary>
        /// Posts a login if authentication has been turned on.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void extender_SavedSettings(object sender, SecuritySettingsEventArgs e)
        {
            // Acts only on a false-to-true change: the two values must differ and the current one
            // must be true. Turning authentication off, or saving with it unchanged, does nothing.
            if (e.OriginalSettings.AuthenticationRequired != e.CurrentSettings.AuthenticationRequired && e.CurrentSettings.AuthenticationRequired)
            {
                IMessageBoardProvider messageBoardProvider = new MessageBoardProvider();
                IMessageBoard messageBoard = messageBoardProvider.GetMessageBoard("EVENT");
                // The descriptor carries the current user's identifier and authentication token,
                // formatted with the invariant culture, and is posted to the EVENT board.
                string descriptor = string.Format(System.Globalization.CultureInfo.InvariantCulture, @"<MessageTypeDescriptor MessageId='Security.Login'><Security UID='{0}' Password='{1}'/></MessageTypeDescriptor>",
                Sage.Business.Security.SecurityServices.CurrentUserIdentifier(),
                Sage.Business.Security.SecurityServices.CurrentUserAuthenticationToken());
                messageBoard.SendMessage(descriptor, null);
                // After posting the login, the user is told to restart.
                TaskMessageBox.Show(Strings.SecuritySettings_RestartInstruction, Strings.SecurityAdministration, 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, new TaskMessageBoxOptions(), Strings.SecuritySettings_RestartDetails);
            }
        }

		/// <summary>
		/// This handles preventing the final SecurityAdmin user from being deleted.
		/// </summary>
		/// <param name="sender">form</param>
		/// <param name="e">cancel event arguments</param>
		private static void form_DeletingUser(object sender, UserCancelEventHandlerArgs e)
		{
			// New, unsaved users skip the check entirely.
			if(!e.UserServices.CachedUserIsNew())
			{
				Sage.Business.Security.IRelationsServices rs = e.UserServices.UserRolesRelations;
				if(rs.AssociationExistsByName(SecurityConstants.SecurityAdministratorRole))
				{
					// A separate RoleServices loads the security administrator role so its current
					// users can be counted.
					Sage.Business.Security.RoleServices rServices = new Sage.Business.Security.RoleServices();
					rServices.SessionInfo = SessionHelper.RetrieveSession();
					rServices.GetRoleByName(SecurityConstants.SecurityAdministratorRole);
					DataTable dtRoleRelations = rServices.CachedRoleUsers;

					// The user being deleted is in the role, so a count of one means they are the
					// last admin. Example: one user in the role cancels the delete, while two lets
					// it go ahead.
					if(dtRoleRelations.Rows.Count == 1)
					{
						e.Cancel = true;
						PasswordAuthenticationPolicyAttributes ad = new PasswordAuthenticationPolicyAttributes();

						ad.Load(SessionHelper.RetrieveSession());
						// The cancel message names the user whose deletion was refused.
						e.CancelMessage = string.Format(System.Globalization.CultureInfo.CurrentCulture, Strings.UserSetupCannotDeleteSecurityAdmin, e.UserServices.CachedUserClass.UserName);
					}
				}
			}
		}

		/// <summary>
		/// This handles preventing the last Security Administrator Role User from being removed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private static void form_RemovingUserRoleRelationship(object sender, RoleCancelEventHandlerArgs e)
		{
			/* Preventing removal of a user-role relation based on
			 * number of remaining SecAdmins rather than based on
			 * the role being "cononically" deletable.
			 */
			if (e.RoleName == SecurityConstants.SecurityAdministratorRole)	//Ssuming SecurityAdministratorRole is still in use
			{
				System.Data.DataTable dtCurrentUsers;
				using (new LifetimeManagedWaitCursor())
				{
					// The role's current users are read inside the LifetimeManagedWaitCursor
					// scope, which ends with the using block.
					dtCurrentUsers = e.RoleServices.CachedRoleUsers;
				}
	
				// Exactly one remaining user means removing this relation would leave the role
				// empty, so the removal is cancelled with instruction and detail text.
				if(dtCurrentUsers.Rows.Count == 1)
				{
					PasswordAuthenticationPolicyAttributes passwordAttribs = new PasswordAuthenticationPolicyAttributes();
				
					passwordAttribs.Load(SessionHelper.RetrieveSession());
					// setup the message collected from the UserServices Copy method notification
					e.CancelMessage = Strings.UserSetupRemoveRoleRelationship_Instruction;
					e.CancelMessageDetails = Strings.UserSetupRemoveRoleRelationship_Details;
					e.Cancel = true;				
				}
			}
		}

		/// <summary>
		/// This event handler removes the database user linked to the deleted user from the databases.
		/// </summary>
		/// <param name="sender">user object that is being deleted</param>
		/// <param name="e">contains the user services with the linked database user</param>
		private static void extender_DeletingUser(object sender, UserCancelEventHandlerArgs e)
		{
			// Every link in the chain is null-checked before the linked database user is read.
			if (e != null && !e.Cancel && e.UserServices != null && e.UserServices.CachedUserClass != null)
			{ // if database login information is linked
				// Only users linked to a database login have anything to remove; a null or empty
				// link skips the removal.
				if (!string.IsNullOrEmpty(e.UserServices.CachedUserClass.LinkedDatabaseUser))
				{  // delete from database
					CompanySecurityRole csr = new CompanySecurityRole(SessionHelper.RetrieveSession());
					csr.RemoveDatabaseUserFromDatabases(e.UserServices.CachedUserClass.LinkedDatabaseUser);
				}
			}

		}

        /// <summary>
        /// Prevents removal of all SecAdmins
        /// 
        /// Preventing removal of a user-role relation based on
        /// number of remaining SecAdmins rather than based on
        /// the role being "cononically" deletable.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void form_SavingRole(object sender, RoleCancelEventHandlerArgs e)
		{
			// Only the security administrator role is guarded; other roles save without this
			// check.
			if (e.RoleServices.CachedRole.RoleName == SecurityConstants.SecurityAdministratorRole)	// Still SecurityAdministtaroRole in use
			{		                
				DataTable roleUsers = e.RoleServices.CachedRoleUsers;
				// If all the secadmins are going to be deleted, the role cannot be saved.
				bool onlyDeletedSecAdmins = true;		// Assume true until proven wrong

				// Looks for any row not marked Deleted. Example: two users both Deleted cancels
				// the save, while one Unchanged row lets it through. An empty user table also
				// leaves the flag true and cancels the save.
				foreach(DataRow usersInCompanyRow in roleUsers.Rows)
				{
					if (usersInCompanyRow.RowState != DataRowState.Deleted)
					{
						onlyDeletedSecAdmins = false;
						break;
					}
				}

				if(onlyDeletedSecAdmins)
				{
					e.CancelMessage = Strings.RoleSetupSecurityAdminError_Instruction;
					e.CancelMessageDetails = Strings.RoleSetupSecurityAdminError_Details;
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Called when an administrator user is successfully added by the setup wizard - it associates
		/// the user with the roles related to the company activity.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private static void wizard_OnAdminAdded(object sender, AddUserEventArgs e)
		{
			// Role associations are added to the new user's relation services.
			IRelationsServices rs = e.User.UserRolesRelations;

			ActivityServices actServices = new ActivityServices();
			actServices.SessionInfo = SessionHelper.RetrieveSession();
			// Loads the company activity so CachedActivityRoles lists the roles that grant it.
			actServices.GetActivityByName(SecurityConstants.CompanyActivity);

			DataTable userRelated = actServices.CachedActivityRoles;
			foreach(DataRow row in userRelated.Rows)
			{
				// The relation class is created only to get its parent column name, which holds
				// the role id in each activity-role row.
				RoleActivityRelationClass ra = new RoleActivityRelationClass();
				string id = row[ra.ParentColumnName()].ToString();

				// Associations already present are skipped. Example: roles R1 and R2 grant company
				// access and the new admin already has R1, so only R2 is added.
				if(!rs.AssociationExistsById(id))
				{
					rs.AddAssociationById(id);
				}
			}
		}
	}
}
