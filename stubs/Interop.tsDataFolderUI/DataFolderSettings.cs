// Stand-in for the interop assembly of the native desktop's tsDataFolderUI type library: the company
// data-folder picker, shown here as the folder browser of Windows Forms.
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Interop.tsDataFolderUI
{
    public interface IFolderBrowser
    {
        /// <summary>
        /// Lets the user pick a data folder and returns its path; throws a COMException when the user
        /// cancels. The desktop's picker also returns how long it waited (always 0 here).
        /// </summary>
        string SelectDataFolder(bool showNetworkFolders, out int timeoutSeconds);
    }

    public class DataFolderSettingsClass : IFolderBrowser
    {
        /// <summary>E_ABORT.</summary>
        private const int Aborted = unchecked((int)0x80004004);

        public string SelectDataFolder(bool showNetworkFolders, out int timeoutSeconds)
        {
            timeoutSeconds = 0;
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.ShowNewFolderButton = false;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    throw new COMException("No data folder was selected.", Aborted);
                }
                return dialog.SelectedPath;
            }
        }
    }
}
