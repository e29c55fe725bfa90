/*
 * File filter that adds a file to the search results whenever the driver's generic-database check
 * on its full path passes; it never asks the search to stop.
 */
using System.IO;

using Sage.EstPervasiveDriver;

namespace Sage.EstPervasiveDriverUtils.DataFileTool.Filters
{
    public class DOSFileFilter : BaseFileFilter
    {
        #region Constructors
        public DOSFileFilter()
            : base()
        {

        }
        #endregion // Constructors

        #region Overrides
        public override FileFilterType FileFilter
        {
            get { return FileFilterType.File; }
        }

        protected override void DoCheck(FileInfo fileInfo, PervasiveSearchResults result, out bool shouldStop)
        {
            shouldStop = false;
            if (PervasiveDataFileDefs.IsGenericDatabase(fileInfo.FullName))
            {
                result.AddDataFile(fileInfo);
            }

        }

        #endregion // Overrides
    }
}
