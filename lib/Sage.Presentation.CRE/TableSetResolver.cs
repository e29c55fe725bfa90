using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.MINOVIO.TransactionService;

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

        private readonly TableSetResolverInfo _info;

        public TableSetResolver(IConnectionInfo connection)
        {
            _connection = connection;
        }

        /// <summary>
        /// Resolves the table set that an add-in of the transaction service names; the info is told
        /// the file found.
        /// </summary>
        public TableSetResolver(TableSetResolverInfo info, IConnectionInfo connection)
            : this(connection)
        {
            _info = info;
            Dictionary = info.Dictionary;
            Code = info.Code;
            Creatable = info.Creatable;
            CreateCommand = info.CreateCommand;
            CreateCommandNameParameter = info.CreateCommandNameParameter;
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
            if (_info != null)
            {
                _info.ResolvedName = ResolvedName;
                _info.Resolved = true;
                if (string.IsNullOrEmpty(_info.FileName))
                {
                    _info.FileName = file;
                }
            }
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

        /// <summary>A table set could not be resolved; unhandled, the error ends the activation.</summary>
        public event OnActivateErrorEventHandler ActivationError;

        protected override void OnActivate()
        {
            foreach (TableSetResolver resolver in _resolvers)
            {
                try
                {
                    resolver.Resolve();
                }
                catch (Exception ex)
                {
                    OnAgentErrorEventArgs e = new OnAgentErrorEventArgs(ex);
                    if (ActivationError != null)
                    {
                        ActivationError(this, e);
                    }
                    if (!e.ErrorHandled)
                    {
                        throw;
                    }
                    return;
                }
            }
        }
    }
}
