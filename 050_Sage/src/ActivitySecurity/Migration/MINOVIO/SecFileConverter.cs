/*
 * Converts the security file, read once as XML through SecXmlReader, into users and roles using a
 * RoleServices and a UserServices that share one entity service. MigrateSecurity drives the run.
 * It opens each master data file that is present, synchronizes applications, menus, inquiries and
 * reports, and then works through the user stages. Those run only when the file has users and no
 * user holds the security administrator role yet: row-level flags, users, groups, then required
 * sign-in. The order matters because groups find their members by name among the users created
 * just before, and EnableSecurity needs some user to have gained the administrator role. Each
 * service keeps one cached current user or role, which every step loads or creates before changing
 * and saving it.
 */
using System;
using System.Collections.Specialized;
using Collections = System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using AccountingPaths = Sage.Configuration.Paths.Accounting;
using Sage.ActivitySecurity.MINOVIO;
using Sage.Logging;
using Sage.Business.AOF;
using Sage.Business.CRE;
using Sage.Business.Reporting;
using Sage.Business.Security;
using Sage.Windows.Forms.ActivitySecurity.MINOVIO;
using Sage.MINOVIO.ApplicationAccessor;
using Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal;
using Sage.MINOVIO.Security.Upgrade;
using GLS = Interop.tsGoldDataConnection;

namespace Sage.ActivitySecurity.Migration.MINOVIO
{
    /// <summary>
    /// Construction converts the file once, so NumberOfUsers and NumberOfRoles reflect that
    /// snapshot, while the static SecurityNeedsToBeMigrated converts it again on every call.
    /// </summary>
    internal class SecFileConverter
    {
        #region Events ...

        /// <summary>
        /// Occurs when the progress of the conversion is updated.
        /// </summary>
        public event EventHandler<MigrationProgressEventArgs> ProgressUpdate;

        /// <summary>
        /// Raises the <see cref="ProgressUpdate"/> event.
        /// </summary>
        /// <param name="e">The <see cref="MigrationProgressEventArgs"/> instance containing the event data.</param>
        private void OnProgressUpdate(MigrationProgressEventArgs e)
        {
            // With no handler attached, progress messages are simply dropped; the migration itself
            // does not depend on anyone listening.
            if (ProgressUpdate != null)
            {
                ProgressUpdate(this, e);
            }
        }

        /// <summary>
        /// Occurs when the a failure occurs.
        /// </summary>
        public event EventHandler<EventArgs> FailureOccurred;

        /// <summary>
        /// Raises the <see cref="FailureOccurred"/> event.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnFailureOccurred(EventArgs e)
        {
            if (FailureOccurred != null)
            {
                FailureOccurred(this, e);
            }
        }

        #endregion

        #region Private Fields ...

        /// <summary>
        /// Both services hold whatever user or role was created or retrieved last, and each Save
        /// call applies to that cached entity, so calls on one service must not interleave between
        /// two different users or roles.
        /// </summary>
        private RoleServices _roleServices = new RoleServices();
        private UserServices _userServices = new UserServices();
        private IEntityService _entityService;
        /// <summary>
        /// All user, group and task lookups read this XML; it is never reloaded during a run.
        /// </summary>
        private SecXmlReader _securityXml;

        #endregion

        #region Constructors ...

        /// <summary>
        /// Initializes a new instance of the <see cref="SecFileConverter"/> class.
        /// </summary>
        /// <param name="es">The es.</param>
        public SecFileConverter(IEntityService es)
        {
            // A null entity service fails here, before the services are wired, rather than on the
            // first load or save.
            Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference(es, "IEntityService", GetType().ToString());

            _entityService = es;

            try
            {
                // Both services must share the caller's entity service before any Load, New or
                // Save call on them.
                _roleServices.EntityService = _entityService;
                _userServices.EntityService = _entityService;

                // File conversion happens in the constructor, so an unreadable security file
                // surfaces as a construction failure.
                _securityXml = new SecXmlReader(SecFileReader.ConvertToXml());
            }
            catch
            {
                // The failure is logged and the original exception rethrown, so the caller never
                // receives a half-prepared converter.
                Log.CreateEntry(Strings.PreparingForSecurityMigrationFailed, LogType.Security, LogSeverity.Error);
                throw;
            }
        }

        #endregion

        #region Properties ...

        /// <summary>
        /// Counts every user node, including nodes that CreateUser later skips because
        /// IsValidUserNode rejects them.
        /// </summary>
        public int NumberOfUsers
        {
            get
            {
                return _securityXml.GetUserNodes().Count;
            }
        }

