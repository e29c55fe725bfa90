using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Sage.Windows.Forms.Controls
{
    /// <summary>
    /// Runs work in the background, known by a cookie: the work handler gets the cookie as its
    /// sender and asks it whether it was cancelled; the completion handler runs on the thread that
    /// started the work.
    /// </summary>
    public static class BackgroundWorkerHelper
    {
        private static readonly Dictionary<Guid, BackgroundWorker> s_workers = new Dictionary<Guid, BackgroundWorker>();

        public static Guid DoWorkAsync(object owner, DoWorkEventHandler work, object argument, RunWorkerCompletedEventHandler completed)
        {
            Guid cookie = Guid.NewGuid();
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += delegate(object sender, DoWorkEventArgs e) { work(cookie, e); };
            worker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e)
            {
                lock (s_workers)
                {
                    s_workers.Remove(cookie);
                }
                worker.Dispose();
                completed(owner, e);
            };
            lock (s_workers)
            {
                s_workers.Add(cookie, worker);
            }
            worker.RunWorkerAsync(argument);
            return cookie;
        }

        public static void CancelWorkAsync(Guid cookie)
        {
            lock (s_workers)
            {
                BackgroundWorker worker;
                if (s_workers.TryGetValue(cookie, out worker))
                {
                    worker.CancelAsync();
                }
            }
        }

        public static bool IsCancellationPending(Guid cookie)
        {
            lock (s_workers)
            {
                BackgroundWorker worker;
                return s_workers.TryGetValue(cookie, out worker) && worker.CancellationPending;
            }
        }
    }
}
