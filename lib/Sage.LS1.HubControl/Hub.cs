using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Sage.AOF;
using Sage.Constants;
using Sage.Windows.Forms.CRE.Controls;

namespace Sage.Windows.Forms.Controls.HubControl
{
    /// <summary>
    /// The hub of configuration tasks: lists the tasks of the hub's configuration file that are
    /// still to be done and that ask to be shown, with their state, runs a task when its Run
    /// button is clicked, and keeps each state the tasks report in the status store.
    /// </summary>
    /// <remarks>
    /// The configuration file holds <c>&lt;HubTasks&gt;&lt;Task Id="" Title="" Assembly="" Class=""
    /// ConfigFile="" Installation="true|false" /&gt;…&lt;/HubTasks&gt;</c>; the status store
    /// <c>&lt;HubTasksStatus&gt;&lt;Task Id="" State="" /&gt;…&lt;/HubTasksStatus&gt;</c>.
    /// </remarks>
    public class Hub : UserControl
    {
        /// <summary>What <see cref="SetupHub"/> found.</summary>
        public enum HubReadyType
        {
            /// <summary>Some tasks are still to be done.</summary>
            ConfigurationRequired,
            /// <summary>Every task is done.</summary>
            ConfigurationisUptoDate,
            /// <summary>The configuration or the status store could not be read.</summary>
            ConfigurationStatusLoadingError
        }

        private readonly Label m_instructions = new Label();
        private readonly DataGridView m_grid = new DataGridView();
        private readonly List<HubEntry> m_entries = new List<HubEntry>();
        private readonly Dictionary<string, HubTaskState> m_storedStates = new Dictionary<string, HubTaskState>();
        private string m_statusStore;

