/*
 * Sends messages over the message board to an agent whose AgentTargets attributes name its
 * handlers. Activated on a TaskSession, ToggleAgent has Toggle store the argument and
 * ToggleUpdateUI return it as a serialized CommandState. IsBusy, targeted at system scope, throws.
 * The test shows that the local handlers are reached only through the task's own board and the
 * system one from any new WorkingSet. After Dispose, none of them is reached.
 */
using System;
using System.IO;
using System.Text;
using Sage.AOF;
using Sage.Messaging;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// An agent as the form and grid agents are written: a command, its "…UpdateUI" state and a
    /// target of the whole process.
    /// </summary>
    [AgentTargets("Toggle, ToggleUpdateUI")]
    [AgentTargets("IsBusy", WorkingSetScope.System)]
    public class ToggleAgent : Agent
    {
        private bool _enabled;

        private void Toggle(IMessageTypeDescriptorReader reader, object argument)
        {
            // The argument is cast to bool, so the command must be sent with a bool.
            _enabled = (bool)argument;
        }

        [CommandState("Toggle")]
        private string ToggleUpdateUI(IMessageTypeDescriptorReader reader, object argument)
        {
            CommandState state = new CommandState();
            state.Enabled = _enabled;
            SuccessResponse response = new SuccessResponse(reader.MessageId);
            // The state is serialized to text under the return parameter "CommandState", which
            // Enabled in the tests reads back with LoadFromStream.
            response.ReturnParams.Add(new ReturnParam("CommandState", SettingsCoordinator.GenericSerialize(state), "Sage.AOF.CommandState"));
            return response.Xml;
        }

        private string IsBusy(IMessageTypeDescriptorReader reader, object argument)
        {
            throw new InvalidOperationException("busy");
        }
    }

    public class MessageBoardTests
    {
        private static bool Enabled(WorkingSet workingSet)
        {
            MessageResponseCollection responses = new MessageResponseCollection(
                workingSet.MessageBoard().SendMessage(new MessageTypeDescriptor("ToggleUpdateUI").Xml, null));
            // Takes the first success, so it assumes one agent answered.
            string state = responses.Successes.Item(0).ReturnParams.Find("CommandState").Value;
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(state)))
            {
                return ((CommandState)new SettingsCoordinator().LoadFromStream(stream, typeof(CommandState))).Enabled;
            }
        }

        [Fact]
        public void MessagesReachTheHandlersThatTheAgentsTargetsName()
        {
            TaskSession task = new TaskSession();
            ToggleAgent agent = new ToggleAgent();
            agent.Activate(task);

            task.MessageBoard(WorkingSetScope.Local).SendMessage(new MessageTypeDescriptor("Toggle").Xml, true);
            Assert.True(Enabled(task));
            // A fresh WorkingSet's board does not reach the task's local handler and answers with
            // an empty string.
            Assert.Equal("", new WorkingSet().MessageBoard().SendMessage(new MessageTypeDescriptor("ToggleUpdateUI").Xml, null));

            MessageResponseCollection busy = new MessageResponseCollection(
                new WorkingSet().MessageBoard().SendMessage(new MessageTypeDescriptor("IsBusy").Xml, null));
            // The handler's exception comes back as a single error whose text is the exception's
            // message.
            Assert.Equal(1, busy.ErrorCount);
            Assert.Equal("busy", busy.FormattedErrorString);

            agent.Dispose();
            // After Dispose even the system-scope target is gone, so the board answers with an
            // empty string.
            Assert.Equal("", new WorkingSet().MessageBoard().SendMessage(new MessageTypeDescriptor("IsBusy").Xml, null));
        }
    }
}
