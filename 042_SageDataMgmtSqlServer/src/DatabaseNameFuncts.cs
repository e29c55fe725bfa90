using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Sage.DataMgmtCommon;
using Sage.DataMgmtSqlServer.Api;

namespace Sage.DataMgmtSqlServer
{
    /// <summary>
    /// The names of the databases the plug-in works with: SQL Server's system databases and the
    /// plug-in's own (core) databases, which its server definition names.
    /// </summary>
    internal static class DatabaseNameFuncts
    {
        private static readonly string[] m_systemDatabases = { "master", "model", "msdb" };

        private const string m_tempDatabase = "tempdb";

        /// <summary>
        /// A list of database names; callers of both generations take it, as a read-only collection
        /// or as an array.
        /// </summary>
        internal sealed class DatabaseNames : ReadOnlyCollection<string>
        {
            internal DatabaseNames(IList<string> names)
                : base(names)
            {
            }

            public static implicit operator string[](DatabaseNames names)
            {
                string[] array = new string[names.Count];
                names.CopyTo(array, 0);
                return array;
            }
        }

        /// <summary>
        /// Gets the names of the databases asked for.
        /// </summary>
        /// <param name="includeSystemDatabases">SQL Server's master, model and msdb.</param>
        /// <param name="includeTempDatabase">SQL Server's tempdb.</param>
        /// <param name="includeSolvinorDatabases">The plug-in's own databases.</param>
        internal static DatabaseNames GetDatabases(bool includeSystemDatabases, bool includeTempDatabase, bool includeSolvinorDatabases)
        {
            List<string> names = new List<string>();
            if (includeSystemDatabases)
            {
                names.AddRange(m_systemDatabases);
            }
            if (includeTempDatabase)
            {
                names.Add(m_tempDatabase);
            }
            if (includeSolvinorDatabases)
            {
                names.AddRange(GetCoreDatabases());
            }
            return new DatabaseNames(names);
        }

        /// <summary>
        /// Gets the names of the plug-in's own databases.
        /// </summary>
        internal static DatabaseNames GetCoreDatabases()
        {
            List<string> names = new List<string>();
            foreach (ServerDefinition.DatabaseRow database in SqlServerPlugin.DatabaseConfigTable)
            {
                names.Add(database.Name);
            }
            return new DatabaseNames(names);
        }

        /// <summary>
        /// True when the database is one of SQL Server's system databases or one of the plug-in's own.
        /// </summary>
        internal static bool IsSystemOrCoreDatabase(string databaseName)
        {
            foreach (string name in GetDatabases(true, true, true))
            {
                if (string.Equals(name, databaseName, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
