using System;
using System.Collections.Generic;
using System.IO;

namespace Sage.EstPervasiveDriver
{
	/// <summary>
	/// A data file found on disk: where it lies and which files go with it.
	/// </summary>
	public class PervasiveDataFileInfo
	{
		private FileInfo m_fileInfo;

		public PervasiveDataFileInfo(FileInfo fileInfo)
		{
			m_fileInfo = fileInfo;
		}

		public string FullPathDataFile
		{
			get { return m_fileInfo.FullName; }
		}

		public string DatafileName
		{
			get { return m_fileInfo.Name; }
		}

		public string FullPathDatabaseFolder
		{
			get { return m_fileInfo.DirectoryName; }
		}

		public DataFileType FileType
		{
			get { return PervasiveDataFileDefs.GetDataFileType(m_fileInfo.Name); }
		}

		public string GetFileExtension()
		{
			return m_fileInfo.Extension;
		}

		/// <summary>
		/// The files of this data file: the data file alone, or every file of its folder and the
		/// folders below.
		/// </summary>
		public string[] GetTotalPaths(FileListOption option)
		{
			if (option == FileListOption.AllFilesInFolder)
			{
				return Directory.GetFiles(FullPathDatabaseFolder, "*", SearchOption.AllDirectories);
			}
			return new string[] { FullPathDataFile };
		}

		public Int64 GetTotalBytes(FileListOption option, Dictionary<string, short> filesCounted)
		{
			Int64 bytes = 0;
			foreach (string path in GetTotalPaths(option))
			{
				if (filesCounted != null)
				{
					if (filesCounted.ContainsKey(path))
					{
						continue;
					}
					filesCounted.Add(path, 0);
				}
				bytes += new FileInfo(path).Length;
			}
			return bytes;
		}

		public override string ToString()
		{
			return FullPathDataFile;
		}
	}
}
