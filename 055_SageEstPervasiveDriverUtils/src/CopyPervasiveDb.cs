using System;
using System.IO;
using System.Collections.Generic;

using Sage.Data.File;
using System.Windows.Forms;


namespace Sage.EstPervasiveDriverUtils {
	/// <summary>
	/// Copies one database folder into a destination folder. The destination contents can be wiped
	/// before the copy and the folder deleted after a failure.
	/// </summary>
	public class CopyPervasiveDb {

		#region Global variables

		const string m_lockFileExtension = ".LOC";
		string m_fullPathToSourceDatabase;
		string m_fullPathToDestinationFolder;
		string m_summaryString;

		List<String> m_includeList = new List<String>();
		List<String> m_excludeList = new List<String>();

		#endregion


		#region Constructor

		/// <summary>
		/// Both folders must already exist. An empty string is rejected with ArgumentNullException,
		/// the same as null.
		/// </summary>
		public CopyPervasiveDb(string fullPathToSourceDatabase, string fullPathToDestinationFolder) {

			if(fullPathToSourceDatabase == null || fullPathToSourceDatabase.Equals("")) {
				throw new ArgumentNullException("fullPathToSourceDatabase");
			}

			if(fullPathToDestinationFolder == null || fullPathToDestinationFolder.Equals("")) {
				throw new ArgumentNullException("fullPathToDestinationFolder");
			}

			//Check that we are pointing to valid directories
			try {
				if(Directory.Exists(fullPathToSourceDatabase) == false ||
					Directory.Exists(fullPathToDestinationFolder) == false) {
					throw new System.IO.FileNotFoundException("Invalid copy paths.");
				}
			} catch(Exception e) {
				// Rethrowing with "throw e" resets the stack trace to this line.
				throw e;
			}

			//Set the members
			this.m_fullPathToSourceDatabase = fullPathToSourceDatabase;
			this.m_fullPathToDestinationFolder = fullPathToDestinationFolder;
		}

		#endregion


		#region LockFile methods

		/// <summary>
		/// Checks to see if either our source or destination folders have lock files.
		/// Filename extensions of ".LOC" determined if it is a lock file.
		/// </summary>
		/// <param name="isSourceDbLocked">bool variable to indicate if source directory has a lock file.</param>
		/// <param name="isDestinationDbLocked">bool variable to indicate if destination directory has a lock file.</param>
		/// 
		public void CheckForLockFiles(out bool isSourceDbLocked, out bool isDestinationDbLocked) {
			isSourceDbLocked = false;
			isDestinationDbLocked = false;
			if(doesPathHaveLockFiles(m_fullPathToSourceDatabase)) {
				isSourceDbLocked = true;
			}
			if(doesPathHaveLockFiles(m_fullPathToDestinationFolder)) {
				isDestinationDbLocked = true;
			}
		}

		/// <summary>
		/// Private method that goes through each file in the directory until it finds the first '.LOC' file
		/// or it runs out of files to check.
		/// </summary>
		/// <param name="fullPathToFolder"></param>
		/// <returns></returns>
		private bool doesPathHaveLockFiles(string fullPathToFolder) {
			// Only the top level is scanned, and a missing folder throws here instead of being
			// reported as locked.
			string[] files = Directory.GetFiles(fullPathToFolder);
			if(files != null) {
				foreach(string file in files) {
					FileInfo fi = new FileInfo(file);
					if(fi.Extension != null && !fi.Extension.Equals("") &&
						fi.Extension.ToLower() == m_lockFileExtension.ToLower()) {
						return true;
					}
				}
			}
			return false;
		}

		#endregion


		#region Cleanup KeepDestination method

		/// <summary>
		/// Creates the destination path if needed and recursively deletes all files and folders in it.
		/// </summary>
		/// <returns>A value indicating if it was successful or it failed.</returns>
		public bool CleanupDestinationPath() {
			// Deletes everything inside the destination but keeps the folder itself. Any failure
			// part way returns false and can leave some contents removed.
			try {
				if(Directory.Exists(m_fullPathToDestinationFolder) == false) { Directory.CreateDirectory(m_fullPathToDestinationFolder); }
				if(Directory.Exists(m_fullPathToDestinationFolder) == false) { return false; }

				//Cleanup directories
				string[] dirs = Directory.GetDirectories(m_fullPathToDestinationFolder);
				foreach(string dir in dirs) {
					Directory.Delete(dir, true);
				}
				//Cleanup files
				string[] files = Directory.GetFiles(m_fullPathToDestinationFolder);
				foreach(string file in files) {
					File.Delete(file);
				}

				return true;
			} catch {
				return false;
			}
		}

