using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using Sage.DataMgmtCommon.Interfaces;
using Sage.Environment.Verification;
using Sage.Environment.Verification.ObjectModel;

// The verifier program finds the database-server checks through this factory.
[assembly: SystemCheckAssembly(typeof(Sage.DataMgmtCommon.ServerPluginCheckFactory), "Database server", ExecutionTier.Server)]

namespace Sage.DataMgmtCommon
{
    /// <summary>
    /// Creates the prerequisite and the runtime check of each database-server plug-in beside this
    /// assembly (the assemblies <c>Sage.DataMgmt*.dll</c> with a public IServerPlugin class).
    /// </summary>
    public sealed class ServerPluginCheckFactory : ISystemCheckFactory
    {
        public ReadOnlyCollection<ISystemCheck> CreateSystemChecks()
        {
            List<ISystemCheck> checks = new List<ISystemCheck>();
            foreach (IServerPlugin plugin in CreatePlugins())
            {
                checks.Add(new ServerPrerequisiteCheck(plugin));
                checks.Add(new ServerRuntimeCheck(plugin));
            }
            return checks.AsReadOnly();
        }

        private static IEnumerable<IServerPlugin> CreatePlugins()
        {
            string folder = Path.GetDirectoryName(typeof(ServerPluginCheckFactory).Assembly.Location);
            foreach (string file in Directory.GetFiles(folder, "Sage.DataMgmt*.dll"))
            {
                foreach (Type type in Assembly.LoadFrom(file).GetExportedTypes())
                {
                    if (typeof(IServerPlugin).IsAssignableFrom(type) && !type.IsAbstract)
                    {
                        yield return (IServerPlugin)Activator.CreateInstance(type);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Before an installation: the plug-in's prerequisite checks (rights, other servers beside it, the
    /// server's version, security mode and collation).
    /// </summary>
    [ExecutionContextCondition(ExecutionContext.Setup)]
    [ExecutionContextCondition(ExecutionContext.Server)]
    public sealed class ServerPrerequisiteCheck : SystemCheck
    {
        private readonly IServerPlugin m_plugin;

        public ServerPrerequisiteCheck(IServerPlugin plugin)
            : base(plugin.Description + " prerequisites")
        {
            m_plugin = plugin;
        }

        protected override ISystemCheckResult DoExecute()
        {
            return m_plugin.CreateSSVChecks().PerformPreReqChecks(this, this);
        }
    }

    /// <summary>
    /// On an installed machine: the plug-in's runtime checks (the server found and running, its
    /// databases, logins and access).
    /// </summary>
    [ExecutionContextCondition(ExecutionContext.PostInstall)]
    [ExecutionContextCondition(ExecutionContext.Workstation)]
    [ExecutionContextCondition(ExecutionContext.Maintenance)]
    public sealed class ServerRuntimeCheck : SystemCheck
    {
        private readonly IServerPlugin m_plugin;

        public ServerRuntimeCheck(IServerPlugin plugin)
            : base(plugin.Description + " runtime")
        {
            m_plugin = plugin;
        }

        protected override ISystemCheckResult DoExecute()
        {
            return m_plugin.CreateSSVChecks().PerformRuntimeChecks(this, this);
        }
    }
}
