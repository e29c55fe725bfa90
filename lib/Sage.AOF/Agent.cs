using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Sage.Messaging;

namespace Sage.AOF
{
    /// <summary>
    /// A unit of work that runs against a working set.
    /// </summary>
    public interface IAgent
    {
        void Activate(WorkingSet workingSet);
    }

    /// <summary>
    /// Hands out the agent that carries out a command of its group.
    /// </summary>
    public interface IAgentFactory
    {
        /// <summary>The agent for the command, or null when the factory has none.</summary>
        IAgent GetAgent(string agentId);
    }

    /// <summary>
    /// Marks a service of the application object framework.
    /// </summary>
    public interface IService
    {
    }

    /// <summary>
    /// Base of the agents: keeps the working set it is activated on, registers the methods named
    /// by its <see cref="AgentTargetsAttribute"/>s as message targets on that working set's board
    /// (on the process board when the attribute names a process scope), then runs
    /// <see cref="OnActivate"/>. Disposing the agent removes its targets.
    /// </summary>
    public abstract class Agent : Component, IAgent
    {
        private const BindingFlags HandlerFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The working set the agent was activated on.</summary>
        protected WorkingSet workingSet;

        private string _instanceName;
        private readonly List<MessageBoard> _boards = new List<MessageBoard>();

        protected Agent()
        {
        }

        /// <summary>
        /// The name of this agent instance (by default its name in the designer).
        /// </summary>
        public string InstanceName
        {
            get { return _instanceName ?? (Site != null ? Site.Name : null); }
            set { _instanceName = value; }
        }

        public void Activate(IWorkingSet workingSet)
        {
            Activate((WorkingSet)workingSet);
        }

        public void Activate(WorkingSetV1 workingSet)
        {
            Activate((WorkingSet)workingSet);
        }

        public void Activate(WorkingSet workingSet)
        {
            this.workingSet = workingSet;
            RegisterTargets();
            OnActivate();
        }

        /// <summary>
        /// The agent's work, run on activation.
        /// </summary>
        protected virtual void OnActivate()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UnregisterTargets();
            }
            base.Dispose(disposing);
        }

        private void RegisterTargets()
        {
            UnregisterTargets();
            foreach (AgentTargetsAttribute targets in GetType().GetCustomAttributes(typeof(AgentTargetsAttribute), true))
            {
                MessageBoard board = WorkingSetV1.IsProcessScope(targets.Scope) ? MessageBoard.Shared : workingSet.MessageBoard();
                foreach (string target in targets.TargetList)
                {
                    MethodInfo handler = FindHandler(target);
                    if (handler != null)
                    {
                        board.AddTarget(target, this, handler);
                        if (!_boards.Contains(board))
                        {
                            _boards.Add(board);
                        }
                    }
                }
            }
        }

        private MethodInfo FindHandler(string target)
        {
            for (Type type = GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(target, HandlerFlags | BindingFlags.DeclaredOnly, null,
                    new Type[] { typeof(IMessageTypeDescriptorReader), typeof(object) }, null);
                if (method != null)
                {
                    return method;
                }
            }
            return null;
        }

        private void UnregisterTargets()
        {
            foreach (MessageBoard board in _boards)
            {
                board.RemoveTargets(this);
            }
            _boards.Clear();
        }
    }

    /// <summary>
    /// An agent that activates its agents one after another on its working set.
    /// </summary>
    public class CompositeAgent : Agent
    {
        private readonly List<IAgent> _agents = new List<IAgent>();

        public CompositeAgent()
        {
        }

        public void AddAgent(IAgent agent)
        {
            _agents.Add(agent);
        }

        /// <summary>The agents it activates, in order.</summary>
        public IList<IAgent> SubAgents
        {
            get { return _agents; }
        }

        protected override void OnActivate()
        {
            foreach (IAgent agent in _agents)
            {
                agent.Activate(workingSet);
            }
        }
    }
}
