using System;
using System.Windows.Forms;

namespace Sage.Business.CRE.PersistentResources
{
    /// <summary>
    /// Shows the wait cursor for as long as it lives (a using block); disposing it puts back the
    /// cursor that was shown before.
    /// </summary>
    public sealed class LifetimeManagedWaitCursor : IDisposable
    {
        private readonly Cursor _previous;

        public LifetimeManagedWaitCursor()
        {
            _previous = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = _previous;
        }
    }
}
