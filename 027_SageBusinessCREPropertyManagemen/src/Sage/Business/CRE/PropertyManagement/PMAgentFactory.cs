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
			CompositeAgent a = new CompositeAgent();
			a.InstanceName = agentId;
			if(agentId == "CreatePMS")
			{
				a.AddAgent(NewNonQueryCommandAgent("CreatePMS"));
			}
			if (a.SubAgents.Count == 0)
				a = null;
			return a;
		}

		/// <summary>
		/// Create a new agent of type GetDataAgent
		/// </summary>
		/// <param name="command">Name of the command to be executed.</param>
		/// <param name="tableName">Name of the resulting data table.</param>
		/// <returns></returns>
		static private IAgent NewGetDataAgent(string command, string tableName)
		{
			GetDataAgent a = new GetDataAgent();
			a.InstanceName = command;
			a.CommandGroup = "CRE_PM_DbCommands";
			a.Command = command;
			a.ParentDataSetName = "PMData";
			a.ResultingTableName = tableName;
			return a;
		}

		/// <summary>
		/// Create a new agent of type UpdateFromDataTableAgent.
		/// </summary>
		/// <param name="command">Command to be executed.</param>
		/// <param name="tableName">Name of the source data table.</param>
		/// <returns></returns>
		static private IAgent NewUpdateDataAgent(string command, string tableName)
		{
			UpdateFromDataTableAgent a = new UpdateFromDataTableAgent();
			a.InstanceName = command;
			a.CommandGroup = "CRE_PM_DbCommands";
			a.Command = command;
			a.DataSetName = "PMData";
			a.DataTableName = tableName;
			return a;
		}

		/// <summary>
		/// Create a new agent of type ExecuteNonQueryCommandAgent.
		/// </summary>
		/// <param name="command">Name of the command to be executed.</param>
		/// <returns></returns>
		static private IAgent NewNonQueryCommandAgent(string command)
		{
			ExecuteNonQueryCommandAgent a = new ExecuteNonQueryCommandAgent();
			a.InstanceName = command;
			a.CommandGroup = "CRE_PM_DbCommands";
			a.Command = command;
			return a;
		}
	}
}
