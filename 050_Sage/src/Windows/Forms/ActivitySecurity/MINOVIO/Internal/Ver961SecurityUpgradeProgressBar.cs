/*
 * Shows a small modal dialog while one security task adds the PJ "Send Time to Payroll" activity.
 * On Load it builds the task list, sizes the bar from the task and step counts, starts SecureTasks
 * through a Ver961UpgradeSecurityThread, and starts a one-second timer. The task's ProgressUpdate
 * event moves the bar by one unit, and its FailureOccurred event sets a flag. When the timer finds
 * the thread stopped, the dialog closes with OK whatever happened, so the caller reads
 * FailureOccurred to tell success from failure.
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
    /// A progress bar that displays the securing security during the 9.6.0 Update 5 upgrade deal
	/// </summary>
	public class Ver961SecurityUpgradeProgressBar : System.Windows.Forms.Form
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
        private Ver961UpgradeSecurityThread _upgradeThread;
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
            // Ver961SecurityUpgradeProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 53);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.statusLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Ver961SecurityUpgradeProgressBar";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = "Upgrading Security to 9.6.0 Update 5";
            this.Load += new System.EventHandler(this.Ver961SecurityUpgradeProgressBar_Load);
            this.ResumeLayout(false);
        }
		#endregion

        /// <summary>
        /// Contructors
        /// </summary>
        public Ver961SecurityUpgradeProgressBar()
		{
			// InitializeComponent also hooks the Load event, so the upgrade starts when the dialog
			// is shown, not when it is constructed.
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
        private void Ver961SecurityUpgradeProgressBar_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The list is built only on the first Load. A later Load reuses the same task and
                // its existing event subscriptions.
                if (_secTaskList == null)
                {
                    _secTaskList = new SecurableTaskList();
                    _secTaskList.AddTask(CreatePJFieldReportsSendTimeToPRTask());
                }
                // Gives one bar unit per step per task. With this single task the maximum equals
                // SecurableTask.NumberOfSteps, and each ProgressUpdate adds one unit.
                progressBar.Maximum = _secTaskList.NumberOfTasks * SecurableTask.NumberOfSteps;
                _upgradeThread = new Ver961UpgradeSecurityThread(_secTaskList);
                _upgradeThread.Invoke();

                // Drops any timer left from an earlier Load so that only one timer polls the
                // thread.
                if (_timer != null)
                {
                    _timer.Dispose();
                    _timer = null;
                }
                _timer = new System.Timers.Timer(1000);
                _timer.Elapsed += new ElapsedEventHandler(OnTimeElapsed);
                // Marshals Elapsed onto the form's own thread, so OnTimeElapsed can set
                // DialogResult and close the form.
                _timer.SynchronizingObject = this;
                _timer.Enabled = true;
            }
            catch (Exception ex)
            {
                // Logs the exception type and message, then rethrows the same exception with its
                // original stack.
                Sage.Diagnostics.ErrorTrace.WriteLine(this, "A {0} occurred while upgrading security to 9.6.0 Update 5. {1}", ex.GetType().ToString(), ex.Message);
                throw;
            }
        }
        
        #region Create Secure Task

        /// <summary>
        /// Describes new PJ activity 3420 under the "Project Management Field Reports" category,
        /// and wires its progress and failure events to this form.
        /// </summary>
        private SecurableTask CreatePJFieldReportsSendTimeToPRTask()
        {
            SecurableTask aTask = new SecurableTask();
            aTask.UpgradeTaskId = 0;  // The action to perform that is defined in the creation of the SecurableTask
            aTask.ApplicationAbbreviation = "PJ"; 

            // Parameters for defining the new activity.
            aTask.NewTaskID = "3420";
            aTask.NewActivityName = "Send Time to Payroll"; // LS1.Field Reports.Send Time to Payroll
            aTask.NewActivityDisplayName = "Send Time to Payroll";
            aTask.NewActivityDescription = "PJ > Field Reports > Send Time to Payroll"; //PJ > Field Reports > Send Time to Payroll
            aTask.ApplicationActivityCategoryName = "Project Management Application";
            aTask.NewActivityCategoryName = "Project Management Send Time to Payroll";            
            aTask.NewActivityCategoryDisplayName = "Send Time to Payroll";
            aTask.NewActivityCategoryDescription = "Project Management Send Time to Payroll";
            aTask.NewActivityCategoryRelativeOrdering = 1;
            aTask.ParentActivityCategoryName = "Project Management Field Reports";

            // Events
            aTask.ProgressUpdate += new EventHandler<System.EventArgs>(OnProgressUpdate);
            // These subscriptions are the only path by which the task moves the bar or reports a
            // failure to this form.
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
            // Runs once a second on the form's thread. While the worker runs it does nothing, so
            // the dialog stays open for the whole upgrade.
            if (!_upgradeThread.ThreadRunning())
            {
                if (_timer != null)
                {
                    // Stops and releases the timer before closing, so a later tick cannot try to
                    // close the form again.
                    _timer.Enabled = false;
                    _timer.Dispose();
                    _timer = null;
                }
                // OK is returned even after a failure, and the hub task then checks
                // FailureOccurred to choose between Error and Complete.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Handle the task progress update event
        /// </summary>
        private void OnProgressUpdate(Object sender, System.EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<System.EventArgs>(OnProgressUpdate), sender, e);
                return;
            }
            // Bump the progress bar 
            progressBar.Increment(1);
        }

        /// <summary>
        /// Handle the task error event
        /// </summary>
        private void OnFailureOccurred(Object sender, System.EventArgs e)
        {
            // The flag is only ever set and never cleared, so one failure marks the whole run as
            // failed.
            _failureOccurred = true;
        }
        #endregion
    }
}
