using System;
using System.IO;
using System.Reflection;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;

namespace Sage.EstPervasiveDriverUtils
{
    /// <summary>
    /// A utility for determining if a given folder or folder path is one of the installable
    /// databases.  The embedded EstInstallableDatabases.xml resource defines the databases that are
    /// installable.  This is not perfect by any means because we only check on the folder
    /// name.  That means that there could be a folder with the right name that just isn't really the 
    /// installable database.
    /// </summary>
    public static class InstallableDatabaseUtility
    {
        #region Locals
        /// <summary>
        /// The path lists collect one entry per database name from every type. They are filled once
        /// in the static constructor and never cleared.
        /// </summary>
        private static StringCollection m_defaultOldInstallPaths = new StringCollection();
        private static StringCollection m_defaultNewInstallPaths = new StringCollection();
        private static Dictionary<string, bool> m_sampleDbList = new Dictionary<string, bool>();
        private static Dictionary<string, bool> m_optionalDbList = new Dictionary<string, bool>();
        private static Dictionary<string, bool> m_ckDbList = new Dictionary<string, bool>();
        private static Dictionary<string, bool> m_ekDbList = new Dictionary<string, bool>();
        private static Dictionary<string, bool> m_meansDbList = new Dictionary<string, bool>();
        private static Dictionary<string, bool> m_rkDbList = new Dictionary<string, bool>();
        #endregion
        #region Constructors
        /// <summary>
        /// Loads the embedded XML once per AppDomain. Each InstallableDatabaseType name is a table
        /// name, and each row gives a folder name.
        /// </summary>
        static InstallableDatabaseUtility()
        {
            // Any failure leaves the lists partly or wholly empty, and all later lookups then
            // return false. Nothing is thrown, so the type still initialises.
            try
            {
                DataSet ds = new DataSet();
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Sage.EstPervasiveDriverUtils.EstInstallableDatabases.xml"))
                {
                    ds.ReadXml(stream);
                }
                fillTable(ds, InstallableDatabaseType.Sample, m_sampleDbList);
                fillTable(ds, InstallableDatabaseType.Optional, m_optionalDbList);
                fillTable(ds, InstallableDatabaseType.ConstructionKnowledge, m_ckDbList);
                fillTable(ds, InstallableDatabaseType.ElectricalKnowledge, m_ekDbList);
                fillTable(ds, InstallableDatabaseType.Means, m_meansDbList);
                fillTable(ds, InstallableDatabaseType.ResidentialKnowledge, m_rkDbList);
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// For each named row, this records the old default install path, the new default data path
        /// and the lower-cased name in the type's map.
        /// </summary>
        private static void fillTable(DataSet ds, InstallableDatabaseType dbType, Dictionary<string, bool> list)
        {
            // A type with no table in the XML just leaves its map empty.
            if (ds.Tables[dbType.ToString()] != null)
            {
                foreach (DataRow row in ds.Tables[dbType.ToString()].Rows)
                {
                    // The cast throws if the Name column is missing or holds DBNull. That
                    // exception ends loading inside the static constructor.
                    string defaultInstallName = (string)row["Name"];
                    if (!string.IsNullOrEmpty(defaultInstallName))
                    {
                        string folderRoot = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                        folderRoot = Path.Combine(Path.Combine(folderRoot, "Solvinor Office\\Estimating"), defaultInstallName);
                        
                        m_defaultOldInstallPaths.Add(folderRoot);

                        string folderRootOther = Sage.Configuration.Paths.Estimating.DefaultDataFolderItem(defaultInstallName);
                        m_defaultNewInstallPaths.Add(folderRootOther);

                        // Adding a name that is already in this type's map throws, which stops
                        // loading of this type and of every type after it. Both path lists already
                        // hold that duplicate's entries by then.
                        list.Add(defaultInstallName.ToLower(), true);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the shared static collection itself, so a caller that changes it changes what
        /// every later caller sees.
        /// </summary>
        public static StringCollection GetDefaultInstallPaths(bool oldPath)
        {
            if (oldPath) return m_defaultOldInstallPaths;
            return m_defaultNewInstallPaths;
        }
        #endregion
        #region Indexers
        /// <summary>
        /// Determines whether the folder name in the given fullPath parameter is one of
        /// the installable database names from the EstInstallableDatabases.xml resource
        /// </summary>
        /// <param name="fullPath">The fullpath to either the folder we're about to test or
        /// a file inside it.  If a folder is passed, we'll test the name of that folder.  
        /// If a file is passed, we'll test the name of the folder that holds it.
        /// If fullPath is null, an empty string or an error occurs reading the path we'll return
        /// false as well.</param>
        /// <returns></returns>
        public static bool IsInstallableDatabase(string fullPath, InstallableDatabaseType dbTypesToCheck)
        {
            // The DirectoryInfo constructor can throw on malformed paths. The try turns that into
            // false, as it does for null or empty input.
            if (string.IsNullOrEmpty(fullPath)) return false;

            try
            {
                return InstallableDatabaseUtility.IsInstallableDatabase(new DirectoryInfo(fullPath), dbTypesToCheck);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Determines whether the folder name in the given DirectoryInfo parameter is one of
        /// the installable database names from the EstInstallableDatabases.xml resource
        /// </summary>
        /// <param name="di">The DirectoryInfo to either the folder we're about to test or
        /// a file inside it.  If a folder is passed, we'll test the name of that folder.  
        /// If a file is passed, we'll test the name of the folder that holds it.
        /// If DirectoryInfo is null we'll return false as well.</param>
        /// <returns></returns>
        public static bool IsInstallableDatabase(DirectoryInfo di, InstallableDatabaseType dbTypesToCheck)
        {
            if (di == null) return false;

            // Attributes of a path that does not exist have no Directory flag, so a missing folder
            // is treated as a file and its parent name is tested instead.
            if ((di.Attributes & FileAttributes.Directory) != FileAttributes.Directory)
            {
                // Parent is null for a root path, so di.Name below would throw. Only the string
                // overload catches that.
                di = di.Parent;
            }
            return InstallableDatabaseUtility.IsInstallableDatabaseFolderName(di.Name, dbTypesToCheck);
        }

        /// <summary>
        /// Determines if the folder name provided matches one or more of the Installable Database names defined
        /// in the xml file
        /// </summary>
        /// <param name="folderName">The folder name to check</param>
        /// <returns>True if the name matches at least one database name; otherwise false</returns>
        public static bool IsInstallableDatabaseFolderName(string folderName, InstallableDatabaseType dbTypesToCheck)
        {
            if (string.IsNullOrEmpty(folderName)) return false;

            // The maps are keyed by lower-cased names, so lookups ignore case here as well.
            folderName = folderName.ToLower();

            Dictionary<string, bool> list = null;

            // dbTypesToCheck is treated as flags. For example, Sample | Means checks both maps,
            // while All checks every map whatever its bit value.
            foreach (InstallableDatabaseType checkType in Enum.GetValues(typeof(InstallableDatabaseType)))
            {
                // A member whose value is 0 always passes the bitwise test. Members with no map,
                // such as All, return null from GetDatabaseTypeMap and are skipped.
                if (dbTypesToCheck == InstallableDatabaseType.All || (checkType & dbTypesToCheck) == checkType)
                {
                    list = GetDatabaseTypeMap(checkType);
                    if (list != null && list.ContainsKey(folderName))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Only single database types have a map. Combined or All values return null.
        /// </summary>
        private static Dictionary<string, bool> GetDatabaseTypeMap(InstallableDatabaseType dbType)
        {
            Dictionary<string, bool> list = null;
            switch (dbType)
            {
                case InstallableDatabaseType.Sample: list = m_sampleDbList;
                    break;
                case InstallableDatabaseType.Optional: list = m_optionalDbList;
                    break;
                case InstallableDatabaseType.ConstructionKnowledge: list = m_ckDbList;
                    break;
                case InstallableDatabaseType.ElectricalKnowledge: list = m_ekDbList;
                    break;
                case InstallableDatabaseType.Means: list = m_meansDbList;
                    break;
                case InstallableDatabaseType.ResidentialKnowledge: list = m_rkDbList;
                    break;
            }
            return list;
        }
        #endregion
    }
}
