using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Security.Principal;
using System.Collections.Specialized;

using Sage.AOF;
using Sage.Diagnostics;

using Sage.Configuration;

using Sage.Data.AOF;
using Sage.Security;

namespace Sage.Business.AOF
{
	/// <summary>The EntityService class is a client-side helper class for dealing with entity services in a platform-independent way.  It will allow clients to execute commands, specified generically as part of a command group, which are specified as command groups of WSF Agent Factories.</summary> 
	///<exam>EntityService creates a new WorkingSet and copies the inputs into that workingset.  It then asks the AgentFactory (dependent on the command) for an agent that will execute the command and calls Agent.Activate(workingset).  After the agent completes, EntityService then copies the values from the workingset that were identified as outputs in the command and returns these as a hashtable.
  ///</exam>
  [System.Obsolete("This version of the entity service is old and no longer used.  Instead, use the EntityServiceFactory to create an instance of an IEntityService for you.")]
  public class EntityService : IService
	{

		/// <value> Used internally by Sage therefore there are no external code references available.</value>
		public const string RawCommandGroup = "RAW_DB_COMMANDS";

		/// <value> Used internally by Sage therefore there are no external code references available.</value>
		public const string OutputParameterNamesCollection = "OutputParameterNames";

		///<summary>The workingset key whose value names the workingset key that holds the IConnectionInfo to use</summary>
		public const string DefaultConnectionKey = "DefaultConnectionKey";

    ///<summary>The workingset key under which the service stores its own connection</summary>
    public const string EntityServiceConnection = "EntityServiceConnection";


		/// <summary>Constructor. Sets the connection to be used in subsequent commands if that connection is not overridden for a given command.</summary>
		///<exam>The EntityService class can be used from outside the platform or inside a Sage/Agent.  Note that the connection is optional, if a connection is not provided EntityService will check the workingset for one when executing a command.  Example:
    /// EntityService service = new EntityService(connection);
    /// service.Execute("Raw:DELETE FROM ADDRESS");
    /// WorkingSet ws = new WorkingSet();
    /// ws.AddValue("searchString,'john'");
    /// ws.AddValue("addresses", dataTable);
    /// Hashtable ht = service.ExecuteAndReturn("Raw:SELECT  * FROM ADDRESS WHERE FirstName == ?searchString", ws, new string[]{"addresses"});
    ///</exam>
    public EntityService(IConnectionInfo connection)
		{
			//cache the connection if provided, if not
			//expect it to be in the workingset by the 
			//time the agent is activated.
			_connection = connection;
		}

		/// <summary>Executes an EntityService command.</summary>
		/// <param name="command"></param>
    /// <param name="inputParameters"></param>
    ///<exam>The EntityService class can be used from outside the platform or inside a Sage/Agent.  Note that the connection is optional, if a connection is not provided EntityService will check the workingset for one when executing a command. EntityService provides two methods for invoking entity service commands.  This
		///Execute() returns void and can still be used for commands that deal with datareaders.</exam>
    public void Execute(string command, Hashtable inputParameters)
		{
			//throw away any output parameters
			ExecuteAndReturn(command, inputParameters, null);
		}

		/// <summary>Executes an EntityService command.</summary>
		/// <param name="command"></param>
		public void Execute(string command) {
			Execute(command, null);
		}
		/// <summary>Advanced usage method for executing an EntityService command.</summary>
		/// <param name="command"></param>
		/// <param name="inputParameters"></param>
		/// <param name="outputParameters"></param>

