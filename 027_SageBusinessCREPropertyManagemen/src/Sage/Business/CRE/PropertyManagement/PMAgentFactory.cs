using Sage.Data.AOF;
using Sage.AOF;

namespace Sage.Business.CRE.PropertyManagement
{
	/// <summary>
	/// This class facilitates the creation of agents associated with the Work Processors.
	/// </summary>
	public class PMAgentFactory : Sage.AOF.IAgentFactory
	{
		/// <summary>
		/// Default constructor for the class
		/// </summary>
		public PMAgentFactory()
		{
		}

		/// <summary>
		/// This method is used to create the various agents as requested by agent name.
		/// </summary>
		/// <param name="agentId">The string representing the name of the agent requested.</param>
		public IAgent GetAgent(string agentId)
		{
			CompositeAgent agent = new CompositeAgent();
			agent.InstanceName = agentId;
			if(agentId == "CreatePMS")
			{
				agent.AddAgent(NewNonQueryCommandAgent("CreatePMS"));
			}
			if (agent.SubAgents.Count == 0)
				agent = null;
			return agent;
		}

		/// <summary>
		/// Create a new agent of type GetDataAgent
		/// </summary>
		/// <param name="command">Name of the command to be executed.</param>
		/// <param name="tableName">Name of the resulting data table.</param>
		/// <returns></returns>
		static private IAgent NewGetDataAgent(string command, string tableName)
		{
			GetDataAgent agent = new GetDataAgent();
			agent.InstanceName = command;
			agent.CommandGroup = "CRE_PM_DbCommands";
			agent.Command = command;
			agent.ParentDataSetName = "PMData";
			agent.ResultingTableName = tableName;
			return agent;
		}

		/// <summary>
		/// Create a new agent of type UpdateFromDataTableAgent.
		/// </summary>
		/// <param name="command">Command to be executed.</param>
		/// <param name="tableName">Name of the source data table.</param>
		/// <returns></returns>
		static private IAgent NewUpdateDataAgent(string command, string tableName)
		{
			UpdateFromDataTableAgent agent = new UpdateFromDataTableAgent();
			agent.InstanceName = command;
			agent.CommandGroup = "CRE_PM_DbCommands";
			agent.Command = command;
			agent.DataSetName = "PMData";
			agent.DataTableName = tableName;
			return agent;
		}

		/// <summary>
		/// Create a new agent of type ExecuteNonQueryCommandAgent.
		/// </summary>
		/// <param name="command">Name of the command to be executed.</param>
		/// <returns></returns>
		static private IAgent NewNonQueryCommandAgent(string command)
		{
			ExecuteNonQueryCommandAgent agent = new ExecuteNonQueryCommandAgent();
			agent.InstanceName = command;
			agent.CommandGroup = "CRE_PM_DbCommands";
			agent.Command = command;
			return agent;
		}
	}
}
