using System;
using System.IO;
using System.Security.Cryptography;
using Sage.LS1.Core;

namespace Sage.CRE300.Licensing
{
	/// <summary>
	/// This class facilitates saving and restoring data in the client information cache file.
	/// </summary>
	internal class ClientInfoStorage
	{
		/// <summary>
		/// Creates an instance of ClientInfoStorage for the given location.
		/// </summary>
		/// <param name="filePath">File path</param>
		/// <param name="fileName">File name</param>
		public ClientInfoStorage(string filePath, string fileName)
		{
			// Both parts are required because the full path is formed by plain concatenation, so
			// an empty part would silently point at a different file.
			if (string.IsNullOrEmpty(filePath) || (string.IsNullOrEmpty(fileName)))
			{
				throw new ArgumentException("You must pass valid parameters!");
			}

			this.FilePath = filePath;
			this.FileName = fileName;
		}

		/// <summary>
		/// The path to the current client information file without the file name.
		/// </summary>
		public string FilePath { get; private set; }
		
		/// <summary>
		/// The name of the client information file.
		/// </summary>
		public string FileName { get; private set; }

		/// <summary>
		/// The path to the client information file, including the file name.
		/// </summary>
		public string FullFileName
		{
			get
			{
				// No separator is inserted, so FilePath must already end with a directory
				// separator; for example "C:\Data\" plus "client.xml" gives "C:\Data\client.xml".
				return this.FilePath + this.FileName;
			}
		}

		/// <summary>
		/// Delete the current client information file.
		/// </summary>
		public void DeleteFile()
		{
			File.Delete(this.FullFileName);
		}

		/// <summary>
		/// Find out whether a client information file already exists.
		/// </summary>
		/// <returns>True if the file exists, False if it doesn't.</returns>
		public bool FileExists()
		{
			return File.Exists(this.FullFileName);
		}

		/// <summary>
		/// Finds out whether the current user has sufficient security rights to save the client info file to the current location.
		/// </summary>
		/// <returns>True if the client information file exists or can be created, False otherwise.</returns>
		public bool UserHasSecurityRights()
		{
			bool hasSecurityRights = true;

			try
			{
				bool fileExists = File.Exists(this.FullFileName);

				// OpenOrCreate with ReadWrite access exercises both read and write permission on
				// the target location without truncating an existing file.
				using (FileStream storageFile = new FileStream(this.FullFileName,
					FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite, 1024))
				{
					if (null != storageFile)
					{
						storageFile.Flush();
						storageFile.Close();
						
						// A file created only by this probe is removed again so the check leaves
						// no trace, while an existing file is kept.
						if (!fileExists)
						{
							File.Delete(this.FullFileName);
						}
					}
				}
			}
			catch (Exception)
			{
				// Any failure, including a missing directory or a locked file, is reported as
				// lacking rights rather than thrown.
				hasSecurityRights = false;
			}

			return hasSecurityRights;
		}
	}
}
