/*
 * Treats a file name as including a path if it contains a colon, forward slash or backslash
 * anywhere, so "C:x" counts.
 */
using System;

namespace Sage.Windows.Forms.CRE.JobCost
{
	internal static class JobCostReportSettingsStringExtensions
	{
		static internal bool FilenameIncludesPath(this string strFilename)
		{
			return (strFilename.IndexOfAny(new char[] { ':', '/', '\\' }) != -1);
		}
	}
}
