using System;
using System.IO;
using Sage.Business.MINOVIO.Exceptions;
using Sage.IO;

namespace Sage.Business.MINOVIO.ServerMigrator
{
    /// <summary>
    /// Checks a server's or a data folder's location: it must exist and be readable, a server
    /// must hold the accounting installation's folder, and a destination must be writable.
    /// </summary>
    public class ServerLocationValidator
    {
        private readonly Utility.ServerLocationTypeEnum m_type;
        private bool m_validateSubFolders = true;

        public ServerLocationValidator(Utility.ServerLocationTypeEnum type)
        {
            m_type = type;
        }

        /// <summary>The location as given.</summary>
        public string ServerLocation { get; set; }

        /// <summary>The location as a full path ending with a separator.</summary>
        public string FullServerPath
        {
            get
            {
                string path = Path.GetFullPath(ServerLocation);
                PathUtils.AddTrailingSeparator(ref path);
                return path;
            }
        }

        /// <summary>The location is a company's data folder (or the folder it goes in).</summary>
        public bool IsDataFolderValidation { get; set; }

        /// <summary>
        /// The location need not hold the accounting installation's folder.
        /// </summary>
        public void DisableSubFolderValidation()
        {
            m_validateSubFolders = false;
        }

        /// <summary>
        /// Validates the location; a destination must also be writable.
        /// </summary>
        public void ValidateServerLocation()
        {
            ValidateServerLocation(m_type == Utility.ServerLocationTypeEnum.Destination || m_type == Utility.ServerLocationTypeEnum.ProjectDestination);
        }

        /// <summary>
        /// Validates the location: an InvalidFolderException when it is missing or no server, an
        /// AccessDeniedException when it can't be read (or written, when asked).
        /// </summary>
        public void ValidateServerLocation(bool validateWriteAccess)
        {
            if (string.IsNullOrEmpty(ServerLocation) || !Directory.Exists(ServerLocation))
            {
                throw new InvalidFolderException(string.Format("The {0} {1} does not exist or can't be reached.", Description, ServerLocation), null);
            }
            try
            {
                Directory.GetFileSystemEntries(ServerLocation);
            }
            catch (UnauthorizedAccessException exception)
            {
                throw new AccessDeniedException(string.Format("The {0} {1} can't be read.", Description, ServerLocation), exception);
            }
            if (m_validateSubFolders && !Directory.Exists(Path.Combine(ServerLocation, "Accounting")))
            {
                throw new InvalidFolderException(string.Format("The {0} {1} holds no accounting installation (no Accounting folder).", Description, ServerLocation), null);
            }
            if (validateWriteAccess)
            {
                string probe = Path.Combine(ServerLocation, Guid.NewGuid().ToString("N") + ".tmp");
                try
                {
                    File.WriteAllText(probe, string.Empty);
                    File.Delete(probe);
                }
                catch (Exception exception)
                {
                    throw new AccessDeniedException(string.Format("The {0} {1} can't be written.", Description, ServerLocation), exception);
                }
            }
        }

        /// <summary>
        /// An InvalidFolderException when the location is not a server path.
        /// </summary>
        public void ValidateDataFolderPathIsUNC()
        {
            if (!PathUtils.IsPathUNC(ServerLocation))
            {
                throw new InvalidFolderException(string.Format("The {0} {1} must be a server path (\\\\server\\share\\...).", Description, ServerLocation), null);
            }
        }

        private string Description
        {
            get
            {
                switch (m_type)
                {
                    case Utility.ServerLocationTypeEnum.Source:
                        return "old server location";
                    case Utility.ServerLocationTypeEnum.ProjectSource:
                        return "old data folder";
                    case Utility.ServerLocationTypeEnum.ProjectDestination:
                        return "new data folder location";
                    default:
                        return "new server location";
                }
            }
        }
    }
}
