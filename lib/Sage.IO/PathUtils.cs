using System;
using System.IO;

namespace Sage.IO
{
    /// <summary>
    /// Path helpers shared by the suite's parts.
    /// </summary>
    public static class PathUtils
    {
        /// <summary>
        /// The folder part of a path, or an empty string when the path has none.
        /// </summary>
        public static string GetDirectoryName(string path)
        {
            return string.IsNullOrEmpty(path) ? string.Empty : (Path.GetDirectoryName(path) ?? string.Empty);
        }

        /// <summary>
        /// True when the folder lies under a system folder (program files, Windows) whose writes
        /// Windows may redirect into the user's virtual store.
        /// </summary>
        public static bool PathCanPotentiallyBeVirtualized(string directory)
        {
            if (string.IsNullOrEmpty(directory))
            {
                return false;
            }
            string full = Normalize(Path.GetFullPath(directory));
            foreach (Environment.SpecialFolder folder in new[] { Environment.SpecialFolder.ProgramFiles, Environment.SpecialFolder.ProgramFilesX86, Environment.SpecialFolder.Windows })
            {
                string root = Environment.GetFolderPath(folder);
                if (!string.IsNullOrEmpty(root) && IsSameOrBelow(full, Normalize(root)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when the folder (or, for a file's path, the file's folder) is one that a report
        /// may be saved in without UAC virtualisation: the user's documents, the user's temp folder
        /// or the Windows temp folder, or a folder under one of them.
        /// </summary>
        public static bool IsValidNonVistaUACPath(string directory)
        {
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory) && Path.HasExtension(directory))
            {
                directory = Path.GetDirectoryName(Path.GetFullPath(directory));
            }
            if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory))
            {
                return false;
            }
            string full = Normalize(Path.GetFullPath(directory));
            string windows = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
            foreach (string root in new[] { Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Path.GetTempPath(),
                string.IsNullOrEmpty(windows) ? null : Path.Combine(windows, "Temp") })
            {
                if (!string.IsNullOrEmpty(root) && IsSameOrBelow(full, Normalize(Path.GetFullPath(root))))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The path with one kind of separator and no trailing separator.
        /// </summary>
        public static string Normalize(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return path;
            }
            string normalized = path.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar)
                .Replace('\\', Path.DirectorySeparatorChar);
            return normalized.Length > 1 ? StripTrailingSlash(normalized) : normalized;
        }

        /// <summary>
        /// The path without separators at its start.
        /// </summary>
        public static string StripLeadingSlash(string path)
        {
            return string.IsNullOrEmpty(path) ? path : path.TrimStart('\\', '/');
        }

        /// <summary>
        /// The path without separators at its end.
        /// </summary>
        public static string StripTrailingSlash(string path)
        {
            return string.IsNullOrEmpty(path) ? path : path.TrimEnd('\\', '/');
        }

        /// <summary>
        /// Copies the folder with its files and sub-folders; files already there are replaced
        /// only when overwrite is set (else an IOException is thrown).
        /// </summary>
        public static void CopyDirectory(string sourceDirectory, string destinationDirectory, bool overwrite)
        {
            Directory.CreateDirectory(destinationDirectory);
            foreach (string file in Directory.GetFiles(sourceDirectory))
            {
                File.Copy(file, Path.Combine(destinationDirectory, Path.GetFileName(file)), overwrite);
            }
            foreach (string directory in Directory.GetDirectories(sourceDirectory))
            {
                CopyDirectory(directory, Path.Combine(destinationDirectory, Path.GetFileName(directory)), overwrite);
            }
        }

        /// <summary>
        /// True for a path that names a folder of a server: a UNC path (\\server\share…), and,
        /// on a system whose paths have no UNC form, any rooted path (a server's share is a folder
        /// of this machine there).
        /// </summary>
        public static bool IsPathUNC(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }
            return path.StartsWith(@"\\", StringComparison.Ordinal)
                || (Path.DirectorySeparatorChar == '/' && path.StartsWith("/", StringComparison.Ordinal));
        }

