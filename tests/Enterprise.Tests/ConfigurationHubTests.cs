/*
 * Tests the configuration hub. The first test builds a shared configuration folder with a task
 * list and a status file, and points the hub there through the SAGE_SHARED_CONFIG environment
 * variable. It opens the hub form, reads the task grid, runs one task and checks that the new
 * state reaches both the status file and the grid. The second test runs the hub executable twice
 * as a separate process, once with /INSTALLROOT and once without, and checks the success value it
 * keeps in a local-machine value set. CompletingHubTask is the task class that both task lists
 * load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sage.Configuration;
using Sage.Constants;
using Sage.HubService;
using Sage.Windows.Forms.Controls.HubControl;
using Xunit;

namespace Enterprise.Tests
{
    // Apart from the other tests: it sets the shared configuration folder for the whole process.
    [Collection("RunsAlone")]
    public class ConfigurationHubTests
    {
        [Fact]
        public void ListsTheTasksToDoAndStoresTheStateATaskRunReports()
        {
            // Each test writes its task list and status file under CRE/ConfigurationWizard in a
            // folder of its own.
            string sharedConfig = Suite.TempFolder();
            string hubFolder = Path.Combine(sharedConfig, "CRE", "ConfigurationWizard");
            Directory.CreateDirectory(hubFolder);
            File.WriteAllText(Path.Combine(hubFolder, "ConfigurationHubTasks.xml"),
                "<HubTasks><Task Id='Upgrade' Title='Upgrade the files' Assembly='Enterprise.Tests' Class='Enterprise.Tests.CompletingHubTask' />" +
                "<Task Id='Done' Title='Done before' Assembly='Enterprise.Tests' Class='Enterprise.Tests.CompletingHubTask' /></HubTasks>");
            // Only Done has a stored state; Upgrade has none, and the grid shows it as Incomplete.
            File.WriteAllText(Path.Combine(hubFolder, "ConfigurationHubStatus.xml"), "<HubTasksStatus><Task Id='Done' State='Complete' /></HubTasksStatus>");
            Environment.SetEnvironmentVariable("SAGE_SHARED_CONFIG", sharedConfig);
            try
            {
                using (ConfigurationHubForm form = new ConfigurationHubForm(false))
                {
                    Hub hub = form.Controls.OfType<Hub>().Single();
                    DataGridView grid = hub.Controls.OfType<DataGridView>().Single();
                    Assert.Equal(new[] { "Upgrade the files|Incomplete", "Done before|Complete" },
                        grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value + "|" + row.Cells[1].Value));
                    // One incomplete task is enough for the form to report that not all tasks are
                    // done.
                    Assert.False(form.CheckAllTaskStatus());

                    // Invoking Upgrade runs CompletingHubTask, which reports itself complete
                    // before the base invoke.
                    Assert.True(hub.InvokeTask("Upgrade"));

                    Assert.Contains("<Task Id=\"Upgrade\" State=\"Complete\" />", File.ReadAllText(Path.Combine(hubFolder, "ConfigurationHubStatus.xml")));
                    Assert.Equal("Complete", grid.Rows[0].Cells[1].Value);
                    Assert.True(form.CheckAllTaskStatus());
                }
            }
            finally
            {
                // Clearing the variable keeps other tests from using this test's folder.
                Environment.SetEnvironmentVariable("SAGE_SHARED_CONFIG", null);
            }
        }

        [Fact]
        public void InstallRootSkipsTheHubAfterASuccessfulRunAndARunStoresItsOutcome()
        {
            string sharedConfig = Suite.TempFolder();
            string hubFolder = Path.Combine(sharedConfig, "CRE", "ConfigurationWizard");
            Directory.CreateDirectory(hubFolder);
            // a task the program can't load: the hub can't be set up, so the run is not successful
            File.WriteAllText(Path.Combine(hubFolder, "ConfigurationHubTasks.xml"), "<HubTasks><Task Id='T' Title='T' Assembly='NoSuchAssembly' Class='NoSuchTask' /></HubTasks>");
            // The child processes get the shared folder and an event log redirected to a file
            // under it, both through their environment.
            var env = new Dictionary<string, string> { { "SAGE_SHARED_CONFIG", sharedConfig }, { "MONO_EVENTLOG_TYPE", "local:" + Path.Combine(sharedConfig, "log") } };
            IKeyedValues status = DataRegistry.CreateKeyedValueSet(DataScope.LocalMachine, @"CRE\ConfigurationWizard", "TerminalServerStatus");
            try
            {
                // A stored success makes a run with /INSTALLROOT skip the hub, and that run leaves
                // the value as it found it.
                status.SetValue("Settings", "IsSuccessful", bool.TrueString);
                Assert.Equal(0, Suite.Run(Suite.Bin("Sage.Application.ConfigurationHub.exe"), "/INSTALLROOT", env));
                Assert.Equal(bool.TrueString, status.GetValue("Settings", "IsSuccessful"));

                // A run without the switch tries to set up the hub, fails to load the task, exits
                // 0 and stores False.
                Assert.Equal(0, Suite.Run(Suite.Bin("Sage.Application.ConfigurationHub.exe"), string.Empty, env));
                Assert.Equal(bool.FalseString, status.GetValue("Settings", "IsSuccessful"));
            }
            finally
            {
                // The value set lives at machine scope, so it is removed even when an assert
                // fails.
                DataRegistry.RemoveKeyedValueSet(DataScope.LocalMachine, @"CRE\ConfigurationWizard", "TerminalServerStatus");
            }
        }
    }

    /// <summary>
    /// A hub task of the tests: reports itself complete when run.
    /// </summary>
    public class CompletingHubTask : WizardTasksBase
    {
        /// <summary>
        /// Raises the update event with this task's own ID and the Complete state, which the hub
        /// turns into its grid and status file, then returns whatever the base invoke returns.
        /// </summary>
        protected override bool OnInvokeTask()
        {
            FireUpdateTasksStatus(this, new TaskStatusEventArgs(TaskProperties.TaskId, HubTaskState.Complete));
            return base.OnInvokeTask();
        }
    }
}
