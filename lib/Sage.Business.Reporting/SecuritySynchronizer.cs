/*
 * Brings the security activities in line with a folder tree. It collects the wanted activity names
 * from the files on disk and reads every activity that already carries the same prefix. It then
 * deletes those whose file is gone and creates the missing ones. Each public entry point makes one
 * such pass with its own ActivityServices. That pass runs under the session stored in the process
 * working set or, when there is none, one from the session factory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Sage.ActivitySecurity.MINOVIO;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Configuration;

namespace Sage.Business.Reporting
{
    /// <summary>
    /// Keeps the security activities of the reports and inquiries in step with their files: each file
    /// of the reports folder (tspath root "accounting.reports") has the activity
    /// "Reports &gt; &lt;file&gt;", each of the inquiries folder ("accounting.inquiries") the activity
    /// "Inquiries &gt; &lt;file&gt;" (file names relative to the folder), given to the Application
    /// Administrator when made; the activities of files that are gone are deleted.
    /// </summary>
    public static class SecuritySynchronizer
    {
        public static void SynchronizeReports()
        {
            Synchronize(PathRegistrar.ResolveUrl("tspath://accounting.reports"), "Reports > ");
        }

        public static void SynchronizeInquiries()
        {
            Synchronize(PathRegistrar.ResolveUrl("tspath://accounting.inquiries"), "Inquiries > ");
        }

        private static void Synchronize(string folder, string prefix)
        {
            // Names compare ignoring case, so a file renamed only in case neither loses nor gains
            // an activity.
            HashSet<string> wanted = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // A missing folder leaves the set empty, so every activity with the prefix is deleted
            // below.
            if (Directory.Exists(folder))
            {
                // The root ends in exactly one separator so Substring cuts it off cleanly; for
                // example, root C:\R\ and file C:\R\AP\x.rpt give "Reports > AP\x.rpt".
                string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // Menu files get no activity.
                foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Where(f => !f.EndsWith(".mnu", StringComparison.OrdinalIgnoreCase)))
                {
                    // Separators are turned into backslashes, so names use backslashes whatever
                    // the platform's separator.
                    wanted.Add(prefix + Path.GetFullPath(file).Substring(root.Length).Replace(Path.DirectorySeparatorChar, '\\'));
                }
            }

            ActivityServices services = new ActivityServices();
            services.SessionInfo = Session();
            List<string> existing = new List<string>();
            foreach (DataRow row in services.GetActivities().Rows)
            {
                ActivityClass activity = new ActivityClass();
                activity.LoadValues(row);
                // The prefix test is ordinal and case-sensitive, so only activities named with
                // exactly this prefix are touched.
                if (activity.ActivityName.StartsWith(prefix, StringComparison.Ordinal))
                {
                    existing.Add(activity.ActivityName);
                }
            }
            foreach (string name in existing.Where(name => !wanted.Contains(name)))
            {
                // DeleteActivity takes no name and acts on the activity just loaded by
                // GetActivityByName, so the two calls stay paired in this order.
                services.GetActivityByName(name);
                services.DeleteActivity();
            }
            // Existing names are matched ignoring case here too, in line with the wanted set's
            // comparer.
            foreach (string name in wanted.Where(name => !existing.Contains(name, StringComparer.OrdinalIgnoreCase)))
            {
                services.NewActivity();
                services.CachedActivity.ActivityName = name;
                // The display name drops the prefix; for example, "Reports > AP\x.rpt" shows as
                // "AP\x.rpt".
                services.CachedActivity.DisplayName = name.Substring(prefix.Length);
                services.CachedActivity.Description = name;
                services.CachedActivity.Disabled = false;
                services.ActivityRolesRelations.AddAssociationByName(SecurityConstants.ApplicationAdministratorRole);
                services.SaveActivity();
            }
        }

        private static ISession Session()
        {
            WorkingSet workingSet = new WorkingSet();
            // A session already kept for the process is reused; the factory is asked only when
            // none is stored or the stored value is not an ISession.
            ISession session = workingSet.Contains(Sage.AOF.Constants.Session, WorkingSetScope.Process)
                ? workingSet.GetValue(Sage.AOF.Constants.Session, WorkingSetScope.Process) as ISession
                : null;
            return session ?? SessionFactoryLoader.GetSession();
        }
    }
}
