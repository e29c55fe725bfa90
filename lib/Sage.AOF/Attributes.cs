using System;
using System.Windows.Forms;

namespace Sage.AOF
{
    /// <summary>
    /// Names the messages an agent handles: each name (a comma-separated list) is also the name of
    /// the agent method, (IMessageTypeDescriptorReader, object), that receives the message.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class AgentTargetsAttribute : Attribute
    {
        private readonly string[] _targetList;
        private readonly WorkingSetScope _scope;

        public AgentTargetsAttribute(string targets)
            : this(targets, WorkingSetScope.ThisWorkingSet)
        {
        }

        public AgentTargetsAttribute(string targets, WorkingSetScope scope)
        {
            _targetList = Array.ConvertAll(targets.Split(','), t => t.Trim());
            _scope = scope;
        }

        public string[] TargetList
        {
            get { return _targetList; }
        }

        /// <summary>The scope at which the targets are registered.</summary>
        public WorkingSetScope Scope
        {
            get { return _scope; }
        }
    }

    /// <summary>
    /// A hint shown to developers who use the agent.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AgentTipAttribute : Attribute
    {
        private readonly string _tip;

        public AgentTipAttribute(string tip)
        {
            _tip = tip;
        }

        public string Tip
        {
            get { return _tip; }
        }
    }

    /// <summary>
    /// A working-set value the agent reads, with the name of its type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class AgentInputAttribute : Attribute
    {
        private readonly string _name;
        private readonly string _typeName;

        public AgentInputAttribute(string name, string typeName)
        {
            _name = name;
            _typeName = typeName;
        }

        public string Name
        {
            get { return _name; }
        }

        public string TypeName
        {
            get { return _typeName; }
        }
    }

    /// <summary>
    /// The menu text of a command target.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandTextAttribute : Attribute
    {
        private readonly string _commandText;

        public CommandTextAttribute(string commandText)
        {
            _commandText = commandText;
        }

        public string CommandText
        {
            get { return _commandText; }
        }
    }

    /// <summary>
    /// The tool tip of a command target.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandToolTipAttribute : Attribute
    {
        private readonly string _toolTip;

        public CommandToolTipAttribute(string toolTip)
        {
            _toolTip = toolTip;
        }

        public string ToolTip
        {
            get { return _toolTip; }
        }
    }

    /// <summary>
    /// The shortcut key of a command target.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandShortcutAttribute : Attribute
    {
        private readonly Shortcut _shortcut;

        public CommandShortcutAttribute(Shortcut shortcut)
        {
            _shortcut = shortcut;
        }

        public Shortcut Shortcut
        {
            get { return _shortcut; }
        }
    }

    /// <summary>
    /// Marks the method that answers the "…UpdateUI" message of a command with its serialized
    /// <see cref="CommandState"/>; names the command.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandStateAttribute : Attribute
    {
        private readonly string _commandState;

        public CommandStateAttribute(string commandState)
        {
            _commandState = commandState;
        }

        public string CommandState
        {
            get { return _commandState; }
        }
    }

    /// <summary>
    /// The manifest resource path of a command target's icon.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandIconAttribute : Attribute
    {
        private readonly string _iconResourcePath;

        public CommandIconAttribute(string iconResourcePath)
        {
            _iconResourcePath = iconResourcePath;
        }

        public string IconResourcePath
        {
            get { return _iconResourcePath; }
        }
    }

    /// <summary>
    /// Whether a command is available; sent serialized (see SettingsCoordinator.GenericSerialize)
    /// in answer to a command's "…UpdateUI" message.
    /// </summary>
    [Serializable]
    public class CommandState
    {
        private bool _enabled;

        public CommandState()
        {
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }
    }

    /// <summary>
    /// Names of well-known working-set values.
    /// </summary>
    public static class Constants
    {
        /// <summary>The data session (an ISession).</summary>
        public const string Session = "Session";

        /// <summary>The string formatter of the task.</summary>
        public const string StringFormatter = "StringFormatter";

        /// <summary>The exception handler of data-access errors (see ReportErrorExceptionHandler).</summary>
        public const string DataAccessExceptionHandler = "DataAccessExceptionHandler";

        /// <summary>The message by which a task's agents save what they hold.</summary>
        public const string Save = "Save";
    }
}
