using System.Collections;
using Sage.Business.AOF;
using Sage.Data.AOF;

namespace Sage.Windows.Forms.CRE.Shared
{
    /// <summary>
    /// Runs the entity-service commands ("Group:Command") of a screen or wizard on one connection,
    /// for the task that the caption names.
    /// </summary>
    public class ServiceProxy
    {
        private readonly EntityService _service;

        public ServiceProxy(IConnectionInfo connection)
            : this(connection, string.Empty)
        {
        }

        public ServiceProxy(IConnectionInfo connection, string caption)
        {
            _service = new EntityService(connection);
            Caption = caption;
        }

        /// <summary>The task's title.</summary>
        public string Caption { get; private set; }

        public void Execute(string command, Hashtable inputParameters)
        {
            _service.Execute(command, inputParameters);
        }

        public Hashtable ExecuteAndReturn(string command, Hashtable inputParameters, string[] outputParameters)
        {
            return _service.ExecuteAndReturn(command, inputParameters, outputParameters);
        }

        public Hashtable ExecuteAndReturn(string command, string[] outputParameters)
        {
            return _service.ExecuteAndReturn(command, outputParameters);
        }
    }
}
