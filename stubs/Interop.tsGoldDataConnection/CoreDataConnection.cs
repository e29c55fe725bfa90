// Stand-in for the native desktop's core data connection (Interop.tsGoldDataConnection
// CoreDataConnection): the desktop's connection to one of its global master files by the file's key
// (QXM, QYM, QLM), which the desktop brings up to its current layout as it opens it. The desktop is
// not part of this tree, so the connection only keeps the key it was opened on.
namespace Interop.tsGoldDataConnection
{
    public interface CoreDataConnection
    {
        void Connect(string fileKey);

        void Disconnect();
    }

    public class CoreDataConnectionClass : CoreDataConnection
    {
        /// <summary>The key of the file the connection is open on; null when it is not open.</summary>
        public string FileKey { get; private set; }

        public void Connect(string fileKey)
        {
            FileKey = fileKey;
        }

        public void Disconnect()
        {
            FileKey = null;
        }
    }
}
