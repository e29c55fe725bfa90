using System;

namespace Sage.Business.Shared
{
    /// <summary>Work run on a thread of its own while the user waits (see WaitProgress).</summary>
    public delegate void WorkerDelegate(object sender, WorkerEventArgs args);

    /// <summary>The arguments of a piece of work run by a <see cref="WorkerDelegate"/>.</summary>
    public class WorkerEventArgs : EventArgs
    {
    }
}
