/*
 * Posts entity change notifications to the server message board channel, naming each message from
 * the entity name and the row state. ThreadedEntityUpdateNotifier lets the caller return at once:
 * it queues the parameters under a lock and starts a thread that dequeues one entry and passes it
 * to EntityUpdateNotifier.SendUpdaterMessage. UpdateNotifierParameters carries row state, entity
 * name and entity between the two. A failed post is logged when it is a service timeout and
 * otherwise ignored, so it never reaches the caller.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Data;
using System.ServiceProcess;

using Sage.Messaging;

namespace Sage.Business.Security
{
    internal class ThreadedEntityUpdateNotifier
    {
        /// <summary>
        /// Shared by all threads and guarded by locking the queue itself.
        /// </summary>
        private static Queue _updateNotifiers = new Queue();

        /// <summary>
        /// Thread body. Exactly one entry is enqueued for each thread started, so every thread
        /// finds an entry to dequeue. Entries leave in FIFO order, but the threads may post in any
        /// order.
        /// </summary>
        internal static void ProcessNotifications()
        {
            UpdateNotifierParameters parameter;
            lock (_updateNotifiers)
            {
                parameter = _updateNotifiers.Dequeue() as UpdateNotifierParameters;
            }
            if (parameter != null)
            {
                EntityUpdateNotifier.SendUpdaterMessage(parameter.RowState, parameter.EntityName, parameter.Entity);
            }
        }

        public static void SendUpdaterMessage(DataRowState drs, string sEntityName, object oEntity)
        {
            UpdateNotifierParameters parameter = new UpdateNotifierParameters(drs, sEntityName, oEntity);
            lock (_updateNotifiers)
            {
                _updateNotifiers.Enqueue(parameter);
            }

            // A new thread is started for every notification rather than one worker draining the
            // queue.
            System.Threading.Thread processor = new System.Threading.Thread(ProcessNotifications);
            processor.Start();
        }
    }

    public class UpdateNotifierParameters
    {
        private DataRowState _drs;
        private string _entityName;
        private object _oEntity;

        public UpdateNotifierParameters(DataRowState rs, string en, object oe)
        {
            RowState = rs;
            EntityName = en;
            Entity = oe;
        }

        public DataRowState RowState
        {
            get
            {
                return _drs;
            }
            set
            {
                _drs = value;
            }
        }

        public string EntityName
        {
            get
            {
                return _entityName;
            }
            set
            {
                _entityName = value;
            }
        }

        public object Entity
        {
            get
            {
                return _oEntity;
            }
            set
            {
                _oEntity = value;
            }
        }
    }

    public class EntityUpdateNotifier
    {
        #region Private members
        /// <summary>
        /// Cached after first use by CreateMessageChannel, and never reset.
        /// </summary>
        private static IMessageChannel _msc;
        #endregion

        #region Public members
        internal static string AddedEvent
        {
            get { return "Added"; }
        }

        internal static string DeletedEvent
        {
            get { return "Deleted"; }
        }

        internal static string UpdatedEvent
        {
            get { return "Updated"; }
        }

        public static IMessageChannel CreateMessageChannel
        {
            get
            {
                if (_msc == null)
                    _msc = SystemMessageBoardFactory.ServerMessageBoardChannel;
                return _msc;
            }
        }

        public static void SendUpdaterMessage(Collection<UpdateNotifierParameters> parameters)
        {
            foreach (UpdateNotifierParameters parameter in parameters)
            {
                SendUpdaterMessage(
                    parameter.RowState,
                    parameter.EntityName,
                    parameter.Entity);
            }
        }

        /// <summary>
        /// The message name is the entity name followed by the event suffix. For example,
        /// "SecurityUser" with Modified gives "SecurityUserUpdated". Unchanged and Detached leave
        /// the name empty, so nothing is posted.
        /// </summary>
        public static void SendUpdaterMessage(DataRowState drs, string sEntityName, object oEntity)
        {
            string event_name = "";
            switch (drs)
            {
                case DataRowState.Added:
                    event_name = sEntityName + AddedEvent;
                    break;

                case DataRowState.Deleted:
                    event_name = sEntityName + DeletedEvent;
                    break;

                case DataRowState.Modified:
                    {
                        event_name = sEntityName + UpdatedEvent;
                        break;
                    }

                default:
                    break;
            }
            if (!(string.IsNullOrEmpty(event_name)))
                try
                {
                    // The entity object is posted as the message payload. A fault in getting the
                    // channel also happens inside this try and is handled by the catches.
                    CreateMessageChannel.PostMessage(
                        (new MessageTypeDescriptor(event_name)).Xml,
                        oEntity,
                        null);
                }
                catch (System.ServiceProcess.TimeoutException)
                {
                    LogWrapper.LogError(
                        "Service host process timed-out; unable to send notification of " + event_name + ".");
                }
                catch { }
        }
        #endregion
    }
}