        public int NumberOfRoles
        {
            get
            {
                return _securityXml.GetRoleNodes().Count;
            }
        }

        #endregion

        #region Public Static Methods ...

        /// <summary>
        /// Returns true only when the file has at least one user and no user is in the security
        /// administrator role yet. Once any user holds that role, a rerun skips the user and group
        /// stages.
        /// </summary>
        public static bool SecurityNeedsToBeMigrated()
        {
            SecXmlReader xml = new SecXmlReader(SecFileReader.ConvertToXml());

            return xml != null && xml.GetUserNodes().Count > 0 && !SecurityWasMigrated();
        }

        #endregion

        #region Public Methods ...

        /// <summary>
        /// Runs in three guarded stages. Only a failure in the first one, the master file check,
        /// stops the later stages; failures in the other two are reported and logged.
        /// </summary>
        public void MigrateSecurity()
        {
            bool bSecFileExists = false;

            try
            {
                string sFilepath = AccountingPaths.GlobalFolder;

                GLS.CoreDataConnection oGlsConn = new GLS.CoreDataConnectionClass();

                // Each master file present in the global folder is connected and disconnected at
                // once, and absent files are skipped. For example, with only master.qxm present,
                // only "QXM" is opened. Any connect failure jumps to the catch and cancels the
                // whole migration.
                if (File.Exists(sFilepath + "\\master.qlm"))
                {
                    oGlsConn.Connect("QLM");
                    oGlsConn.Disconnect();
                }
                if (File.Exists(sFilepath + "\\master.qxm"))
                {
                    oGlsConn.Connect("QXM");
                    oGlsConn.Disconnect();
                }
                if (File.Exists(sFilepath + "\\master.qym"))
                {
                    oGlsConn.Connect("QYM");
                    oGlsConn.Disconnect();
                }

                // Set once every present master file has opened, even when none of the three
                // exists; it gates everything below.
                bSecFileExists = true;
            }
            catch
            {
                OnFailureOccurred(new EventArgs());
                // A modal message box is shown, so this method must run where UI can be displayed.
                MessageBox.Show(Strings.FailureOccurredInSecurityUpgradePreparation, Strings.SecurityMigrationCaption);
            }

            if (bSecFileExists)
            {
                try
                {
                    //First disable the apps based upon active apps from sec.file...
                    Collections::ArrayList activeApps = ApplicationAccessor.ActiveApplications;
                    // Abbreviations and full names are added in the same order, so position i in
                    // both collections describes the same active application.
                    StringCollection appNames = new StringCollection();
                    StringCollection appFullNames = new StringCollection();

                    foreach (IApplication application in activeApps)
                    {
                        appNames.Add(application.FieldApplicationAbbreviation);
                        appFullNames.Add(application.ApplicationFullName);
                    }
                    OnProgressUpdate(new MigrationProgressEventArgs(string.Format(CultureInfo.CurrentCulture, "Synchronizing Applications")));
                    ActivityAvailability.EnableDisableActiveApplications(appNames, appFullNames);

                    //Now disable the reports and inquiries
                    OnProgressUpdate(new MigrationProgressEventArgs(string.Format(CultureInfo.CurrentCulture, "Updating Reports")));
                    // Only these three applications have their per-user menu files cleaned, and
                    // this runs before inquiries and reports are synchronized.
                    MnuServices.CleanUserMnuFiles("AP");
                    MnuServices.CleanUserMnuFiles("PM");
                    MnuServices.CleanUserMnuFiles("PR");

                    OnProgressUpdate(new MigrationProgressEventArgs(string.Format(CultureInfo.CurrentCulture, "Synchronizing Inquiries")));
                    SecuritySynchronizer.SynchronizeInquiries();

                    //Update All the Reports
                    OnProgressUpdate(new MigrationProgressEventArgs(string.Format(CultureInfo.CurrentCulture, "Synchronizing Reports")));
                    SecuritySynchronizer.SynchronizeReports();
                }
                catch
                {
                    // A synchronization failure is logged and reported, but the user and group
                    // stages still run.
                    OnFailureOccurred(new EventArgs());
                    Log.CreateEntry(Strings.DisablingApplicationsFailed, LogType.Security, LogSeverity.Error);
                }

                try
                {
                    // Checked again right before creating anything, so a completed earlier run
                    // that left an administrator behind is not repeated.
                    if (SecurityNeedsToBeMigrated())
                    {
                        //HINT: to optimize the process, this boolean is used in some methods
                        // that calls the business layer
                        SecurityServices.CachedRetrievals = false;

                        // Row-level flags come first because they only touch the password policy
                        // and do not depend on users or roles.
                        SetRLSFlags();

                        // Users must exist before CreateRoles, which resolves group members by
                        // name; a user missing at that point is silently left out of the group.
                        CreateUsers();

                        CreateRoles();

                        // Runs last because it requires a user in the security administrator role,
                        // which only MakeUserUnlimited grants during this run.
                        EnableSecurity();
                    }
                }
                catch
                {
                    // Each stage method catches its own errors, so this handler is mainly reached
                    // when the repeated file check above throws.
                    OnFailureOccurred(new EventArgs());
                    Log.CreateEntry(Strings.SecurityMigrationFailed, LogType.Security, LogSeverity.Error);
                }
                finally
                {
                    //HINT: this restore the default value of this boolean
                    SecurityServices.CachedRetrievals = true;
                }
            }
        }

