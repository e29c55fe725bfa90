/*
 * Controls a hub task that is shown only when the SQL server location matches this machine's name.
 * When invoked, it shows a modal progress dialog. If the dialog closes with OK, the task is
 * reported as Failed when the dialog flags a failure, and as Undisplayable otherwise. An exception
 * while showing the dialog is reported in a message box, and the base invocation result is then
 * returned.
 */
using System;
using System.Windows.Forms;
using Sage.Configuration;
using Sage.Constants;
using Sage.Data.CRE;
using Sage.Diagnostics;
using Sage.HubService;
using Sage.Security;
using Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal;
using Sage.Windows.Forms.Controls.HubControl;
using Sage.Windows.Forms.SyncfusionExtensions;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    public class SecurityUpdateConfigurationHubTask : WizardTasksBase
    {
        public SecurityUpdateConfigurationHubTask()
        {
        }

        /// <summary>
        /// Returns true only when GetServerLocation equals Environment.MachineName, ignoring case:
        /// "SRV01" against "srv01" shows the task, and any other location leaves it false.
        /// </summary>
        protected override bool DetermineTaskDisplay()
        {
            bool determination = false;
            // Make sure it is the sql server machine
            if (String.Compare(Paths.Sql.GetServerLocation(), System.Environment.MachineName, true) == 0)
            {
                try
                {
                    determination = true;
                }
                catch (Exception exception)
                {
                    determination = true;
                    InfoTrace.WriteLine(
                        this,
                        "The 14.1.0 security upgrade check threw an exception, {0}. {1}",
                        exception.GetType().ToString(),
                        exception.Message);
                }
            }

            return determination;
        }

        /// <summary>
        /// No preconditions are enforced, so invocation always proceeds.
        /// </summary>
        protected override bool PreconditionChecks()
        {
            return true;
        }

        protected override bool OnInvokeTask()
        {
            try
            {
                using (var securityUpdateProgressBar = new SecurityUpdateProgressBar())
                {
                    var result = securityUpdateProgressBar.ShowDialog();
                    // Any other result, such as Cancel, sends no status update, so the task keeps its
                    // current state.
                    if (result == DialogResult.OK)
                    {
                        // if the entire update did not run correctly then we don't want to track the task as complete
                        if (securityUpdateProgressBar.FailureOccurred)
                        {
                            // This is the proper way to set task to failed to execute and available to run at a later time
                            this.FireUpdateTasksStatus(this, new TaskStatusEventArgs(TaskProperties.TaskId, HubTaskState.Failed));
                        }
                        else
                        {
                            // This is proper way to set task to complete and designate it has been run and is no longer available 
                            this.FireUpdateTasksStatus(this, new TaskStatusEventArgs(TaskProperties.TaskId, HubTaskState.Undisplayable));
                        }
                    }
                }
                   
            }
            catch
            {
                // Only the message box runs here and no status is fired, so the task's state stays
                // unchanged.
                MessageBox.Show(Strings.FailureOccurredInSecurityUpdate, Strings.SecurityUpgradeCaption);
            }

            // Reached after both the normal and the caught-exception paths, so the base result is
            // returned whatever the dialog outcome.
            return base.OnInvokeTask();
        }
    }
}
