/*
 * Event payloads for a data file copy. Two classes describe a single file copy: one before it,
 * with source and destination paths, and one after it, adding a success flag and an optional error
 * message. The other two describe a whole data file set: one before the copy, with a list option
 * that handlers may change, and one after, with the destination folder and an outcome. Source
 * paths have internal setters, so only code in this assembly can rewrite them after construction.
 */
using System;

namespace Sage.EstPervasiveDriverUtils.DataFileTool
{
    public class FileCopyEventArgs : EventArgs
    {
        private string m_fullPathToSourceFile;
        private string m_fullPathToDestinationFile;

        public FileCopyEventArgs(string fullPathToSourceFile, string fullPathToDestinationFile)
        {
            m_fullPathToSourceFile = fullPathToSourceFile;
            m_fullPathToDestinationFile = fullPathToDestinationFile;
        }

        public string FullPathToSourceFile
        {
            get { return m_fullPathToSourceFile; }
            // The internal setter lets code in this assembly retarget the source path on an
            // existing args object, while handlers in other assemblies can only read it.
            internal set { m_fullPathToSourceFile = value; }
        }

        public string FullPathToDestinationFile
        {
            get { return m_fullPathToDestinationFile; }
        }
    }

    public class FileCopyPostEventArgs : EventArgs
    {
        private string m_fullPathToSourceFile;
        private string m_fullPathToDestinationFile;
        /// <summary>
        /// This is the outcome flag exactly as the raiser passed it; it is not checked against
        /// ErrorMessage.
        /// </summary>
        private bool m_status;
        private string m_errorMessage;

        /// <summary>
        /// This chains to the full constructor with a null message, so a handler reading
        /// ErrorMessage after this overload always gets null.
        /// </summary>
        public FileCopyPostEventArgs(string fullPathToSourceFile, string fullPathToDestinationFile, bool copyStatus)
            : this(fullPathToSourceFile, fullPathToDestinationFile, copyStatus, null)
        {
        }

        public FileCopyPostEventArgs(string fullPathToSourceFile, string fullPathToDestinationFile, bool copyStatus, string errorMessage)
        {
            m_fullPathToSourceFile = fullPathToSourceFile;
            m_fullPathToDestinationFile = fullPathToDestinationFile;
            m_status = copyStatus;
            m_errorMessage = errorMessage;
        }

        public string FullPathToSourceFile
        {
            get { return m_fullPathToSourceFile; }
            internal set { m_fullPathToSourceFile = value; }
        }

        public string FullPathToDestinationFile
        {
            get { return m_fullPathToDestinationFile; }
        }

        public bool Status
        {
            get { return m_status; }
        }

        public string ErrorMessage
        {
            get { return m_errorMessage; }
        }
    }

    public class DataFilePreCopiedEventArgs : EventArgs
    {
        private EstPervasiveDriver.PervasiveDataFileInfo m_sourceDataFileInfo;
        /// <summary>
        /// The constructor always overwrites this default with its option argument.
        /// </summary>
        private EstPervasiveDriver.FileListOption m_fileListOption = EstPervasiveDriver.FileListOption.LimitToCoreDataFiles;

        public DataFilePreCopiedEventArgs(EstPervasiveDriver.PervasiveDataFileInfo sourceDataFileInfo, EstPervasiveDriver.FileListOption option)
        {
            m_sourceDataFileInfo = sourceDataFileInfo;
            m_fileListOption = option;
        }

        public EstPervasiveDriver.PervasiveDataFileInfo SourceDataFileInfo
        {
            get { return m_sourceDataFileInfo; }
        }

        public EstPervasiveDriver.FileListOption Option
        {
            get { return m_fileListOption; }
            // The public setter lets a handler replace the option on the shared args object. The
            // change only takes effect for code that reads Option after the event is raised.
            set { m_fileListOption = value; }
        }
    }

    public class DataFilePostCopiedEventArgs : EventArgs
    {
        private EstPervasiveDriver.PervasiveDataFileInfo m_sourceDataFileInfo;
        private string m_destinationDirectory;
        private bool m_isSuccessful;

        public DataFilePostCopiedEventArgs(EstPervasiveDriver.PervasiveDataFileInfo sourceDataFileInfo, string destinationDirectory, bool isSuccessful)
        {
            m_sourceDataFileInfo = sourceDataFileInfo;
            m_destinationDirectory = destinationDirectory;
            m_isSuccessful = isSuccessful;
        }

        public EstPervasiveDriver.PervasiveDataFileInfo SourceDataFileInfo
        {
            get { return m_sourceDataFileInfo; }
        }

        public string DestinationDirectory
        {
            get { return m_destinationDirectory; }
        }

        public bool IsSuccessful
        {
            get { return m_isSuccessful; }
        }
    }
}