        #endregion

        #region Private Methods ...

        /// <summary>
        /// Loads the current password policy, overwrites only the two row-level security flags from
        /// the file, and saves it; every other policy attribute keeps its loaded value. A failure
        /// is reported and logged, and user creation still follows.
        /// </summary>
        private void SetRLSFlags()
        {
            try
            {
                PasswordAuthenticationPolicyAttributes passwordAuthentication = new PasswordAuthenticationPolicyAttributes();
                passwordAuthentication.Load(_entityService);

                passwordAuthentication.RLSGloballyEnabled = _securityXml.GetRLSGloballyEnabled();
                passwordAuthentication.RLSValidBlankSecurityId = _securityXml.GetRLSValidBlankIdentifiers();

                passwordAuthentication.Save(_entityService);
            }
            catch
            {
                OnFailureOccurred(new EventArgs());
                Log.CreateEntry(Strings.EnableRLSFailed, LogType.Security, LogSeverity.Error);
            }
        }

        /// <summary>
        /// Company roles are added and fetched once and then shared by every user. CreateUser
        /// catches its own errors, so one bad user does not stop the loop; this handler mostly sees
        /// failures from fetching company roles.
        /// </summary>
        private void CreateUsers()
        {
            try
            {
                DataTable companyRoles = CreateAndRetrieveCompanyRoles();
                foreach (XmlNode userNode in _securityXml.GetUserNodes())
                {
                    CreateUser(userNode, companyRoles);
                }
            }
            catch
            {
                OnFailureOccurred(new EventArgs());
                Log.CreateEntry(Strings.CreateUsersFailed, LogType.Security, LogSeverity.Error);
            }
        }

        /// <summary>
        /// Adds any missing company roles and then loads the company activity so that its cached
        /// activity roles table can be returned. AddCompanyRolesToUser reads each row's role id
        /// through the child column name of ActivityRoleRelationClass.
        /// </summary>
        private DataTable CreateAndRetrieveCompanyRoles()
        {
            //Get the company services object
            CompanySecurityRole companySecurityRoleService = new CompanySecurityRole(SessionHelper.RetrieveSession());
            //add any missing company roles
            companySecurityRoleService.AddMissingCompanyRoles();

            ActivityServices activityService = new ActivityServices();
            activityService.SessionInfo = SessionHelper.RetrieveSession();
            activityService.GetActivityByName(SecurityConstants.CompanyActivity);
            return activityService.CachedActivityRoles;
        }

