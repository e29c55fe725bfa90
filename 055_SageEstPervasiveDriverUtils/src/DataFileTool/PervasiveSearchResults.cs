/*
 * Holds a list of scanned Pervasive data files and answers queries over it by filtering and
 * grouping. Each category query passes a static predicate to getDataFiles, which tests every
 * stored file and returns the matches. buildDatabaseInfo then groups those matches into
 * PervasiveDatabaseInfo entries, which are wrapped in a DatabaseCollection along with the stored
 * starting search path. The file list is filled first, through AddDataFile or a constructor, and
 * each query recomputes its result from the current list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Sage.EstPervasiveDriver;

namespace Sage.EstPervasiveDriverUtils.DataFileTool
{
    public class PervasiveSearchResults
    {
        #region Variables

        /// <summary>
        /// Set only by SetStartingSearchPath or the copy constructor; it stays null otherwise and
        /// is handed to every DatabaseCollection this class builds.
        /// </summary>
        private string m_startingSearchPath;
        /// <summary>
        /// Backing list for all queries; it keeps insertion order and allows duplicates, because
        /// AddDataFile never checks for an existing entry.
        /// </summary>
        private List<PervasiveDataFileInfo> m_foundResults = new List<PervasiveDataFileInfo>();
        private static List<CheckDataFileFunct> m_totalCompareFuncts = new List<CheckDataFileFunct>();

        #endregion

        #region Constructor
        public PervasiveSearchResults()
        {
        }

        /// <summary>
        /// Passes the scanner's Results on to the copy constructor, so the scanner's files and
        /// starting path are copied into this instance.
        /// </summary>
        public PervasiveSearchResults(FileScanner scanner)
            : this(scanner.Results)
        {
        }

        public PervasiveSearchResults(PervasiveSearchResults searchResults)
        {
            // The list is already empty on a new instance, so this call changes nothing here.
            Clear();
            if (searchResults != null)
            {
                // Copies the PervasiveDataFileInfo references one by one, so both result sets
                // share the same file objects.
                foreach (PervasiveDataFileInfo dataFile in searchResults.GetResults())
                {
                    AddDataFile(dataFile);
                }

                // Set only when a source is given; with a null source the copy stays empty and its
                // StartingSearchPath stays null.
                SetStartingSearchPath(searchResults.StartingSearchPath);
            }
        }
        #endregion

        #region Methods
        internal void SetStartingSearchPath(string startingSearchPath)
        {
            m_startingSearchPath = startingSearchPath;
        }

        /// <summary>
        /// Returns the live backing list, not a copy, so anything a caller adds or removes changes
        /// every later query.
        /// </summary>
        internal List<PervasiveDataFileInfo> GetResults()
        {
            return m_foundResults;
        }

        #endregion

        #region Properties

        public string StartingSearchPath
        {
            get { return m_startingSearchPath; }
        }

        /// <summary>
        /// AsReadOnly wraps the live list, so files added after this call still show through the
        /// returned wrapper.
        /// </summary>
        public ReadOnlyCollection<PervasiveDataFileInfo> FoundDataFiles
        {
            get { return m_foundResults.AsReadOnly(); }
        }

        /// <summary>
        /// Regroups all stored files on every read, with no category filter and no caching.
        /// </summary>
        public ReadOnlyCollection<PervasiveDatabaseInfo> FoundDatabases
        {
            get { return buildDatabaseInfo(FoundDataFiles); }
        }

        /// <summary>
        /// Empties the file list only; StartingSearchPath keeps its value.
        /// </summary>
        public void Clear()
        {
            m_foundResults.Clear();
        }

        #endregion

        #region Adding DataFiles

        /// <summary>
        /// Case insensitive string comparison
        /// </summary>
        internal static bool CompareStrings(string first, string second)
        {
            // Uses an ignore-case compare in the current culture; two nulls compare equal, and a
            // null never equals a non-null string.
            return String.Compare(first, second, true, System.Globalization.CultureInfo.CurrentCulture) == 0;
        }

        /// <summary>
        /// Compares the data file's file extension
        /// </summary>
        internal static bool CompareFileExtensions(PervasiveDataFileInfo dataFileInfo, string extension)
        {
            return CompareStrings(extension, dataFileInfo.GetFileExtension());
        }

        /// <summary>
        /// Compare a data file's name.
        /// </summary>
        internal static bool CompareFilenames(PervasiveDataFileInfo dataFileInfo, string filename)
        {
            return CompareStrings(filename, dataFileInfo.DatafileName);
        }

        public void AddDataFile(FileInfo fileInfo)
        {
            // Wraps the FileInfo in a new PervasiveDataFileInfo, with no duplicate or existence
            // check.
            m_foundResults.Add(new PervasiveDataFileInfo(fileInfo));
        }

        public void AddDataFile(PervasiveDataFileInfo dbInfo)
        {
            m_foundResults.Add(dbInfo);
        }

        #endregion

        #region Get Databases

        public DatabaseCollection GetAllDatabases()
        {
            // Each category query below groups its own matches separately. The same folder can
            // therefore appear in several entries, and a file that matches two categories appears
            // twice.
            List<PervasiveDatabaseInfo> dbInfo = new List<PervasiveDatabaseInfo>();

            // The parameterless overload passes None, so PeWin databases that count as installable
            // under any type are left out here.
            dbInfo.AddRange(GetPeWinDatabases());
            dbInfo.AddRange(GetPeWinEstimates());
            dbInfo.AddRange(GetBoWinWorkfiles());
            dbInfo.AddRange(GetBoWinDatabases());
            dbInfo.AddRange(GetMiWinDatabases());
            dbInfo.AddRange(GetDatabaseOptions());
            dbInfo.AddRange(GetAddressBookDatabases());
            dbInfo.AddRange(GetAccountingDatabases());
            // GetGenericDatabases is not part of this union.
            return new DatabaseCollection(dbInfo, StartingSearchPath);
        }

        public PervasiveDatabaseInfo Find(string dbName)
        {
            // Groups every stored file on each call, then returns the first database whose name
            // matches ignoring case, or null when none does.
            foreach (PervasiveDatabaseInfo database in buildDatabaseInfo(FoundDataFiles))
            {
                if (CompareStrings(database.DatabaseName, dbName))
                    return database;
            }
            return null;
        }

        public DatabaseCollection GetInstallableDatabases(InstallableDatabaseType databaseTypes)
        {
            // Passing None returns an empty collection, because isInstallableDatabase rejects None
            // for every file.
            return buildDatabaseInfo(GetInstallableDataFileInfo(databaseTypes));
        }

        internal ReadOnlyCollection<PervasiveDataFileInfo> GetInstallableDataFileInfo(InstallableDatabaseType databaseTypes)
        {
            return this.getDataFiles(new CheckDataFileFunct(CheckInstallableDataFile), databaseTypes);
        }

        internal static bool CheckInstallableDataFile(PervasiveDataFileInfo dataFileInfo, params object[] args)
        {
            // Requires at least one argument holding an InstallableDatabaseType; args[0] is cast
            // without a check.
            InstallableDatabaseType installableDbType = (InstallableDatabaseType)args[0];

            return isInstallableDatabase(dataFileInfo, installableDbType);
        }
        #endregion

        #region PeWin Databases
        
        public DatabaseCollection GetPeWinDatabases()
        {
             return GetPeWinDatabases(InstallableDatabaseType.None);
        }

        public DatabaseCollection GetPeWinDatabases(InstallableDatabaseType installableDbTypes)
        {
            return buildDatabaseInfo(GetPeWinDataFileInfo(installableDbTypes));
        }

        internal ReadOnlyCollection<PervasiveDataFileInfo> GetPeWinDataFileInfo()
        {
            // Passes All, unlike the parameterless GetPeWinDatabases, which passes None, so this
            // returns only PeWin files that are installable for some type.
            return GetPeWinDataFileInfo(InstallableDatabaseType.All);
        }

        internal ReadOnlyCollection<PervasiveDataFileInfo> GetPeWinDataFileInfo(InstallableDatabaseType installableDbTypes)
        {
            CheckDataFileFunct funct = new CheckDataFileFunct(CheckPeWinDataFile);

            return getDataFiles(funct, installableDbTypes);
        }

        /// <summary>
        /// Treats a missing or empty argument list as None.
        /// </summary>
        internal static bool CheckPeWinDataFile(PervasiveDataFileInfo dataFileInfo, params object[] args)
        {
            InstallableDatabaseType installableDbTypes = InstallableDatabaseType.None;
            if ((args != null) && (args.Length > 0))
                installableDbTypes = (InstallableDatabaseType)args[0];

            bool bRetVal = true;
            // With None, any file that is installable under All is rejected outright, which leaves
            // only non-installable PeWin databases. With a specific type, the result follows
            // whether the file is installable for that type.
            if (installableDbTypes == InstallableDatabaseType.None)
            {
                if (isInstallableDatabase(dataFileInfo, InstallableDatabaseType.All))
                    return false;
            }
            else
                bRetVal = isInstallableDatabase(dataFileInfo, installableDbTypes);

            // A file that passes the installable test is still dropped unless it is a PeWin
            // database.
            if (PervasiveDataFileDefs.IsPeWinDatabase(dataFileInfo))
            {
                return bRetVal;
            }

            return false;
        }
        #endregion

        #region PeWin Estimates
        public DatabaseCollection GetPeWinEstimates()
        {
            return buildDatabaseInfo(GetPeWinEstimateDataFiles());
        }

        public ReadOnlyCollection<PervasiveDataFileInfo> GetPeWinEstimateDataFiles()
        {
            CheckDataFileFunct funct = new CheckDataFileFunct(CheckPeWinEstimateDataFile);

            // No extra arguments are needed, because this predicate ignores args.
            return getDataFiles(funct);
        }

        internal static bool CheckPeWinEstimateDataFile(PervasiveDataFileInfo dataFileInfo, params object[] args)
        {
            return PervasiveDataFileDefs.IsPeWinEstimate(dataFileInfo);
        }
        #endregion

        #region BoWin Workfiles
        public DatabaseCollection GetBoWinWorkfiles()
        {
            return buildDatabaseInfo(GetBoWinWorkfileDataFiles());
        }

        public ReadOnlyCollection<PervasiveDataFileInfo> GetBoWinWorkfileDataFiles()
        {
            return getDataFiles(new CheckDataFileFunct(CheckBoWinWorkfileDataFile));
        }

        internal static bool CheckBoWinWorkfileDataFile(PervasiveDataFileInfo dataFileInfo, params object[] args)
        {
            return PervasiveDataFileDefs.IsBoWinWorkfile(dataFileInfo);
        }
        #endregion

        #region BoWin Database
        public DatabaseCollection GetBoWinDatabases()
        {
            return buildDatabaseInfo(GetBoWinDatabaseDataFiles());
        }

		public ReadOnlyCollection<PervasiveDataFileInfo> GetBoWinDatabaseDataFiles()
        {
            return getDataFiles(new CheckDataFileFunct(CheckBoWinDatabaseDataFile));
        }

        internal static bool CheckBoWinDatabaseDataFile(PervasiveDataFileInfo dataFileInfo, params object[] args)
        {
            return PervasiveDataFileDefs.IsBoWinStandards(dataFileInfo);
        }
        #endregion

        #region MiWin Database
        public DatabaseCollection GetMiWinDatabases()
        {
            return buildDatabaseInfo(GetMiWinDatabaseDataFiles());
        }

        public ReadOnlyCollection<PervasiveDataFileInfo> GetMiWinDatabaseDataFiles()
        {
            return getDataFiles(new CheckDataFileFunct(CheckMiWinDatabaseDataFile));
        }

        internal static bool CheckMiWinDatabaseDataFile(PervasiveDataFileInfo dataFileInfo, params object[] args)
        {
            return PervasiveDataFileDefs.IsMiWinDatabase(dataFileInfo);
        }
        #endregion

        #region Options
        public DatabaseCollection GetDatabaseOptions()
        {
            return buildDatabaseInfo(GetDatabaseDataFileOptions());
        }

        internal ReadOnlyCollection<PervasiveDataFileInfo> GetDatabaseDataFileOptions()
        {
            return getDataFiles(new CheckDataFileFunct(CheckDatabaseOptionsDataFile));
        }

        /// <summary>
        /// Builds a collection from PeWin option files only, without the BoWin options included by
        /// GetDatabaseOptions.
        /// </summary>
        public DatabaseCollection GetPeWinDatabaseDataFileOptions()
        {
            return buildDatabaseInfo(getDataFiles(new CheckDataFileFunct(CheckPeWinDatabaseOptionsDataFile)));
        }

        /// <summary>
        /// Builds a collection from BoWin database option files only.
        /// </summary>
        public DatabaseCollection GetBoWinDatabaseOptionsDataFile()
        {
            return buildDatabaseInfo(getDataFiles(new CheckDataFileFunct(CheckBoWinDatabaseOptionsDataFile)));
        }

        internal static bool CheckDatabaseOptionsDataFile(PervasiveDataFileInfo dataFileInfo, params object[] args)
        {
	        // A file counts if either options predicate accepts it, so the result is the union of
	        // PeWin and BoWin option files.
	        return CheckPeWinDatabaseOptionsDataFile(dataFileInfo) || CheckBoWinDatabaseOptionsDataFile(dataFileInfo);        
        }
        
        internal static bool CheckPeWinDatabaseOptionsDataFile(PervasiveDataFileInfo dataFileInfo, params object[] args)
        {
            return PervasiveDataFileDefs.IsPeWinOptions(dataFileInfo);
        }

        internal static bool CheckBoWinDatabaseOptionsDataFile(PervasiveDataFileInfo dataFileInfo, params object[] args)
        {
            return PervasiveDataFileDefs.IsBoWinDatabaseOptions(dataFileInfo);
        }
        #endregion

        #region AddressBook
        public DatabaseCollection GetAddressBookDatabases()
        {
            return buildDatabaseInfo(GetAddressBookDatabaseDataFiles());
        }

        public ReadOnlyCollection<PervasiveDataFileInfo> GetAddressBookDatabaseDataFiles()
        {
            return getDataFiles(new CheckDataFileFunct(CheckAddressBookDatabaseDataFile));
        }

        internal static bool CheckAddressBookDatabaseDataFile(PervasiveDataFileInfo dataFileInfo, params object[] args)
        {
            return PervasiveDataFileDefs.IsAddressBookDatabase(dataFileInfo);
        }
        #endregion

        #region AccountingDatabases
        public DatabaseCollection GetAccountingDatabases()
        {
            return buildDatabaseInfo(GetAccountingDatabaseDataFiles());
        }

        public ReadOnlyCollection<PervasiveDataFileInfo> GetAccountingDatabaseDataFiles()
        {
            return getDataFiles(new CheckDataFileFunct(CheckAccountingDatabaseDataFile));
        }

        internal static bool CheckAccountingDatabaseDataFile(PervasiveDataFileInfo dataFileInfo, params object[] args)
    {
            return PervasiveDataFileDefs.IsAccountingDatabase(dataFileInfo);
        }
        #endregion

        #region Generic Databases
        public DatabaseCollection GetGenericDatabases()
        {
            return buildDatabaseInfo(GetGenericDatabaseDataFiles());
        }

        public ReadOnlyCollection<PervasiveDataFileInfo> GetGenericDatabaseDataFiles()
        {
            return getDataFiles(new CheckDataFileFunct(CheckGenericDatabaseDataFile));
        }

        internal static bool CheckGenericDatabaseDataFile(PervasiveDataFileInfo dataFileInfo, params object[] args)
        {
            // Matches through IsGenericDatabase; GetAllDatabases does not include these.
            return PervasiveDataFileDefs.IsGenericDatabase(dataFileInfo);
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Calls the delegate and returns each file's name with its extension removed, in the
        /// delegate's order; duplicate names are kept.
        /// </summary>
        private ReadOnlyCollection<string> getDatabaseNames(GetDataFilesFunct funct)
        {
            List<string> databaseNames = new List<string>();
            foreach (PervasiveDataFileInfo fileInfo in funct())
            {
                databaseNames.Add(Path.GetFileNameWithoutExtension(fileInfo.DatafileName));
            }
            return databaseNames.AsReadOnly();
        }


        /// <summary>
        /// Builds a list of databases from the data file info given. Creates a database for the first database info file information.
        /// This adds to existing databases if the folder paths are results are equal.
        /// </summary>
        private DatabaseCollection buildDatabaseInfo(ReadOnlyCollection<PervasiveDataFileInfo> dataFiles)
        {
            // Each search below scans every entry created so far, so a large result set takes time
            // proportional to the square of its size.
            List<PervasiveDatabaseInfo> found = new List<PervasiveDatabaseInfo>();
            PervasiveDatabaseInfo dbInfo;
            foreach (PervasiveDataFileInfo fileInfo in dataFiles)
            {
                dbInfo = null;
                // Only PeWin, address book and accounting files merge with an existing entry in
                // the same folder; every other kind gets its own entry per file. For example, two
                // PeWin files in C:\A and c:\a form one database, while two BoWin workfiles in one
                // folder give two entries.
                if (PervasiveDataFileDefs.IsPeWinDatabase(fileInfo) || PervasiveDataFileDefs.IsAddressBookDatabase(fileInfo) || PervasiveDataFileDefs.IsAccountingDatabase(fileInfo))
                {
                    // The search also sees entries created for non-merging kinds. A PeWin file can
                    // therefore join an entry that an earlier file of another kind started in the
                    // same folder.
                    foreach (PervasiveDatabaseInfo info in found)
                    {
                        if (CompareStrings(info.FullPathDatabaseFolder, fileInfo.FullPathDatabaseFolder))
                        {
                            dbInfo = info;
                            break;
                        }
                    }
                }

                // If there is no database add the info.
                if (dbInfo == null)
                {
                    // The entry is keyed by the first file's folder string, exactly as that file
                    // spelled it.
                    dbInfo = new PervasiveDatabaseInfo(fileInfo.FullPathDatabaseFolder);
                    found.Add(dbInfo);
                }

                // The file always lands in exactly one entry, either a matched one or the one just
                // created.
                dbInfo.AddDataFile(fileInfo);
            }

            // Returns an empty collection for empty input; it still carries the starting search
            // path.
            return new DatabaseCollection(found, m_startingSearchPath);
        }

        /// <summary>
        /// Forwards args unchanged to the predicate, which lets one predicate take an optional
        /// InstallableDatabaseType.
        /// </summary>
        private ReadOnlyCollection<PervasiveDataFileInfo> getDataFiles(CheckDataFileFunct funct, params object[] args)
        {
            List<PervasiveDataFileInfo> found = new List<PervasiveDataFileInfo>();
            // Iterates the live list through FoundDataFiles, so adding files from inside a
            // predicate would break the enumeration.
            foreach (PervasiveDataFileInfo fileInfo in FoundDataFiles)
            {
                if (funct(fileInfo, args))
                    found.Add(fileInfo);
            }

            // The result is a new list that keeps the original order, so later AddDataFile calls
            // do not change it.
            return found.AsReadOnly();
        }

        /// <summary>
        /// Get a list of all the directories that have a pervasive database in it.
        /// </summary>
        private ReadOnlyCollection<string> getAllDirectoryNames()
        {
            // Converts each distinct folder from getDirectories to its FullName, in first-seen
            // order.
            List<string> directories = new List<string>();
            foreach (DirectoryInfo directory in getDirectories())
                directories.Add(directory.FullName);

            return directories.AsReadOnly();
        }

        private ReadOnlyCollection<DirectoryInfo> getDirectories()
        {
            List<DirectoryInfo> directories = new List<DirectoryInfo>();
            bool bAddDirectory = false;
            // Walks the union from GetAllDatabases, which can hold one folder several times; the
            // check below keeps each folder once.
            foreach (PervasiveDatabaseInfo database in GetAllDatabases())
            {
                bAddDirectory = true;
                foreach (DirectoryInfo info in directories)
                {
                    // Compares FullName against the stored folder string ignoring case. If the two
                    // spell the same folder differently, for example with a trailing separator,
                    // both are kept.
                    if (CompareStrings(info.FullName, database.FullPathDatabaseFolder))
                    {
                        bAddDirectory = false;
                        break;
                    }
                }

                if (bAddDirectory)
                    directories.Add(new DirectoryInfo(database.FullPathDatabaseFolder));
            }

            return directories.AsReadOnly();
        }
        #endregion

        #region Installable

        private static bool isInstallableDatabase(PervasiveDataFileInfo dataFile, InstallableDatabaseType dbTypeToCheck)
        {
            // A null file or a None type is never installable, and this short-circuit avoids
            // calling the utility for them.
            if ((dataFile == null) || (dbTypeToCheck == InstallableDatabaseType.None))
                return false;

            // The decision rests on the file's full path and the requested type, delegated
            // entirely to InstallableDatabaseUtility.
            return InstallableDatabaseUtility.IsInstallableDatabase(dataFile.FullPathDataFile, dbTypeToCheck);
        }
        #endregion
    }
}
