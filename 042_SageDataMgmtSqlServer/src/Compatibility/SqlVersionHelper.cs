/*
 * Maps between SQL Server release enums, numeric versions and service pack names. SqlServerVersion
 * values index three parallel arrays holding major numbers, minor numbers and each release's
 * product-level enum type. The arrays' order must therefore follow the enum's integer values 0 to
 * 4. TestVersion checks a build number against a release's known levels and accepts anything newer
 * than the highest. GetSqlServerVersion and GetServicePackString build on it to turn a release and
 * level into a Version or a level name. GetSqlServerVersion(Version) maps back from major and
 * minor to the enum.
 */
using System;
using System.Data.SqlTypes;
using System.Globalization;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtSqlServer.Api;

namespace Sage.DataMgmtSqlServer.Compatibility
{
    public class SqlVersionHelper
    {
        /// <summary>
        /// None and SqlServer6 share the value 0, so both select the SQL Server 6 entries of the
        /// arrays below. UnknownVersion is -1 and lies outside every array.
        /// </summary>
        public enum SqlServerVersion
        {
            None                = 0,
            UnknownVersion      = -1, // used to indicate error
            SqlServer6          = 0,
            SqlServer6_5        = 1,
            SqlServer7          = 2,
            SqlServer2000       = 3,
            SqlServer2005       = 4
        };

        /// <summary>
        /// Each value is the build number of that release level, and the highest value in each enum
        /// is what GetMaxProductLevel returns.
        /// </summary>
        public enum Sql65ProductLevel
        {
            None        = 0,
            Rtm         = 201,
            Sp1         = 213,
            Sp2         = 240,
            Sp3         = 258,
            Sp4         = 281,
            Sp5         = 415,
            Sp5a        = 416,
            Sp5a_update = 479
        }

        public enum Sql6ProductLevel
        {
            None    = 0,
            Rtm     = 121,
            Sp1     = 124,
            Sp2     = 139,
            Sp3     = 151
        }

        public enum Sql7ProductLevel
        {
            None    = 0,
            Rtm     = 623,
            Sp1     = 699,
            Sp2     = 842,
            Sp3     = 961,
            Sp4     = 1063
        }

        public enum Sql2000ProductLevel
        {
            None        = 0,
            Rtm         = 194,
            Sp1         = 384,
            Sp2         = 534,
            Sp3_3a      = 760,
            Sp4         = 2039
        }

        public enum Sql2005ProductLevel
        {
            None = 0, 
            Rtm = 1399,
            Sp1 = 2047,
            Sp2 = 3042
        }

        /// <summary>
        /// Protected, so only subclasses can construct it; every other member is static.
        /// </summary>
        protected SqlVersionHelper()
        { 
        }

        // Public and internal static methods

        internal static int GetMaxProductLevel(SqlServerVersion version)
        {
            // version must be 0 to 4, because it indexes m_productLevelArr directly.
            return GetMaxProductLevel(m_productLevelArr[(int)version]);
        }

        /// <summary>
        /// Returns the largest underlying value of the enum type, or 0 if none is positive; for
        /// example, Sql2005ProductLevel gives 3042.
        /// </summary>
        internal static int GetMaxProductLevel(Type productLevel)
        {
            Array values = Enum.GetValues(productLevel);
            int result = 0;

            foreach (int i in values)
            {
                if (i > result)
                {
                    result = i;
                }
            }

            return result;
        }

        /// <summary>
        /// The None case also covers SqlServer6, which has the same value 0, so both give 6, as
        /// does SqlServer6_5. UnknownVersion matches no case and gives 0.
        /// </summary>
        internal static int GetMajorVersionNumber(SqlServerVersion version)
        {
            int result = 0;
            switch (version)
            {
                case SqlServerVersion.None:
                case SqlServerVersion.SqlServer6_5:
                    result = m_sqlServer6MajorVal;
                    break;

                case SqlServerVersion.SqlServer7:
                    result = m_sqlServer7MajorVal;
                    break;

                case SqlServerVersion.SqlServer2000:
                    result = m_sqlServer2000MajorVal;
                    break;

                case SqlServerVersion.SqlServer2005:
                    result = m_sqlServer2005MajorVal;
                    break;
            }

            return result;
        }

