namespace Sage.Messaging
{
    /// <summary>
    /// A way to post messages to the boards that listen on it.
    /// </summary>
    public interface IMessageChannel
    {
        void PostMessage(string messageXml, object argument, IPostMessageReturn postReturn);
    }

    /// <summary>
    /// The channels of the system's message boards.
    /// </summary>
    public static class SystemMessageBoardFactory
    {
        private static readonly IMessageChannel s_server = new BoardChannel(MessageBoard.Shared);

        /// <summary>
        /// The channel of the server board, which the business services broadcast entity changes
        /// on: in this process, the process board (<see cref="MessageBoard.Shared"/>).
        /// </summary>
        public static IMessageChannel ServerMessageBoardChannel
        {
            get { return s_server; }
        }

        /// <summary>True when the server board answers: in this process it always does.</summary>
        public static bool IsServerResponsive
        {
            get { return true; }
        }

        private sealed class BoardChannel : IMessageChannel
        {
            private readonly IMessageBoard _board;

            public BoardChannel(IMessageBoard board)
            {
                _board = board;
            }

            public void PostMessage(string messageXml, object argument, IPostMessageReturn postReturn)
            {
                _board.PostMessage(messageXml, argument, postReturn);
            }
        }
    }

    /// <summary>
    /// Hands out the system's message boards by name ("EVENT": the board the programs' events are sent on).
    /// </summary>
    public interface IMessageBoardProvider
    {
        IMessageBoard GetMessageBoard(string boardName);
    }

    /// <summary>
    /// The system's message boards of this process: every named board is the process board
    /// (<see cref="MessageBoard.Shared"/>), whose targets are all the listeners here.
    /// </summary>
    public class MessageBoardProvider : IMessageBoardProvider
    {
        public IMessageBoard GetMessageBoard(string boardName)
        {
            return MessageBoard.Shared;
        }
    }
}
