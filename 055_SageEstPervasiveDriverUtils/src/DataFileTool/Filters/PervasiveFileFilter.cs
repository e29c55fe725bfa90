/*
 * Finds Pervasive data files by looking, inside a searched folder, for a PVData subfolder whose
 * parent holds data files. The names of PVData's subfolders are turned back into file names, and
 * the matching files beside PVData are added to the search results. An AttachedFiles folder
 * directly under pes_dat or bos_dat stops the search instead of being reported.
 */
using System;
using System.IO;

using Sage.Data.File;

using Sage.EstPervasiveDriver;


namespace Sage.EstPervasiveDriverUtils.DataFileTool.Filters {
	public class PervasiveFileFilter :BaseFileFilter {

		#region Constructor
		
		public PervasiveFileFilter() { }

		#endregion


		#region Property

		public override FileFilterType FileFilter {
			get{
				return FileFilterType.Directory; 
			}
		}

		#endregion


		#region DoCheck

		/// <summary>
		/// fileInfo names a directory here, because FileFilter reports the Directory type. Only the
		/// first PVData subfolder that passes the data-file check is handled before returning.
		/// </summary>
		protected override void DoCheck(FileInfo fileInfo, PervasiveSearchResults result, out bool shouldStop) {

			String[] pvDirPaths = Directory.GetDirectories(fileInfo.FullName);
			shouldStop = false;
			if(pvDirPaths == null) {
				return;
			}

			DirectoryInfo pvDirInfo;
			foreach(String pvDataPath in pvDirPaths) {
				pvDirInfo = new DirectoryInfo(pvDataPath);
				if(PervasiveSearchResults.CompareStrings(pvDirInfo.Name, "PVData")) {
					//Check the directory to see if contains some data files
					if(CheckPVDataDirectory(pvDirInfo)) {
						if(shouldStopSearching(pvDirInfo)) {
							shouldStop = true;
							return;
						}

						addResults(pvDirInfo, result);
						return;
					}
				} 
			}
		}

		/// <summary>
		/// di.Parent is the scanned folder; it must be AttachedFiles, with pes_dat or bos_dat above
		/// it, for the search to end.
		/// </summary>
		private bool shouldStopSearching(DirectoryInfo di) {
			if( PervasiveSearchResults.CompareStrings(di.Parent.Name, "AttachedFiles") ) {
				if( PervasiveSearchResults.CompareStrings(di.Parent.Parent.Name, "pes_dat") || 
					PervasiveSearchResults.CompareStrings(di.Parent.Parent.Name, "bos_dat") ) {
					return true;
				}
			}
			return false;
		}

		private void addResults(DirectoryInfo pvDataDirInfo, PervasiveSearchResults result) {

			FileInfo[] validFiles = pvDataDirInfo.Parent.GetFiles();
			foreach(DirectoryInfo subDir in pvDataDirInfo.GetDirectories()) {
				String expectedFilenameBeforeUnderscore = subDir.Name;
				// The last underscore becomes the extension dot: a subfolder JOBS_DAT expects
				// JOBS.DAT, and A_B_C expects A_B.C. Subfolder names with no underscore are
				// skipped.
				int lastUnderscoreIndex = subDir.Name.LastIndexOf("_");
				if(lastUnderscoreIndex >= 0) {
					String filenameBase = expectedFilenameBeforeUnderscore.Substring(0, lastUnderscoreIndex);
					String filenameSuffix = subDir.Name.Substring(lastUnderscoreIndex + 1, subDir.Name.Length - lastUnderscoreIndex - 1);
					expectedFilenameBeforeUnderscore = String.Format("{0}.{1}", filenameBase, filenameSuffix);

					//Search for the file that matches the filed we created
					foreach(FileInfo fi in validFiles) {
						// Every matching file in the scanned folder is added, because the loop
						// does not stop at the first match.
						if(PervasiveSearchResults.CompareStrings(fi.Name, expectedFilenameBeforeUnderscore)) {
							result.AddDataFile(fi);
						}
					}
				}
			}
		}

		protected bool CheckPVDataDirectory(DirectoryInfo di) {
			return PervasiveDataFileDefs.HasDataFiles(di.Parent);
		}
		#endregion

	}
}
