namespace DalviRia
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// Constants defining the identity of a single version of a component library's source code.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Version")]
    internal static class LibraryConstants
    {
        /// <summary>
        /// Gets the Id of the overall library set to which the library belongs.
        /// </summary>
        /// <returns>
        /// The library set Id.
        /// </returns>
        public static string LibrarySetId { get { return "LS1"; } }

        /// <summary>
        /// Gets the name of the library..
        /// </summary>
        /// <returns>
        /// The library name.
        /// </returns>
        public static string LibraryName { get { return "Core"; } }

        /// <summary>
        /// Gets the version of the library.
        /// </summary>
        /// <returns>
        /// The library version number as a string in the form "major.minor" (e.g. "1.0").
        /// </returns>
        public static string LibraryVersion { get { return "1.0"; } }

        /// <summary>
        /// Gets the full path to the library's application data folder.
        /// </summary>
        /// <param name="sharedConfigLocation">The base path to the Data directory of SharedConfig</param>
        /// <returns>
        /// The base path combined with a relative path of the form LibrarySetId\LibraryName\LibraryVersion.
        /// </returns>
        public static string LibraryApplicationDataFolder(string sharedConfigLocation)
        {
            // Changing LibrarySetId, LibraryName or LibraryVersion relocates this folder, so data
            // written under the old path is no longer found.
            return Path.Combine(sharedConfigLocation, VersionSpecificLibraryRelativePath);
        }

        /// <summary>
        /// Gets the registry key name for registry settings specific to the library.
        /// </summary>
        /// <returns>
        /// A registry key name below SOFTWARE\Sage ending in the version-specific library path.
        /// </returns>
        public static string LibraryRegistryKeyName
        {
            // Path.Combine joins with a backslash, giving "SOFTWARE\Sage\LS1\Core\1.0"; registry
            // key names use the same separator.
            get { return Path.Combine(@"SOFTWARE\Sage", VersionSpecificLibraryRelativePath); }
        }

        /// <summary>
        /// Gets the full name of a given library assembly.
        /// </summary>
        /// <param name="assemblyDisplayName">The file name of the assembly, without path or extension, used as assembly display name</param>
        /// <returns>
        /// A fully qualified assembly name carrying the executing assembly's version.
        /// </returns>
        public static string LibraryAssemblyFullName(string assemblyDisplayName)
        {
            // The executing assembly's version is used, so the name only resolves for library
            // assemblies built with the same version number as this one.
            return String.Format(CultureInfo.InvariantCulture, "{0},Version={1},Culture=neutral,PublicKeyToken=3e78b2cabf12f868", assemblyDisplayName, Assembly.GetExecutingAssembly().GetName().Version);
        }

        /// <summary>
        /// Gets a version-specific relative path of form LibrarySetId\LibraryName\LibraryVersion.
        /// </summary>
        private static string VersionSpecificLibraryRelativePath
        {
            get
            {
                // With the current values this yields "LS1\Core\1.0", shared by the data folder
                // and the registry key so both move together when the version changes.
                return string.Format(CultureInfo.InvariantCulture, @"{0}\{1}\{2}", LibrarySetId, LibraryName, LibraryVersion);
            }
        }
    }
}
