using System;
using System.Collections;
using System.Collections.Generic;

namespace Sage.AOF
{
    /// <summary>
    /// A set of named values that agents and services share while they work, with a message
    /// board that reaches the agents activated on it. Values without a scope, or at one of the
    /// scopes of a single working set, are this set's own; values at a process scope
    /// (<see cref="WorkingSetScope.Request"/> and wider) are seen by every working set. A read looks
    /// at the scope it names and at every wider one.
    /// </summary>
    public class WorkingSetV1 : IDisposable
    {
        private static readonly Dictionary<WorkingSetScope, Hashtable> s_processValues = new Dictionary<WorkingSetScope, Hashtable>();

        private readonly Hashtable _values = new Hashtable();
        private Sage.Messaging.MessageBoard _messageBoard;

        /// <summary>
        /// True when the scope is a store of the whole process.
        /// </summary>
        internal static bool IsProcessScope(WorkingSetScope scope)
        {
            return scope >= WorkingSetScope.Request;
        }

        public void AddValue(string key, object value)
        {
            SetValue(key, value);
        }

        public void AddValue(string key, object value, WorkingSetScope scope)
        {
            SetValue(key, value, scope);
        }

        public void SetValue(string key, object value)
        {
            lock (_values)
            {
                _values[key] = value;
            }
        }

        public void SetValue(string key, object value, WorkingSetScope scope)
        {
            Hashtable store = Store(scope);
            lock (store)
            {
                store[key] = value;
            }
        }

        /// <summary>
        /// The value of the key, or null when no scope holds it.
        /// </summary>
        public object GetValue(string key)
        {
            return GetValue(key, WorkingSetScope.ThisWorkingSet);
        }

        public object GetValue(string key, WorkingSetScope scope)
        {
            object value;
            Find(key, scope, out value);
            return value;
        }

        public bool Contains(string key)
        {
            return Contains(key, WorkingSetScope.ThisWorkingSet);
        }

        public bool Contains(string key, WorkingSetScope scope)
        {
            object value;
            return Find(key, scope, out value);
        }

        public void RemoveValue(string key)
        {
            RemoveValue(key, WorkingSetScope.ThisWorkingSet);
        }

        public void RemoveValue(string key, WorkingSetScope scope)
        {
            Hashtable store = Store(scope);
            lock (store)
            {
                store.Remove(key);
            }
        }

        /// <summary>
        /// Sets every entry of the table as a value of this working set.
        /// </summary>
        public void ImportValues(Hashtable values)
        {
            foreach (DictionaryEntry entry in values)
            {
                SetValue(entry.Key.ToString(), entry.Value);
            }
        }

        /// <summary>
        /// The named values that the working set holds, as a table.
        /// </summary>
        public Hashtable ExportValues(params string[] keys)
        {
            Hashtable exported = new Hashtable();
            foreach (string key in keys)
            {
                object value;
                if (Find(key, WorkingSetScope.ThisWorkingSet, out value))
                {
                    exported[key] = value;
                }
            }
            return exported;
        }

        /// <summary>
        /// Removes this working set's own values.
        /// </summary>
        public void Clear()
        {
            Clear(WorkingSetScope.ThisWorkingSet);
        }

        public void Clear(WorkingSetScope scope)
        {
            Hashtable store = Store(scope);
            lock (store)
            {
                store.Clear();
            }
        }

        /// <summary>
        /// The message board of this working set: its messages reach the agents activated on it and
        /// the agents whose targets have a process scope.
        /// </summary>
        public Sage.Messaging.MessageBoard MessageBoard()
        {
            lock (_values)
            {
                if (_messageBoard == null)
                {
                    _messageBoard = new Sage.Messaging.MessageBoard();
                }
                return _messageBoard;
            }
        }

        /// <summary>
        /// The message board of this working set (see <see cref="MessageBoard()"/>), whatever the scope.
        /// </summary>
        public Sage.Messaging.MessageBoard MessageBoard(WorkingSetScope scope)
        {
            return MessageBoard();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Clear();
            }
        }

        private Hashtable Store(WorkingSetScope scope)
        {
            if (!IsProcessScope(scope))
            {
                return _values;
            }
            lock (s_processValues)
            {
                Hashtable store;
                if (!s_processValues.TryGetValue(scope, out store))
                {
                    store = new Hashtable();
                    s_processValues.Add(scope, store);
                }
                return store;
            }
        }

        private bool Find(string key, WorkingSetScope scope, out object value)
        {
            if (!IsProcessScope(scope))
            {
                lock (_values)
                {
                    if (_values.ContainsKey(key))
                    {
                        value = _values[key];
                        return true;
                    }
                }
                scope = WorkingSetScope.Request;
            }
            for (WorkingSetScope wider = scope; wider <= WorkingSetScope.System; wider++)
            {
                Hashtable store = Store(wider);
                lock (store)
                {
                    if (store.ContainsKey(key))
                    {
                        value = store[key];
                        return true;
                    }
                }
            }
            value = null;
            return false;
        }
    }

    /// <summary>
    /// A working set.
    /// </summary>
    public class WorkingSet : WorkingSetV1, IWorkingSet
    {
    }

    /// <summary>
    /// A working set, as agents are handed it.
    /// </summary>
    public interface IWorkingSet
    {
    }

    /// <summary>
    /// The working set of one task: its screens and agents share it.
    /// </summary>
    public class TaskSession : WorkingSet
    {
        private WorkingSetScope _scope = WorkingSetScope.Task;

        /// <summary>
        /// The scope the task's values belong to.
        /// </summary>
        public WorkingSetScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        /// <summary>Sends the message of that name to the targets on the task's message board; their responses.</summary>
        public string SendMessage(string messageName, object argument)
        {
            return MessageBoard().SendMessage(new Sage.Messaging.MessageTypeDescriptor(messageName).Xml, argument);
        }
    }

    /// <summary>
    /// Hands a task session to the handlers of an event.
    /// </summary>
    public class TaskSessionEventArgs : EventArgs
    {
        private readonly TaskSession _taskSession;

        public TaskSessionEventArgs(TaskSession taskSession)
        {
            _taskSession = taskSession;
        }

        public TaskSession TaskSession
        {
            get { return _taskSession; }
        }
    }

    /// <summary>
    /// Asks the handlers of an event for a working set: a handler sets <see cref="WorkingSetReference"/>.
    /// </summary>
    public class WorkingSetEventArgs : EventArgs
    {
        public WorkingSet WorkingSetReference { get; set; }
    }
}