        /// <summary>
        /// Returns the new user's id, or an empty string when the node is invalid or the save
        /// fails. If an error occurs after the save, it is logged and the id is still returned.
        /// </summary>
        private string CreateUser(XmlNode userNode, DataTable companyRoles)
        {
            #region Declaration ...
            PermissionLevel permissionLevel;
            string userName = "";
            string roleId = "";
            string userId = "";

            #endregion

            try
            {
                if (SecXmlReader.IsValidUserNode(userNode))
                {
                    // The login name is taken from the node's user id field; the log message in
                    // the catch below uses it, or an empty name if reading it failed.
                    userName = SecXmlReader.GetUserID(userNode);

                    OnProgressUpdate(new MigrationProgressEventArgs(string.Format(CultureInfo.CurrentCulture, "Upgrading Operator {0}", userName)));

                    userId = CreateUser(userName,
                                        SecXmlReader.GetUserPassword(userNode),
                                        SecXmlReader.GetUserDescription(userNode),
                                        SecXmlReader.GetPermissionLevel(userNode));

                    if (!string.IsNullOrEmpty(userId))
                    {
                        //add activity categories
                        permissionLevel = SecXmlReader.GetPermissionLevel(userNode);
                        // With User, a personal role named after the user, for example "jdoe_Role"
                        // for "jdoe", receives the user's tasks, the ODBC category and the user as
                        // member, and then the user gains company access. With Unlimited, the user
                        // gets both administrator roles. With Role, the user only gets company
                        // access, and group rights come later from CreateRoles. Any other level
                        // leaves the user with no roles.
                        switch (permissionLevel)
                        {
                            case PermissionLevel.User: //user
                                roleId = CreateRole(userName + "_Role","");
                                if (!string.IsNullOrEmpty(roleId))
                                {
                                    // Reloads the role just created so that the relation
                                    // collections below belong to it before tasks are added.
                                    _roleServices.GetRoleById(roleId);
                                    
                                    // Tasks are looked up by the user's name, so they must be
                                    // keyed by the same id that GetUserID returned.
                                    foreach (XmlNode taskNode in _securityXml.GetUserTasks(userName))
                                    {
                                        AddTaskToRole(_roleServices, SecXmlReader.GetTaskApplication(taskNode), SecXmlReader.GetTaskID(taskNode), roleId);
                                    }

                                    //Always have the user role automatically include the ODBC Access Activity aswell.
                                    _roleServices.RoleActivityCategoriesRelations.AddAssociationByName(SecurityConstants.ODBCAccessActivityCategory);

                                    // Only adds the membership to the cached role; nothing is
                                    // stored until SaveRole below.
                                    AddUserToRole(_roleServices, userId);

                                    // A single save stores the task categories, the ODBC category
                                    // and the membership together.
                                    _roleServices.SaveRole();

                                    // _userServices still holds the user that the CreateUser
                                    // overload just saved, because role calls do not touch it, so
                                    // company roles attach to this new user.
                                    AddCompanyRolesToUser(_userServices, companyRoles);
                                }
                                break;
                            case PermissionLevel.Unlimited:
                                // Reloads the user by id before adding roles, so this works even
                                // though the user was just created.
                                MakeUserUnlimited(userId);
                                break;
                            case PermissionLevel.Role:
                                // Role-level users get company access only here; their group
                                // permissions are added when CreateRoles processes the groups that
                                // list them.
                                AddCompanyRolesToUser(_userServices, companyRoles);
                                break;

                        }


                    }
                }
            }
            catch
            {
                OnFailureOccurred(new EventArgs());
                Log.CreateEntry(string.Format(Strings.CreateUserFailed,userName), LogType.Security, LogSeverity.Error);
            }

            return userId;
        }

        /// <summary>
        /// Used by CreateRoles to resolve a member name to an id; an empty result makes the caller
        /// skip that member.
        /// </summary>
        private string GetUserByName(string userName)
        {
            UserDecoder userDecoder = new UserDecoder(_entityService);
            return userDecoder.GetIdFromName(userName);
        }

        /// <summary>
        /// Works on whatever user the given service currently holds. It adds each company role that
        /// is not already associated, which avoids duplicate links, and saves once after the loop.
        /// An empty table still triggers a save.
        /// </summary>
        private void AddCompanyRolesToUser(UserServices userServices, DataTable companyRoles)
        {
            ActivityRoleRelationClass actRoleRelation;

            foreach (DataRow row in companyRoles.Rows)
            {
                // A fresh relation object is built per row only to ask it for the column that
                // holds the role id.
                actRoleRelation = new ActivityRoleRelationClass();
                if (!userServices.UserRolesRelations.AssociationExistsById(row[actRoleRelation.ChildColumnName()].ToString()))
                {
                    userServices.UserRolesRelations.AddAssociationById(row[actRoleRelation.ChildColumnName()].ToString());
                }
            }
            userServices.SaveUser();

        }