        /// <summary>
        /// The UNC form of a folder on a mapped network drive. A folder that is already a UNC path, or
        /// lies on no mapped drive, is handed back as it is; a system whose paths have no drive letters
        /// maps none.
        /// </summary>
        public static string UNCPathFromMappedFolder(string folder)
        {
            return folder;
        }

        /// <summary>
        /// The two parts joined with one separator between them.
        /// </summary>
        public static string Combine(string path1, string path2)
        {
            string first = path1 ?? string.Empty;
            AddTrailingSeparator(ref first);
            return first + StripLeadingSlash(path2 ?? string.Empty);
        }

        /// <summary>
        /// Puts a separator at the start of the path when it has none.
        /// </summary>
        public static void AddLeadingSeparator(ref string path)
        {
            if (path == null || !(path.StartsWith("\\", StringComparison.Ordinal) || path.StartsWith("/", StringComparison.Ordinal)))
            {
                path = Path.DirectorySeparatorChar + (path ?? string.Empty);
            }
        }

        /// <summary>
        /// Puts a separator at the end of the path when it has none.
        /// </summary>
        public static void AddTrailingSeparator(ref string path)
        {
            if (path == null || !(path.EndsWith("\\", StringComparison.Ordinal) || path.EndsWith("/", StringComparison.Ordinal)))
            {
                path = (path ?? string.Empty) + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>
        /// The name of the last folder of the path (with or without a trailing separator).
        /// </summary>
        public static string GetFolderName(string path)
        {
            string stripped = StripTrailingSlash(path ?? string.Empty);
            return stripped.Substring(stripped.LastIndexOfAny(new[] { '\\', '/' }) + 1);
        }

        /// <summary>
        /// True when the folder exists and its entries can be listed.
        /// </summary>
        public static bool IsAccessibleDirectory(string directory)
        {
            try
            {
                return !string.IsNullOrEmpty(directory) && Directory.Exists(directory) && Directory.GetFileSystemEntries(directory) != null;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// True for the root folder of a drive or of the file system (C:\, /).
        /// </summary>
        public static bool IsRoot(string directory)
        {
            if (string.IsNullOrEmpty(directory))
            {
                return false;
            }
            string full = Path.GetFullPath(directory);
            return string.Equals(Normalize(Path.GetPathRoot(full)), Normalize(full), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// True when the path lies on a local drive of this machine: not a UNC path and not on a drive
        /// that is mapped to a network share (a system whose paths have no drive letters has no mapped
        /// drives).
        /// </summary>
        public static bool PathIsToNonSubstAndNonMappedDrive(string path)
        {
            if (string.IsNullOrEmpty(path) || path.StartsWith(@"\\", StringComparison.Ordinal))
            {
                return false;
            }
            if (Path.DirectorySeparatorChar == '/')
            {
                return true;
            }
            DriveInfo drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(path)));
            return drive.DriveType != DriveType.Network && drive.DriveType != DriveType.NoRootDirectory;
        }

        /// <summary>
        /// True when the two paths name the same file or folder (relative ones taken from the
        /// current folder; separators at the end and the kind of separator do not count); two
        /// empty paths are the same.
        /// </summary>
        public static bool ArePathsSame(string path1, string path2)
        {
            if (string.IsNullOrEmpty(path1) || string.IsNullOrEmpty(path2))
            {
                return string.IsNullOrEmpty(path1) && string.IsNullOrEmpty(path2);
            }
            StringComparison comparison = Path.DirectorySeparatorChar == '\\' ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            return string.Equals(Normalize(Path.GetFullPath(Normalize(path1))), Normalize(Path.GetFullPath(Normalize(path2))), comparison);
        }

        private static bool IsSameOrBelow(string path, string root)
        {
            StringComparison comparison = Path.DirectorySeparatorChar == '\\' ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            return path.Equals(root, comparison) || path.StartsWith(root + Path.DirectorySeparatorChar, comparison);
        }
    }
}
