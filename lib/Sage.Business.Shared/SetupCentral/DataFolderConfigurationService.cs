using System;
using Sage.AOF;
using Sage.Data.AOF;

namespace Sage.Business.CRE.SetupCentral
{
    /// <summary>
    /// The service "DataFolderConfigurationService": what the company folder of the working set's
    /// connection holds (see <see cref="DataFolderConfiguration"/>). Commands:
    /// FileExists (@filename, @extension) returns FileExists, true when the folder holds the data file;
    /// ApplicationInstalled (@abbr) returns ApplicationInstalled, 1 when the application is installed
    /// in the company, else 0; InterfaceActive (@sourceApp, @destApp) returns InterfaceActive, true when
    /// the source application passes its entries to the destination; FileIsNamed (@fileAbbreviation)
    /// returns FileIsNamed, 1 when the folder holds a data file of that kind (extension), else 0.
    /// </summary>
    public class DataFolderConfigurationService : IAgentFactory
    {
        public DataFolderConfigurationService()
        {
        }

        public IAgent GetAgent(string agentId)
        {
            switch (agentId)
            {
                case "FileExists":
                    return new AnswerAgent("FileExists", (folder, ws) => folder.FileExists((string)ws.GetValue("@filename"), (string)ws.GetValue("@extension")));
                case "ApplicationInstalled":
                    return new AnswerAgent("ApplicationInstalled", (folder, ws) => folder.ApplicationInstalled((string)ws.GetValue("@abbr")) ? 1 : 0);
                case "FileIsNamed":
                    return new AnswerAgent("FileIsNamed", (folder, ws) => folder.FileIsNamed((string)ws.GetValue("@fileAbbreviation")) ? 1 : 0);
                case "InterfaceActive":
                    return new AnswerAgent("InterfaceActive", (folder, ws) => folder.InterfaceActive((string)ws.GetValue("@sourceApp"), (string)ws.GetValue("@destApp")));
                default:
                    return null;
            }
        }

        /// <summary>
        /// Puts the answer about the company folder into the working set as an output of the request.
        /// </summary>
        private sealed class AnswerAgent : Agent
        {
            private readonly string _name;
            private readonly Func<DataFolderConfiguration, WorkingSet, object> _answer;

            public AnswerAgent(string name, Func<DataFolderConfiguration, WorkingSet, object> answer)
            {
                _name = name;
                _answer = answer;
            }

            protected override void OnActivate()
            {
                workingSet.SetValue(_name, _answer(DataFolderConfiguration.Of(workingSet), workingSet));
                AgentData.AddOutput(workingSet, _name);
            }
        }
    }
}
