using System;
using System.IO;
using Npgsql;

namespace Sage.Data.CRE.Marshal
{
    /// <summary>How a data file is opened: to read its records, or to change them.</summary>
    public enum CursorMode
    {
        Read,
        Edit
    }

    /// <summary>A company data folder opened by a user (its files are opened through <see cref="XioDataFile"/>).</summary>
    public class DataFolder
    {
        public DataFolder(string path, CursorMode mode, string userName, string password, bool shared)
        {
            Path = path;
            Mode = mode;
            UserName = userName;
            Password = password;
            Shared = shared;
        }

        public string Path { get; private set; }
        public CursorMode Mode { get; private set; }
        public string UserName { get; private set; }
        public string Password { get; private set; }
        public bool Shared { get; private set; }
    }

    /// <summary>
    /// A data file of a company folder, opened for its header: its security ID (the name of the security
    /// activity that guards it). The file must exist in the folder; the ID is kept, as the data engine's
    /// stand-in keeps the files' records, in the company folder's database (table XIO_DATA_FILE_SECURITY,
    /// one row a file name, in upper case).
    /// </summary>
    public class XioDataFile
    {
        private readonly DataFolder _folder;
        private string _fileName;
        private CursorMode _mode;

        public XioDataFile(DataFolder folder)
        {
            _folder = folder;
        }

        /// <summary>Opens the file, which must exist.</summary>
        public void Open(string file, CursorMode mode)
        {
            if (!File.Exists(file.Replace('\\', System.IO.Path.DirectorySeparatorChar)))
            {
                throw new FileNotFoundException(string.Format("The data file {0} was not found.", file), file);
            }
            _fileName = System.IO.Path.GetFileName(file.Replace('\\', '/')).ToUpperInvariant();
            _mode = mode;
        }

        public void Close()
        {
            _fileName = null;
        }

        /// <summary>The file's security ID; empty when it has none.</summary>
        public string SecurityID
        {
            get
            {
                using (NpgsqlCommand command = Command("SELECT \"SECID\" FROM \"XIO_DATA_FILE_SECURITY\" WHERE \"FILE_NAME\" = @file"))
                {
                    return command.ExecuteScalar() as string ?? string.Empty;
                }
            }
        }

        /// <summary>Writes the file's security ID (empty: none); the file must be open to edit.</summary>
        public void ChangeSecurityID(string securityId)
        {
            if (_mode != CursorMode.Edit)
            {
                throw new InvalidOperationException(string.Format("The data file {0} is not open to edit.", _fileName));
            }
            using (NpgsqlCommand command = Command("DELETE FROM \"XIO_DATA_FILE_SECURITY\" WHERE \"FILE_NAME\" = @file; "
                + "INSERT INTO \"XIO_DATA_FILE_SECURITY\" (\"FILE_NAME\", \"SECID\") SELECT @file, @id WHERE @id <> ''"))
            {
                command.Parameters.AddWithValue("id", securityId ?? string.Empty);
                command.ExecuteNonQuery();
            }
        }

        private NpgsqlCommand Command(string text)
        {
            if (_fileName == null)
            {
                throw new InvalidOperationException("No data file is open.");
            }
            NpgsqlConnection connection = new NpgsqlConnection(DataBridge.ConnectionString(_folder.Path));
            connection.Open();
            NpgsqlCommand command = new NpgsqlCommand(text, connection);
            command.Parameters.AddWithValue("file", _fileName);
            command.Disposed += delegate { connection.Dispose(); };
            return command;
        }
    }
}

