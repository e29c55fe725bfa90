/*
 * Shows the configuration hub in a dialog. The constructor lays out the hub above a Close button.
 * It wires the hub's request events to handlers that supply the task and status file paths, a task
 * launcher, one shared working set and the instruction text. It then calls SetupHub, which raises
 * those events. The saved result of that call decides whether ShowDialog(bool) opens the window
 * and what CheckAllTaskStatus reports.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Configuration;
using Sage.Diagnostics;
using Sage.Windows.Forms.Controls.HubControl;
using Sage.Windows.Forms.CRE.Controls;

namespace Sage.HubService
{
    /// <summary>
    /// The configuration manager's window: the hub of configuration and upgrade tasks listed in
    /// CRE\ConfigurationWizard\ConfigurationHubTasks.xml under the shared configuration folder,
    /// with their states kept in ConfigurationHubStatus.xml beside it.
    /// </summary>
    public class ConfigurationHubForm : Form
    {
        private readonly Hub m_hub = new Hub();
        private readonly Hub.HubReadyType m_hubReady;
        /// <summary>
        /// This single working set, created with the form, is handed to every task the hub creates.
        /// </summary>
        private readonly WorkingSet m_workingSet = new WorkingSet();

        /// <param name="foundEstimating">Run for estimating: installation tasks are left off.</param>
        public ConfigurationHubForm(bool foundEstimating)
        {
            Text = "Configuration Manager";
            Width = 640;
            Height = 420;
            StartPosition = FormStartPosition.CenterScreen;

            Button closeButton = new Button { Text = "Close", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right | AnchorStyles.Top };
            Panel buttonPanel = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            // The position is based on the panel's starting width. The Right and Top anchor then
            // keeps the button at the right edge as the docked panel resizes.
            closeButton.Location = new System.Drawing.Point(buttonPanel.Width - closeButton.Width - 10, 8);
            buttonPanel.Controls.Add(closeButton);
            m_hub.Dock = DockStyle.Fill;
            m_hub.HideInstallationTasks = foundEstimating;
            Controls.Add(m_hub);
            // The panel is added after the hub, so it docks first at the bottom and the filling
            // hub takes the space above it.
            Controls.Add(buttonPanel);
            AcceptButton = closeButton;

            // These handlers must be attached before SetupHub, because SetupHub raises the events
            // while it runs. Without them the hub would have no file paths to load.
            m_hub.InitializationInformationRequested += Hub_InitializationInformationRequested;
            m_hub.OnUpdateInstructions += Hub_OnUpdateInstructions;
            m_hub.TaskRequestedWorkingSet += Hub_TaskRequestedWorkingSet;
            try
            {
                m_hubReady = m_hub.SetupHub();
            }
            catch (Exception exception)
            {
                // Any failure while reading the task list or the status store is logged and
                // recorded as a loading error. The form is still built, but ShowDialog then opens
                // nothing and CheckAllTaskStatus returns false.
                EventLogger.LogException(exception);
                m_hubReady = Hub.HubReadyType.ConfigurationStatusLoadingError;
            }
        }

        private static string ConfigurationFolder
        {
            get { return Path.Combine(Path.Combine(LibraryManager.SharedConfigLocation, "CRE"), "ConfigurationWizard"); }
        }

        private void Hub_InitializationInformationRequested(object sender, HubInitializationEventArgs e)
        {
            e.HubConfigurationFile = Path.Combine(ConfigurationFolder, "ConfigurationHubTasks.xml");
            e.HubTasksStatusStore = Path.Combine(ConfigurationFolder, "ConfigurationHubStatus.xml");
            e.CheckListTaskLauncherReference = new CheckListTaskLauncher();
        }

        private void Hub_TaskRequestedWorkingSet(object sender, WorkingSetEventArgs e)
        {
            e.WorkingSetReference = m_workingSet;
        }

        private void Hub_OnUpdateInstructions(object sender, HubInstructionsEventArgs e)
        {
            e.Instruction = "Run each task below to finish configuring this computer. A task that fails stays on the list to be run again.";
        }

        /// <summary>
        /// Shows the hub when tasks are to be done; a silent install shows nothing.
        /// </summary>
        public DialogResult ShowDialog(bool silent)
        {
            // The window opens only for a hub that was read and still has tasks to do. A silent
            // run, an up-to-date hub or a loading error all return Cancel without showing
            // anything.
            if (silent || m_hubReady != Hub.HubReadyType.ConfigurationRequired)
            {
                return DialogResult.Cancel;
            }
            return ShowDialog();
        }

        /// <summary>
        /// True when the hub was read and every task on it is done.
        /// </summary>
        public bool CheckAllTaskStatus()
        {
            // After a loading error the task list may be empty or only partly read, so
            // AllTasksDone could be true. The first check keeps that case false.
            return m_hubReady != Hub.HubReadyType.ConfigurationStatusLoadingError && m_hub.AllTasksDone;
        }
    }
}