        /// <summary>
        /// For each group it creates the role, reloads it, adds the mapped task categories, adds
        /// the ODBC category only when the group has at least one task, adds members found by name,
        /// and saves once. A failure on one group is reported and logged with its name, and the
        /// loop continues with the next group.
        /// </summary>
        private void CreateRoles()
        {
            string roleName = "";
            string roleId = "";
            string userId = "";

            foreach (XmlNode roleNode in _securityXml.GetRoleNodes())
            {
                // Reset so that a failure before the name is read logs an empty name instead of
                // the previous group's name.
                roleName = "";
                try
                {
                    roleName = SecXmlReader.GetRoleID(roleNode);

                    OnProgressUpdate(new MigrationProgressEventArgs(string.Format(CultureInfo.CurrentCulture, "Upgrading Group {0}", roleName)));

                    // A group whose role fails to return an id is skipped entirely, including its
                    // tasks and members.
                    roleId = CreateRole(roleName, SecXmlReader.GetRoleDescription(roleNode));
                    if (!string.IsNullOrEmpty(roleId))
                    {
                        _roleServices.GetRoleById(roleId);
                        

                        foreach (XmlNode taskNode in _securityXml.GetRoleTasks(roleName))
                        {
                            AddTaskToRole(_roleServices, SecXmlReader.GetTaskApplication(taskNode), SecXmlReader.GetTaskID(taskNode), roleId);
                        }

                        // Unlike personal roles, which always get the ODBC category, a group with
                        // no tasks gets no categories at all.
                        if (_securityXml.GetRoleTasks(roleName).Count > 0)
                        {
                            //Always have the user role automatically include the ODBC Access Activity aswell.
                            _roleServices.RoleActivityCategoriesRelations.AddAssociationByName(SecurityConstants.ODBCAccessActivityCategory);
                        }

                        foreach (XmlNode userNode in _securityXml.GetRoleUsers(roleName))
                        {
                            // Members whose user was never created, because the node was invalid
                            // or the save failed, resolve to an empty id and are skipped.
                            userId = GetUserByName(SecXmlReader.GetUserID(userNode));
                            if (!string.IsNullOrEmpty(userId))
                            {
                                AddUserToRole(_roleServices, userId);
                            }
                        }

                        _roleServices.SaveRole();
                    }
                }
                catch
                {
                    OnFailureOccurred(new EventArgs());
                    Log.CreateEntry(string.Format(Strings.CreateRoleFailed, roleName), LogType.Security, LogSeverity.Error);
                }
            }
        }

        /// <summary>
        /// Turns on required sign-in only when at least one user holds the security administrator
        /// role, so sign-in is never made mandatory without such a user. Otherwise the thrown
        /// exception routes into the same failure reporting as a failed save, and authentication
        /// stays as loaded.
        /// </summary>
        private void EnableSecurity()
        {
            try
            {
                if (SecurityWasMigrated())
                {

                    PasswordAuthenticationPolicyAttributes passwordAuthentication = new PasswordAuthenticationPolicyAttributes();
                    passwordAuthentication.Load(_entityService);
                    passwordAuthentication.AuthenticationRequired = true;
                    passwordAuthentication.Save(_entityService);

                }
                else
                {
                    throw new Exception();
                }
            }
            catch
            {
                OnFailureOccurred(new EventArgs());
                Log.CreateEntry(string.Format(Strings.EnablingSecurityFailed), LogType.Security, LogSeverity.Error);
            }
        }

        /// <summary>
        /// Loads the user into the shared service, adds both administrator roles by name and saves.
        /// The security administrator role added here is what SecurityWasMigrated and
        /// EnableSecurity later check.
        /// </summary>
        private void MakeUserUnlimited(String userId)
        {
            _userServices.RetrieveUserById(userId);

            _userServices.UserRolesRelations.AddAssociationByName(SecurityConstants.SecurityAdministratorRole);
            _userServices.UserRolesRelations.AddAssociationByName(SecurityConstants.ApplicationAdministratorRole);

            _userServices.SaveUser();

        }

        /// <summary>
        /// Replaces the cached user in _userServices with a new one and sets its name, description
        /// and lowercased password, so "Secret1" is stored as "secret1". The id is read only when
        /// SaveUser returns true; otherwise an empty string is returned. Afterwards _userServices
        /// keeps holding this user.
        /// </summary>
        private string CreateUser(string userName, string password, string description, PermissionLevel permissionLevel)
        {
            string userId = "";

            _userServices.NewUser();

            _userServices.CachedUserClass.UserName = userName;
            _userServices.CachedUserClass.Description = description;

            _userServices.CachedUserClass.UnhashedClearTextPassword = password.ToLower();
            if (_userServices.SaveUser())
            {
                userId = _userServices.CachedUserClass.UserId;
            }

            return userId;
        }

