using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Threading;

namespace Sage.Messaging
{
    /// <summary>
    /// Receives the result of a posted message once it has been delivered.
    /// </summary>
    public interface IPostMessageReturn
    {
        /// <summary>The responses to the message, as SendMessage returns them.</summary>
        string MessageResponse { set; }
    }

    /// <summary>
    /// An object that receives the messages of the types it is registered for (see
    /// <see cref="TargetCache.AddRunningTarget"/>), as the message's XML and the sender's argument.
    /// </summary>
    public interface IMessageTarget
    {
        void ReceiveMessage(string xmlTypeDescriptor, object argument);
    }

    /// <summary>
    /// A target that answers each message with its response (the XML of a <see cref="MessageResponse"/>).
    /// </summary>
    public interface IMessageTargetWithReturn
    {
        string ReceiveMessage(string xmlTypeDescriptor, object argument);
    }

    /// <summary>
    /// The targets of a message board that are running objects.
    /// </summary>
    public class TargetCache
    {
        private readonly MessageBoard _board;

        internal TargetCache(MessageBoard board)
        {
            _board = board;
        }

        /// <summary>
        /// Registers the object as a target of the message type.
        /// </summary>
        public void AddRunningTarget(string messageName, IMessageTarget target)
        {
            _board.AddTarget(messageName, target, typeof(IMessageTarget).GetMethod("ReceiveMessage"));
        }

        /// <summary>
        /// Registers the object as a target of the message type; its answers are the message's responses.
        /// </summary>
        public void AddRunningTarget(string messageName, IMessageTargetWithReturn target)
        {
            _board.AddTarget(messageName, target, typeof(IMessageTargetWithReturn).GetMethod("ReceiveMessage"));
        }
    }

    /// <summary>
    /// Delivers messages to the targets registered for their type name.
    /// </summary>
    public interface IMessageBoard
    {
        /// <summary>
        /// Delivers the message now and returns the responses of its targets (see
        /// <see cref="MessageResponseCollection"/>).
        /// </summary>
        string SendMessage(string messageXml, object argument);

        /// <summary>
        /// Delivers the message later, on the poster's synchronization context (at once when it has
        /// none), and hands the responses to <paramref name="postReturn"/> when one is given.
        /// </summary>
        void PostMessage(string messageXml, object argument, IPostMessageReturn postReturn);

        /// <summary>The routing catalog that adds targets to the board from a file.</summary>
        RoutingCatalog RoutingCatalogPersist { get; }
    }

    /// <summary>
    /// A message board: each target is a method of an object, registered under a message type name
    /// and called with the message's reader (its XML when the method takes a string) and the
    /// sender's argument. A method that returns a
    /// non-empty string answers with it (a response's Xml); one that throws answers with an error
    /// response. A board also delivers to the targets of <see cref="Shared"/>, the board of the
    /// whole process.
    /// </summary>
    public class MessageBoard : IMessageBoard
    {
        private static readonly MessageBoard s_shared = new MessageBoard(null);

        private readonly MessageBoard _parent;
        private readonly List<Target> _targets = new List<Target>();
        private RoutingCatalog _routingCatalog;

        /// <summary>
        /// A board whose messages also reach the targets of the process board.
        /// </summary>
        public MessageBoard()
            : this(s_shared)
        {
        }

        private MessageBoard(MessageBoard parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// The process board: its targets receive the messages sent on every board.
        /// </summary>
        public static MessageBoard Shared
        {
            get { return s_shared; }
        }

        /// <summary>
        /// Registers the method of the handler as a target of the message type.
        /// </summary>
        public void AddTarget(string messageName, object handler, MethodInfo method)
        {
            lock (_targets)
            {
                _targets.Add(new Target(messageName, handler, method));
            }
        }

        /// <summary>
        /// Removes every target of the handler.
        /// </summary>
        public void RemoveTargets(object handler)
        {
            lock (_targets)
            {
                _targets.RemoveAll(t => ReferenceEquals(t.Handler, handler));
            }
        }

        /// <summary>
        /// The board's targets that are running objects.
        /// </summary>
        public TargetCache TargetCache
        {
            get { return new TargetCache(this); }
        }

        public RoutingCatalog RoutingCatalogPersist
        {
            get
            {
                lock (_targets)
                {
                    return _routingCatalog ?? (_routingCatalog = new RoutingCatalog(this));
                }
            }
        }

        public string SendMessage(string messageXml, object argument)
        {
            MessageTypeDescriptor message = MessageTypeDescriptor.Parse(messageXml);
            StringBuilder responses = new StringBuilder();
            foreach (Target target in TargetsOf(message.Name))
            {
                try
                {
                    object reader = target.Method.GetParameters()[0].ParameterType == typeof(string) ? (object)message.Xml : message;
                    object answer = target.Method.Invoke(target.Handler, new object[] { reader, argument });
                    string xml = answer as string;
                    if (!string.IsNullOrEmpty(xml))
                    {
                        responses.Append(xml);
                    }
                }
                catch (TargetInvocationException e)
                {
                    Exception cause = e.InnerException ?? e;
                    string targetId = target.Handler.GetType().FullName + "." + target.Method.Name;
                    responses.Append(new ErrorResponse(message.MessageId, targetId, cause.Message).Xml);
                }
            }
            return responses.ToString();
        }

        public void PostMessage(string messageXml, object argument, IPostMessageReturn postReturn)
        {
            SendOrPostCallback deliver = delegate
            {
                string responses = SendMessage(messageXml, argument);
                if (postReturn != null)
                {
                    postReturn.MessageResponse = responses;
                }
            };
            SynchronizationContext context = SynchronizationContext.Current;
            if (context == null)
            {
                deliver(null);
            }
            else
            {
                context.Post(deliver, null);
            }
        }

        private List<Target> TargetsOf(string messageName)
        {
            List<Target> found = new List<Target>();
            lock (_targets)
            {
                found.AddRange(_targets.FindAll(t => t.MessageName == messageName));
            }
            if (_parent != null)
            {
                found.AddRange(_parent.TargetsOf(messageName));
            }
            return found;
        }

        private sealed class Target
        {
            internal readonly string MessageName;
            internal readonly object Handler;
            internal readonly MethodInfo Method;

            internal Target(string messageName, object handler, MethodInfo method)
            {
                MessageName = messageName;
                Handler = handler;
                Method = method;
            }
        }
    }
}
