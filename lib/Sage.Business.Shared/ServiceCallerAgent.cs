using System;
using System.Collections;
using System.Collections.Specialized;
using Sage.AOF;
using Sage.Business.AOF;

namespace Sage.Business.Shared
{
    /// <summary>
    /// A command of a service ("&lt;Service&gt;:&lt;Command&gt;", an entity-service command group and command)
    /// with the values it is handed: the InputParams given and the working-set values named by
    /// InputParamNames; and the names of the values it returns.
    /// </summary>
    public class ServiceCall
    {
        private readonly Hashtable _inputParams = new Hashtable();
        private readonly StringCollection _inputParamNames = new StringCollection();
        private readonly StringCollection _returnParams = new StringCollection();
        private string _service = string.Empty;
        private string _command = string.Empty;

        public string Service
        {
            get { return _service; }
            set { _service = value; }
        }

        public string Command
        {
            get { return _command; }
            set { _command = value; }
        }

        /// <summary>Values handed to the command by name.</summary>
        public Hashtable InputParams
        {
            get { return _inputParams; }
        }

        /// <summary>Working-set values handed to the command under their names.</summary>
        public StringCollection InputParamNames
        {
            get { return _inputParamNames; }
        }

        /// <summary>The values the command returns, put into the working set under their names.</summary>
        public StringCollection ReturnParams
        {
            get { return _returnParams; }
        }

        /// <summary>
        /// Runs the command through the entity service on the working set's default connection and
        /// puts the values it returns into the working set; with exportReturnParams they are also
        /// outputs of the request that the working set serves.
        /// </summary>
        internal Hashtable Run(WorkingSet workingSet, bool exportReturnParams)
        {
            Hashtable inputs = new Hashtable(_inputParams);
            foreach (string name in _inputParamNames)
            {
                if (workingSet.Contains(name))
                {
                    inputs[name] = workingSet.GetValue(name);
                }
            }
            string[] returnParams = new string[_returnParams.Count];
            _returnParams.CopyTo(returnParams, 0);
#pragma warning disable 618
            EntityService service = new EntityService(EntityService.GetDefaultConnection(workingSet));
#pragma warning restore 618
            Hashtable returned = service.ExecuteAndReturn(_service + ":" + _command, inputs, returnParams);
            StringCollection outputs = workingSet.GetValue("OutputParameterNames") as StringCollection;
            foreach (DictionaryEntry entry in returned)
            {
                workingSet.SetValue((string)entry.Key, entry.Value);
                if (exportReturnParams && outputs != null && !outputs.Contains((string)entry.Key))
                {
                    outputs.Add((string)entry.Key);
                }
            }
            return returned;
        }
    }

    /// <summary>
    /// Runs a command of another service (see <see cref="ServiceCall"/>) and keeps what it returns in
    /// the working set; with ExportReturnParams the returned values are outputs of the request too.
    /// </summary>
    public class ServiceCallerAgent : Agent
    {
        private readonly ServiceCall _call = new ServiceCall();
        private bool _exportReturnParams;

        public ServiceCallerAgent()
        {
        }

        public string Service
        {
            get { return _call.Service; }
            set { _call.Service = value; }
        }

        public string Command
        {
            get { return _call.Command; }
            set { _call.Command = value; }
        }

        public Hashtable InputParams
        {
            get { return _call.InputParams; }
        }

        public StringCollection InputParamNames
        {
            get { return _call.InputParamNames; }
        }

        public StringCollection ReturnParams
        {
            get { return _call.ReturnParams; }
        }

        public bool ExportReturnParams
        {
            get { return _exportReturnParams; }
            set { _exportReturnParams = value; }
        }

        protected override void OnActivate()
        {
            _call.Run(workingSet, _exportReturnParams);
        }
    }

    /// <summary>
    /// Runs a command of a service (Service, Command, InputParams) and, when the value it returns
    /// under ConditionalReturnParamName reads as ConditionSuccessValue (ignoring case), the OnSuccess
    /// command, else the OnFailure command (each only when it names a service); the values these
    /// return are kept in the working set, and with ExportReturnParams are outputs of the request.
    /// </summary>
    public class ConditionalServiceCallerAgent : Agent
    {
        private readonly ServiceCall _condition = new ServiceCall();
        private readonly ServiceCall _onSuccess = new ServiceCall();
        private readonly ServiceCall _onFailure = new ServiceCall();
        private string _conditionalReturnParamName = string.Empty;
        private string _conditionSuccessValue = string.Empty;
        private bool _exportReturnParams;

        public ConditionalServiceCallerAgent()
        {
        }

        public string Service
        {
            get { return _condition.Service; }
            set { _condition.Service = value; }
        }

        public string Command
        {
            get { return _condition.Command; }
            set { _condition.Command = value; }
        }

        public Hashtable InputParams
        {
            get { return _condition.InputParams; }
        }

        public string ConditionalReturnParamName
        {
            get { return _conditionalReturnParamName; }
            set { _conditionalReturnParamName = value; }
        }

        public string ConditionSuccessValue
        {
            get { return _conditionSuccessValue; }
            set { _conditionSuccessValue = value; }
        }

        public ServiceCall OnSuccess
        {
            get { return _onSuccess; }
        }

        public ServiceCall OnFailure
        {
            get { return _onFailure; }
        }

        public bool ExportReturnParams
        {
            get { return _exportReturnParams; }
            set { _exportReturnParams = value; }
        }

        protected override void OnActivate()
        {
            _condition.ReturnParams.Clear();
            _condition.ReturnParams.Add(_conditionalReturnParamName);
            object answer = _condition.Run(workingSet, false)[_conditionalReturnParamName];
            ServiceCall branch = answer != null && string.Equals(Convert.ToString(answer), _conditionSuccessValue, StringComparison.OrdinalIgnoreCase)
                ? _onSuccess
                : _onFailure;
            if (branch.Service.Length > 0)
            {
                branch.Run(workingSet, _exportReturnParams);
            }
        }
    }
}
