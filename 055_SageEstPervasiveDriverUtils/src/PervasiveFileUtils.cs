/*
 * Static checks on a database folder before it is used or copied: whether it exists, whether every
 * file in it can be opened for reading, and whether it holds lock files. Each test catches
 * exceptions and turns them into a boolean. On a failure, the answer it gives treats the folder as
 * unusable.
 */
using System;
using System.IO;


namespace Sage.EstPervasiveDriverUtils {
	public class PervasiveFileUtils {

		#region Local Variables

		const string m_lockFileExtension = ".LOC";

		#endregion




		public static bool TestPervasiveDirectory(string fullPathToDatabaseFolder) {
			bool success = false;
			try {
				success = Directory.Exists(fullPathToDatabaseFolder);
			} catch(Exception) { }
			return success;
		}

		public static bool TestIsFileUsedByOtherProcess(string fullPathToDatabaseFolder) {
			try {
				string[] files = Directory.GetFiles(fullPathToDatabaseFolder);
				FileStream fs;
				foreach(string filePath in files) {
					// Any failure to list or open a file, including a missing folder, makes the
					// method report the folder as in use.
					fs = File.OpenRead(filePath);
					fs.Close();
				}
			} catch(Exception) {
				return true;
			}
			return false;
		}


		public static void TestCopyForLockFiles(string fullPathToSourceDatabase, string fullPathToDestinationFolder, out bool isSourceDbLocked, out bool isDestinationDbLocked) {
			isSourceDbLocked = false;
			isDestinationDbLocked = false;
			// A missing or unreadable folder counts as locked, so a destination folder that does
			// not exist yet is reported as locked.
			if(TestDatabaseFolderForLockFiles(fullPathToSourceDatabase)) {
				isSourceDbLocked = true;
			}
			if(TestDatabaseFolderForLockFiles(fullPathToDestinationFolder)) {
				isDestinationDbLocked = true;
			}
		}


		/// <summary>
		/// Goes through each file in the directory until it finds the first '.LOC' file
		/// or it runs out of files to check. Returns true if the folder cannot be read.
		/// </summary>
		/// <param name="fullPathToDatabaseFolder"></param>
		/// <returns></returns>
		public static bool TestDatabaseFolderForLockFiles(string fullPathToDatabaseFolder) {

			string[] dataFiles;
			FileInfo fi;
			try {
				dataFiles = Directory.GetFiles(fullPathToDatabaseFolder);
				if(dataFiles != null) {
					foreach(string file in dataFiles) {
						fi = new FileInfo(file);
						// The comparison ignores case, so .loc and .Loc match as well as .LOC.
						if(!string.IsNullOrEmpty(fi.Extension) && string.Compare(fi.Extension, m_lockFileExtension, true, System.Globalization.CultureInfo.CurrentCulture) == 0) {
							return true;
						}
					}
				}
			} catch(Exception) {
				return true;
			}
			return false;
		}
	}
}
