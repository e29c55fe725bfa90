namespace Sage.DataMgmtSqlServer.Installation.InstallServer
{
    /// <summary>
    /// SQL Server tools used during installation.
    /// </summary>
    public enum SqlServerTools
    {
        /// <summary>
        /// No tool is required.
        /// </summary>
        None,

        /// <summary>
        /// SQL Express is used.
        /// </summary>
        SqlExpress,

        /// <summary>
        /// The SQL Server 2005 Management Tools is used.
        /// </summary>
        SqlServer2005
    }
}
