/*
 * Carries the source and destination paths of a pending file copy, plus a Cancel flag that starts
 * false and that a handler can set.
 */
using Sage.EstPervasiveDriver;

namespace Sage.EstPervasiveDriverUtils.DataFileTool
{
	public class FileCopyPreEventArgs : FileCopyEventArgs
	{
		private bool m_cancel = false;

		public FileCopyPreEventArgs(string fullPathToSourceFile, string fullPathToDestinationFile)
			: base(fullPathToSourceFile, fullPathToDestinationFile)
		{
		}

		public bool Cancel
		{
			get { return m_cancel; }
			set { m_cancel = value; }
		}
	}
}
