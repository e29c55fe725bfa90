using System;

using Sage.Business.AOF;
using Sage.Data.AOF;
using Sage.AOF;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal
{
    /// <summary>
    /// Session Helper takes care of the role of storing and retrieving session information
    /// </summary>
    internal static class SessionHelper
    {
        /// <summary>
        /// This method returns the session from the current working set in most
        /// cases however, in the cases where this process is auto launched it
        /// may not exist until created.
        /// </summary>
        /// <returns>Session object from the current working set.</returns>
        public static ISession RetrieveSession()
        {
            // Builds a fresh WorkingSet and reads the session stored at business scope from it.
            WorkingSet workingSet = new WorkingSet();

            return SessionHelper.RetrieveSession(workingSet);
        }

        /// <summary>
        /// This method returns the session from the supplied working set in most
        /// cases however, in the cases where this process is auto launched it
        /// may not exist until created.
        /// </summary>
        /// <returns>Session object from the working set.</returns>
        public static ISession RetrieveSession(WorkingSet ws)
        {
            ISession session = null;

            // Looks for a session in the working set first. One that is missing, is not an
            // ISession, or has no SystemConnection object is not used.
            if (ws.Contains(Sage.AOF.Constants.Session, WorkingSetScope.Business))
            {
                session = ws.GetValue(Sage.AOF.Constants.Session, WorkingSetScope.Business) as ISession;
            }
            if (session != null && session.GetObject("SystemConnection") != null)
            {
                return session;
            }
            else
            {
                // Falls back here when the process was launched automatically and no usable
                // session had been stored yet.
                return Sage.Business.AOF.SessionFactoryLoader.GetSession();
            }
        }
    }
}
