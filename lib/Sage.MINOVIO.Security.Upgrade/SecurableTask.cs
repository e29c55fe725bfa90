using System;
using Sage.ActivitySecurity.MINOVIO;
using Sage.AOF;
using Sage.Business.Security;
using Sage.Logging;

namespace Sage.MINOVIO.Security.Upgrade
{
    /// <summary>
    /// A task of an application that is to be secured: its activity (the one whose alternate id is
    /// the application's abbreviation and the task's number) is made when the security store has none,
    /// and is given to the Application Administrator role.
    /// </summary>
    public class SecurableTask
    {
        /// <summary>Raised as each step is done.</summary>
        public event EventHandler<UpdateProgressEventArgs> ProgressUpdate;

        /// <summary>Raised when the task could not be secured.</summary>
        public event EventHandler<EventArgs> FailureOccurred;

        /// <summary>The steps of one task: its activity, then the administrator's access to it.</summary>
        public static int NumberOfSteps
        {
            get { return 2; }
        }

        /// <summary>The application's abbreviation, e.g. JC.</summary>
        public string ApplicationAbbreviation { get; set; }

        /// <summary>The task's number in its application.</summary>
        public short TaskId { get; set; }

        /// <summary>The name of the task's activity.</summary>
        public string ActivityName { get; set; }

        /// <summary>The activity's description.</summary>
        public string Description { get; set; }

        /// <summary>The session of the security store.</summary>
        public ISession Session { get; set; }

        /// <summary>
        /// Secures the task; a failure is reported through <see cref="FailureOccurred"/> and logged.
        /// </summary>
        public void SecureIt()
        {
            try
            {
                ActivityServices activity = new ActivityServices();
                activity.SessionInfo = Session;
                activity.GetActivityByTask(TaskId, ApplicationAbbreviation);
                if (activity.CachedActivity == null)
                {
                    activity.NewActivity();
                    activity.CachedActivity.ActivityName = ActivityName;
                    activity.CachedActivity.DisplayName = ActivityName;
                    activity.CachedActivity.Description = Description;
                    activity.CachedActivity.Disabled = false;
                    activity.CachedActivity.AlternateActivityId = ApplicationAbbreviation + TaskId;
                    activity.SaveActivity();
                }
                FireProgressUpdate("Securing " + activity.CachedActivity.ActivityName);

                RoleServices role = new RoleServices();
                role.SessionInfo = Session;
                role.GetRoleByName(SecurityConstants.ApplicationAdministratorRole);
                string administratorId = role.CachedRole.SecurityRoleId;
                if (!activity.ActivityRolesRelations.AssociationExistsById(administratorId))
                {
                    activity.ActivityRolesRelations.AddAssociationById(administratorId);
                    activity.SaveActivity();
                }
                FireProgressUpdate(SecurityConstants.ApplicationAdministratorRole + ": " + activity.CachedActivity.ActivityName);
            }
            catch (Exception exception)
            {
                if (FailureOccurred != null)
                {
                    FailureOccurred(this, EventArgs.Empty);
                }
                Log.CreateEntry("Securing " + ApplicationAbbreviation + TaskId + " failed: " + exception.Message, LogType.ErrorLog, LogSeverity.Error);
            }
        }

        private void FireProgressUpdate(string currentItem)
        {
            if (ProgressUpdate != null)
            {
                ProgressUpdate(this, new UpdateProgressEventArgs(currentItem));
            }
        }
    }
}
