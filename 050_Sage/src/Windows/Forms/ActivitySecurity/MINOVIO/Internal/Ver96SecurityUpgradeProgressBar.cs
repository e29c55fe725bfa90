/*
 * Shows a small modal dialog while the 9.6.0 security upgrade runs five tasks. Two of the tasks
 * define new activities (PJ Move Jobs and GL New to New). The other three carry only an
 * UpgradeTaskId. On Load the form builds the list, sizes the bar, starts SecureTasks on a
 * Ver96UpgradeSecurityThread, and polls it with a one-second timer. Task events advance the bar
 * and set a failure flag. When the thread stops, the dialog closes with OK whatever happened, and
 * the caller reads FailureOccurred to learn the outcome.
 */
namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
    using System.Timers;
    using System.Threading;

	/// <summary>
    /// A progress bar that displays the securing security during the 9.6.0 upgrade deal
	/// </summary>
	public class Ver96SecurityUpgradeProgressBar : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.ProgressBar progressBar;

        /// <summary>
        /// Set to true when an error occurs in the upgrade
        /// </summary>
        private bool _failureOccurred;
        /// <summary>
		/// List of <see cref="SecurableTask" />.
		/// </summary>
		private SecurableTaskList _secTaskList;
        /// <summary>
        /// Thread used to do the upgrade
        /// </summary>
        private Ver96UpgradeSecurityThread _upgradeThread;
        /// <summary>
        /// Timer used to check on the thread.
        /// </summary>
        private System.Timers.Timer _timer;

        /// <summary>
        /// Overridden for clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when one exists and disposal is explicit, then
            // lets the Form release its child controls.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent

        /// <summary>
        /// Initialize the layout of the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.statusLabel = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // statusLabel
            // 
            this.statusLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.statusLabel.Location = new System.Drawing.Point(6, 6);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(307, 13);
            this.statusLabel.TabIndex = 1;
            this.statusLabel.Text = "Upgrading";
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Location = new System.Drawing.Point(6, 24);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(307, 23);
            this.progressBar.TabIndex = 0;
            // 
            // Ver96SecurityUpgradeProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 53);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.statusLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Ver96SecurityUpgradeProgressBar";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = "Upgrading Security to 9.6.0";
            this.Load += new System.EventHandler(this.Ver96SecurityUpgradeProgressBar_Load);
            this.ResumeLayout(false);
        }
		#endregion

        /// <summary>
        /// Contructors
        /// </summary>
        public Ver96SecurityUpgradeProgressBar()
		{
			// InitializeComponent hooks the Load event, so the upgrade begins when the dialog is
			// shown rather than when it is constructed.
			InitializeComponent();
		}

		/// <summary>
		/// True is a failure occurred during conversion
		/// </summary>
		public bool FailureOccurred
		{
			get 
			{
				return _failureOccurred;
			}
		}

        /// <summary>
        /// Handle the Load event
        /// </summary>
        private void Ver96SecurityUpgradeProgressBar_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Built only on the first Load. The list is filled in this order: two tasks with
                // UpgradeTaskId 0, then tasks with ids 2, 1 and 3.
                if (_secTaskList == null)
                {
                    _secTaskList = new SecurableTaskList();
                    _secTaskList.AddTask(CreatePJMoveJobsTask());
                    _secTaskList.AddTask(CreateGLMoveNewToNewTask());
                    _secTaskList.AddTask(RemoveFSSettingsTask());
                    _secTaskList.AddTask(UpdatePJFinalizeFieldReports());
                    _secTaskList.AddTask(UpdateLogTypeFilter());
                }
                // The maximum is five tasks times SecurableTask.NumberOfSteps. Only the two id-0
                // tasks get this form's handlers, so only their ProgressUpdate events move the
                // bar.
                progressBar.Maximum = _secTaskList.NumberOfTasks * SecurableTask.NumberOfSteps;
                // _upgradeThread is assigned before any timer exists, so OnTimeElapsed always has
                // a thread to query.
                _upgradeThread = new Ver96UpgradeSecurityThread(_secTaskList);
                _upgradeThread.Invoke();

                // Discards a timer left from an earlier Load so that only one timer polls the
                // thread.
                if (_timer != null)
                {
                    _timer.Dispose();
                    _timer = null;
                }
                _timer = new System.Timers.Timer(1000);
                _timer.Elapsed += new ElapsedEventHandler(OnTimeElapsed);
                // Elapsed is raised on the form's thread, which lets OnTimeElapsed set
                // DialogResult and call Close directly.
                _timer.SynchronizingObject = this;
                _timer.Enabled = true;
            }
            catch (Exception ex)
            {
                // Logs the exception type and message, then rethrows the same exception with its
                // original stack.
                Sage.Diagnostics.ErrorTrace.WriteLine(this, "A {0} occurred while upgrading security to 9.6.0. {1}", ex.GetType().ToString(), ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Create the task to update the activity security for the Log Type Filter change
        /// </summary>
        private SecurableTask UpdateLogTypeFilter()
        {
            // Only UpgradeTaskId 3 is set. Unlike the id-0 tasks, this one gets no activity fields
            // and no progress or failure handlers from this form.
            SecurableTask aTask = new SecurableTask();
            aTask.UpgradeTaskId = 3;
            return aTask;
        }

        /// <summary>
        /// Create the task to remove FS Settings
        /// </summary>
        private SecurableTask RemoveFSSettingsTask()
        {
            // Only UpgradeTaskId 2 is set, with no activity fields or handlers.
            SecurableTask aTask = new SecurableTask();
            aTask.UpgradeTaskId = 2;
            return aTask;
        }

        /// <summary>
        /// Create the task to update PJ Finalize Field Reports
        /// </summary>
        private SecurableTask UpdatePJFinalizeFieldReports()
        {
            // Only UpgradeTaskId 1 is set, with no activity fields or handlers.
            SecurableTask aTask = new SecurableTask();
            aTask.UpgradeTaskId = 1;
            return aTask;
        }

        #region Create Secure Task


        /// <summary>
        /// Describes new PJ activity 7010 under the "Project Management Tools" category. The
        /// activity and the new category share one display name. Progress and failure are wired to
        /// this form.
        /// </summary>
        private SecurableTask CreatePJMoveJobsTask()
        {
            SecurableTask aTask = new SecurableTask();
            aTask.UpgradeTaskId = 0;  // The action to perform that is defined in the creation of the SecurableTask
            aTask.ApplicationAbbreviation = "PJ"; 

            // Parameters for defining the new activity.
            aTask.NewTaskID = "7010";
            aTask.NewActivityName = "PJ > Move Jobs"; // LS1.Move Jobs
            aTask.NewActivityDisplayName = "Move [16IP]";
            aTask.NewActivityDescription = "PJ > Move Jobs"; //PJ > Move Jobs
            aTask.ApplicationActivityCategoryName = "Project Management Application";
            aTask.NewActivityCategoryName = "Project Management Move Jobs";            
            aTask.NewActivityCategoryDisplayName = "Move [16IP]";
            aTask.NewActivityCategoryDescription = "Project Management Move Jobs";
            aTask.NewActivityCategoryRelativeOrdering = 1;
            aTask.ParentActivityCategoryName = "Project Management Tools";

            // Events
            aTask.ProgressUpdate += new EventHandler<System.EventArgs>(OnProgressUpdate);
            // Without these two subscriptions this task could neither move the bar nor set the
            // failure flag.
            aTask.FailureOccurred += new EventHandler<System.EventArgs>(OnFailureOccurred);
            return aTask;
        }

        /// <summary>
        /// Describes new GL activity 7008 under the "General Ledger Move Transactions" category.
        /// Its name and description spell out the full menu path, and its events are wired to this
        /// form.
        /// </summary>
        private SecurableTask CreateGLMoveNewToNewTask()
        {
            SecurableTask aTask = new SecurableTask();
            aTask.UpgradeTaskId = 0;  // The action to perform that is defined in the creation of the SecurableTask
            aTask.ApplicationAbbreviation = "GL";

            // Parameters for defining the new activity.
            aTask.NewTaskID = "7008";
            aTask.NewActivityName = "GL > Move Transactions > New to New";
            aTask.NewActivityDisplayName = "New to New";
            aTask.NewActivityDescription = "GL > Move Transactions > New to New";
            aTask.ApplicationActivityCategoryName = "General Ledger Application";
            aTask.NewActivityCategoryName = "General Ledger New to New";
            aTask.NewActivityCategoryDisplayName = "New to New";
            aTask.NewActivityCategoryDescription = "General Ledger New to New";
            aTask.NewActivityCategoryRelativeOrdering = 1;
            aTask.ParentActivityCategoryName = "General Ledger Move Transactions";

            // Events
            aTask.ProgressUpdate += new EventHandler<System.EventArgs>(OnProgressUpdate);
            // Wires the GL task's failure event the same way as the PJ task's, so either task can
            // set the shared failure flag.
            aTask.FailureOccurred += new EventHandler<System.EventArgs>(OnFailureOccurred);
            return aTask;
        }
        #endregion

        #region Events

        /// <summary>
        /// Handle the timer elapsed event
        /// </summary>
        private void OnTimeElapsed(object sender, ElapsedEventArgs e)
        {
            // Polled once a second. Nothing happens while the worker is still running, so the
            // dialog stays open until every task has finished.
            if (!_upgradeThread.ThreadRunning())
            {
                if (_timer != null)
                {
                    // Stops and releases the timer before closing, so no later tick can reach a
                    // closed form.
                    _timer.Enabled = false;
                    _timer.Dispose();
                    _timer = null;
                }
                // OK is returned even after a failure, and FailureOccurred tells the hub task
                // whether to report Error or Complete.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Handle the task progress update event
        /// </summary>
        private void OnProgressUpdate(Object sender, System.EventArgs e)
        {
            // Bump the progress bar on the thread that owns it
            if (progressBar.InvokeRequired)
            {
                progressBar.BeginInvoke(new EventHandler<System.EventArgs>(OnProgressUpdate), sender, e);
                return;
            }
            progressBar.Increment(1);
        }

        /// <summary>
        /// Handle the task error event
        /// </summary>
        private void OnFailureOccurred(Object sender, System.EventArgs e)
        {
            // The flag is only ever set and never reset, so any single failing task marks the
            // whole run as failed.
            _failureOccurred = true;
        }
        #endregion
    }
}
