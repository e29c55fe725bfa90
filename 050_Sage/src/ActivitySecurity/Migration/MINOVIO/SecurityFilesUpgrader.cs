/*
 * Upgrades up to three legacy security master files in the accounting global folder, in the fixed
 * order QXM, QYM, QLM, and skips any file that is absent. For each file present it raises
 * ProgressUpdate with that file's key, then opens and closes a data connection under the same key;
 * that is the only work the code does per file. Any exception stops the run, raises
 * FailureOccurred and shows a message box. Nothing is rethrown, so callers learn of a failure only
 * through that event.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Interop.tsGoldDataConnection;
using Sage.Windows.Forms.ActivitySecurity.MINOVIO;

namespace Sage.ActivitySecurity.Migration.MINOVIO
{
    internal class SecurityFilesUpgrader
    {
        /// <summary>
        /// Matches the three files checked by UpgradeSecurityFiles, each of which raises at most
        /// one ProgressUpdate.
        /// </summary>
        public const int MaximumSteps = 3;

        /// <summary>
        /// Delegate for notifying of progress.
        /// </summary>
        public event EventHandler<UpgradeProgressEventArgs> ProgressUpdate;

        /// <summary>
        /// Delegate for notifying of an error within an upgrade.
        /// </summary>
        public event EventHandler<EventArgs> FailureOccurred;

        public void UpgradeSecurityFiles()
        {
            try
            {
                string globalFolderName = Sage.Configuration.Paths.Accounting.GlobalFolder;
                // One connection object serves all three files, and each Connect is closed by its
                // own Disconnect before the next file is tried.
                CoreDataConnection sdc = new CoreDataConnectionClass();

                if (File.Exists(globalFolderName + @"\master.qxm"))
                {
                    // Handlers are optional, so the event is raised only when one is attached.
                    // This string.Format has no arguments, so it yields the literal text.
                    if (ProgressUpdate != null)
                        ProgressUpdate(this, new UpgradeProgressEventArgs(
                                                string.Format(CultureInfo.CurrentCulture,
                                                "Upgrading QXM")));
                    sdc.Connect("QXM");
                    // If Connect throws, Disconnect is skipped and the remaining files are not
                    // attempted.
                    sdc.Disconnect();
                }
                if (File.Exists(globalFolderName + @"\master.qym"))
                {
                    if (ProgressUpdate != null)
                        ProgressUpdate(this, new UpgradeProgressEventArgs(
                                                string.Format(CultureInfo.CurrentCulture,
                                                "Upgrading QYM")));
                    sdc.Connect("QYM");
                    sdc.Disconnect();
                }
                if (File.Exists(globalFolderName + @"\master.qlm"))
                {
                    if (ProgressUpdate != null)
                        ProgressUpdate(this, new UpgradeProgressEventArgs(
                                                string.Format(CultureInfo.CurrentCulture,
                                                "Upgrading QLM")));
                    sdc.Connect("QLM");
                    sdc.Disconnect();
                }
            }
            catch (Exception e)
            {
                // Subscribers are told of the failure before the modal message box blocks the
                // thread.
                if (FailureOccurred != null)
                    FailureOccurred(this, new EventArgs());

                string message = Strings.FailureOccurredInSecurityUpgradePreparation;
                // Two carriage returns put a blank line between the localized message and the
                // exception text.
                message += "\r" + "\r" + e.Message;
                MessageBox.Show(message, Strings.SecurityMigrationCaption);
            }
        }
    }

    /// <summary>
    /// Provides notification about migration progress.
    /// </summary>
    internal class UpgradeProgressEventArgs : EventArgs
    {
        private string _currentItem;

        /// <summary>
        /// Creates a new instance of ProgressEventArgs.
        /// </summary>
        /// <param name="currentItem">String description of the current item.</param>
        public UpgradeProgressEventArgs(string currentItem)
        {
            _currentItem = currentItem;
        }

        /// <summary>
        /// String description of the current item.
        /// </summary>
        public string CurrentItem
        {
            get { return _currentItem; }
            set { _currentItem = value; }
        }
    }


}
