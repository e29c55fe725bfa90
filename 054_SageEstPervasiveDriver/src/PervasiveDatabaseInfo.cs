namespace Sage.EstPervasiveDriver
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
    using System.IO;

	using Sage.IO;
	using Sage.Diagnostics;


	/// <summary>
	/// Defines the structure of a pervasive data layer.
	/// </summary>
	public class PervasiveDatabaseInfo
	{
		#region Private Data Members
		// The directory containing the pervasive database
		private string m_fullPathDatabaseFolder;

		// Collection of data files in the database
		private readonly List<PervasiveDataFileInfo> m_dataFiles = new List<PervasiveDataFileInfo>();
        #endregion


		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PervasiveDatabaseInfo"/> class.
		/// </summary>
		/// <param name="fullPathDatabaseFolder">Containing folder for the database.</param>
		public PervasiveDatabaseInfo(string fullPathDatabaseFolder)
		{
			ArgumentValidator.ValidateNonEmptyString(fullPathDatabaseFolder,
				"fullPathDatabaseFolder",
				"DataLayer");

			m_fullPathDatabaseFolder = fullPathDatabaseFolder;
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="PervasiveDatabaseInfo"/> class.
		/// </summary>
		/// <param name="fullPathDatabaseFolder">Containing folder for the database.</param>
		/// <param name="dataFiles">Process the data files in the database.</param>
		public PervasiveDatabaseInfo(string fullPathDatabaseFolder, ICollection<PervasiveDataFileInfo> dataFiles)
		{
			ArgumentValidator.ValidateNonEmptyString(fullPathDatabaseFolder,
				"fullPathDatabaseFolder",
				"DataLayer");
			ArgumentValidator.ValidateNonNullReference(dataFiles,
				"dataFiles",
				"DataLayer");

			m_fullPathDatabaseFolder = fullPathDatabaseFolder;
			if (dataFiles != null)
			{
				m_dataFiles.AddRange(dataFiles);
			}
		}
        #endregion


        #region Public Properties
        /// <summary>
        /// Gets the name of the database.  The name information is cached from the name of the dictionary file.
        /// </summary>
        /// <value>The name of the database.</value>
        public string DatabaseName
        {
            get
            {
                if (m_dataFiles.Count > 0)
                {
                    return PervasiveDataFileDefs.GetDatabaseName(m_dataFiles[0]);
                }

                return "";
            }
        }
        #endregion

        
        /// <summary>
		/// Adds a data file to the database.
		/// </summary>
		/// <param name="dataFileInfo">
		/// A class containing information about this Pervasive data file.
		/// </param>
		public void AddDataFile(PervasiveDataFileInfo dataFileInfo)
		{
			m_dataFiles.Add(dataFileInfo);
		}


		#region Public Properties
        /// <summary>
        /// File of Full Path to the database folder.
        /// </summary>
        public string FullPathDatabaseFolder
        {
            get { return m_fullPathDatabaseFolder; }
        }


        /// <summary>
        /// A collection of pervasive data files.
        /// </summary>
        public ReadOnlyCollection<PervasiveDataFileInfo> DataFiles
        {
            get { return m_dataFiles.AsReadOnly(); }
        }
		#endregion

        
        /// <summary>
        /// Calculates the total number of bytes associated with all the files in the database.
        /// </summary>
        /// <param name="option">Determines which files to count.</param>
        /// <returns>Number of bytes.</returns>
        public Int64 GetTotalBytes(FileListOption option)
        {
            Dictionary<string, short> filesCounted = null;

            return GetTotalBytes(option, filesCounted);
        }


        /// <summary>
        /// Calculates the total number of bytes associated with all the files in the database.
        /// </summary>
        /// <param name="option">Determines which files to count.</param>
        /// <returns>Number of bytes.</returns>
        public Int64 GetTotalBytes(FileListOption option, Dictionary<string, short> filesCounted)
        {
            Int64 bytes = 0;

            foreach (PervasiveDataFileInfo dataFile in this.DataFiles)
            {
                bytes += dataFile.GetTotalBytes(option, filesCounted);
            }

            return bytes;
        }


        /// <summary>
        /// Copies the database from a source directory to a target directory.
        /// </summary>
        /// <param name="destinationPath">Directory where the database will be copied.</param>
        /// <param name="overwrite">Indicator whether to overwrite existing files of the same name.</param>
        public void Copy(string destinationPath, bool overwrite)
        {
            PathUtils.CopyDirectory(FullPathDatabaseFolder, destinationPath, overwrite);
        }


        /// <summary>
        /// Returns a string representation of the database structure.
        /// </summary>
        /// <returns>A string containing data file and path information.</returns>
        public override string ToString()
        {
            return String.Format("Db = {0}, Data Files = {1}, Path = {2}",
                                 DatabaseName,
                                 DataFiles.Count,
                                 FullPathDatabaseFolder);
        }
    }
}
