using System.Collections.Generic;
using Sage.Parser;

namespace Sage.Installation.StateMachine
{
    /// <summary>
    /// What the states of one installation share: the command line, the notifier, the ids of the final
    /// states and the warnings gathered on the way.
    /// </summary>
    public abstract class BaseStateConfigObj
    {
        private readonly CoreParser m_parser;
        private readonly List<KeyValuePair<string, string>> m_preInstallWarnings = new List<KeyValuePair<string, string>>();

        protected BaseStateConfigObj(CoreParser parser)
        {
            m_parser = parser;
        }

        public CoreParser Parser
        {
            get { return m_parser; }
        }

        public abstract IInstallationNotifier Notify { get; }

        /// <summary>Id of the state the installation ends in when it fails.</summary>
        public abstract int FailedStateId { get; }

        /// <summary>Id of the state the installation ends in when it succeeds.</summary>
        public abstract int SuccessfulStateId { get; }

        /// <summary>True when no user answers the installation's questions.</summary>
        public bool IsUnattendedInstall { get; set; }

        /// <summary>True when the command line holds the flag.</summary>
        public bool GetCommandLineFlag(string name)
        {
            return m_parser != null && m_parser.Contains(name);
        }

        /// <summary>The value of a command-line argument; null when it was not given.</summary>
        public string GetCommandLineString(string name)
        {
            return m_parser == null ? null : m_parser[name] as string;
        }

        /// <summary>Tells the user of a problem that does not stop the installation.</summary>
        public void AddInstallWarning(string category, string message)
        {
            Notify.WriteLine("{0}: {1}", category, message);
        }

        /// <summary>Keeps a warning found before the installation, to show before it starts.</summary>
        public void AddPreInstallWarning(string category, string message)
        {
            m_preInstallWarnings.Add(new KeyValuePair<string, string>(category, message));
        }

        /// <summary>Shows the warnings kept before the installation.</summary>
        public void ShowPreInstallWarnings()
        {
            foreach (KeyValuePair<string, string> warning in m_preInstallWarnings)
            {
                Notify.WriteLine("{0}: {1}", warning.Key, warning.Value);
            }
        }
    }
}
