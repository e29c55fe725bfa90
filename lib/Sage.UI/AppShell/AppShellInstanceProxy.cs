using System;

namespace Sage.UI.AppShell
{
    /// <summary>
    /// Reaches a running app shell by its ID from one of its windows and sends it messages on its
    /// local message board.
    /// </summary>
    public class AppShellInstanceProxy
    {
        private AppShell _shell;

        /// <summary>Connects to the running shell of the ID (<see cref="IAppShell.ID"/>).</summary>
        public void Connect(string appShellId)
        {
            _shell = AppShell.Find(appShellId);
            if (_shell == null)
            {
                throw new InvalidOperationException(string.Format("No app shell {0} is running.", appShellId));
            }
        }

        /// <summary>Sends the message to the shell's board; returns the shell's responses.</summary>
        public string SendShellMessage(string messageXml, object sender)
        {
            if (_shell == null)
            {
                throw new InvalidOperationException("The proxy is not connected to an app shell.");
            }
            return _shell.LocalMessageBoard.SendMessage(messageXml, sender);
        }
    }

    /// <summary>The message types of the app shell's local board.</summary>
    public static class tsAppShellMessages
    {
        /// <summary>Runs the task of the message's task XML.</summary>
        public const string EXECUTE_TASK = "AppShell.ExecuteTask";

        /// <summary>Shows a help topic: &lt;Params FileName='..' HelpTopicId='..'/&gt;.</summary>
        public const string SHOW_HELP = "AppShell.ShowHelp";
    }
}
