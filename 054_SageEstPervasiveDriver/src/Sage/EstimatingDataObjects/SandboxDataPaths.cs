/*
 * Builds paths under the Databases\Estimating folder inside the directory named by a sandbox
 * environment variable. Each property names a subfolder there, and each Item method appends a name
 * to its folder. Paths are recomputed on every call and are not checked for existence.
 */
using System;
using System.IO;

namespace Sage.EstimatingDataObjects
{
	public static class SandboxDataPaths
	{
		public static string SandboxDatabaseFolder
		{
			get
			{
				// If the variable is unset, GetEnvironmentVariable returns null and Path.Combine
				// throws ArgumentNullException.
				return Path.Combine(Environment.GetEnvironmentVariable("SAGE_SANDBOX"), @"Databases\Estimating");
			}
		}

		public static string SandboxDatabaseFolderItem(string item)
		{
			// If item is a rooted path, Path.Combine returns item alone, ignoring the folder.
			return Path.Combine(SandboxDatabaseFolder, item);
		}

		public static string ExtCommercialGC
		{
			get
			{
				return SandboxDataPaths.SandboxDatabaseFolderItem("Ext Commercial GC");
			}
		}
		public static string ExtCommercialGCItem(string item)
		{
			return Path.Combine(ExtCommercialGC, item);
		}

		public static string ExtCommercialGCProtected
		{
			get
			{
				return SandboxDataPaths.SandboxDatabaseFolderItem("Ext Commercial GC_Protected");
			}
		}
		public static string ExtCommercialGCProtectedItem(string item)
		{
			return Path.Combine(ExtCommercialGCProtected, item);
		}

		public static string ExtCommercialConMas
		{
			get
			{
				return SandboxDataPaths.SandboxDatabaseFolderItem("Ext Commercial Con-Mas");
			}
		}
		public static string ExtCommercialConMasItem(string item)
		{
			return Path.Combine(ExtCommercialConMas, item);
		}

		public static string ReportManagerFolder
		{
			get
			{
				return SandboxDataPaths.SandboxDatabaseFolderItem(@"Report Manager");
			}
		}
		public static string ReportManagerFolderItem(string item)
		{
			return Path.Combine(ReportManagerFolder, item);
		}
	}
}
