using System;
using System.Collections.Specialized;
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;

namespace Sage.ActivitySecurity.MINOVIO
{
    /// <summary>
    /// Makes the activities of the applications installed in the company available, and those of
    /// the other applications unavailable (disabled). An activity belongs to the application whose
    /// abbreviation starts its alternate id ("GL1234"); ids starting with "DS" (desktop) or "TS"
    /// (common tasks) belong to no application and are left as they are.
    /// </summary>
    public static class ActivityAvailability
    {
        public static void EnableDisableActiveApplications(StringCollection applicationAbbreviations, StringCollection applicationNames)
        {
            ActivityServices services = new ActivityServices();
            services.SessionInfo = Session();
            StringCollection enable = new StringCollection();
            StringCollection disable = new StringCollection();
            foreach (DataRow row in services.GetActivities().Rows)
            {
                ActivityClass activity = new ActivityClass();
                activity.LoadValues(row);
                string alternateId = activity.AlternateActivityId;
                if (alternateId.Length < 2 || alternateId.StartsWith("DS", StringComparison.Ordinal) || alternateId.StartsWith("TS", StringComparison.Ordinal))
                {
                    continue;
                }
                bool active = applicationAbbreviations.Contains(alternateId.Substring(0, 2));
                bool disabled = activity.Disabled;
                if (active && disabled)
                {
                    enable.Add(activity.ActivityName);
                }
                else if (!active && !disabled)
                {
                    disable.Add(activity.ActivityName);
                }
            }
            if (enable.Count > 0)
            {
                services.BatchEnableDisableActivities(enable, false);
            }
            if (disable.Count > 0)
            {
                services.BatchEnableDisableActivities(disable, true);
            }
        }

        private static ISession Session()
        {
            WorkingSet workingSet = new WorkingSet();
            if (workingSet.Contains(Sage.AOF.Constants.Session, WorkingSetScope.Process))
            {
                ISession session = workingSet.GetValue(Sage.AOF.Constants.Session, WorkingSetScope.Process) as ISession;
                if (session != null)
                {
                    return session;
                }
            }
            return SessionFactoryLoader.GetSession();
        }
    }
}
