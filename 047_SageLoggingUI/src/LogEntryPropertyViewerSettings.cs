/*
 * Stores a single settable splitter distance, starting at 100 and accepting any integer unchecked.
 */
namespace Sage.Logging.UI
{
    public class LogEntryPropertyViewerSettings
    {
        private int _splitterDistance = 100;
        public int SplitterDistance
        {
            get { return _splitterDistance; }
            set { _splitterDistance = value; }
        }
    }
}
