using System.Threading;

namespace Sage.Threading
{
    /// <summary>
    /// Runs a piece of work on a thread of its own: a derived class makes the thread for the object
    /// it was given (<see cref="CreateThread"/>, setting <see cref="_thread"/>), <see cref="Invoke"/>
    /// starts it and <see cref="ThreadRunning"/> tells whether it is still at work.
    /// </summary>
    public abstract class ThreadManager
    {
        protected Thread _thread;

        private readonly object _object;

        protected ThreadManager(object Object)
        {
            _object = Object;
        }

        /// <summary>Makes the thread that works on the object.</summary>
        protected abstract void CreateThread(object Object);

        /// <summary>Makes the thread and starts it.</summary>
        public void Invoke()
        {
            CreateThread(_object);
            _thread.Start();
        }

        /// <summary>True while the thread started by <see cref="Invoke"/> is at work.</summary>
        public bool ThreadRunning()
        {
            return _thread != null && _thread.IsAlive;
        }
    }
}
