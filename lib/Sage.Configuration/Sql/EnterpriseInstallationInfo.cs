namespace Sage.Configuration.Sql
{
    /// <summary>
    /// Whether this installation uses the SQL server of another machine (an enterprise installation).
    /// </summary>
    public static class EnterpriseInstallationInfo
    {
        /// <summary>
        /// True once the enterprise installation has set the remote server
        /// (<see cref="Paths.Sql.SetRemoteServer"/>).
        /// </summary>
        public static bool IsEnterpriseInstallationMode
        {
            get { return Paths.Sql.GetRemoteServer() != null; }
        }
    }
}
