/*
 * Offers the 9.6.0 Update 5 security upgrade as a to-do list task and runs it.
 * DetermineTaskDisplay lists the task only on the machine named as the SQL server location, and
 * PreconditionChecks always passes. OnInvokeTask shows Ver961SecurityUpgradeProgressBar modally.
 * When that dialog closes with OK, the task reports Error or Complete depending on the dialog's
 * FailureOccurred flag.
 */
namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    using System;
    using Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal;
    using Sage.Windows.Forms.Controls.HubControl;
    using Sage.HubService;
    using Sage.Constants;
    using Sage.Diagnostics;

    /// <summary>
    /// The task class that handles the Configuration Wizard for the Security Upgrade for 9.6.0 Update 5.
    /// </summary>
    public class Ver961SecurityUpgradeConfigurationHubTask : WizardTasksBase
    {
        #region Constructor

        /// <summary>
        /// Constructor for the Ver961SecurityUpgradeConfigurationHubTask Task
        /// </summary>
        public Ver961SecurityUpgradeConfigurationHubTask()
        {
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Determines if the task should be displayed in the To Do list.
        /// </summary>
        /// <returns></returns>
        protected override bool DetermineTaskDisplay()
        {
            // Defaults to hidden. The comparison below ignores case, so a server location "DBSRV"
            // matches a machine named "dbsrv" and shows the task.
            bool displayTask = false;

            // Only run this on the database server.
            if (string.Compare(Sage.Configuration.Paths.Sql.GetServerLocation(), System.Environment.MachineName, true) == 0)
            {
                try
                {
                    displayTask = true;
                }
                catch (Exception e)
                {
                    // Allow the to do list to continue.
                    displayTask = true;

                    // Log the error to the diag.
                    InfoTrace.WriteLine(this, "The 9.6.0 Update 5 security upgrade check threw an exception, {0}. {1}", e.GetType().ToString(), e.Message);
                }
            }
            
            // Stays false on every machine whose name differs from the server location, so client
            // machines never list this upgrade.
            return displayTask;
        }

        /// <summary>
        /// Checks for any precondition needed before the wizard proceeds.
        /// </summary>
        /// <returns> True on Success, False on Failure. </returns>
        protected override bool PreconditionChecks()
        {
            // Nothing is checked, so the wizard always proceeds.
            return true;
        }

        /// <summary>
        /// Call the task specific method, OR if async called by other applications need to 
        /// fire the OnTaskStatus
        /// </summary>
        protected override bool OnInvokeTask()
        {
            // An exception from creating or showing the dialog is caught below and shown in a
            // message box, and no status event is fired.
            try
            {
                // ShowDialog blocks until the dialog closes itself once its upgrade thread has
                // stopped.
                Ver961SecurityUpgradeProgressBar progressBar = new Ver961SecurityUpgradeProgressBar();
                System.Windows.Forms.DialogResult result = progressBar.ShowDialog();
                // Any result other than OK fires no status update.
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // OK comes back even after a failure, so this flag alone decides between Error
                    // and Complete.
                    if (progressBar.FailureOccurred)
                    {
                        // Send a message indicating that the task did not complete successfully
                        FireUpdateTasksStatus(this, new TaskStatusEventArgs(TaskProperties.TaskId, HubTaskState.Error));
                    }
                    else
                    {
                        // Fire the message to set the task as Complete.
                        FireUpdateTasksStatus(this, new TaskStatusEventArgs(TaskProperties.TaskId, HubTaskState.Complete));
                    }
                }
                progressBar.Dispose();
            }
            catch
            {
                // message the failure.
                System.Windows.Forms.MessageBox.Show(Strings.FailureOccurredInSecurityUpgrade, Strings.SecurityUpgradeCaption);
            }
            // Reached on every outcome, including after the failure message box.
            return base.OnInvokeTask();
        }
        #endregion
    }
}
