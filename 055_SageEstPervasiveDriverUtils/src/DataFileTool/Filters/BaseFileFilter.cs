/*
 * Base for file filters used during a search: Check stores the file in shared state and then hands
 * it to the subclass's DoCheck. The protected helpers read that stored file, so they return values
 * for the current file only once Check has run. The directory helper switches on the subclass's
 * FileFilter: for a File filter it gives the file's containing folder, and for any other type it
 * treats the stored entry itself as the folder.
 */
using System.IO;


namespace Sage.EstPervasiveDriverUtils.DataFileTool.Filters
{
    public abstract class BaseFileFilter
    {
        #region Members
        /// <summary>
        /// Set by each Check call and null until the first one, so calling a helper before Check
        /// throws a NullReferenceException.
        /// </summary>
        private FileInfo m_fileInfo = null;
        #endregion // Members

        #region Constructors
        protected BaseFileFilter()
        {
        }
        #endregion // Constructors

        #region Abstract Properties
        public abstract FileFilterType FileFilter
        {
            get;
        }
        #endregion // Abstract Properties

        #region Abstract Methods
        public void Check(FileInfo fi, PervasiveSearchResults results, out bool shouldStop)
        {
            // Stored before DoCheck runs so the protected helpers below see the same file the
            // subclass is checking.
            m_fileInfo = fi;
            this.DoCheck(m_fileInfo, results, out shouldStop);
        }

        protected abstract void DoCheck(FileInfo fileInfo, PervasiveSearchResults results, out bool shouldStop);

        #endregion // Abstract Methods

        #region Protected Methods
        /// <summary>
        /// For example, with C:\Data\Job\A.D under a File filter, true gives C:\Data\Job and false
        /// gives Job; under any other filter type the entry's own full path or name is returned.
        /// </summary>
        protected string GetDirectoryName(bool fullPath)
        {
            string ret = "";
            if (FileFilter == FileFilterType.File)
            {
                if (fullPath)
                {
                    ret = m_fileInfo.DirectoryName;
                }
                else
                {
                    ret = m_fileInfo.Directory.Name;
                }
            }
            else
            {
                if (fullPath)
                {
                    ret = m_fileInfo.FullName;
                }
                else
                {
                    ret = m_fileInfo.Name;
                }
            }
            return ret;
        }

        /// <summary>
        /// Works on the name alone, so no directory part is ever returned; A.D gives A.D with the
        /// extension and A without it.
        /// </summary>
        protected string GetFilename(bool includeExtension)
        {
            if (includeExtension)
            {
                return Path.GetFileName(m_fileInfo.Name);
            }
            else
            {
                return Path.GetFileNameWithoutExtension(m_fileInfo.Name);
            }
        }

        protected string GetFileExtension()
        {
            return Path.GetExtension(m_fileInfo.Name);
        }
        #endregion // Protected Methods
    
    }
    
}
