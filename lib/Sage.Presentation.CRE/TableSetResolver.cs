using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.AOF;
using Sage.Data.CRE;

namespace Sage.Presentation.CRE
{
    /// <summary>The job cost files that the screens open by code.</summary>
    public sealed class SharedJCConstants
    {
        /// <summary>The codes of the transaction files of job cost (dictionary JCT).</summary>
        public enum JCTFile
        {
            NewJCT = 1,
            CurrentJCT = 2
        }

        private SharedJCConstants()
        {
        }
    }

    /// <summary>The codes of the payroll files (dictionary PRS).</summary>
    public enum PayrollFiles
    {
        All = 0
    }

    /// <summary>The file of a table set could not be found, and may not be created.</summary>
    [Serializable]
    public class TableSetNotAvailableException : Exception
    {
        public TableSetNotAvailableException(string message)
            : base(message)
        {
        }
    }

    /// <summary>The user cancelled the resolution of a table set.</summary>
    [Serializable]
    public class ResolveCancelException : Exception
    {
        public ResolveCancelException(string message)
            : base(message)
        {
        }
    }

    /// <summary>A company data file that a table set resolved to.</summary>
    public class ResolvedName
    {
        private readonly string _folder;

        internal ResolvedName(string folder, string name)
        {
            _folder = folder;
            Name = name;
        }

        /// <summary>The file's name ("NEW.JCT").</summary>
        public string Name { get; private set; }

        /// <summary>The file in the company folder.</summary>
        public string FullName
        {
            get { return Path.Combine(_folder, Name); }
        }

        /// <summary>The table of a record of the file ("transaction" of NEW.JCT: JCT_NEW_TRANSACTION).</summary>
        public string TableName(string record)
        {
            string extension = Path.GetExtension(Name).TrimStart('.');
            string table = extension + "_" + Path.GetFileNameWithoutExtension(Name) + "_" + record.Replace("'", string.Empty).Replace(' ', '_');
            return table.ToUpperInvariant();
        }
    }

    /// <summary>
    /// Finds the company data file of a table set (a dictionary and the code of one of its files):
    /// the master file (code 0) of a dictionary, the new (1) and current (2) job cost transaction
    /// files, the payroll system file. A file that the company folder does not hold is created with
    /// the create command when the set is creatable (the file's name handed as the command's name
    /// parameter and as "@name", with "@dictionary" and "@fileCode"), else it is not available.
    /// </summary>
    public class TableSetResolver : IDisposable
    {
        private static readonly Dictionary<string, string> FileNames = new Dictionary<string, string>
        {
            { "JCT/1", "NEW" },
            { "JCT/2", "CURRENT" },
            { "PRS/0", "SYSTEM" }
        };

        private readonly IConnectionInfo _connection;

        public TableSetResolver(IConnectionInfo connection)
        {
            _connection = connection;
        }

        public event EventHandler FileCreated;

        public int Code { get; set; }

        public string Dictionary { get; set; }

        public bool Creatable { get; set; }

        public string CreateCommand { get; set; }

        public string CreateCommandNameParameter { get; set; }

        /// <summary>The file found; null until the set is resolved.</summary>
        public ResolvedName ResolvedName { get; private set; }

        public void Resolve()
        {
            string name;
            if (!FileNames.TryGetValue(Dictionary + "/" + Code, out name))
            {
                name = "MASTER";
            }
            string file = name + "." + Dictionary;
#pragma warning disable 618
            EntityService service = new EntityService(_connection);
#pragma warning restore 618
            Hashtable inputs = new Hashtable();
            inputs["@filename"] = name;
            inputs["@extension"] = Dictionary;
            bool exists = true.Equals(service.ExecuteAndReturn("DataFolderConfigurationService:FileExists", inputs, new string[] { "FileExists" })["FileExists"]);
            if (!exists)
            {
                if (!Creatable)
                {
                    throw new TableSetNotAvailableException(string.Format("The company has no {0} file.", file));
                }
                inputs.Clear();
                inputs[CreateCommandNameParameter] = file;
                inputs["@name"] = file;
                inputs["@dictionary"] = Dictionary;
                inputs["@fileCode"] = Code;
                service.ExecuteAndReturn(CreateCommand, inputs, null);
                if (FileCreated != null)
                {
                    FileCreated(this, EventArgs.Empty);
                }
            }
            ResolvedName = new ResolvedName(((AccountingConnectionInfo)_connection).Database, file);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Resolves its table sets when it is activated.</summary>
    public class ResolverAgent : Agent
    {
        private readonly List<TableSetResolver> _resolvers = new List<TableSetResolver>();

        public List<TableSetResolver> Resolvers
        {
            get { return _resolvers; }
        }

        protected override void OnActivate()
        {
            foreach (TableSetResolver resolver in _resolvers)
            {
                resolver.Resolve();
            }
        }
    }
}