        public Hub()
        {
            m_instructions.Dock = DockStyle.Top;
            m_instructions.Height = 40;
            m_instructions.Padding = new Padding(6);
            m_grid.Dock = DockStyle.Fill;
            m_grid.AllowUserToAddRows = false;
            m_grid.AllowUserToDeleteRows = false;
            m_grid.ReadOnly = true;
            m_grid.RowHeadersVisible = false;
            m_grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            m_grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Task", HeaderText = "Task", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            m_grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Status", HeaderText = "Status", Width = 110 });
            m_grid.Columns.Add(new DataGridViewButtonColumn { Name = "Run", HeaderText = string.Empty, Text = "Run", UseColumnTextForButtonValue = true, Width = 70 });
            m_grid.CellContentClick += Grid_CellContentClick;
            Controls.Add(m_grid);
            Controls.Add(m_instructions);
        }

        /// <summary>Asks the host for the configuration file, status store and launcher.</summary>
        public event EventHandler<HubInitializationEventArgs> InitializationInformationRequested;

        /// <summary>Asks the host for the instructions shown above the tasks.</summary>
        public event EventHandler<HubInstructionsEventArgs> OnUpdateInstructions;

        /// <summary>Asks the host for the working set of a task it creates.</summary>
        public event EventHandler<WorkingSetEventArgs> TaskRequestedWorkingSet;

        /// <summary>Installation tasks are left off the list (the hub runs for estimating).</summary>
        public bool HideInstallationTasks { get; set; }

        /// <summary>
        /// True when no task on the list is still to be done.
        /// </summary>
        public bool AllTasksDone
        {
            get { return m_entries.All(entry => IsDone(entry.State)); }
        }

        /// <summary>
        /// Reads the task list and the tasks' stored states, asks each task that is still to be done
        /// whether it is to be shown, and lists them.
        /// </summary>
        public HubReadyType SetupHub()
        {
            HubInitializationEventArgs initialization = new HubInitializationEventArgs();
            EventHandler<HubInitializationEventArgs> initializationHandler = InitializationInformationRequested;
            if (initializationHandler != null)
            {
                initializationHandler(this, initialization);
            }
            m_statusStore = initialization.HubTasksStatusStore;
            CheckListTaskLauncher launcher = initialization.CheckListTaskLauncherReference ?? new CheckListTaskLauncher();

            m_storedStates.Clear();
            if (File.Exists(m_statusStore))
            {
                foreach (XElement stored in XDocument.Load(m_statusStore).Root.Elements("Task"))
                {
                    m_storedStates[(string)stored.Attribute("Id")] = (HubTaskState)Enum.Parse(typeof(HubTaskState), (string)stored.Attribute("State"));
                }
            }

            DisposeTasks();
            m_entries.Clear();
            foreach (XElement taskElement in XDocument.Load(initialization.HubConfigurationFile).Root.Elements("Task"))
            {
                TaskProperties properties = new TaskProperties
                {
                    TaskId = (string)taskElement.Attribute("Id"),
                    Title = (string)taskElement.Attribute("Title"),
                    AssemblyName = (string)taskElement.Attribute("Assembly"),
                    ClassName = (string)taskElement.Attribute("Class"),
                    TaskConfigFile = (string)taskElement.Attribute("ConfigFile") ?? string.Empty,
                    IsInstallationTask = (bool?)taskElement.Attribute("Installation") ?? false
                };
                if (initialization.StringFormatterReference != null)
                {
                    properties.Title = initialization.StringFormatterReference.ReplaceDescriptions(properties.Title);
                }
                HubTaskState state;
                if (!m_storedStates.TryGetValue(properties.TaskId, out state))
                {
                    state = HubTaskState.Incomplete;
                }
                if ((HideInstallationTasks && properties.IsInstallationTask) || state == HubTaskState.Undisplayable)
                {
                    continue;
                }
                WizardTasksBase task = null;
                if (!IsDone(state))
                {
                    task = launcher.CreateTask(properties);
                    EventHandler<WorkingSetEventArgs> workingSetHandler = TaskRequestedWorkingSet;
                    if (workingSetHandler != null)
                    {
                        WorkingSetEventArgs workingSet = new WorkingSetEventArgs();
                        workingSetHandler(this, workingSet);
                        task.WorkingSet = workingSet.WorkingSetReference;
                    }
                    if (!task.DisplayTask())
                    {
                        task.Dispose();
                        continue;
                    }
                    task.UpdateTasksStatus += Task_UpdateTasksStatus;
                }
                m_entries.Add(new HubEntry { Properties = properties, Task = task, State = state });
            }

            HubInstructionsEventArgs instructions = new HubInstructionsEventArgs();
            EventHandler<HubInstructionsEventArgs> instructionsHandler = OnUpdateInstructions;
            if (instructionsHandler != null)
            {
                instructionsHandler(this, instructions);
            }
            m_instructions.Text = instructions.Instruction;

            ShowEntries();
            return AllTasksDone ? HubReadyType.ConfigurationisUptoDate : HubReadyType.ConfigurationRequired;
        }

        /// <summary>
        /// Runs the task of the list with that id, unless it is done; false when it did not run
        /// or failed.
        /// </summary>
        public bool InvokeTask(string taskId)
        {
            HubEntry entry = m_entries.FirstOrDefault(candidate => candidate.Properties.TaskId == taskId);
            if (entry == null || IsDone(entry.State))
            {
                return false;
            }
            return entry.Task.InvokeTask();
        }

        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && m_grid.Columns[e.ColumnIndex].Name == "Run")
            {
                InvokeTask((string)m_grid.Rows[e.RowIndex].Tag);
            }
        }

        private void Task_UpdateTasksStatus(object sender, TaskStatusEventArgs e)
        {
            HubEntry entry = m_entries.FirstOrDefault(candidate => candidate.Properties.TaskId == e.TaskId);
            if (entry == null)
            {
                return;
            }
            entry.State = e.TaskState;
            m_storedStates[e.TaskId] = e.TaskState;
            SaveStates();
            ShowEntries();
        }

        private void SaveStates()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(m_statusStore)));
            new XDocument(new XElement("HubTasksStatus",
                m_storedStates.Select(stored => new XElement("Task", new XAttribute("Id", stored.Key), new XAttribute("State", stored.Value)))))
                .Save(m_statusStore);
        }

        private void ShowEntries()
        {
            m_grid.Rows.Clear();
            foreach (HubEntry entry in m_entries.Where(candidate => candidate.State != HubTaskState.Undisplayable))
            {
                int index = m_grid.Rows.Add(entry.Properties.Title, entry.State.ToString());
                m_grid.Rows[index].Tag = entry.Properties.TaskId;
            }
        }

        private void DisposeTasks()
        {
            foreach (HubEntry entry in m_entries.Where(candidate => candidate.Task != null))
            {
                entry.Task.UpdateTasksStatus -= Task_UpdateTasksStatus;
                entry.Task.Dispose();
            }
        }

        private static bool IsDone(HubTaskState state)
        {
            return state == HubTaskState.Complete || state == HubTaskState.Completed || state == HubTaskState.Undisplayable;
        }

        protected override void Dispose(bool disposing)
        {
            // The tasks' states stay, so the host can still ask whether all are done.
            if (disposing)
            {
                DisposeTasks();
            }
            base.Dispose(disposing);
        }

        private class HubEntry
        {
            public TaskProperties Properties { get; set; }

            public WizardTasksBase Task { get; set; }

            public HubTaskState State { get; set; }
        }
    }
}
