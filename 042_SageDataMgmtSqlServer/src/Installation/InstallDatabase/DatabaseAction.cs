namespace Sage.DataMgmtSqlServer.Installation.InstallDatabase
{
    /// <summary>
    /// Database action states
    /// </summary>
    public enum DatabaseAction : int
    {
        /// <summary>
        /// databases have no change.
        /// </summary>
        NoChanges = 0,

        /// <summary>
        /// databases has been upgraded.
        /// </summary>
        Upgraded, 

        /// <summary>
        /// Databases has been attached.
        /// </summary>
        Attached
    }

}
