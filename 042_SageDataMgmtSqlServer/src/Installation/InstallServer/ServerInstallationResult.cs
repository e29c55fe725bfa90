namespace Sage.DataMgmtSqlServer.Installation.InstallServer
{
    /// <summary>
    ///   Enum that lists the possible installation results.
    /// </summary>
    public enum ServerInstallationResult
    {
        /// <summary>
        ///   Already installed, no updates required.
        /// </summary>
        AlreadyInstalledNoUpdatesRequired,

        /// <summary>
        ///   Already installed, updates required.
        /// </summary>
        AlreadyInstalledUpdatesRequired,

        /// <summary>
        ///   New installation.
        /// </summary>
        NewInstallation,

        /// <summary>
        ///   The installation has failed.
        /// </summary>
        Failed,
    }
}
