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

        private static ISession Session()
        {
            WorkingSet workingSet = new WorkingSet();
            ISession session = workingSet.Contains(Constants.Session, WorkingSetScope.Process)
                ? workingSet.GetValue(Constants.Session, WorkingSetScope.Process) as ISession
                : null;
            return session ?? SessionFactoryLoader.GetSession();
        }
    }
}
