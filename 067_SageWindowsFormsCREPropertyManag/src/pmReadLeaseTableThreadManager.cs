using System;
using System.Threading;

namespace Sage.Windows.Forms.CRE.PropertyManagement.ArchiveLeases
{
    /// <summary>
    /// Reads the lease selection page's lease table on a thread of its own (the page's GetLeaseTable),
    /// so that the page can show its wait indicator meanwhile; the page polls whether the read still
    /// runs and may ask it to cancel, after which the page ignores what it read.
    /// </summary>
    public class pmReadLeaseTableThreadManager : IDisposable
    {
        private readonly pmLeaseSelectionPageUIElement _page;
        private Thread _thread;
        private volatile bool _cancel;

        public pmReadLeaseTableThreadManager(pmLeaseSelectionPageUIElement page)
        {
            _page = page;
        }

        /// <summary>Starts the read.</summary>
        public void Invoke()
        {
            _thread = new Thread(_page.GetLeaseTable);
            _thread.IsBackground = true;
            _thread.Start();
        }

        public bool ThreadRunning()
        {
            return _thread != null && _thread.IsAlive;
        }

        public void Cancel()
        {
            _cancel = true;
        }

        public bool HasThreadBeenAskedToCancel()
        {
            return _cancel;
        }

        /// <summary>Waits for a read that still runs.</summary>
        public void Dispose()
        {
            if (ThreadRunning())
            {
                _thread.Join();
            }
        }
    }
}