    ///<exam>The EntityService class can be used from outside the platform or inside a Sage/Agent.  Note that the connection is optional, if a connection is not provided EntityService will check the workingset for one when executing a command.  The following is an example of how to use the ExecuteAndReturn()method.  Note, commands that deal with datarows cannot be executed using any EntityService built-in DB command group.
    ///Example 1:
    /// service.ExecuteAndReturn("ADMIN_DB:UPDATE_CUSTOMER",ws, new string[]{"outParam1", "outParam2"});
    ///
    /// Example 2:
    /// ws.AddValue("IDNumber", "CT001");
    /// hashtable = service.ExecuteAndReturn("ADMIN_DB:GET_BASIC_CUSTOMER_CONTACT_INFO", ws);
    /// </exam>
    public Hashtable ExecuteAndReturn(string command, Hashtable inputParameters, string[] outputParameters)
		{
			//ensure that command is valid.
			ValidateCommandFormat(command);

			// The agent is resolved before the working set is built, so a bad group or command
			// fails without any other setup.
			IAgent agent = GetAgent(command);

			//create new workset
			WorkingSet workingSet = new WorkingSet();
			//always populate the output parameter collection
			StringCollection defaultOutputParams = new StringCollection();
			// The output-names collection is added before the inputs are imported. The agent fills
			// it in to report its default outputs.
			workingSet.AddValue(OutputParameterNamesCollection, defaultOutputParams);

			//work with input parameters
			if (inputParameters != null) {
				workingSet.ImportValues(inputParameters);
			}

      //insert connection into workingset
      if (_connection != null) {
        // The service's own connection is stored, and DefaultConnectionKey is pointed at it. This
        // replaces any connection key that came in with the inputs.
        workingSet.AddValue(EntityServiceConnection, _connection);
				workingSet.AddValue(DefaultConnectionKey, EntityServiceConnection);
      }

			//pass the information to the agent
			agent.Activate(workingSet);

			// write output parameters hash
			return ExportValuesFromWorkingSet(workingSet, outputParameters, defaultOutputParams);
		}

		/// <summary>Advanced usage overload for ExecuteandReturn()</summary>
		/// <param name="command"></param>
		/// <param name="outputParameters"></param>
    ///<exam>The EntityService class can be used from outside the platform or inside a Sage/Agent.  Note that the connection is optional, if a connection is not provided EntityService will check the workingset for one when executing a command.
    /// hashtable = service.ExecuteAndReturn("ADMIN_DB:GET_BASIC_CUSTOMER_CONTACT_INFO", new string[]{"firstName", "lastName"});
    /// </exam>
    public Hashtable ExecuteAndReturn(string command, string[] outputParameters)
		{
			return ExecuteAndReturn(command, null, outputParameters);
		}

		/// <summary>Helper method for grabbing the default connection given a workingset.</summary>
		/// <param name="ws">The connection is ws.getValue(ws.getValue(DefaultConnectionKey)), if the definition returns null then this function will return null.  If ConnectionKey is more layered this function will mirror the lookup.</param>
		/// <returns>IConnectionInfo</returns>
		/// <exam>Here is an example using the WorkingSet passed back from a Helper method.<code>string defaultConnectionKey = ws.GetValue(DefaultConnectionKey) as string;
		///if (defaultConnectionKey != null)
		///{
    /// Sage.Data.AOF.IConnectionInfo conn = ws.GetValue(defaultConnectionKey) as IConnectionInfo;
		///}</code></exam>
		public static IConnectionInfo GetDefaultConnection(WorkingSet ws)
		{
			IConnectionInfo retVal = null;
			if (ws != null && ws.Contains(DefaultConnectionKey)) {
				// The lookup goes through two levels: DefaultConnectionKey holds the name of the
				// key that holds the connection.
				string conKey = ws.GetValue(DefaultConnectionKey).ToString();
				if (ws.Contains(conKey)) {
					// A direct cast, so a value of another type under that key throws
					// InvalidCastException.
					retVal = (IConnectionInfo) ws.GetValue(conKey);
				}
			}
			return retVal;
		}


		#region privates
		private static string AgentFactoriesFolder { get {return LibraryManager.SharedConfigLocation + "\\Business\\Entity Service";}}
		private AgentFactoryProvider _agentProvider;
		private AgentFactoryProvider AgentProvider {get {
				// Created lazily, so the configuration folder is read only when a non-raw group is
				// used.
				if (_agentProvider == null)
					_agentProvider = new AgentFactoryProvider(AgentFactoriesFolder);
				return _agentProvider;
			}
		}

