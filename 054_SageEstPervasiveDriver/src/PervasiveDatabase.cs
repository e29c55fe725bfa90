using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using Sage.EstPervasiveDriver.PInvoke;

namespace Sage.EstPervasiveDriver
{
	/// <summary>
	/// A database: the data files of one folder, opened together.
	/// </summary>
	public class PervasiveDatabase : IEnumerable<PervasiveDataFile>, IDisposable
	{
		private string m_fullPathDatabaseDirectory;
		private TsioOpenMode m_openMode;
		private string m_password;
		private bool m_ownsDataFiles = true;
		private List<PervasiveDataFile> m_dataFiles = new List<PervasiveDataFile>();

		/// <summary>
		/// Makes an empty database in the folder (created if needed), with the owner password
		/// (none when empty) and its standards data file. A database already there is replaced.
		/// </summary>
		public static void Create(string fullPathDatabaseDirectory, string password)
		{
			TsioStore.CreateDatabase(fullPathDatabaseDirectory, password, DataFileType.PeWinStandards);
		}

		/// <summary>
		/// Opens every data file of the database folder (or of the folder of the data file
		/// given). Throws TsioException when the folder holds no data file or one can't be
		/// opened.
		/// </summary>
		public PervasiveDatabase(string fullPathDatabase, TsioOpenMode openMode, string password)
		{
			if (File.Exists(fullPathDatabase))
			{
				fullPathDatabase = Path.GetDirectoryName(fullPathDatabase);
			}
			if (string.IsNullOrEmpty(fullPathDatabase) || !Directory.Exists(fullPathDatabase))
			{
				throw new TsioException(TsioStatus.DeviceNotFound);
			}
			m_fullPathDatabaseDirectory = Path.GetFullPath(fullPathDatabase);
			m_openMode = openMode;
			m_password = password;
			string[] dataFiles = PervasiveDataFileDefs.GetDataFiles(m_fullPathDatabaseDirectory);
			if (dataFiles.Length == 0)
			{
				throw new TsioException(TsioStatus.FileNotFound);
			}
			try
			{
				foreach (string dataFile in dataFiles)
				{
					m_dataFiles.Add(new PervasiveDataFile(dataFile, openMode, password));
				}
			}
			catch
			{
				Close();
				throw;
			}
		}

		/// <summary>
		/// A database of one data file that is already open; closing the database leaves the
		/// file open.
		/// </summary>
		public PervasiveDatabase(PervasiveDataFile dataFile)
		{
			m_fullPathDatabaseDirectory = Path.GetDirectoryName(dataFile.FullPathToDataFile);
			m_openMode = dataFile.OpenMode;
			m_ownsDataFiles = false;
			m_dataFiles.Add(dataFile);
		}

		public string FullPathDatabaseDirectory
		{
			get { return m_fullPathDatabaseDirectory; }
		}

		public TsioOpenMode OpenMode
		{
			get { return m_openMode; }
		}

		/// <summary>
		/// The data file of the given type, or null.
		/// </summary>
		public PervasiveDataFile this[DataFileType fileType]
		{
			get
			{
				foreach (PervasiveDataFile dataFile in m_dataFiles)
				{
					if (dataFile.FileType == fileType)
					{
						return dataFile;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// The open data file of the given number, or null.
		/// </summary>
		public PervasiveDataFile Find(short fileNumber)
		{
			foreach (PervasiveDataFile dataFile in m_dataFiles)
			{
				if (dataFile.FileNumber == fileNumber)
				{
					return dataFile;
				}
			}
			return null;
		}

		/// <summary>
		/// Makes the data file of the given type in the database folder and opens it.
		/// </summary>
		internal PervasiveDataFile AddDataFile(DataFileType fileType)
		{
			string path = PervasiveDataFileDefs.CreateDataFile(m_fullPathDatabaseDirectory, fileType, TsioStore.SchemaFor(m_fullPathDatabaseDirectory));
			PervasiveDataFile dataFile = new PervasiveDataFile(path, m_openMode, m_password);
			m_dataFiles.Add(dataFile);
			return dataFile;
		}

		public void Close()
		{
			if (m_ownsDataFiles)
			{
				foreach (PervasiveDataFile dataFile in m_dataFiles)
				{
					dataFile.Close();
				}
			}
			m_dataFiles.Clear();
		}

		public void Dispose()
		{
			Close();
		}

		public IEnumerator<PervasiveDataFile> GetEnumerator()
		{
			return m_dataFiles.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
