namespace Sage.Data.CRE
{
    /// <summary>
    /// The working-set keys under which a task keeps its data connections.
    /// </summary>
    public static class WorkingSetConnectionKeys
    {
        /// <summary>The company-data connection (an <see cref="AccountingConnectionInfo"/>), as the job-cost tasks set it.</summary>
        public const string AccountingConnection = "AccountingConnectionKey";
    }
}
