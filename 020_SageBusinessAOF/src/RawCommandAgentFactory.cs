/*
 * Answers every agent request with a new GetDataAgent set to run the command named by the
 * identifier, taken from one fixed command group, without looking the identifier up or checking
 * it.
 */
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Business.AOF;

namespace Sage.Business.AOF
{
    class RawCommandAgentFactory : IAgentFactory
    {
        #region constructors

        public RawCommandAgentFactory()
        {

        }

        #endregion

        #region IAgentFactory Members

        public IAgent GetAgent(string agentId)
        {
            // Note that this implementation of IAgentFactory will be used to pick up any
            // ACTIVATE_AGENTS, even if they are no defined in MetaData.  That is important
            // for automatically loading the RAW SQL commands in executeraw= and addraw= commands.

            GetDataAgent retVal = new GetDataAgent();
            retVal.CommandGroup = "RAW_DB_COMMANDS";
            // The identifier becomes the command name unchanged.
            retVal.Command = agentId;
            return retVal;
        }

        #endregion
    }
}
