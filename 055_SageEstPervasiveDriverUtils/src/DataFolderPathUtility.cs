using System;
using System.IO;

using Sage.IO;

namespace Sage.EstPervasiveDriverUtils
{
	//Used to move just the database folder to another location all at once.
	public static class DataFolderPathUtility
	{
		/// <summary>
		/// Rebases a path under destinationPath after removing fullPathToStrip and the install
		/// folder names. For example, with an empty strip prefix, "\Program Files\Fabrikam
		/// Suite\Estimating\Data" becomes destinationPath\Data.
		/// </summary>
		public static string MoveAndPreservePath(string fullPathToStrip, string fullPathToModify, string destinationPath)
		{
			string newPath = fullPathToStrip == string.Empty ? fullPathToModify : fullPathToModify.Replace(fullPathToStrip, "");

			//We need to manually strip out the install paths
			newPath = newPath.Replace("\\Program Files\\", "\\");
			newPath = newPath.Replace("\\Fabrikam Suite\\", "\\");

			//Then we need to remove the Estimating path
			if (newPath.StartsWith("\\Estimating\\"))
			{
				// Eleven characters leaves the trailing backslash, so "\Estimating\Data" becomes
				// "\Data".
				newPath = newPath.Substring(11);
			}

			//Then we need to remove the Accounting path
			if (newPath.StartsWith("\\Accounting\\"))
			{
				// Both checks run in turn, so a path can lose both prefixes when Accounting
				// follows Estimating.
				newPath = newPath.Substring(11);
			}

			//We must preserve the leading backslash for the Estimating and Accounting paths and then remove it here
			newPath = PathUtils.StripLeadingSlash(newPath);

			return Path.Combine(destinationPath, newPath);
		}
	}
}
