/*
 * Builds one shared security store in a static constructor and tests the security services against
 * it. Tests sign in as the administrator to create roles and users, then sign in as those users to
 * check authentication errors, password rules, activity access and the log. Every helper works on
 * the one session held in the process-wide working set, so each sign-in replaces the current user
 * for the calls that follow. Reflection reaches a migration converter by type name, and direct
 * queries read the security tables and the log through the session's system connection.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Resources;
using Sage.ActivitySecurity.Migration.MINOVIO;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Data.AOF;
using Sage.Security.Cryptography;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The security store of the test database as a first setup leaves it: a password policy that
    /// requires authentication, the activities, an administrators' role holding the security
    /// activities and the tests' own administrator, all made through 044's services before anyone
    /// has signed in.
    /// </summary>
    internal static class SecurityServicesStore
    {
        /// <summary>
        /// The administrator's password has 14 characters, inside the policy's 8 to 64 range, and
        /// mixes cases, digits and a symbol.
        /// </summary>
        public const string Admin = "sec-admin";
        public const string AdminPassword = "Adm1n!Security";
        public const string AdminRole = "Security administrators";
        /// <summary>
        /// The administrators' role holds neither of these two activities, so users get them only
        /// through the roles the tests create.
        /// </summary>
        public const string Compliance = "AP > Subcontractor Compliance";
        public const string JobCentral = "JC > Job Central";

        /// <summary>
        /// The runtime runs this once, before the first use of any member, so the store is built
        /// once per test process. Every later test sees the users and roles that earlier tests left
        /// behind.
        /// </summary>
        static SecurityServicesStore()
        {
            EntityStore.Service();
            PasswordAuthenticationPolicyAttributes policy = new PasswordAuthenticationPolicyAttributes();
            policy.AuthenticationRequired = true;
            // The complexity rule makes the clerk's change to weakpassword fail.
            // WrongPasswordsLockTheAccount expects the account to lock after the retry limit of 3
            // wrong passwords.
            policy.PasswordComplexityEnforced = true;
            policy.PasswordMinimumLength = 8;
            policy.PasswordMaximumLength = 64;
            policy.PasswordMaximumDuration = 90;
            policy.AccountRetryLimit = 3;
            policy.Save(Service());

            SecuritySetup setup = new SecuritySetup();
            // Creates each activity the roles below name before any role refers to it by name.
            foreach (string activity in new[] { UserServices.AddDeleteActivityName, UserServices.UpdateActivityName, RoleServices.AddDeleteActivityName,
                RoleServices.AddRemoveUserAssociationActivityName, RoleServices.AddRemoveActivityAssociationActivityName,
                PasswordAuthenticationPolicyAttributes.UpdatePolicyActivityName, Compliance, JobCentral })
            {
                setup.CreateActivity(activity);
            }
            // The security administration screen's own activities: its administrators' alone.
            string[] administration = { "View Security Setup", "View Security Activity", "Edit Log Settings" };
            foreach (string activity in administration)
            {
                setup.CreateActivity(activity);
            }
            // The administrators' role gets the five user and role activities plus the screen's
            // three. It gets neither the policy update activity nor either business activity.
            NewRole(AdminRole, new[] { UserServices.AddDeleteActivityName, UserServices.UpdateActivityName, RoleServices.AddDeleteActivityName,
                RoleServices.AddRemoveUserAssociationActivityName, RoleServices.AddRemoveActivityAssociationActivityName }.Concat(administration).ToArray());
            // The administrator is saved without a forced password change, so SignInAsAdmin
            // succeeds on its first attempt.
            NewUser(Admin, AdminPassword, false, AdminRole);
        }

        /// <summary>
        /// Every helper and test reads the session from the process-scoped working set, so they all
        /// share one session and its signed-in user.
        /// </summary>
        public static ISession Session
        {
            get { return (ISession)new WorkingSet().GetValue(Constants.Session, WorkingSetScope.Process); }
        }

        /// <summary>
        /// Creates a new entity service on the shared session at each call.
        /// </summary>
        public static IEntityService Service()
        {
            return EntityServiceFactory.Create(Session);
        }

        public static void NewRole(string name, params string[] activities)
        {
            RoleServices roles = new RoleServices();
            roles.SessionInfo = Session;
            // NewRole starts an unsaved role in CachedRole, and SaveRole stores it once the name
            // and activity links are set.
            roles.NewRole();
            roles.CachedRole.RoleName = name;
            foreach (string activity in activities)
            {
                roles.RoleActivitiesRelations.AddAssociationByName(activity);
            }
            roles.SaveRole();
        }

        /// <summary>An activity as the role dialog's tree lists it: in an activity category of its own.</summary>
        public static void NewCategorizedActivity(string name)
        {
            // The name, display name and description all take the given name.
            ActivityServices activities = new ActivityServices();
            activities.SessionInfo = Session;
            activities.NewActivity();
            activities.CachedActivity.ActivityName = name;
            activities.CachedActivity.DisplayName = name;
            activities.CachedActivity.Description = name;
            activities.SaveActivity(string.Empty, string.Empty);
        }

        /// <summary>
        /// Fails the test unless the save succeeds. With forceChange true, the first sign-in ends
        /// with ExpiredPassword, as the clerk test shows.
        /// </summary>
        public static void NewUser(string name, string password, bool forceChange, params string[] roles)
        {
            UserServices users = new UserServices();
            users.SessionInfo = Session;
            users.NewUser();
            users.CachedUserClass.UserName = name;
            users.CachedUserClass.UnhashedClearTextPassword = password;
            users.CachedUserClass.ForcePasswordUpdateAtNextLogin = forceChange;
            foreach (string role in roles)
            {
                users.UserRolesRelations.AddAssociationByName(role);
            }
            Assert.True(users.SaveUser());
        }

        /// <summary>Signs the user in as the log-on screen does; the services' answer and error.</summary>
        public static UserServices SignIn(string name, string password, out bool signedIn)
        {
            // A fresh UserServices per attempt means its last authentication error belongs to this
            // attempt alone; callers read it from the returned object.
            UserServices users = new UserServices();
            users.SessionInfo = Session;
            users.UserIdentifier = name;
            users.ClearTextPassword = SecureStringHelper.MakeSecureString(password);
            // A failure shows as false here, and its reason comes from GetLastAuthenticationError
            // on the returned object.
            signedIn = users.AuthenticateSilent();
            return users;
        }

        /// <summary>
        /// Makes the administrator the current user, which the tests do before creating or changing
        /// roles and users.
        /// </summary>
        public static void SignInAsAdmin()
        {
            bool signedIn;
            SignIn(Admin, AdminPassword, out signedIn);
            Assert.True(signedIn);
        }
    }

    /// <summary>
    /// Every test here starts by signing in as the administrator, because the shared session's user
    /// is whoever signed in last, possibly in an earlier test.
    /// </summary>
    public class SecurityServicesTests
    {
        /// <summary>
        /// Takes message texts from the resources of the assembly holding UserServices, so
        /// assertions compare against those texts and not copies typed here.
        /// </summary>
        private static readonly ResourceManager Texts = new ResourceManager("Sage.Business.Security.Properties.Resources", typeof(UserServices).Assembly);

        [Fact]
        public void NewUserGetsTheAccessOfItsRoleUntilTheRoleIsRemoved()
        {
            SecurityServicesStore.SignInAsAdmin();
            SecurityServicesStore.NewRole("Compliance clerks", SecurityServicesStore.Compliance);
            // The clerk's password is only five characters long and must be changed at the first
            // sign-in.
            SecurityServicesStore.NewUser("clerk", "clerk", true, "Compliance clerks");

            bool signedIn;
            UserServices clerk = SecurityServicesStore.SignIn("clerk", "clerk", out signedIn);
            // The forced change shows as ExpiredPassword, yet the same object can still update the
            // password.
            Assert.False(signedIn);
            Assert.Equal(UserServices.UserError.ExpiredPassword, clerk.GetLastAuthenticationError());
            // Set one second back, so a log entry stamped in the same second as the refusal still
            // counts.
            DateTime before = DateTime.Now.AddSeconds(-1);
            // Twelve lowercase letters pass the 8 to 64 length range but not complexity. The
            // refusal must write exactly one Security log entry with the resource text.
            Assert.False(clerk.UpdatePassword(SecureStringHelper.MakeSecureString("weakpassword")));
            Assert.Equal(UserServices.UpdatePasswordError.PasswordComplexityError, clerk.GetLastUpdatePasswordError());
            Assert.Equal(1, LogEntries(Texts.GetString("PasswordComplexityError"), before));
            Assert.True(clerk.UpdatePassword(SecureStringHelper.MakeSecureString("Cl3rk!pass")));

            // Signing in with the new password makes the clerk the current user for the
            // SecurityServices checks below.
            SecurityServicesStore.SignIn("clerk", "Cl3rk!pass", out signedIn);
            Assert.True(signedIn);
            Assert.Equal("clerk", SecurityServices.CurrentUserIdentifier());
            Assert.True(SecurityServices.EnforceSecurityRestrictions());
            // The role grants Compliance, but no role of the clerk's holds JobCentral.
            Assert.True(SecurityServices.AccessAllowed(SecurityServicesStore.Compliance));
            Assert.False(SecurityServices.AccessAllowed(SecurityServicesStore.JobCentral));
            Assert.True(SecurityServices.ValidCurrentUserPassword_Silent("Cl3rk!pass"));
            Assert.False(SecurityServices.ValidCurrentUserPassword_Silent("Cl3rk!wrong"));

            // Removing the user from the role's side needs the administrator signed in again.
            SecurityServicesStore.SignInAsAdmin();
            RoleServices roles = new RoleServices();
            roles.SessionInfo = SecurityServicesStore.Session;
            roles.GetRoleByName("Compliance clerks");
            roles.RoleUsersRelations.RemoveAssociationByName("clerk");
            roles.SaveRole();

            // The clerk can still sign in, but without the role loses Compliance.
            SecurityServicesStore.SignIn("clerk", "Cl3rk!pass", out signedIn);
            Assert.True(signedIn);
            Assert.False(SecurityServices.AccessAllowed(SecurityServicesStore.Compliance));
        }

        [Fact]
        public void AnEnabledRoleGrantsItsActivityThoughTheUsersOtherRoleWithItIsDisabled()
        {
            SecurityServicesStore.SignInAsAdmin();
            SecurityServicesStore.NewRole("Site clerks", SecurityServicesStore.JobCentral);
            SecurityServicesStore.NewRole("Yard clerks", SecurityServicesStore.JobCentral);
            SecurityServicesStore.NewUser("yard-clerk", "S1te!clerk", false, "Site clerks", "Yard clerks");
            // each of the two roles disabled in turn, so that the disabled one is also the one read first
            foreach (string disabled in new[] { "Site clerks", "Yard clerks" })
            {
                SecurityServicesStore.SignInAsAdmin();
                foreach (string role in new[] { "Site clerks", "Yard clerks" })
                {
                    RoleServices roles = new RoleServices();
                    roles.SessionInfo = SecurityServicesStore.Session;
                    roles.GetRoleByName(role);
                    // Only the role matching this pass is disabled, and the other is saved enabled
                    // again. On the first pass Site clerks is off and Yard clerks on; on the
                    // second pass it is the reverse.
                    roles.CachedRole.Disabled = role == disabled;
                    roles.SaveRole();
                }
                bool signedIn;
                // Signing in anew on each pass makes access be read after the role changes.
                SecurityServicesStore.SignIn("yard-clerk", "S1te!clerk", out signedIn);
                Assert.True(signedIn);
                Assert.True(SecurityServices.AccessAllowed(SecurityServicesStore.JobCentral));
            }
        }

        [Fact]
        public void UserWithoutTheActivityMayNotAddUsers()
        {
            SecurityServicesStore.SignInAsAdmin();
            // A user with no roles, and so with none of the user activities.
            SecurityServicesStore.NewUser("viewer", "V1ewer!pass", false);
            bool signedIn;
            SecurityServicesStore.SignIn("viewer", "V1ewer!pass", out signedIn);
            Assert.True(signedIn);
            // With the viewer signed in, NewUser is expected to throw with the security exception
            // text before reaching its own assertion.
            InvalidOperationException refused = Assert.Throws<InvalidOperationException>(() => SecurityServicesStore.NewUser("intruder", "Intr0der!pass", false));
            Assert.Equal(Texts.GetString("SecurityExceptionError"), refused.Message);
        }

        [Fact]
        public void WrongPasswordsLockTheAccount()
        {
            SecurityServicesStore.SignInAsAdmin();
            SecurityServicesStore.NewUser("forgetful", "F0rget!pass", false);
            bool signedIn;
            // Three wrong passwords match the policy's retry limit of 3, and each one gives
            // InvalidUserNameOrPassword.
            for (int attempt = 0; attempt < 3; attempt++)
            {
                UserServices attemptUser = SecurityServicesStore.SignIn("forgetful", "wrong-" + attempt, out signedIn);
                Assert.False(signedIn);
                Assert.Equal(UserServices.UserError.InvalidUserNameOrPassword, attemptUser.GetLastAuthenticationError());
            }
            // After the third failure, even the right password is refused as LockedUser.
            UserServices user = SecurityServicesStore.SignIn("forgetful", "F0rget!pass", out signedIn);
            Assert.False(signedIn);
            Assert.Equal(UserServices.UserError.LockedUser, user.GetLastAuthenticationError());
        }

        [Fact]
        public void LogOnThroughTheDesktopHostSavesTheLogin()
        {
            SecurityServicesStore.SignInAsAdmin();
            UserServices users = new UserServices();
            users.SessionInfo = SecurityServicesStore.Session;
            users.UserIdentifier = SecurityServicesStore.Admin;
            users.ClearTextPassword = SecureStringHelper.MakeSecureString(SecurityServicesStore.AdminPassword);
            // Uses Authenticate instead of the helper's AuthenticateSilent, after which the
            // administrator must be the current user.
            Assert.True(users.Authenticate());
            Assert.Equal(SecurityServicesStore.Admin, SecurityServices.CurrentUserIdentifier());
        }

        [Fact]
        public void DisabledUserIsRefused()
        {
            SecurityServicesStore.SignInAsAdmin();
            SecurityServicesStore.NewUser("leaver", "L3aver!pass", false);
            UserServices users = new UserServices();
            users.SessionInfo = SecurityServicesStore.Session;
            users.UserIdentifier = "leaver";
            // RetrieveUser loads the user named by UserIdentifier into CachedUserClass so it can
            // be changed and saved.
            Assert.True(users.RetrieveUser());
            users.CachedUserClass.Disabled = true;
            Assert.True(users.SaveUser());
            bool signedIn;
            UserServices user = SecurityServicesStore.SignIn("leaver", "L3aver!pass", out signedIn);
            Assert.False(signedIn);
            Assert.Equal(UserServices.UserError.DisabledUser, user.GetLastAuthenticationError());
        }

        [Fact]
        public void MigrationWithoutAnOldSecurityFileFindsNothingToMigrate()
        {
            SecurityServicesStore.SignInAsAdmin();
            // The converter type is looked up by its full name in the assembly that holds
            // SecXmlReader and is used only through reflection.
            Type converterType = typeof(SecXmlReader).Assembly.GetType("Sage.ActivitySecurity.Migration.MINOVIO.SecFileConverter");
            // Built with the public instance constructor that takes the entity service.
            object converter = Activator.CreateInstance(converterType, BindingFlags.Public | BindingFlags.Instance, null, new object[] { SecurityServicesStore.Service() }, null);
            Assert.Equal(0, converterType.GetProperty("NumberOfUsers").GetValue(converter));
            Assert.Equal(0, converterType.GetProperty("NumberOfRoles").GetValue(converter));
            // A null target means SecurityNeedsToBeMigrated is static; with no old security file
            // it must report false.
            Assert.False((bool)converterType.GetMethod("SecurityNeedsToBeMigrated").Invoke(null, null));
            // A snapshot of the security tables, compared after MigrateSecurity to show that it
            // changed nothing.
            string before = SecurityRecords();
            converterType.GetMethod("MigrateSecurity").Invoke(converter, null);
            Assert.Equal(before, SecurityRecords());
        }

        /// <summary>The users, roles and password policy of the store, as text.</summary>
        private static string SecurityRecords()
        {
            DataAccessor accessor = new DataAccessor((IConnectionInfo)SecurityServicesStore.Session.GetObject("SystemConnection"));
            // Every row of the user, role and policy tables, with fields joined by a bar and rows
            // by a newline.
            return string.Join("\n", new[] { "QXM_MASTER_SECURITYUSER", "QXM_MASTER_SECURITYROLE", "QXM_MASTER_AUTHENTICATION_POLICY" }
                .SelectMany(table => accessor.GetDataTable("SELECT * FROM \"" + table + "\"", new WorkingSet()).Rows.Cast<DataRow>())
                .Select(row => string.Join("|", row.ItemArray)));
        }

        /// <summary>
        /// Counts Security task log entries whose message equals the text exactly and whose
        /// creation time is at or after since. Both values are passed as bound parameters through
        /// the working set.
        /// </summary>
        private static int LogEntries(string message, DateTime since)
        {
            WorkingSet values = new WorkingSet();
            values.SetValue("@Message", message);
            values.SetValue("@Since", since);
            DataTable entries = new DataAccessor((IConnectionInfo)SecurityServicesStore.Session.GetObject("SystemConnection")).GetDataTable(
                "SELECT * FROM \"Log\" WHERE \"Message\" = [!String:@Message] AND \"CreatedOn\" >= [!DateTime:@Since] AND \"Task\" = 'Security'", values);
            return entries.Rows.Count;
        }
    }
}
