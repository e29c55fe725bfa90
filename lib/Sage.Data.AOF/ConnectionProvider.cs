using Sage.AOF;

namespace Sage.Data.AOF
{
    /// <summary>
    /// Opens the connections of a data session.
    /// </summary>
    public static class ConnectionProvider
    {
        /// <summary>The session object name of the system database's connection.</summary>
        public const string CoreConnectionType = "CoreConnection";

        /// <summary>
        /// Opens the session's core connection (the system database), so that a session whose system
        /// database can't be reached fails here; the connection is given back at once.
        /// </summary>
        public static void EstablishCoreConnection(ISession session)
        {
            Establish(session, CoreConnectionType, "core");
        }

        /// <summary>The session object name of the system connection.</summary>
        public const string SystemConnectionType = "SystemConnection";

        /// <summary>The session object name of the company-data connection.</summary>
        public const string CompanyConnectionType = "CREAccountingConnectionInfo";

        /// <summary>Opens the session's system connection, as <see cref="EstablishCoreConnection"/> does the core one.</summary>
        public static void EstablishSystemConnection(ISession session)
        {
            Establish(session, SystemConnectionType, "system");
        }

        /// <summary>
        /// Opens the session's company-data connection (of its company folder), so that a session whose
        /// company data can't be reached fails here; the connection is given back at once.
        /// </summary>
        public static void EstablishCompanyConnections(ISession session)
        {
            Establish(session, CompanyConnectionType, "company");
        }

        private static void Establish(ISession session, string connectionType, string kind)
        {
            IConnectionInfo connection = session.GetObject(connectionType) as IConnectionInfo;
            if (connection == null)
            {
                throw new System.InvalidOperationException("The session has no " + kind + " connection.");
            }
            using (DataAccessor accessor = new DataAccessor(connection))
            {
                accessor.Provider.GetConnection();
            }
        }
    }
}
