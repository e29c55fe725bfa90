using System;
using System.Collections.ObjectModel;

using Sage.EstPervasiveDriver;

namespace Sage.EstPervasiveDriverUtils
{
	/// <summary>
	/// The kinds of database that setup installs; flags, so kinds can be combined.
	/// </summary>
	[Flags]
	public enum InstallableDatabaseType
	{
		None = 0,
		Sample = 0x01,
		Optional = 0x02,
		ConstructionKnowledge = 0x04,
		ElectricalKnowledge = 0x08,
		Means = 0x10,
		ResidentialKnowledge = 0x20,
		All = Sample | Optional | ConstructionKnowledge | ElectricalKnowledge | Means | ResidentialKnowledge
	}
}

namespace Sage.EstPervasiveDriverUtils.DataFileTool
{
	/// <summary>Tests one found data file against the given arguments.</summary>
	public delegate bool CheckDataFileFunct(PervasiveDataFileInfo dataFileInfo, params object[] args);

	/// <summary>Returns a set of found data files.</summary>
	public delegate ReadOnlyCollection<PervasiveDataFileInfo> GetDataFilesFunct();

	/// <summary>Returns the folder that a data file is copied to.</summary>
	public delegate string GetRuntimeDestinationPath(PervasiveDataFileInfo dataFileInfo);

	public delegate void FilePreCopyEventHandler(object sender, FileCopyPreEventArgs e);
	public delegate void FilePostCopyEventHandler(object sender, FileCopyPostEventArgs e);
	public delegate void DataFilePreCopiedEventHandler(object sender, DataFilePreCopiedEventArgs e);
	public delegate void DataFilePostCopiedEventHandler(object sender, DataFilePostCopiedEventArgs e);
}

namespace Sage.EstPervasiveDriverUtils.DataFileTool.Filters
{
	/// <summary>
	/// What a filter is handed: each file of a folder, or the folder itself.
	/// </summary>
	public enum FileFilterType
	{
		Directory,
		File
	}

	/// <summary>
	/// Whether files matching a filter's lists are taken or left.
	/// </summary>
	public enum SearchStyle
	{
		Include,
		Exclude
	}
}