        internal static bool TestVersion(SqlServerVersion sqlServerVersion, int productLevel)
        {
            if (sqlServerVersion == SqlServerVersion.UnknownVersion)
            {
                //can't test version if we don't know what the sql server version is
                return false;
            }

            int sqlServerVal = Convert.ToInt32(sqlServerVersion);

            // Value 0 is rejected along with negatives, and 0 is both None and SqlServer6.
            if (sqlServerVal <= 0)
            {
                return false;
            }

            Array values = Enum.GetValues(m_productLevelArr[sqlServerVal]);

            if (values == null)
            {
                return false;
            }

            bool testOK = false;

            // An exact match of productLevel against any build number listed for that release.
            for (int i = 0; i < values.Length; ++i)
            {
                if (Convert.ToInt32(values.GetValue(i)) == productLevel)
                {
                    testOK = true;
                    break;
                }
            }

            // For example, for SqlServer2005, 3042 matches Sp2 exactly and 4000 passes as newer
            // than 3042. 2500 fails, since it lies between known levels.
            if (testOK == false)
            {
                // check whether product level > the maximum
                // which is the case for betas or RC's etc.
                if (productLevel > GetMaxProductLevel(sqlServerVersion))
                {
                    // the version is newer than any known so lets accept it even though
                    // it is unexpected
                    return true;
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// version must be non-null, because its Build is read after the enum lookup.
        /// </summary>
        internal static string GetServicePackString(Version version)
        {
            return GetServicePackString(SqlVersionHelper.GetSqlServerVersion(version), version.Build);
        }

        internal static string GetServicePackString(IDbServerEngine sqlServerEngine)
        {
            return GetServicePackString(sqlServerEngine.ServerInfo);
        }

        internal static string GetServicePackString(IDbServerInfo sqlServerEngineInfo)
        {
            // The explicit cast requires the info object to be a SqlServerEngineInfo.
            return GetServicePackString(((SqlServerEngineInfo)sqlServerEngineInfo).SqlServerVersion, sqlServerEngineInfo.Version.Build);
        }

        /// <summary>
        /// An exact level returns its enum name upper-cased; for example, 2047 on SqlServer2005
        /// gives SP1 and 760 on SqlServer2000 gives SP3_3A. A newer, unlisted level returns the
        /// last declared name plus '+', so 4000 on 2005 gives Sp2+. A level failing TestVersion
        /// returns "Unknown Version".
        /// </summary>
        internal static string GetServicePackString(SqlServerVersion sqlServerVersion, int productLevel)
        {
            if (TestVersion(sqlServerVersion, productLevel) == false)
            {
                return "Unknown Version";
            }

            int sqlServerVal = Convert.ToInt32(sqlServerVersion);

            Type productLevelType = m_productLevelArr[sqlServerVal];
            // GetNames and GetValues both list members in ascending value order, so names[i] names
            // values.GetValue(i) and the last name is the highest level.
            string[] names = Enum.GetNames(productLevelType);

            // Since there's no such thing as a nice message on an Enum that indicates
            // its intent, we have to jump through hoops to get what we want.
            Array values = Enum.GetValues(productLevelType);

            string result=string.Empty;

            for (int i = 0; i < values.Length; ++i)
            {
                if ((int)values.GetValue(i) == productLevel)
                {
                    result = names[i];
                    break;
                }
            }

            if (!String.IsNullOrEmpty(result))
            {
                return result.ToUpper(CultureInfo.CurrentCulture);
            }

            return names[names.Length - 1] + "+";
        }

        /// <summary>
        /// Converts the enum level to its int build number; for example, Sql2005ProductLevel.Sp1
        /// becomes 2047.
        /// </summary>
        public static Version GetSqlServerVersion(SqlServerVersion sqlServerVersion, Enum productLevel)
        {
            return GetSqlServerVersion(sqlServerVersion, Convert.ToInt32(productLevel));
        }

        public static Version GetSqlServerVersion(SqlServerVersion sqlServerVersion, int productLevel)
        {
            string version = "0.0.0.0";

            if (TestVersion(sqlServerVersion, productLevel))
            {
                try
                {
                    int majorBuildVal = m_majorArr[(int)sqlServerVersion];
                    int minorBuildVal = m_minorArr[(int)sqlServerVersion];
                    version = String.Format("{0}.{1}.{2}.0", majorBuildVal, minorBuildVal, productLevel);
                }
                catch 
                {
                }
            }

            return new Version(version);
        }

        /// <summary>
        /// null maps to UnknownVersion; otherwise only major and minor are used, and build is
        /// ignored.
        /// </summary>
        internal static SqlServerVersion GetSqlServerVersion(Version sqlServerVersion)
        {
            if (sqlServerVersion == null)
            {
                return SqlServerVersion.UnknownVersion;
            }

            int majorVersionNumber = sqlServerVersion.Major;
            int minorVersionNumber = sqlServerVersion.Minor;
            return GetSqlServerVersion(majorVersionNumber, minorVersionNumber);
        }

        /// <summary>
        /// Major 6 with minor 0 gives None, the same value as SqlServer6, while any other minor
        /// with major 6 gives SqlServer6_5. Majors 7, 8 and 9 map regardless of minor, and any
        /// other major gives UnknownVersion. For example, 8.0 gives SqlServer2000 and 10.0 gives
        /// UnknownVersion.
        /// </summary>
        internal static SqlServerVersion GetSqlServerVersion(int majorBuildNumber, int minorBuildNumber)
        {
            SqlServerVersion result = SqlServerVersion.UnknownVersion;
            switch (majorBuildNumber)
            {
                case m_sqlServer6MajorVal:
                    if (minorBuildNumber == m_sqlServer6MinorVal)
                    {
                        result = SqlServerVersion.None;
                    }
                    else
                    {
                        result = SqlServerVersion.SqlServer6_5;
                    }
                    break;

                case m_sqlServer7MajorVal:
                    // don't care about minor build number here, as it does not apply to version 7.0
                    result = SqlServerVersion.SqlServer7;
                    break;

                case m_sqlServer2000MajorVal:
                    // don't care about minor build number here, as it does not apply to version 2000
                    result = SqlServerVersion.SqlServer2000;
                    break;

                case m_sqlServer2005MajorVal:
                    result = SqlServerVersion.SqlServer2005;
                    break;
            }

            return result;
        }

        /// <summary>
        /// A case-insensitive check of instanceName against three spellings of the local default
        /// instance. A null name compares unequal to each and returns false.
        /// </summary>
        internal static bool IsDefaultInstance(string instanceName)
        {
            const string MsSqlServerFullname = @"MSSQLServer";

            if ((String.Compare(instanceName, "(local)", true, CultureInfo.CurrentCulture) == 0)
               || (String.Compare(instanceName, "local", true, CultureInfo.CurrentCulture) == 0)
               || (String.Compare(instanceName, MsSqlServerFullname, true, CultureInfo.CurrentCulture) == 0))
            {
                //SqlServers support a local default instance install that doesn't use (local) or a named instance
                return true;
            }
            else
            {
                //not a default install on local machine
                return false;
            }
        }

        // To be safe, add the majors in explicitly. Cannot rely on
        // the enum of SqlServerVersion ints because 2000 == int 3,
        // and 2005 == int 4. Everything would follow suit - off by one.
        private const int m_sqlServer6MajorVal = 6;
        private const int m_sqlServer6MinorVal = 0;
        /// <summary>
        /// The only minor number that tells two releases apart, 6.5 from 6.0, in
        /// GetSqlServerVersion(int, int).
        /// </summary>
        private const int m_sqlServer65MinorVal = 5;
        private const int m_sqlServer7MajorVal = 7;
        private const int m_sqlServer7MinorVal = 0;
        private const int m_sqlServer2000MajorVal = 8;
        private const int m_sqlServer2000MinorVal = 0;
        private const int m_sqlServer2005MajorVal = 9;
        private const int m_sqlServer2005MinorVal = 0;


        /// <summary>
        /// Indexed by SqlServerVersion values 0 to 4. Entry 1 (6.5) reuses major 6 and gets its
        /// minor 5 from m_minorArr.
        /// </summary>
        private static int[] m_majorArr = new int[]
        {
            m_sqlServer6MajorVal,
            m_sqlServer6MajorVal,
            m_sqlServer7MajorVal,
            m_sqlServer2000MajorVal,
            m_sqlServer2005MajorVal
        };

        private static int[] m_minorArr = new int[]
        {
            m_sqlServer6MinorVal,
            m_sqlServer65MinorVal,
            m_sqlServer7MinorVal,
            m_sqlServer2000MinorVal,
            m_sqlServer2005MinorVal
        };

        /// <summary>
        /// Uses the same indexing as the arrays above, so the element order must match the
        /// SqlServerVersion values.
        /// </summary>
        private static Type[] m_productLevelArr = new Type[]
        {
            typeof(Sql6ProductLevel),
            typeof(Sql65ProductLevel),
            typeof(Sql7ProductLevel),
            typeof(Sql2000ProductLevel),
            typeof(Sql2005ProductLevel)
        };
    }
}
