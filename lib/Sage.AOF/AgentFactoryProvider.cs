using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Sage.Activation;

namespace Sage.AOF
{
    /// <summary>
    /// Finds the agent factory of a command group in the agent-factory configuration: every
    /// "*.xml" file of a folder holding
    /// <c>&lt;AgentFactories&gt;&lt;AgentFactory Name="group" Assembly="x.dll" Type="Ns.Factory" Codebase="[tspath://shared]"/&gt;...&lt;/AgentFactories&gt;</c>.
    /// The folder is read on each look-up, so files added later are found.
    /// </summary>
    public class AgentFactoryProvider
    {
        private readonly string _folder;
        private readonly Dictionary<string, IAgentFactory> _factories = new Dictionary<string, IAgentFactory>();

        public AgentFactoryProvider(string folder)
        {
            _folder = folder;
        }

        /// <summary>
        /// The factory configured for the group (created once per provider), or null when none is.
        /// </summary>
        public IAgentFactory GetFactory(string group)
        {
            lock (_factories)
            {
                IAgentFactory factory;
                if (!_factories.TryGetValue(group, out factory))
                {
                    XmlElement entry = FindEntry(group);
                    if (entry == null)
                    {
                        return null;
                    }
                    string codebase = entry.GetAttribute("Codebase");
                    factory = (IAgentFactory)TypeFactory.CreateDotNetComponent(entry.GetAttribute("Assembly"), entry.GetAttribute("Type"),
                        codebase.Length > 0 ? codebase : null);
                    _factories.Add(group, factory);
                }
                return factory;
            }
        }

        private XmlElement FindEntry(string group)
        {
            string folder = _folder.Replace('\\', Path.DirectorySeparatorChar);
            if (!Directory.Exists(folder))
            {
                return null;
            }
            foreach (string file in Directory.GetFiles(folder, "*.xml"))
            {
                XmlDocument document = new XmlDocument();
                document.Load(file);
                foreach (XmlElement entry in document.GetElementsByTagName("AgentFactory"))
                {
                    if (entry.GetAttribute("Name") == group)
                    {
                        return entry;
                    }
                }
            }
            return null;
        }
    }
}
