using System.Data;
using Sage.ActivitySecurity.MINOVIO;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;

namespace Sage.MINOVIO.Security.Upgrade
{
    /// <summary>
    /// The security activities that the upgrade of the old security and the file security make.
    /// </summary>
    public class UpgradeHelper
    {
        /// <summary>
        /// The activity of that name, loaded in its services (to change or delete it); null when the
        /// security store has no such activity.
        /// </summary>
        public static ActivityServices GetSecurityActivity(string activityName)
        {
            ActivityServices services = new ActivityServices();
            services.SessionInfo = Session();
            if (string.IsNullOrEmpty(ActivityClass.GetIdFromName(services.EntityService, activityName)))
            {
                return null;
            }
            services.GetActivityByName(activityName);
            return services;
        }

        /// <summary>
        /// Gives a data file's security activity to a role and returns the activity's name (the file's
        /// security id). A file with no activity yet gets one named "&lt;company&gt; &gt; &lt;file&gt;". The
        /// Application Administrator keeps the activity; its other roles give way to the role unless
        /// <paramref name="keepOtherRoles"/>.
        /// </summary>
        public string CreateActivity(string activityName, string file, string company, string roleName, bool keepOtherRoles)
        {
            ActivityServices services = new ActivityServices();
            services.SessionInfo = Session();
            if (string.IsNullOrEmpty(activityName))
            {
                activityName = company + " > " + file;
            }
            if (string.IsNullOrEmpty(ActivityClass.GetIdFromName(services.EntityService, activityName)))
            {
                services.NewActivity();
                services.CachedActivity.ActivityName = activityName;
                services.CachedActivity.DisplayName = activityName;
                services.CachedActivity.Description = file;
                services.CachedActivity.Disabled = false;
                services.SaveActivity();
            }
            services.GetActivityByName(activityName);
            if (!keepOtherRoles && services.CachedActivityRoles != null)
            {
                foreach (DataRow row in services.CachedActivityRoles.Select())
                {
                    string currentRole = row[RoleClass.RoleIdentifierName].ToString();
                    if (currentRole != SecurityConstants.ApplicationAdministratorRole && currentRole != roleName)
                    {
                        services.ActivityRolesRelations.RemoveAssociationByName(currentRole);
                    }
                }
            }
            foreach (string role in new[] { SecurityConstants.ApplicationAdministratorRole, roleName })
            {
                if (!services.ActivityRolesRelations.AssociationExistsByName(role))
                {
                    services.ActivityRolesRelations.AddAssociationByName(role);
                }
            }
            services.SaveActivity();
            return activityName;
        }

        internal static ISession Session()
        {
            WorkingSet workingSet = new WorkingSet();
            ISession session = workingSet.Contains(Constants.Session, WorkingSetScope.Process)
                ? workingSet.GetValue(Constants.Session, WorkingSetScope.Process) as ISession
                : null;
            return session ?? SessionFactoryLoader.GetSession();
        }
    }
}