		private IConnectionInfo _connection;

		///<exception cref="ArgumentException">Thrown when commandGroup is not a valid command group</exception>
		private IAgentFactory GetFactory(string commandGroup) {
			IAgentFactory factory = null;
			// The raw group never goes to the configuration folder.
			if (commandGroup == RawCommandGroup) {
				factory = new RawCommandAgentFactory();
			}
			else {
				factory = AgentProvider.GetFactory(commandGroup);
			}

			if (factory == null) {
				throw new ArgumentException(string.Format("Command group {0} does not evaluate to an AgentFactory", commandGroup));
			}
			return factory;
		}

		//fill out an empty workingset with inputvalues, get agentfactory from service and ask it for agent
		private IAgent GetAgent(string command) {

			//split the command into group:command
			Regex seperator = new Regex("(:)");
			// Splitting on a captured group keeps the separator, so "A:B" gives ["A", ":", "B"].
			// The command is therefore at index 2. The limit of 2 leaves any later colons inside
			// the command.
			string[] commandbits = seperator.Split(command, 2);

			string agentFactoryID = commandbits[0].Trim();
			string agentCommand = commandbits[2].Trim();
			ArgumentValidator.ValidateNonEmptyString(agentFactoryID, "AgentFactoryID", this.GetType().Name);
			ArgumentValidator.ValidateNonEmptyString(agentCommand, "CommandID", this.GetType().Name);

			//validate that the agent factory exists
			IAgentFactory factory = GetFactory(agentFactoryID);

			//validate that the agent factory is capable of supplying the correct agent
			IAgent retVal = factory.GetAgent(agentCommand);
			if (retVal == null) {
				throw new ArgumentException(string.Format("AgentFactory '{0}' did not provide agent for command '{1}'", agentFactoryID, agentCommand));
			}
			return retVal;
		}

		/// <summary>Used internally by Sage therefore there are no external code references available.</summary>
		private void ValidateCommandFormat(string command) {
			//mimic server-side validation of the command name, as expressed by the ObjectExpression's NCName token:
			ArgumentValidator.ValidateNonEmptyString(command, "command", this.GetType().Name);

			// Needs only one match anywhere in the string, so text around the pattern is accepted.
			// Because of the \s, spaces also pass.
			Regex commandValidator = new Regex(@"[\w+\s]+:[\w+\s]+");
			MatchCollection commandMatches = commandValidator.Matches(command);

			if (commandMatches.Count < 1) {
				throw new ArgumentException("Invalid command format.  Expected format - CommandGroup:Command");
			}
		}

		private static Hashtable ExportValuesFromWorkingSet(WorkingSet ws, string[] requestedOutputParams, StringCollection defaultOutputParams) {
			//only take output values for requested parameters
			StringCollection parametersToExport = new StringCollection();

			// An explicit list of requested outputs takes precedence over the agent's defaults,
			// and names the working set does not hold are dropped.
			if (ws != null && requestedOutputParams != null) {
				// collect requested parameter names, opposed to the agent-provided output set
				foreach (string p in requestedOutputParams) {
					if (ws.Contains(p)) {
						parametersToExport.Add(p);
					}
				}
			}
			// send back the default set of output parameter values
			else if (defaultOutputParams.Count > 0) {
				foreach (string p in defaultOutputParams) {
					if (ws.Contains(p)) {
						parametersToExport.Add(p);
					}
				}
			}

			//export values from workingset that were output parameters
			Hashtable retVal = null;
			if (parametersToExport.Count > 0) {
				string[] outputValuesToSend = new string[parametersToExport.Count];
				parametersToExport.CopyTo(outputValuesToSend, 0);
				retVal = ws.ExportValues(outputValuesToSend);
			}
			else {
				// Callers always receive a Hashtable, never null.
				retVal = new Hashtable();
			}
			return retVal;
		}
		#endregion
	}
}
