using System;

namespace Sage.MINOVIO.Security.Upgrade
{
    /// <summary>
    /// The step of the security update that is being done, for its progress display.
    /// </summary>
    public class UpdateProgressEventArgs : EventArgs
    {
        public UpdateProgressEventArgs(string currentItem)
        {
            CurrentItem = currentItem;
        }

        /// <summary>What is being done, e.g. the activity being secured.</summary>
        public string CurrentItem { get; private set; }
    }
}
