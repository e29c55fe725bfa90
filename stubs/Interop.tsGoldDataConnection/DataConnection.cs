// Stand-in for the interop assembly of the native desktop's data connection to a company folder
// (Interop.tsGoldDataConnection): the object that opens the desktop's own connection to the company's
// data for the screens that hand it to the desktop's components. The desktop is not part of this
// tree, so the connection only keeps the folder it was opened on.
namespace Interop.tsGoldDataConnection
{
    public class DataConnectionClass : Interop.tsDataConnection.IDataConnection
    {
        /// <summary>The company folder the connection is open on; null when it is not open.</summary>
        public string DataFolder { get; private set; }

        public void Connect(string dataFolder)
        {
            DataFolder = dataFolder;
        }

        public void Disconnect()
        {
            DataFolder = null;
        }
    }
}
