using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sage.Business.Security;
using Sage.HubService;
using Sage.Windows.Forms.Controls.HubControl;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 050's security tasks in the configuration manager's hub, listed from the shipped task list
    /// on the machine named as the SQL server.
    /// </summary>
    public class SecurityHubTasksTests : IDisposable
    {
        private const string Administrator = "Application Administrator";
        private readonly string m_hubFolder;
        private readonly string m_reports = Suite.TempFolder();

        public SecurityHubTasksTests()
        {
            string sharedConfig = Suite.TempFolder();
            m_hubFolder = Path.Combine(sharedConfig, "CRE", "ConfigurationWizard");
            Directory.CreateDirectory(m_hubFolder);
            File.Copy(Suite.Bin(Path.Combine("config", "CRE", "ConfigurationWizard", "ConfigurationHubTasks.xml")), Path.Combine(m_hubFolder, "ConfigurationHubTasks.xml"));
            Environment.SetEnvironmentVariable("SAGE_SHARED_CONFIG", sharedConfig);
            Environment.SetEnvironmentVariable("SAGE_SQL_SERVER_LOCATION", Environment.MachineName);
            Environment.SetEnvironmentVariable("TSPATH_ACCOUNTING_REPORTS", m_reports);
            SecurityServicesStore.SignInAsAdmin();
            RoleServices roles = new RoleServices();
            roles.SessionInfo = SecurityServicesStore.Session;
            if (string.IsNullOrEmpty(RoleClass.GetIdFromName(roles.EntityService, Administrator)))
            {
                SecurityServicesStore.NewRole(Administrator);
            }
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SAGE_SHARED_CONFIG", null);
            Environment.SetEnvironmentVariable("SAGE_SQL_SERVER_LOCATION", null);
            Environment.SetEnvironmentVariable("TSPATH_ACCOUNTING_REPORTS", null);
        }

        [Fact]
        public void TheSecurityUpdateSecuresTheTasksAndReportsAndLeavesTheHub()
        {
            Directory.CreateDirectory(Path.Combine(m_reports, "AP"));
            File.WriteAllText(Path.Combine(m_reports, "AP", "Checks.rpt"), "report");
            File.WriteAllText(Path.Combine(m_reports, "AP", "Reports.mnu"), "menu");
            File.WriteAllText(Path.Combine(m_reports, "AP", "jdoe.mnu"), "menu");

            using (ConfigurationHubForm form = new ConfigurationHubForm(false))
            {
                Hub hub = form.Controls.OfType<Hub>().Single();
                DataGridView grid = hub.Controls.OfType<DataGridView>().Single();
                Assert.Equal(new[] { "Upgrade the security files|Incomplete", "Upgrade security for version 9.6|Incomplete",
                    "Upgrade security for version 9.6 Update 5|Incomplete", "Update security|Incomplete" },
                    grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value + "|" + row.Cells[1].Value));

                Assert.True(hub.InvokeTask("SecurityUpdate"));

                Assert.Contains("<Task Id=\"SecurityUpdate\" State=\"Undisplayable\" />", File.ReadAllText(Path.Combine(m_hubFolder, "ConfigurationHubStatus.xml")));
                Assert.DoesNotContain("Update security", grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[0].Value));
            }
            ActivityServices activity = new ActivityServices();
            activity.SessionInfo = SecurityServicesStore.Session;
            activity.GetActivityByTask(3010, "JC");
            Assert.True(activity.ActivityRolesRelations.AssociationExistsByName(Administrator));
            activity.GetActivityByName(@"Reports > AP\Checks.rpt");
            Assert.True(activity.ActivityRolesRelations.AssociationExistsByName(Administrator));
            Assert.False(File.Exists(Path.Combine(m_reports, "AP", "jdoe.mnu")));
            Assert.True(File.Exists(Path.Combine(m_reports, "AP", "Reports.mnu")));
        }

        [Fact]
        public void AnUpgradeThatFailsStaysOnTheHubAsError()
        {
            // the 9.6 Update 5 activity goes into the PJ application's categories, which this store lacks
            using (ConfigurationHubForm form = new ConfigurationHubForm(false))
            {
                Hub hub = form.Controls.OfType<Hub>().Single();
                DataGridView grid = hub.Controls.OfType<DataGridView>().Single();

                hub.InvokeTask("SecurityUpgrade961");

                Assert.Contains("<Task Id=\"SecurityUpgrade961\" State=\"Error\" />", File.ReadAllText(Path.Combine(m_hubFolder, "ConfigurationHubStatus.xml")));
                Assert.Equal("Error", grid.Rows.Cast<DataGridViewRow>().Single(row => (string)row.Cells[0].Value == "Upgrade security for version 9.6 Update 5").Cells[1].Value);
                Assert.False(form.CheckAllTaskStatus());
            }
        }
    }
}
