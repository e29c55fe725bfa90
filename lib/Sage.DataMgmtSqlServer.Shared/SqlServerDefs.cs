using System;
using System.IO;

namespace Sage.DataMgmtSqlServer.Shared
{
    /// <summary>
    /// The names and defaults of the application's SQL Server.
    /// </summary>
    public static class SqlServerDefs
    {
        /// <summary>The plug-in's platform id (the /PLUGINTYPEID argument).</summary>
        public const string SqlServerPluginTypeId = "MSSQL";

        /// <summary>The application's SQL Server instance (the instance its setup installs).</summary>
        public const string SolvinorInstanceName = "SOLVINOROFFICE";

        /// <summary>The application's own login on its server.</summary>
        public const string SolvinorAppLogin = "SolvinorApplication";

        /// <summary>The server's administrator login.</summary>
        public const string SaLogin = "sa";

        /// <summary>SQL Server's TCP port; another port is named in the connection.</summary>
        public const int DefaultPort = 1433;

        /// <summary>The most SQL Server instances one machine may hold.</summary>
        public const int MaxInstances = 50;

        /// <summary>The program of the SQL Server service.</summary>
        public const string SqlServerExecutableName = "sqlservr.exe";

        /// <summary>The application's folder under the program files.</summary>
        public const string ProgramDirName = "Solvinor Office";

        /// <summary>The folder SQL Server installs to.</summary>
        public static string GetDefaultInstallationPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Microsoft SQL Server");
        }
    }
}