        /// <summary>
        /// Creates, names and saves a new role, then reads its id from the cached role, which stays
        /// loaded in _roleServices. The return value of SaveRole is not checked before the id is
        /// read.
        /// </summary>
        private string CreateRole(string roleName, string description)
        {
            string roleId = "";

            _roleServices.NewRole();
            _roleServices.CachedRole.RoleName = roleName;
            _roleServices.CachedRole.Description = description;
            _roleServices.SaveRole();

            roleId = _roleServices.CachedRole.SecurityRoleId;

            return roleId;
        }

        /// <summary>
        /// Only changes the role's cached relations; the caller must call SaveRole for the
        /// membership to be stored.
        /// </summary>
        private void AddUserToRole(RoleServices roleServices, string userId)
        {
            roleServices.RoleUsersRelations.AddAssociationById(userId);
        }

        /// <summary>
        /// Maps one file task to pairs of application abbreviation and task. It splits at the first
        /// comma only, so "3000,Enter Invoice" gives "3000" and "Enter Invoice", and "5000,A,B"
        /// gives "5000" and "A,B". A first part equal to NewCompanyTaskId returns an empty list.
        /// bAddTaskById is set to false only in the 5000/6000 branch, where the second item is an
        /// activity name instead of a number.
        /// </summary>
        private System.Collections.Generic.List<StringCollection> MapToNewActivity(string sApp, string sTaskId, ref bool bAddTaskById)
        {
            System.Collections.Generic.List<StringCollection> list = new System.Collections.Generic.List<StringCollection>();
            bAddTaskById = true;
            StringCollection items;
            string compTask = sTaskId;

            string[] strTasks;
            int pos = sTaskId.IndexOf(",");
            if (pos == -1)
            {
                strTasks = new string[] { sTaskId };
            }
            else
            {
                strTasks = new string[] { sTaskId.Substring(0, pos), sTaskId.Substring(pos + 1) };
            }

            if (strTasks.Length > 1)
            {
                compTask = strTasks[0];
            }

            // Matches against the part before the comma, so "1100" and "1100,anything" both map to
            // nothing and grant no rights.
            if (!(NewCompanyTaskId.Equals(compTask)))
            {
                //Handle the Formula Setup task that spans Apps - ONLY in TS currently
                if (sApp.Equals("TS") && FormulaSetupTaskId.Equals(sTaskId))
                {

                    items = new StringCollection();
                    items.Add("AB");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("AP");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("AR");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("BL");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("CM");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("CN");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("EQ");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("GL");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("IA");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("ID");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("JC");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("PJ");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("PM");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("PR");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("RT");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("TR");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("TS");
                    items.Add(sTaskId);
                    list.Add(items);
                }

                //Handle the Reports Manager task that spans Apps - ONLY in TS currently
                else if (sApp.Equals("TS") && ReportsManagerTaskId.Equals(sTaskId))
                {
                    items = new StringCollection();
                    items.Add("AP");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("AR");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("BL");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("CM");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("CN");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("EQ");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("GL");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("IA");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("JC");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("PJ");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("PM");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("PR");
                    items.Add(sTaskId);
                    list.Add(items);

                    items = new StringCollection();
                    items.Add("RT");
                    items.Add(sTaskId);
                    list.Add(items);
                }

                //Handle the Secured Receipts & Invoices - we don't need to check PJ Parameters, this happens elsewhere (AR & 3000,Enter Cash Receipt)
                else if (sApp.Equals("AR") && sTaskId.Contains("3000,"))
                {
                    if (sTaskId.Contains("Enter Cash Receipt"))
                    {
                        //Secured Receipts
                        items = new StringCollection();
                        items.Add(sApp);
                        items.Add("3001");
                        list.Add(items);
                    }
                    else if (sTaskId.Contains("Enter Invoice"))
                    {
                        //Secured Invoices
                        items = new StringCollection();
                        items.Add(sApp);
                        items.Add("3101");
                        list.Add(items);
                    }
                }

                //Handles the Project Cards - we don't need to check PJ Parameters, this happens elsewhere (EQ & 3000,Enter Cost) or (EQ & 3000,Enter Revenue)...
                else if (sApp.Equals("EQ") && sTaskId.Contains("3000,"))
                {
                    if (sTaskId.Contains("Enter Revenue"))
                    {
                        //Project Revenue Card
                        items = new StringCollection();
                        items.Add(sApp);
                        items.Add("3200");  //Project Revenue ACI
                        list.Add(items);
                    }
                    else if (sTaskId.Contains("Enter Cost"))
                    {
                        //Costs Card
                        items = new StringCollection();
                        items.Add(sApp);
                        items.Add("3100");  //Project Costs ACI
                        list.Add(items);
                    }
                    else if (sTaskId.Contains("Misc Entries"))
                    {
                        //Project Miscellaneous Costs Card
                        items = new StringCollection();
                        items.Add(sApp);
                        items.Add("3300");  //Project Miscellaneous Cost ACI
                        list.Add(items);
                    }
                }

                //Handles Cost Distributions - we don't need to check PJ Parameters anymore...
                else if (sApp.Equals("PJ") && sTaskId.Contains("3000,"))
                {
                    //Cost Distributions ACI
                    items = new StringCollection();
                    items.Add(sApp);
                    items.Add("3601");
                    list.Add(items);
                }
                else
                {
                    if (strTasks.Length > 1)
                    {
                        // For two-part ids containing "5000," or "6000," it returns the
                        // application and the text after the comma, for example "EQ" with "5000,X"
                        // gives "EQ" and "X". AddTaskToRole then looks the activity up by that
                        // name.
                        if (sTaskId.Contains("5000,") || sTaskId.Contains("6000,"))
                        {
                            bAddTaskById = false; //Differentiate phases within EQ project cards based on AutoTrans Type

                            items = new StringCollection();
                            items.Add(sApp);
                            items.Add(strTasks[1]);
                            list.Add(items);

                            return list;
                        }
                    }

                    // Default: the application and the part before any comma, so "GL" with
                    // "2000,Post" gives "GL" and "2000". AddTaskToRole later converts that part to
                    // a 16-bit number.
                    items = new StringCollection();
                    items.Add(sApp);
                    items.Add(compTask);
                    list.Add(items);
                }
            }

            return list;
        }

