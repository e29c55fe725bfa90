using System;
using System.Collections.Generic;
using System.IO;

namespace Sage.EstPervasiveDriver
{
	/// <summary>
	/// Names and kinds of the data files of a database. A data file is named after its type
	/// ("PeWinItem.dat", "PeWinStandards.dat", ...); any other ".dat" file is a Generic data file.
	/// The database is the folder that holds them, and its name is the folder's name. Beside them a
	/// "PVData" folder holds one folder per data file ("PeWinItem_dat").
	/// </summary>
	public static class PervasiveDataFileDefs
	{
		private const string DataFileExtension = ".dat";
		private const string RelationalFolderName = "PVData";

		public static bool IsSupportedExtension(string extension)
		{
			return string.Compare(extension, DataFileExtension, StringComparison.OrdinalIgnoreCase) == 0;
		}

		public static string GetExtensionByDataFileType(DataFileType type)
		{
			return DataFileExtension;
		}

		/// <summary>
		/// The type of a data file from its name; Unknown for a file that is no data file.
		/// </summary>
		public static DataFileType GetDataFileType(string filename)
		{
			if (string.IsNullOrEmpty(filename) || !IsSupportedExtension(Path.GetExtension(filename)))
			{
				return DataFileType.Unknown;
			}
			string name = Path.GetFileNameWithoutExtension(filename);
			foreach (DataFileType type in Enum.GetValues(typeof(DataFileType)))
			{
				if (type != DataFileType.Unknown && string.Compare(type.ToString(), name, StringComparison.OrdinalIgnoreCase) == 0)
				{
					return type;
				}
			}
			return DataFileType.Generic;
		}

		/// <summary>
		/// The path of the data file of the given type in a database folder.
		/// </summary>
		public static string GetDataFilePath(string fullPathDatabaseFolder, DataFileType type)
		{
			return Path.Combine(fullPathDatabaseFolder, type.ToString() + DataFileExtension);
		}

		/// <summary>
		/// Makes the data file of the given type in a database folder, holding the store schema
		/// of the database, with its PVData folder.
		/// </summary>
		internal static string CreateDataFile(string fullPathDatabaseFolder, DataFileType type, string schema)
		{
			string path = GetDataFilePath(fullPathDatabaseFolder, type);
			TsioStore.WriteMarker(path, schema);
			Directory.CreateDirectory(Path.Combine(Path.Combine(fullPathDatabaseFolder, RelationalFolderName), type.ToString() + "_" + DataFileExtension.Substring(1)));
			return path;
		}

		/// <summary>
		/// The data files of the database folder.
		/// </summary>
		public static string[] GetDataFiles(string fullPathDatabaseFolder)
		{
			List<string> found = new List<string>();
			foreach (string file in Directory.GetFiles(fullPathDatabaseFolder))
			{
				if (GetDataFileType(file) != DataFileType.Unknown)
				{
					found.Add(file);
				}
			}
			found.Sort(StringComparer.OrdinalIgnoreCase);
			return found.ToArray();
		}

		public static bool HasDataFiles(DirectoryInfo directory)
		{
			return directory != null && directory.Exists && GetDataFiles(directory.FullName).Length > 0;
		}

		public static string GetDatabaseName(PervasiveDataFileInfo dataFile)
		{
			return Path.GetFileName(dataFile.FullPathDatabaseFolder);
		}

		public static bool IsGenericDatabase(string fullPathDataFile)
		{
			return GetDataFileType(fullPathDataFile) == DataFileType.Generic;
		}

		public static bool IsGenericDatabase(PervasiveDataFileInfo dataFile)
		{
			return dataFile.FileType == DataFileType.Generic;
		}

		/// <summary>
		/// One of the files of an estimating database: items, standards, assemblies, crews or
		/// rate tables.
		/// </summary>
		public static bool IsPeWinDatabase(PervasiveDataFileInfo dataFile)
		{
			switch (dataFile.FileType)
			{
				case DataFileType.PeWinItem:
				case DataFileType.PeWinStandards:
				case DataFileType.PeWinAssembly:
				case DataFileType.PeWinCrew:
				case DataFileType.PeWinRateTable:
					return true;
			}
			return false;
		}

		public static bool IsPeWinEstimate(PervasiveDataFileInfo dataFile)
		{
			return dataFile.FileType == DataFileType.PeWinEstimate;
		}

		public static bool IsPeWinOptions(PervasiveDataFileInfo dataFile)
		{
			return dataFile.FileType == DataFileType.PeWinOptions;
		}

		public static bool IsBoWinWorkfile(PervasiveDataFileInfo dataFile)
		{
			return dataFile.FileType == DataFileType.BoWinWorkfile;
		}

		public static bool IsBoWinStandards(PervasiveDataFileInfo dataFile)
		{
			return dataFile.FileType == DataFileType.BoWinStandards;
		}

		public static bool IsBoWinDatabaseOptions(PervasiveDataFileInfo dataFile)
		{
			return dataFile.FileType == DataFileType.BoWinOptions;
		}

		public static bool IsMiWinDatabase(PervasiveDataFileInfo dataFile)
		{
			return dataFile.FileType == DataFileType.MiWinMeansData;
		}

		public static bool IsAddressBookDatabase(PervasiveDataFileInfo dataFile)
		{
			return dataFile.FileType == DataFileType.AddressBookMaster || dataFile.FileType == DataFileType.SubscriptionBookMaster;
		}

		/// <summary>
		/// One of the accounting files: payables, job cost master or transactions, control file.
		/// </summary>
		public static bool IsAccountingDatabase(PervasiveDataFileInfo dataFile)
		{
			switch (dataFile.FileType)
			{
				case DataFileType.AccountsPayableMaster:
				case DataFileType.JobCostMaster:
				case DataFileType.JobCostTransaction:
				case DataFileType.ControlFile:
					return true;
			}
			return false;
		}
	}
}