		#endregion


		#region Exclusion methods

		/// <summary>
		/// Ads an exclude dircetory so anything located under that folder will be excluded from the copy.
		/// </summary>
		/// <param name="directory"></param>
		public void AddExcludeDirectory(string directory) {
			// Adds two patterns: the directory itself and a "**" pattern for everything beneath
			// it.
			FileSystemName fsn = FileSystemName.CreateDirectoryName(directory);
			m_excludeList.Add(fsn.FullName);
			fsn.BasenameExt = "**";
			m_excludeList.Add(fsn.FullName);
		}

		#endregion

		#region Execution and summary methods
		
		/// <summary>
		/// Calls the CopyPervasiveDb.Execute(bool deleteFolderIfFail) method and passes in a value of false.
		/// </summary>
		/// <returns>Returns a value indicating if the copy was successful.</returns>
		public bool Execute() {
			return this.Execute(false);
		}

		/// <summary>
		/// Copies all files in the source folder to the destination except those that are excluded.
		/// 
		///  +   Using the CopyPervasiveDb.AddExcludeDirectory method will exclude all files under a directory.
		///  
		///  Files are copied in the following order from lowest precedence to highest:
		///  1.  Copy all files from the source folder.
		///  2.  Remove all files and folders listed in the CopyPervasiveDb.m_excludeList.
		///  Files are now ready to be copied to the destination path.
		/// </summary>
		/// <param name="deleteFolderIfFail">Deletes the destination folder if the copy fails.</param>
		/// <returns>Returns a value indicating if the copy was successful.</returns>
		public bool Execute(bool deleteFolderIfFail) {
			// Cleared first so GetSummary never returns the text from an earlier run.
			m_summaryString = null;

			//Create the operation
			CopyOp copyOp = new CopyOp();

			//Setup the Include operations.
			copyOp.Include.Clear();
			//Only want to copy from the directory specified
			List<string> copyList = new List<String>();
			FileSystemName copyFsn = FileSystemName.CreateDirectoryName(m_fullPathToSourceDatabase);
			// The "**" pattern includes the whole source tree, and the exclude patterns are
			// removed from it.
			copyFsn.BasenameExt = "**";
			copyList.Add(copyFsn.FullName);
			copyOp.Include.AddRange(copyList.ToArray());

			//Setup the exclude operations
			copyOp.Exclude.Clear();
			if(m_excludeList.Count > 0) {
				copyOp.Exclude.AddRange(m_excludeList.ToArray());
			}

			//Specifiy the destination folder
			copyOp.Destination = m_fullPathToDestinationFolder;

			//Run the validation and only copy if it is valid.
			copyOp.Validate();
			bool success = false;
			// When validation fails nothing is copied and success stays false, so the
			// deleteFolderIfFail cleanup still runs.
			if(copyOp.State == ValidationState.Valid) {
				copyOp.Execute();
				success = copyOp.Valid;
			}
			m_summaryString = copyOp.Summary;

			//Cleanup the failed copied or else we leave a bunch of trash laying around.
			if(!success) {
				if(deleteFolderIfFail) {
					// Deletes the whole destination folder, including any contents it had before
					// the copy.
					this.DestroyDestinationFolder();
				}
			}
			return success;
		}

		/// <summary>
		/// Returns the summary of the last copy operation.
		/// </summary>
		/// <returns></returns>
		public string GetSummary() {
			return m_summaryString;
		}

		/// <summary>
		/// Deltes the destination folder completely.
		/// </summary>
		public void DestroyDestinationFolder() {
			// Errors are swallowed, so the folder may still exist afterwards.
			try { Directory.Delete(m_fullPathToDestinationFolder, true); } catch { }
		}

		#endregion
	}
}
