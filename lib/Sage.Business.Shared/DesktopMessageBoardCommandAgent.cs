using Sage.AOF;
using Sage.Messaging;

namespace Sage.Business.Shared
{
    /// <summary>
    /// Sends a message (its XML) to the desktop's message board of the name, for the desktop's
    /// handlers (such as the writers of the data files' headers): at once and waiting for the
    /// answers (Synchronous), or posted (Messaging). The desktop's boards are reached through the
    /// board of the process (<see cref="Sage.Messaging.MessageBoard.Shared"/>), where the desktop's
    /// handlers register.
    /// </summary>
    public class DesktopMessageBoardCommandAgent : Agent
    {
        /// <summary>How the message is delivered.</summary>
        public enum MessagingProtocols
        {
            Synchronous,
            Messaging
        }

        private string _messageBoardName = string.Empty;
        private string _message = string.Empty;
        private MessagingProtocols _messagingProtocol = MessagingProtocols.Synchronous;

        public DesktopMessageBoardCommandAgent()
        {
        }

        public string MessageBoardName
        {
            get { return _messageBoardName; }
            set { _messageBoardName = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public MessagingProtocols MessagingProtocol
        {
            get { return _messagingProtocol; }
            set { _messagingProtocol = value; }
        }

        protected override void OnActivate()
        {
            if (_messagingProtocol == MessagingProtocols.Synchronous)
            {
                MessageBoard.Shared.SendMessage(_message, _messageBoardName);
            }
            else
            {
                MessageBoard.Shared.PostMessage(_message, _messageBoardName, null);
            }
        }
    }
}
