// Stand-in for the interop assembly of the native desktop's data connection (Interop.tsDataConnection):
// the two interfaces through which 026 ends a connection it opened on demand. The objects that implement
// them are made by the native desktop.
namespace Interop.tsDataConnection
{
    public interface IDataConnection
    {
        void Disconnect();
    }

    public interface IConnectionActivate
    {
        void Deactivate();
    }
}
