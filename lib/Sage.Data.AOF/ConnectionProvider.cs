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
            IConnectionInfo core = session.GetObject(CoreConnectionType) as IConnectionInfo;
            if (core == null)
            {
                throw new System.InvalidOperationException("The session has no core connection.");
            }
            using (DataAccessor accessor = new DataAccessor(core))
            {
                accessor.Provider.GetConnection();
            }
        }
    }
}
