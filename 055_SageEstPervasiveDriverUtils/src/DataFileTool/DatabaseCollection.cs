using System;
using System.IO;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Sage.Diagnostics;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.PInvoke;


namespace Sage.EstPervasiveDriverUtils.DataFileTool
{
	/// <summary>
	/// A class for copying user selected databases to a chosen destination path.
	/// </summary>
    public class DatabaseCollection : ReadOnlyCollection<PervasiveDatabaseInfo>
	{
        private string m_startingSearchPath;
        private string m_destinationPath;
        private bool m_overwrite;
        private GetRuntimeDestinationPath m_runtimeDestinationPath;


		/// <summary>
		/// Create the basic DatabaseContainer object.
		/// </summary>
        public DatabaseCollection(List<PervasiveDatabaseInfo> databases, string startingSearchPath) : base(databases)
		{
            // An empty or null starting path is rejected up front, because every destination path
            // is built relative to it.
            ArgumentValidator.ValidateNonEmptyString(startingSearchPath, "startingSearchPath", "Sage");
            m_startingSearchPath = startingSearchPath;
		}

        /// <summary>
        /// Copy the databases that were withing the collection.
        /// </summary>
        /// <param name="destinationPath">The path to copy the file(s) to.</param>
        /// <param name="overwrite">A value indicating whether or not to overwrite the destination file (if present).</param>
        /// <param name="option">Copies the database based on the given FilListOption.</param>
        /// <returns>A value indicating true if the copy was successful, false otherwise</returns>
        public bool Copy(string destinationPath, bool overwrite, FileListOption option)
        {
            m_destinationPath = destinationPath;
            m_runtimeDestinationPath = null;
            m_overwrite = overwrite;

            // Any runtime delegate set earlier is cleared, so the path passed here is used.
            return copy(option);
        }

        /// <summary>
        /// Copy the databases that were withing the collection.
        /// </summary>
        /// <param name="destPathFunct">A GetRuntimeDestinationPath delegate.</param>
        /// <param name="overwrite">A value indicating whether or not to overwrite the destination file (if present).</param>
        /// <param name="option">Copies the database based on the given FilListOption.</param>
        /// <returns>A value indicating true if the copy was successful, false otherwise</returns>
        public bool Copy(GetRuntimeDestinationPath destPathFunct, bool overwrite, FileListOption option)
        {
            // The delegate stays set after this call. A later Copy with a fixed path clears it.
            m_runtimeDestinationPath = destPathFunct;
            m_overwrite = overwrite;

            return copy(option);
        }

        /// <summary>
        /// Every file is attempted even after an error. The result is false if any file fails or
        /// has no destination.
        /// </summary>
        private bool copy(FileListOption option)
        {       
            bool noErrors = true;

            foreach (PervasiveDatabaseInfo database in this)
            {
                foreach (PervasiveDataFileInfo dataFileInfo in database.DataFiles)
                {
                    string destinationPath = getDestinationPath(dataFileInfo);
                    
                    if (string.IsNullOrEmpty(destinationPath) == false)
                    {
                        if (copyDataFile(dataFileInfo, destinationPath, option) == false)
                            noErrors = false;
                    }
                    else
                    {
                        // A file with no destination counts as a failure, and no event is raised
                        // for it.
                        noErrors = false;
                    }
                }
            }

            return noErrors;
        }

        /// <summary>
        /// Get the destination path, using the GetRuntimeDestinationPath call back
        /// function to determine it at runtime if it is present.
        /// </summary>
        private string getDestinationPath(PervasiveDataFileInfo dataFileInfo)
        {
            if (m_runtimeDestinationPath != null)
                return m_runtimeDestinationPath(dataFileInfo);
            else
                return m_destinationPath;
        }

