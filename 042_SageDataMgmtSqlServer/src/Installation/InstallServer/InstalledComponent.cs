namespace Sage.DataMgmtSqlServer.Installation.InstallServer
{
    using System;

    /// <summary>
    /// Required components by installation process,
    /// which determines setup of Express 2005 is already installed onto machine.
    /// </summary>
    [Flags]
    public enum InstalledComponent
    {
        /// <summary>
        ///   Everything.
        /// </summary>
        ALL = 0x1,

        /// <summary>
        ///   SQL Database Engine.
        /// </summary>
        SQL_Engine = 0x2,

        /// <summary>
        /// SQL Data Files.
        /// </summary>
        SQL_Data_Files = 0x4,

        /// <summary>
        /// SQL Replication.
        /// </summary>
        SQL_Replication = 0x8,

        /// <summary>
        /// SQL Full-Text Search.
        /// </summary>
        SQL_FullText = 0x10,

        /// <summary>
        /// Reporting Services Service.
        /// </summary>
        RS_Server = 0x20,

        /// <summary>
        /// Reporting Services Web Interface.
        /// </summary>
        RS_Web_Interface = 0x40,

        /// <summary>
        /// Client Components.
        /// </summary>
        Client_Components = 0x80,

        /// <summary>
        /// Connectivity.
        /// </summary>
        Connectivity = 0x100,

        /// <summary>
        /// SDK.
        /// </summary>
        SDK = 0x200
    }
}
