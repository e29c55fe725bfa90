/*
 * Tests drive the configuration hub form against a temporary shared configuration folder and check
 * that security tasks run from the hub record their state in the status file beside the copied
 * task list. They also check that the tasks change activities, categories and report files in the
 * security store. The constructor copies the task list and data configuration into a fresh folder,
 * points three environment variables at it, signs in as administrator and makes sure the
 * administrator role exists; Dispose only clears the variables. The first test snapshots every
 * activity's disabled flag before the update and restores the store from it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.Security;
using Sage.Data.AOF;
using Sage.HubService;
using Sage.Windows.Forms.Controls.HubControl;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 050's security tasks in the configuration manager's hub, listed from the shipped task list
    /// on the machine named as the SQL server.
    /// </summary>
    // Apart from the other tests: it sets the shared configuration folder for the whole process.
    [Collection("RunsAlone")]
    public class SecurityHubTasksTests : IDisposable
    {
        /// <summary>
        /// Role that the constructor makes sure exists, and that each test expects the tasks to
        /// associate with the activities and categories they secure.
        /// </summary>
        private const string Administrator = "Application Administrator";
        /// <summary>
        /// The hub writes ConfigurationHubStatus.xml into this folder beside the copied task list,
        /// and the tests read task states back from it.
        /// </summary>
        private readonly string m_hubFolder;
        /// <summary>
        /// Reports root handed to the code under test through TSPATH_ACCOUNTING_REPORTS; the first
        /// test fills its AP subfolder.
        /// </summary>
        private readonly string m_reports = Suite.TempFolder();

        public SecurityHubTasksTests()
        {
            string sharedConfig = Suite.TempFolder();
            // The hub's files sit at CRE\ConfigurationWizard under the shared folder, so both the
            // copied task list and the status file the hub writes end up in m_hubFolder.
            m_hubFolder = Path.Combine(sharedConfig, "CRE", "ConfigurationWizard");
            Directory.CreateDirectory(m_hubFolder);
            File.Copy(Suite.Bin(Path.Combine("config", "CRE", "ConfigurationWizard", "ConfigurationHubTasks.xml")), Path.Combine(m_hubFolder, "ConfigurationHubTasks.xml"));
            File.Copy(Suite.Bin(Path.Combine("config", "Sage.Data.AOF.config")), Path.Combine(sharedConfig, "Sage.Data.AOF.config"));
            // These variables are process-wide and must be set before a test creates a
            // ConfigurationHubForm.
            Environment.SetEnvironmentVariable("SAGE_SHARED_CONFIG", sharedConfig);
            Environment.SetEnvironmentVariable("SAGE_SQL_SERVER_LOCATION", Environment.MachineName);
            Environment.SetEnvironmentVariable("TSPATH_ACCOUNTING_REPORTS", m_reports);
            SecurityServicesStore.SignInAsAdmin();
            RoleServices roles = new RoleServices();
            roles.SessionInfo = SecurityServicesStore.Session;
            // The role is created only when its id lookup comes back null or empty, so building
            // this class once per test adds no duplicate roles to the shared store.
            if (string.IsNullOrEmpty(RoleClass.GetIdFromName(roles.EntityService, Administrator)))
            {
                SecurityServicesStore.NewRole(Administrator);
            }
        }

        /// <summary>
        /// Only the variables are cleared; the temporary folders and any changes made to the store
        /// stay.
        /// </summary>
        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SAGE_SHARED_CONFIG", null);
            Environment.SetEnvironmentVariable("SAGE_SQL_SERVER_LOCATION", null);
            Environment.SetEnvironmentVariable("TSPATH_ACCOUNTING_REPORTS", null);
        }

        [Fact]
        public void TheSecurityUpdateSecuresTheTasksAndReportsAndLeavesTheHub()
        {
            // A report and two menus: afterwards the report must have an activity tied to the
            // administrator, Reports.mnu must remain and jdoe.mnu must be gone, as SecurityUpdate
            // asserts.
            Directory.CreateDirectory(Path.Combine(m_reports, "AP"));
            File.WriteAllText(Path.Combine(m_reports, "AP", "Checks.rpt"), "report");
            File.WriteAllText(Path.Combine(m_reports, "AP", "Reports.mnu"), "menu");
            File.WriteAllText(Path.Combine(m_reports, "AP", "jdoe.mnu"), "menu");

            // Snapshot of activity name to Disabled flag, taken before anything runs.
            Dictionary<string, bool> before = Activities();
            try
            {
                SecurityUpdate();
            }
            finally
            {
                // the other tests' tasks keep their own activities, enabled as they were
                ActivityServices services = new ActivityServices();
                services.SessionInfo = SecurityServicesStore.Session;
                StringCollection enable = new StringCollection();
                StringCollection disable = new StringCollection();
                foreach (KeyValuePair<string, bool> activity in Activities())
                {
                    bool disabled;
                    // An activity missing from the snapshot was made by the update, so it is
                    // loaded by name and deleted.
                    if (!before.TryGetValue(activity.Key, out disabled))
                    {
                        services.GetActivityByName(activity.Key);
                        services.DeleteActivity();
                    }
                    else if (disabled != activity.Value)
                    {
                        (disabled ? disable : enable).Add(activity.Key);
                    }
                }
                // Each list is passed with the Disabled value its activities had in the snapshot:
                // false for the enable list, true for the disable list.
                services.BatchEnableDisableActivities(enable, false);
                services.BatchEnableDisableActivities(disable, true);
            }
        }

        private void SecurityUpdate()
        {
            using (ConfigurationHubForm form = new ConfigurationHubForm(false))
            {
                // Single throws unless the form holds exactly one Hub and the hub exactly one
                // grid.
                Hub hub = form.Controls.OfType<Hub>().Single();
                DataGridView grid = hub.Controls.OfType<DataGridView>().Single();
                // Before any task runs in this fresh folder, the grid lists the four tasks as
                // "name|state", in order and each Incomplete.
                Assert.Equal(new[] { "Upgrade the security files|Incomplete", "Upgrade security for version 9.6|Incomplete",
                    "Upgrade security for version 9.6 Update 5|Incomplete", "Update security|Incomplete" },
                    grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value + "|" + row.Cells[1].Value));

                // Taken before the task runs so that Failures can gather the log errors written
                // during the run, for the failure message only.
                DateTime started = DateTime.Now;
                Assert.True(hub.InvokeTask("SecurityUpdate"));

                string status = File.ReadAllText(Path.Combine(m_hubFolder, "ConfigurationHubStatus.xml"));
                // Success shows in the status file as the Undisplayable state; on failure the
                // message carries the file's text and the logged errors.
                Assert.True(status.Contains("<Task Id=\"SecurityUpdate\" State=\"Undisplayable\" />"), status + Environment.NewLine + Failures(started));
                Assert.DoesNotContain("Update security", grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[0].Value));
            }
            ActivityServices activity = new ActivityServices();
            activity.SessionInfo = SecurityServicesStore.Session;
            // Task 3010 of JC and the activity named for the AP report must both be associated
            // with the administrator role.
            activity.GetActivityByTask(3010, "JC");
            Assert.True(activity.ActivityRolesRelations.AssociationExistsByName(Administrator));
            activity.GetActivityByName(@"Reports > AP\Checks.rpt");
            Assert.True(activity.ActivityRolesRelations.AssociationExistsByName(Administrator));
            // The update removes the jdoe.mnu menu but keeps Reports.mnu.
            Assert.False(File.Exists(Path.Combine(m_reports, "AP", "jdoe.mnu")));
            Assert.True(File.Exists(Path.Combine(m_reports, "AP", "Reports.mnu")));
        }

        [Fact]
        public void AnUpgradeThatFailsStaysOnTheHubAsErrorAndCompletesOnceTheStoreHasItsCategories()
        {
            // the 9.6 Update 5 activity goes into the PJ application's categories, which the store lacks at first
            using (ConfigurationHubForm form = new ConfigurationHubForm(false))
            {
                Hub hub = form.Controls.OfType<Hub>().Single();
                DataGridView grid = hub.Controls.OfType<DataGridView>().Single();

                // The first run fails because the parent categories do not exist yet.
                hub.InvokeTask("SecurityUpgrade961");

                Assert.Contains("<Task Id=\"SecurityUpgrade961\" State=\"Error\" />", File.ReadAllText(Path.Combine(m_hubFolder, "ConfigurationHubStatus.xml")));
                // The grid row shows Error as well, and CheckAllTaskStatus reports false while
                // that task is in error.
                Assert.Equal("Error", grid.Rows.Cast<DataGridViewRow>().Single(row => (string)row.Cells[0].Value == "Upgrade security for version 9.6 Update 5").Cells[1].Value);
                Assert.False(form.CheckAllTaskStatus());

                // The parent is made first, because its returned id becomes the child's
                // ParentActivityCategoryId.
                string application = NewCategory("Project Management Application", null);
                NewCategory("Project Management Field Reports", application);
                // as the installation makes them: outside this process's security caches
                SecurityServices.ForceCacheRefresh();
                // The same task is run again on the same form once the categories exist, and this
                // time it is recorded as Complete.
                hub.InvokeTask("SecurityUpgrade961");

                Assert.Contains("<Task Id=\"SecurityUpgrade961\" State=\"Complete\" />", File.ReadAllText(Path.Combine(m_hubFolder, "ConfigurationHubStatus.xml")));
            }
            ActivityServices activity = new ActivityServices();
            activity.SessionInfo = SecurityServicesStore.Session;
            // The upgrade made the PJ 3420 activity and placed it in "Project Management Send Time
            // to Payroll", a category this test never creates, and tied both to the administrator.
            activity.GetActivityByTask(3420, "PJ");
            Assert.True(activity.ActivityRolesRelations.AssociationExistsByName(Administrator));
            ActivityCategoryServices category = new ActivityCategoryServices();
            category.SessionInfo = SecurityServicesStore.Session;
            category.GetActivityCategory(ActivityCategoryClass.GetIdFromName(category.EntityService, "Project Management Send Time to Payroll"));
            Assert.True(category.CategoryRolesRelations.AssociationExistsByName(Administrator));
            Assert.True(category.CategoryActivitiesRelations.AssociationExistsById(activity.CachedActivity.ActivityId));
        }

        [Fact]
        public void AnUpgradeTaskKeepsTheActivityThatItsTaskAlreadyHasUnderAnotherName()
        {
            // an earlier release made the task's activity under another name
            ActivityServices activity = new ActivityServices();
            activity.SessionInfo = SecurityServicesStore.Session;
            // The stale activity is made only when the lookup finds none, so it survives from
            // earlier runs in the shared store.
            activity.GetActivityByTask(7999, "ZZ");
            if (activity.CachedActivity == null)
            {
                activity.NewActivity();
                activity.CachedActivity.ActivityName = "Transfer Entries";
                activity.CachedActivity.DisplayName = "Transfer Entries";
                activity.CachedActivity.Description = "ZZ > Transfer Entries";
                // Joins the application abbreviation and task number that GetActivityByTask is
                // called with.
                activity.CachedActivity.AlternateActivityId = "ZZ7999";
                activity.SaveActivity();
            }
            ActivityCategoryServices category = new ActivityCategoryServices();
            category.SessionInfo = SecurityServicesStore.Session;
            // The categories are created only once; the cache refresh lets the security services
            // see them straight away.
            if (string.IsNullOrEmpty(ActivityCategoryClass.GetIdFromName(category.EntityService, "Upgrade Test Application")))
            {
                NewCategory("Upgrade Test Tools", NewCategory("Upgrade Test Application", null));
                SecurityServices.ForceCacheRefresh();
            }

            // the task as the hub's upgrade dialogs make and run it
            Type type = typeof(Sage.Windows.Forms.ActivitySecurity.MINOVIO.TaskActivityDMC).Assembly.GetType("Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal.SecurableTask");
            object task = Activator.CreateInstance(type, true);
            // NewActivityName "Move Entries" differs from the stored "Transfer Entries"; SetValue
            // does no numeric conversion, hence the short cast on the ordering value.
            Dictionary<string, object> values = new Dictionary<string, object> { { "UpgradeTaskId", 0 }, { "ApplicationAbbreviation", "ZZ" },
                { "NewTaskID", "7999" }, { "NewActivityName", "Move Entries" }, { "NewActivityDisplayName", "Move Entries" },
                { "NewActivityDescription", "ZZ > Move Entries" }, { "ApplicationActivityCategoryName", "Upgrade Test Application" },
                { "NewActivityCategoryName", "Upgrade Test Move Entries" }, { "NewActivityCategoryDisplayName", "Move Entries" },
                { "NewActivityCategoryDescription", "Upgrade Test Move Entries" }, { "NewActivityCategoryRelativeOrdering", (short)1 },
                { "ParentActivityCategoryName", "Upgrade Test Tools" } };
            foreach (KeyValuePair<string, object> value in values)
            {
                type.GetProperty(value.Key).SetValue(task, value.Value);
            }
            bool failed = false;
            // SecureIt runs synchronously through Invoke, so failed is already final when it is
            // asserted.
            type.GetEvent("FailureOccurred").AddEventHandler(task, new EventHandler<EventArgs>(delegate { failed = true; }));
            type.GetMethod("SecureIt").Invoke(task, null);

            Assert.False(failed);
            activity.GetActivityByTask(7999, "ZZ");
            Assert.NotNull(activity.CachedActivity);
            // The activity keeps its earlier name instead of being renamed or recreated, and it is
            // still secured to the administrator.
            Assert.Equal("Transfer Entries", activity.CachedActivity.ActivityName);
            Assert.True(activity.ActivityRolesRelations.AssociationExistsByName(Administrator));
        }

        // The error rows the update wrote in the log since it started.
        private static string Failures(DateTime started)
        {
            WorkingSet values = new WorkingSet();
            // Moves the lower bound back one second, so an error logged half a second before
            // started still counts.
            values.SetValue("@Since", started.AddSeconds(-1));
            values.SetValue("@Severity", "Error");
            using (DataAccessor store = new DataAccessor((IConnectionInfo)SecurityServicesStore.Session.GetObject("SystemConnection")))
            {
                // The bracket tokens take typed values from the WorkingSet; the messages come back
                // oldest first, joined one per line.
                return string.Join(Environment.NewLine, store.GetDataTable("SELECT \"Message\" FROM \"Log\" WHERE \"CreatedOn\" >= [!DateTime:@Since]" +
                    " AND \"LogSeverityId\" = [!String:@Severity] ORDER BY \"CreatedOn\"", values).Rows.Cast<DataRow>().Select(row => (string)row[0]));
            }
        }

        /// <summary>
        /// Maps each activity name to its Disabled flag; when two rows share a name, the later
        /// row's flag wins.
        /// </summary>
        private static Dictionary<string, bool> Activities()
        {
            ActivityServices services = new ActivityServices();
            services.SessionInfo = SecurityServicesStore.Session;
            Dictionary<string, bool> activities = new Dictionary<string, bool>();
            foreach (DataRow row in services.GetActivities().Rows)
            {
                ActivityClass activity = new ActivityClass();
                activity.LoadValues(row);
                activities[activity.ActivityName] = activity.Disabled;
            }
            return activities;
        }

        /// <summary>
        /// Saves a displayed category under the given name and parent id and returns the id it
        /// receives on save.
        /// </summary>
        private static string NewCategory(string name, string parentId)
        {
            ActivityCategoryServices category = new ActivityCategoryServices();
            category.SessionInfo = SecurityServicesStore.Session;
            category.NewActivityCategory();
            category.CachedActivityCategory.ActivityCategoryName = name;
            category.CachedActivityCategory.DisplayName = name;
            category.CachedActivityCategory.Displayed = true;
            category.CachedActivityCategory.ParentActivityCategoryId = parentId;
            category.SaveActivityCategory();
            return category.CachedActivityCategory.ActivityCategoryId;
        }
    }
}