        /// <summary>
        /// Copies a single data file (i.e. all of its associated, pervasive sidekicks (e.g. fpt, bti, mkd) to the destination path.
        /// <param name="dataFileInfo">The data file information.</param>
        /// <param name="initialDestinationPath">The path to copy the files to, preserving the structure from the 'startingSearchPath'.</param>
        /// <param name="option">Only copy the data file or copy the data file and its entire associated data folder as well (e.g. Crm.PAD and CrmData).</param>
        /// <returns>A value indicating if the copy was successful or not.</returns>
        /// </summary>
        private bool copyDataFile(PervasiveDataFileInfo dataFileInfo, string initialDestinationPath, FileListOption option)
        {
            bool copyStatus = true;
            string newDestination = "";

            // Handlers may change the option, for example to include the data folder. The changed
            // value decides which paths are listed below.
            FireDataFilePreCopied(dataFileInfo, ref option);

            foreach (string fullPathToSourceFile in dataFileInfo.GetTotalPaths(option))
            {
                // Keeps each path's position below the starting search path, so folder structure
                // is rebuilt under the destination.
                newDestination = DataFolderPathUtility.MoveAndPreservePath(m_startingSearchPath,
                    fullPathToSourceFile, initialDestinationPath);

                if (SingleFilePreCopy != null)
                {
                    FileCopyPreEventArgs fcpre = new FileCopyPreEventArgs(fullPathToSourceFile, newDestination);
                    SingleFilePreCopy(this, fcpre);

                    // A cancelled file is skipped. It raises no post-copy event and does not
                    // change copyStatus.
                    if (fcpre.Cancel)
                        continue;
                }
                
                try
				{
                    // Folders are only created, never copied. The files inside them are expected
                    // to be returned as separate paths.
                    if ((File.GetAttributes(fullPathToSourceFile) & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        Directory.CreateDirectory(newDestination);
                    }
                    else if (File.Exists(newDestination) && m_overwrite || File.Exists(newDestination) == false)
                    {
                        // An existing destination with overwrite off falls through both branches
                        // silently: nothing is copied, no event fires and it is not treated as a
                        // failure.
                        File.Copy(fullPathToSourceFile, newDestination, m_overwrite);
                        FireFileCopied(fullPathToSourceFile, newDestination, true);
                    }
                }
                catch(Exception ex)
                {
                    string newMessage = ex.Message;

                    // The message is made more specific only when overwriting an existing file,
                    // and more specific again if that file is read-only.
                    if (File.Exists(newDestination) && m_overwrite)
                    {
                        newMessage = string.Format(Strings.CopyOverwriteFailedMsg, 
                            newDestination);
                        
                        if ((File.GetAttributes(newDestination) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            newMessage = string.Format(Strings.CopyOverwriteFailedReadOnlyMsg,
                            newDestination);
                        }
                    }

                    FireFileCopied(fullPathToSourceFile, newDestination, false, newMessage);

                    copyStatus = false;
                }
            }

            // We need to use the basice file move functions (since we don't know the extension)
            // to determine the final location of the database folder name, which is the same path
            // as the data file minus the extention (e.g. AccountQueries -> AccountQueriesData)
            string dataFolderDest = DataFolderPathUtility.MoveAndPreservePath(m_startingSearchPath,
                        dataFileInfo.FullPathDatabaseFolder, initialDestinationPath);

            // The post event gets the data folder destination, not the data file path, and is
            // raised even when some copies failed.
            FireDataFilePostCopied(dataFileInfo, dataFolderDest, copyStatus);

            return copyStatus;
        }

        /// <summary>
        /// Fire the FileCopyPost event.
        /// </summary>
        protected void FireFileCopied(string fullPathToSourceFile, string fullPathToDesintationFile, bool status)
        {
            FireFileCopied(fullPathToSourceFile, fullPathToDesintationFile, status, null);
        }
        
        /// <summary>
        /// Fire the FileCopyPost event.
        /// </summary>
        protected void FireFileCopied(string fullPathToSourceFile, string fullPathToDesintationFile, bool status, string errorMessage)
        {
            if (SingleFilePostCopied != null)
            {
                SingleFilePostCopied(this, new FileCopyPostEventArgs(fullPathToSourceFile, fullPathToDesintationFile, status, errorMessage));
            }
        }

        /// <summary>
        /// Fire the DataFilePreCopy event.
        /// </summary>
        protected void FireDataFilePreCopied(PervasiveDataFileInfo dataFileInfo, ref FileListOption option)
        {
            if (DataFilePreCopied != null)
            {
                DataFilePreCopiedEventArgs e = new DataFilePreCopiedEventArgs(dataFileInfo, option);
                DataFilePreCopied(this, e);
                option = e.Option;
            }
        }

        /// <summary>
        /// Fire the DataFilePostCopy event.
        /// </summary>
        protected void FireDataFilePostCopied(PervasiveDataFileInfo dataFileInfo, string fullPathDestination, bool copyStatus)
        {
            if (DataFilePostCopied != null)
            {
                DataFilePostCopied(this, new DataFilePostCopiedEventArgs(dataFileInfo, fullPathDestination, copyStatus));
            }
        }

        /// <summary>
        /// An event fired before a single file is actually copied.
        /// </summary>
        public event FilePreCopyEventHandler SingleFilePreCopy;

        /// <summary>
        /// An event fired after a single file is copied.
        /// </summary>
        public event FilePostCopyEventHandler SingleFilePostCopied;

        /// <summary>
        /// An event fired before a data file is copied.
        /// </summary>
        public event DataFilePreCopiedEventHandler DataFilePreCopied;

        /// <summary>
        /// An event fired after a data file is copied.
        /// </summary>
        public event DataFilePostCopiedEventHandler DataFilePostCopied;
	}
}