        /// <summary>
        /// Does not save; the caller saves the role once all tasks are added. The numeric path
        /// converts the task to Int16, so a non-numeric or out-of-range part throws. No catch
        /// exists here, so the caller's catch then abandons the rest of that user or group.
        /// </summary>
        private void AddTaskToRole(RoleServices roleServices, string sApp, string sTaskId, string sRoleId)
        {
            bool bAddTaskById = true;
            System.Collections.Generic.List<StringCollection> mapList = MapToNewActivity(sApp, sTaskId, ref bAddTaskById);

            foreach (StringCollection mapItem in mapList)
            {
                // The numeric path drops leading zeros during conversion, so "AR" with "0100"
                // looks up the alternate id "AR100". The name path uses the second item as it
                // stands.
                System.Collections.Generic.List<ActivityCategoryClass> activityCategories = bAddTaskById ? GetActivityCategoriesForActivity(mapItem[0], Convert.ToInt16(mapItem[1])) : GetActivityCategoriesForActivity(mapItem[1]);

                ActivityCategoryRelationClass activityCategoryRelationClass = new ActivityCategoryRelationClass();
                activityCategoryRelationClass.ChildColumnName();

                // A null result means the activity or its name could not be resolved, and the pair
                // is skipped without an error.
                if (activityCategories != null)
                {
                    foreach (ActivityCategoryClass activityCategory in activityCategories)
                    {
                        string sActivityCategoryId = activityCategory.ActivityCategoryId;

                        // The existence check keeps a category from being added twice when several
                        // tasks share it.
                        if (!roleServices.RoleActivityCategoriesRelations.AssociationExistsById(sActivityCategoryId))
                        {
                            //have to check to if they are both task and category - if they are both,
                            //a new role category element must be added - other wise that entry will
                            //be missing from the CRE.Security table
                            if (IsBothTaskAndCategory(mapItem[0], mapItem[1]))
                            {
                                //get the relation
                                RoleCategoryRelationClass roleCategoryRelationClass = new RoleCategoryRelationClass();
                                // The relation is given the role's entity service, activity
                                // associations and cached categories before AddAssociation.
                                // CompleteAssociation is then applied to the role's own category
                                // relations for the same category id.
                                roleCategoryRelationClass.SetEntityService(roleServices.EntityService);

                                roleCategoryRelationClass.RoleActivitiesAssociations = roleServices.RoleActivitiesRelations;

                                roleCategoryRelationClass.AddAssociation(sRoleId, sActivityCategoryId, roleServices.CachedRoleActivityCategories, false, true);
                                roleServices.RoleActivityCategoriesRelations.CompleteAssociation(sActivityCategoryId);
                            }
                            else
                            {
                                roleServices.RoleActivityCategoriesRelations.AddAssociationById(sActivityCategoryId);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A fixed table of application and task pairs compared as exact strings, so "PM" with
        /// "4010" is true and "PM" with "4020" is false. Names from the name-based mapping path do
        /// not match any numeric entry in the table.
        /// </summary>
        private bool IsBothTaskAndCategory(string sApp, string sTaskId)
        {
            bool isBothTaskAndCategory = false;

            if (sApp.Equals("PJ"))
            {
                if (sTaskId.Equals("3847") || sTaskId.Equals("3075") || sTaskId.Equals("3200") || sTaskId.Equals("3840") || sTaskId.Equals("3845") || sTaskId.Equals("3854") || sTaskId.Equals("4010") || sTaskId.Equals("3400"))
                {
                    isBothTaskAndCategory = true;
                }
            }
            else if (sApp.Equals("JC"))
            {
                if (sTaskId.Equals("4010") || sTaskId.Equals("3070") || sTaskId.Equals("3080") || sTaskId.Equals("3090"))
                {
                    isBothTaskAndCategory = true;
                }
            }
            else if (sApp.Equals("PM") && sTaskId.Equals("4010"))
            {
                isBothTaskAndCategory = true;
            }
            else if (sApp.Equals("CM") && sTaskId.Equals("4020"))
            {
                isBothTaskAndCategory = true;
            }
            else if (sApp.Equals("SM"))
            {
                if (sTaskId.Equals("6005") || sTaskId.Equals("3130"))
                {
                    isBothTaskAndCategory = true;
                }
            }
            else if (sApp.Equals("BL"))
            {
                if (sTaskId.Equals("3005") || sTaskId.Equals("3008"))
                {
                    isBothTaskAndCategory = true;
                }
            }
            else if (sApp.Equals("CN"))
            {
                if (sTaskId.Equals("1010") || sTaskId.Equals("1020"))
                {
                    isBothTaskAndCategory = true;
                }
            }
            else if (sApp.Equals("AP") && sTaskId.Equals("3300"))
            {
                isBothTaskAndCategory = true;
            }

            return isBothTaskAndCategory;
        }

        /// <summary>
        /// Builds the alternate id by plain concatenation, so "PJ" and 3601 give "PJ3601". That id
        /// is turned into an activity name before the name-based lookup runs.
        /// </summary>
        private System.Collections.Generic.List<ActivityCategoryClass> GetActivityCategoriesForActivity(string sAppAbbreviation, short iTaskId)
        {
            string sActivityName = ActivityClass.GetNameFromAlternateId(_entityService, sAppAbbreviation + iTaskId.ToString());
            return GetActivityCategoriesForActivity(sActivityName);
        }

        /// <summary>
        /// Returns null when either the name or the resolved id is empty; callers treat null as
        /// nothing to add.
        /// </summary>
        private System.Collections.Generic.List<ActivityCategoryClass> GetActivityCategoriesForActivity(string sActivityName)
        {
            if (string.IsNullOrEmpty(sActivityName))
            {
                return null;
            }

            string sActivityId = ActivityClass.GetIdFromName(_entityService, sActivityName);
            if (string.IsNullOrEmpty(sActivityId))
            {
                return null;
            }

            return ActivityCategoryClass.GetActivityCategoriesForActivity(_entityService, sActivityId);
        }

        /// <summary>
        /// True when the security administrator role has at least one user. It uses its own
        /// RoleServices and session, so it does not disturb the instance's cached role. It serves
        /// both as the already-migrated test and as the precondition for EnableSecurity.
        /// </summary>
        private static bool SecurityWasMigrated()
        {
            RoleServices rs = new RoleServices();
            rs.SessionInfo = SessionHelper.RetrieveSession();
            rs.GetRoleByName(SecurityConstants.SecurityAdministratorRole);
            DataTable userRoles = rs.CachedRoleUsers;
            if ((userRoles != null) && (userRoles.Rows.Count > 0))
                return true;

            return false;
        }

        #endregion

        #region Private Constants ...
        /// <summary>
        /// Compared as text: NewCompanyTaskId against the part before a comma, and the other two
        /// against the whole task id.
        /// </summary>
        private static string NewCompanyTaskId = "1100";
        private static string FormulaSetupTaskId = "7100";
        private static string ReportsManagerTaskId = "6001";
        #endregion
    }
}
