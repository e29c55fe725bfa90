/*
 * Decides whether a SQL Server engine, a setup executable or a collation name is acceptable. The
 * static constructor builds two minimum versions from the first row of the plugin's server config
 * table. The first comes from its side-by-side version and service pack; the second is SQL Server
 * 2005 at its minimum service pack. IsSqlServerCompatible compares against the first minimum and
 * CheckServicePackCompatibility against the second, with the engine and engine-info overloads
 * unwrapping down to the Version overload. CheckSetupEXECompatibility reads a file's product
 * version and tests it against SQL Server 2005's major number and highest known product level.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using static Sage.DataMgmtCommon.ServerDefinition;
using Sage.DataMgmtSqlServer.Api;
using Sage.Diagnostics;
using Sage.IO;

namespace Sage.DataMgmtSqlServer.Compatibility
{
    public class SqlServerCompatibilityFuncts
    {
        private static Version m_minSupportedSqlServerVersion;
        private static Version m_minSupportedSqlExpressVersion;

        static SqlServerCompatibilityFuncts()
        {
            m_minSupportedSqlServerVersion  = SqlVersionHelper.GetSqlServerVersion(
                (SqlVersionHelper.SqlServerVersion)SqlServerPlugin.ServerConfigTable[0].MinSideBySideVersion,
                SqlServerPlugin.ServerConfigTable[0].MinSideBySideServicePack);

            m_minSupportedSqlExpressVersion = SqlVersionHelper.GetSqlServerVersion(
                SqlVersionHelper.SqlServerVersion.SqlServer2005,
                SqlServerPlugin.ServerConfigTable[0].MinServicePack);
        }

        internal static Version MinSupportedSqlServerVersion
        {
            get { return m_minSupportedSqlServerVersion; }
        }

        internal static Version MinSupportedSqlExpressVersion
        {
            get { return m_minSupportedSqlExpressVersion; }
        }

        public static bool CheckSetupEXECompatibility(String fullPathToSetupFile)
        {
            return CheckSetupEXECompatibility(fullPathToSetupFile, null);
        }

        public static bool CheckSetupEXECompatibility(String fullPathToSetupFile, IStringWriter stringWriter)
        {
            if (stringWriter != null)
                stringWriter.WriteLine("Making sure that the Setup EXE is valid...");

            try
            {
                // first make sure file exist
                FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(fullPathToSetupFile);
                if (stringWriter != null)
                    stringWriter.WriteLine("Making sure that the Setup EXE is valid...");

                // Any exception is logged and turned into false, for example a missing file or a
                // product version that Version cannot parse.
                return CheckSetupEXECompatibility(new Version(fileVersionInfo.ProductVersion), stringWriter);
            }
            catch (Exception e)
            {
                ErrorTrace.WriteLine(null, String.Format("A serious error occurred while checking the Setup EXE compatibility [{0}]", e.Message));
                return false;
            }
        }

        private static bool CheckSetupEXECompatibility(Version testVersion, IStringWriter stringWriter)
        {
            int majorVersionTest = SqlVersionHelper.GetMajorVersionNumber(SqlVersionHelper.SqlServerVersion.SqlServer2005);
            int maxProductLevel = SqlVersionHelper.GetMaxProductLevel(typeof(SqlVersionHelper.Sql2005ProductLevel));

            // So:  if (major versions do NOT match)   or   ((major versions are equal) AND (prodlevel of test < max prodlevel))
            if (stringWriter != null)
                stringWriter.WriteLine(String.Format("The Setup EXE version is '{0}.{1}' and needs to be '{2}.{3}'.", testVersion.Major, testVersion.Build, majorVersionTest, maxProductLevel));

            // Fails when the major differs or the build is below the highest SQL Server 2005
            // level. Trace with major 9 and maximum 3042: 9.0.3042 passes, 9.0.2047 fails on
            // build, and 10.0.1600 fails on major.
            if ((testVersion.Major != majorVersionTest) || ((testVersion.Major >= majorVersionTest) && (testVersion.Build < maxProductLevel)))
            {
                string serializeMsg = String.Format("There was a serious problem with the Setup EXE [Found='{0}']", testVersion.ToString());
                ErrorTrace.WriteLine(null, serializeMsg);

                if (stringWriter != null)
                    stringWriter.WriteLine(serializeMsg);

                return false;
            }
            else
                return true;
        }

        public static bool CheckServicePackCompatibility(SqlServerEngine serverEngine)
        {
            if (serverEngine == null)
                return false;

            return CheckServicePackCompatibility(serverEngine.ServerInfo as SqlServerEngineInfo);
        }

        public static bool CheckServicePackCompatibility(SqlServerEngineInfo serverEngineInfo)
        {
            if (serverEngineInfo == null)
                return false;

            return CheckServicePackCompatibility(serverEngineInfo.Version);
        }

        public static bool CheckServicePackCompatibility(System.Version version)
        {
            if (version == null)
                return false;

            int majorVersionTest = SqlVersionHelper.GetMajorVersionNumber(SqlVersionHelper.SqlServerVersion.SqlServer2005);
            // The major must equal the SQL Server 2005 major, and each of major, minor and build
            // must be at least the Express minimum's, compared part by part. For example, with a
            // minimum of 9.0.2047, 9.0.3042 passes and 9.0.1399 fails on build.
            return ((majorVersionTest == version.Major)
               && ((version.Major >= MinSupportedSqlExpressVersion.Major) && (version.Minor >= MinSupportedSqlExpressVersion.Minor) && (version.Build >= MinSupportedSqlExpressVersion.Build)));
        }

        /// <summary>
        /// engine must be non-null and its ServerInfo a SqlServerEngineInfo; only the Version
        /// overload accepts null.
        /// </summary>
        public static bool IsSqlServerCompatible(SqlServerEngine engine)
        {
            return IsSqlServerCompatible(engine.ServerInfo as SqlServerEngineInfo);
        }

        public static bool IsSqlServerCompatible(SqlServerEngineInfo engineInfo)
        {
            return IsSqlServerCompatible(engineInfo.Version);
        }
        /// <summary>
        /// IsSqlServerCompatible
        /// </summary>
        public static bool IsSqlServerCompatible(Version version)
        {
            // Ordered comparison of major, then minor, then build against the side-by-side
            // minimum; revision is ignored. For example, with a minimum of 8.0.760, 8.0.2039 and
            // 9.0.0 pass and 8.0.534 fails.
            return (version != null)  //check for null version
               && ((version.Major > MinSupportedSqlServerVersion.Major)
                   || ((version.Major == MinSupportedSqlServerVersion.Major)
                       && ((version.Minor > MinSupportedSqlServerVersion.Minor)
                           || ((version.Minor == MinSupportedSqlServerVersion.Minor) && (version.Build >= MinSupportedSqlServerVersion.Build)))));
        }

        /// <summary>
        /// Returns true on the first configured row whose collation equals collationValue, ignoring
        /// case under the current culture; otherwise false.
        /// </summary>
        public static bool CheckCollation(string collationValue)
        {
            SupportedCollationRow[] supportedCollations = SqlServerPlugin.ServerConfigTable[0].GetSupportedCollationRows();

            if (supportedCollations == null || supportedCollations.Length == 0)
            {
                return false;//no control so we can't validate
            }

            foreach (SupportedCollationRow row in supportedCollations)
            {
                if (String.Compare(row.Collation, collationValue, true, CultureInfo.CurrentCulture) == 0)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
