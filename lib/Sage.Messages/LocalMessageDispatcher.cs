using System;
using System.Reflection;
using Sage.Messaging;

namespace Sage.Messages.State
{
    /// <summary>
    /// The local messages of the desktop's process (e.g. "DATA_FOLDER_CHANGED" when the shell opens another
    /// company): they go on the process's message board (<see cref="MessageBoard.Shared"/>), which hands each
    /// target the message's XML and the sender's argument.
    /// </summary>
    public static class LocalMessageDispatcher
    {
        /// <summary>
        /// Makes a method of the target, public or not, a target of the message: it is called with
        /// (string xmlTypeDescriptor, object argument).
        /// </summary>
        public static void RegisterMessageTargetDelegate(string messageName, object target, string methodName)
        {
            MethodInfo method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new[] { typeof(string), typeof(object) }, null);
            if (method == null)
            {
                throw new MissingMethodException(target.GetType().FullName, methodName);
            }
            MessageBoard.Shared.AddTarget(messageName, target, method);
        }
    }
}
