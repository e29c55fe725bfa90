/*
 * Selects whether a file listing covers only core data files or the whole folder.
 */
namespace Sage.EstPervasiveDriver
{
	public enum FileListOption
	{
		LimitToCoreDataFiles,
		AllFilesInFolder
	}
}
