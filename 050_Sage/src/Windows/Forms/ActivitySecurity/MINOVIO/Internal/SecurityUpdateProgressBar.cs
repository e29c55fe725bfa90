/*
 * Shows a fixed dialog that runs the security task upgrade on a separate worker thread and reports
 * its progress. On load the form builds the securable task list once, subscribes to progress and
 * failure events on the list, on each task and on the UpdateSecurity worker, sizes the progress
 * bar, and starts the worker through SecurityUpdateThread. Events raised on the worker thread are
 * marshalled to the UI thread, where each one moves the bar one step and any failure sets a flag.
 * A one-second timer polls the thread and closes the form with OK once it stops, after which
 * callers read FailureOccurred.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Timers;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal
{
    public class SecurityUpdateProgressBar : Form
    {
        /// <summary>
        /// Matches OnProgressUpdate's signature so each handler can pass itself to Control.Invoke
        /// when raised off the UI thread.
        /// </summary>
        private delegate void UpdateControlDelegate(object sender, Sage.MINOVIO.Security.Upgrade.UpdateProgressEventArgs e);

        /// <summary>
        /// Determines whether or not a failure occurred during the update.
        /// </summary>
        public bool FailureOccurred
        {
            get
            {
                return _failureOccurred;
            }
        }
        /// <summary>
        /// Written only on the UI thread by OnFailureOccurred and never reset, so any single
        /// failure leaves it true.
        /// </summary>
        private bool _failureOccurred = false;

        private Sage.MINOVIO.Security.Upgrade.SecurableTaskList _secTaskList = null;
        private SecurityUpdateThread _updateThread = null;
        private System.Timers.Timer _timer = null;
        /// <summary>
        /// Initializes a new instance of the SecurityUpdateProgressBar class.
        /// </summary>
        public SecurityUpdateProgressBar()
        {
            InitializeComponent();
        }

        private void SecurityUpdateProgressBar_Load(object sender, EventArgs e)
        {
            try
            {
                // The list is built once and then reused if Load runs again.
                if (_secTaskList == null)
                {
                    Sage.MINOVIO.Security.Upgrade.SecurableTaskListCreator listCreator = new Sage.MINOVIO.Security.Upgrade.SecurableTaskListCreator();
                    _secTaskList = listCreator.CreateSecurableTaskList();
                    _secTaskList.ProgressUpdate += OnProgressUpdate;
                }
                foreach (Sage.MINOVIO.Security.Upgrade.SecurableTask secTask in _secTaskList.GetList())
                {
                    secTask.ProgressUpdate += OnProgressUpdate;
                    secTask.FailureOccurred += OnFailureOccurred;
                }

                UpdateSecurity secWorker = new UpdateSecurity { TaskList = _secTaskList };
                secWorker.ProgressUpdate += OnProgressUpdate;
                secWorker.FailureOccurred += OnFailureOccurred;

                // Reset the max so that the progress bar displays properly
                progressBar.Maximum = secWorker.NumberOfTasks + _secTaskList.NumberOfSteps;

                // All subscriptions and the Maximum are set before the worker is handed over, so
                // no early event arrives before the form is ready for it.
                _updateThread = new SecurityUpdateThread(secWorker);
                _updateThread.Invoke();

                // Disposes any timer left from an earlier Load so only one timer polls the thread.
                if (_timer != null)
                {
                    _timer.Dispose();
                    _timer = null;
                }
                _timer = new System.Timers.Timer(1000);
                _timer.Elapsed += OnTimeElapsed;
                // With SynchronizingObject set to the form, Elapsed runs on the UI thread, so
                // OnTimeElapsed can close the form directly.
                _timer.SynchronizingObject = this;
                _timer.Enabled = true;
            }
            catch (Exception ex)
            {
                Sage.Diagnostics.ErrorTrace.WriteLine(this, "A {0} occurred while updating Security. {1}", ex.GetType().ToString(), ex.Message);
                // Logs the exception type and message, then rethrows with the original stack
                // trace.
                throw;
            }
        }

        private void OnTimeElapsed(object sender, ElapsedEventArgs e)
        {
            // The form closes up to one second after the worker ends, and never closes while it is
            // still running.
            if (!_updateThread.ThreadRunning())
            {
                // Shutdown the timer and close the window
                if (_timer != null)
                {
                    _timer.Enabled = false;
                    _timer.Dispose();
                    _timer = null;
                }
                // OK is returned even when a step failed, so the caller must check
                // FailureOccurred.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void OnProgressUpdate(object sender, Sage.MINOVIO.Security.Upgrade.UpdateProgressEventArgs e)
        {
            // If we're running on a different thread we need have to invoke
            if (progressBar.InvokeRequired)
            {
                UpdateControlDelegate handler = new UpdateControlDelegate(OnProgressUpdate);
                // Invoke is synchronous, so the worker thread waits until the UI has shown this
                // update. It goes through the bar, the control asked above: the form, still being
                // shown, may not yet answer for its thread and would run the handler here again.
                progressBar.Invoke(handler, new object[] { sender, e });
            }
            else
            {
                statusLabel.Text = string.Format(CultureInfo.CurrentCulture, "{0}", e.CurrentItem);
                // One event is one step. With 3 tasks and 10 steps, Maximum is 13 and 13 events
                // fill the bar, and Increment stops at Maximum if more arrive.
                progressBar.Increment(1);
            }
        }

        private void OnFailureOccurred(object sender, EventArgs e)
        {
            // If we're running on a different thread we need have to invoke
            if (progressBar.InvokeRequired)
            {
                UpdateControlDelegate handler = new UpdateControlDelegate(OnFailureOccurred);
                // The "error" arguments exist only to fit the delegate signature and are ignored.
                progressBar.Invoke(handler, new object[] { sender, new Sage.MINOVIO.Security.Upgrade.UpdateProgressEventArgs("error") });
            }
            else
            {
                _failureOccurred = true;
            }
        }

        #region IDispose Support

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;//Need for the Designer
        private Label statusLabel;
        private ProgressBar progressBar;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.statusLabel.Text = "Updating";
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Location = new System.Drawing.Point(6, 24);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(307, 23);
            this.progressBar.TabIndex = 0;
            // 
            // SecurityUpdateProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 53);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.statusLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SecurityUpdateProgressBar";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = "Updating Tasks in Security";
            this.Load += new System.EventHandler(this.SecurityUpdateProgressBar_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }//EOF Class

    #region SecurityUpdateThread Object
    internal class SecurityUpdateThread : Sage.Threading.ThreadManager
    {
        public SecurityUpdateThread(object Object)
            : base(Object)
        {
        }

        protected override void CreateThread(object Object)
        {
            UpdateSecurity secWorker = Object as UpdateSecurity;
            // Object must be an UpdateSecurity, because the thread's entry point is its
            // UpdateSecurityTasks.
            _thread = new System.Threading.Thread(secWorker.UpdateSecurityTasks);
            _thread.Name = "SecurityUpdateThread";
            // A foreground thread keeps the process alive until the upgrade finishes, even if the
            // UI thread exits first.
            _thread.IsBackground = false;
        }

    }
    #endregion
}
