/*
 * Runs the security upgrade in a fixed order: it secures every task, enables or disables the
 * active applications, cleans user menu files for three applications, then synchronizes inquiries
 * and reports. Progress is reported through ProgressUpdate before each application-level step. Any
 * exception stops the remaining steps, raises FailureOccurred and writes an error log entry
 * instead of propagating, so callers learn of a failure only through that event.
 */
using System;
using System.Globalization;
using Sage.Business.Reporting;
using Sage.Diagnostics;
using Sage.MINOVIO.Security.Upgrade;
using Sage.Logging;
using Sage.ActivitySecurity.MINOVIO;
using Sage.MINOVIO.ApplicationAccessor;
using System.Collections.Specialized;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal
{
    /// <summary>
    /// Update security has two steps.
    /// First, it ensures that all tasks are secured.
    /// Next, it ensures that all reports are synchronized with security in the active applications.
    /// </summary>
    class UpdateSecurity
    {
        /// <summary>
        /// We calculate the number of steps fraom NumberOfTasks and we keep it up to date with the TaskList property
        /// </summary>
        public int NumberOfTasks
        {
            get
            {
                // Steps per task times the task count, plus the three progress messages raised
                // after securing; with 4 tasks and 2 steps per task this gives 11.
                return TaskList.NumberOfTasks * Sage.MINOVIO.Security.Upgrade.SecurableTask.NumberOfSteps + 3;  // 3 Application Tasks
            }
            private set
            {
            }
        }

        /// <summary>
        /// This task list might want to display progress to the user.
        /// </summary>
        public event EventHandler<UpdateProgressEventArgs> ProgressUpdate;

        /// <summary>
        /// This task list might want to notify the caller if the upgrade fails.
        /// </summary>
        public event EventHandler<EventArgs> FailureOccurred;

        /// <summary>
        /// We have the task list in a property.  So, it can be accessed and number of steps can be calculated.
        /// </summary>
        public Sage.MINOVIO.Security.Upgrade.SecurableTaskList TaskList
        {
            get;
            set;
        }

        /// <summary>
        /// Method to perform all of the tasks to secure the specialized key data for MINOVIO.
        /// </summary>
        public void UpdateSecurityTasks()
        {
            try
            {
                //First, we secure the tasks.  This must be established before we continue to
                //the next step of the upgrade process
                TaskList.SecureTasks();

                //Second, we ensure that the reports and queries are synchronized with security.
                System.Collections.ArrayList appList = ApplicationAccessor.ActiveApplications;
                // The two collections are filled in the same loop, so index i in both refers to
                // the same application.
                StringCollection applicationAbbr = new StringCollection();
                StringCollection applicationName = new StringCollection();
                foreach (IApplication app in appList)
                {
                    applicationAbbr.Add(app.FieldApplicationAbbreviation);
                    applicationName.Add(app.ApplicationFullName);
                }

                //This operation doesn't have a count of operations, so just report the beginning and then the step complete
                if (ProgressUpdate != null)
                {
                    ProgressUpdate(this, new UpdateProgressEventArgs(string.Format(CultureInfo.CurrentCulture, "Synchronizing Applications")));
                }

                ActivityAvailability.EnableDisableActiveApplications(applicationAbbr, applicationName);

                // Before syncing up the application reports with the new security, clean the application's Reports.MNU files

                if (ProgressUpdate != null)
                {
                    ProgressUpdate(this, new UpdateProgressEventArgs(string.Format(CultureInfo.CurrentCulture, "Updating Reports")));
                }

                // Each call cleans the user menu files for one application abbreviation, before
                // the reports are synchronized.
                MnuServices.CleanUserMnuFiles("AP");
                MnuServices.CleanUserMnuFiles("PM");
                MnuServices.CleanUserMnuFiles("PR");

                if (ProgressUpdate != null)
                {
                    ProgressUpdate(this, new UpdateProgressEventArgs(string.Format(CultureInfo.CurrentCulture, "Synchronizing Inquiries")));
                }

                Sage.Business.Reporting.SecuritySynchronizer.SynchronizeInquiries();


                if (ProgressUpdate != null)
                {
                    ProgressUpdate(this, new UpdateProgressEventArgs(string.Format(CultureInfo.CurrentCulture, "Synchronizing Reports")));
                }

                //Synchronize the reports  with the security information of their company.
                Sage.Business.Reporting.SecuritySynchronizer.SynchronizeReports();
            }
            catch (Exception)
            {
                // If something went wrong in the upgrade, make sure it doesn't get
                // marked as successfully completed.
                if (FailureOccurred != null)
                {
                    // Raised before logging, so subscribers hear of the failure even if writing
                    // the log entry throws.
                    FailureOccurred(this, new EventArgs());
                }

                Log.CreateEntry(Strings.FailureOccurredInSecurityUpdate, LogType.System, LogSeverity.Error);
            }
        }
    }
}
