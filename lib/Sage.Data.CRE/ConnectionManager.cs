namespace Sage.Data.CRE.Transactional
{
    /// <summary>The company-data connections of the process, as a whole.</summary>
    public static class ConnectionManager
    {
        /// <summary>
        /// Resets the connections related to one (those of its <see cref="tsDbConnection.Transactional"/>
        /// connection string): the next ones opened start on a new engine, which reads the company data
        /// as it is now (after files were created, say).
        /// </summary>
        public static void ResetRelatedConnections(string transactional)
        {
            tsDbConnection.ForgetEngine(transactional);
        }
    }
}
