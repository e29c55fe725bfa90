using System;
using System.Collections.Generic;
using System.IO;

namespace Sage.Data.File
{
    /// <summary>
    /// Whether a file operation may run.
    /// </summary>
    public enum ValidationState
    {
        NotValidated,
        Valid,
        Invalid
    }

    /// <summary>
    /// A file-system name: a folder and a base name with extension. The base name "**" stands for
    /// every file below the folder.
    /// </summary>
    public class FileSystemName
    {
        internal const string AllBelow = "**";

        private string m_directory;
        private string m_basenameExt = string.Empty;

        private FileSystemName(string directory)
        {
            m_directory = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }

        public static FileSystemName CreateDirectoryName(string directory)
        {
            return new FileSystemName(directory);
        }

        public string BasenameExt
        {
            get { return m_basenameExt; }
            set { m_basenameExt = value ?? string.Empty; }
        }

        public string FullName
        {
            get { return m_basenameExt.Length == 0 ? m_directory : Path.Combine(m_directory, m_basenameExt); }
        }
    }

    /// <summary>
    /// Copies the files named by the include patterns, less those named by the exclude patterns,
    /// to the destination folder, keeping their places below each pattern's folder. A pattern is
    /// a path, or a folder followed by "**" for every file below it.
    /// </summary>
    public class CopyOp
    {
        private readonly List<string> m_include = new List<string>();
        private readonly List<string> m_exclude = new List<string>();
        private ValidationState m_state = ValidationState.NotValidated;
        private bool m_valid;
        private string m_summary;

        public List<string> Include
        {
            get { return m_include; }
        }

        public List<string> Exclude
        {
            get { return m_exclude; }
        }

        public string Destination { get; set; }

        public ValidationState State
        {
            get { return m_state; }
        }

        /// <summary>
        /// True when the last Execute copied every file.
        /// </summary>
        public bool Valid
        {
            get { return m_valid; }
        }

        public string Summary
        {
            get { return m_summary; }
        }

        /// <summary>
        /// Valid when there is a destination and every include pattern names something that exists.
        /// </summary>
        public void Validate()
        {
            m_state = ValidationState.Invalid;
            if (string.IsNullOrEmpty(Destination) || m_include.Count == 0)
            {
                m_summary = "Nothing to copy or no destination.";
                return;
            }
            foreach (string pattern in m_include)
            {
                string folder = baseFolder(pattern);
                if (folder == null ? !System.IO.File.Exists(pattern) : !Directory.Exists(folder))
                {
                    m_summary = "Not found: " + pattern;
                    return;
                }
            }
            m_state = ValidationState.Valid;
        }

        public void Execute()
        {
            m_valid = false;
            int copied = 0;
            try
            {
                foreach (string pattern in m_include)
                {
                    string folder = baseFolder(pattern);
                    string[] files = folder == null ? new[] { pattern } : Directory.GetFiles(folder, "*", SearchOption.AllDirectories);
                    foreach (string file in files)
                    {
                        if (isExcluded(file))
                        {
                            continue;
                        }
                        string relative = folder == null ? Path.GetFileName(file) : file.Substring(folder.Length).TrimStart(Path.DirectorySeparatorChar);
                        string target = Path.Combine(Destination, relative);
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        System.IO.File.Copy(file, target, true);
                        copied++;
                    }
                }
                m_valid = true;
                m_summary = string.Format("{0} file(s) copied to {1}.", copied, Destination);
            }
            catch (Exception e)
            {
                m_summary = string.Format("{0} file(s) copied to {1}, then: {2}", copied, Destination, e.Message);
            }
        }

        private bool isExcluded(string file)
        {
            foreach (string pattern in m_exclude)
            {
                string folder = baseFolder(pattern);
                if (folder == null ? string.Equals(Path.GetFullPath(pattern), file) : file.StartsWith(folder + Path.DirectorySeparatorChar))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>The folder of a "folder/**" pattern, else null.</summary>
        private static string baseFolder(string pattern)
        {
            if (Path.GetFileName(pattern) == FileSystemName.AllBelow)
            {
                return Path.GetFullPath(Path.GetDirectoryName(pattern));
            }
            return Directory.Exists(pattern) ? Path.GetFullPath(pattern).TrimEnd(Path.DirectorySeparatorChar) : null;
        }
    }
}
