using System.Collections.Generic;
using System.IO;

namespace Sage.EstPervasiveDriverUtils.DataFileTool.Filters
{
    public class FileExtensionFileFilter : BaseFileFilter
    {
        #region Memebers
        private SearchStyle m_style;
        #endregion // Memebers

        #region Constructors
        public FileExtensionFileFilter() : this(SearchStyle.Include) { }

        public FileExtensionFileFilter(SearchStyle style) 
        {
            m_style = style;
        }


        #endregion // Construtors
    
        #region Public Methods
        /// <summary>
        /// Add a file extension to look for.  This should include the "."
        /// </summary>
        /// <example>
        /// AddFileExtension(".d"); // Will locate files with a ".D" file extension.
        /// </example>
        /// <param name="extension">The file extension.</param>
        public void AddFileExtension(string extension)
        {
            m_extensions.Add(extension);
        }

        /// <summary>
        /// Add a filename to compare for filtering.
        /// </summary>
        /// <param name="filename">File name to test.</param>
        public void AddFilename(string filename)
        {
            m_filenames.Add(filename);
        }
        #endregion // Members

        #region Members
        private List<string> m_excludeFolderNames = new List<string>();
        private List<string> m_extensions = new List<string>();
        private List<string> m_filenames = new List<string>();
        #endregion // Members

        #region Overrides
        public override FileFilterType FileFilter
        {
            get { return FileFilterType.File; }
        }

        protected override void DoCheck(FileInfo fileInfo, PervasiveSearchResults results, out bool shouldStop)
        {
            shouldStop = false;
            // Skips files whose containing folder is named Debug or Release, without stopping the
            // search.
            if ((PervasiveSearchResults.CompareStrings(this.GetDirectoryName(false), "Debug")) || (PervasiveSearchResults.CompareStrings(this.GetDirectoryName(false), "Release")))
            {
                return;
            }

            // If we are doing an include search, either the file extension or the filename must match in order for it to be included.
            // If we are doing an exclude search, a file whose extension or filename matches is NOT included.
            string extensionToTest = this.GetFileExtension();
            bool extensionMatch = performTest(extensionToTest, m_extensions);

            string filenameToTest = this.GetFilename(true);
            bool filenameMatch = performTest(filenameToTest, m_filenames);

            if (m_style == SearchStyle.Include)
            {
                if (extensionMatch || filenameMatch)
                {
                    results.AddDataFile(fileInfo);
                    return;
                }
            }
            else if (m_style == SearchStyle.Exclude)
            {
                // In exclude mode both tests return true only when neither list matches, so a file
                // is added only when its extension and its name are both absent from the lists.
                if (extensionMatch)
                {
                    if (filenameMatch)
                    {
                        results.AddDataFile(fileInfo);
                        return;
                    }
                }
            }

        }

        private bool performTest(string itemToTest, List<string> list)
        {
            if (m_style == SearchStyle.Include)
            {
                return performIncludeTest(itemToTest, list);
            }
            return performExcludeTest(itemToTest, list);
        }

        /// <summary>
        /// An empty list gives false, so in include mode an empty list never matches.
        /// </summary>
        private bool performIncludeTest(string itemToTest, List<string> list)
        {
            foreach (string listItem in list)
            {
                if (PervasiveSearchResults.CompareStrings(itemToTest, listItem))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// An empty list gives true, so in exclude mode an empty list never rules a file out.
        /// </summary>
        private bool performExcludeTest(string itemToTest, List<string> list)
        {
            bool test = true;

            foreach (string listItem in list)
            {
                if (PervasiveSearchResults.CompareStrings(itemToTest, listItem))
                {
                    test = false;
                    break;
                }
            }
            return test;
        }

        #endregion // Overrides
     }
}
