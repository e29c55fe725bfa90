// Stand-in for the interop assembly of the native desktop's factory manager (Interop.tsFactoryManager):
// the factory manager that the transaction-service host puts in the working set for 058, and the record
// level security manager it makes ("tsGoldSecurityManager.RecordLevelSecurityManager").
namespace Interop.tsFactoryManager
{
    public interface FactoryManager
    {
        /// <summary>Makes the desktop object of a ProgId.</summary>
        object CreateObject(string progId);
    }

    public interface IRecordLevelSecurity
    {
        bool IsRLSGloballyEnabled();

        /// <summary>True when record level security is on for a file type at a level (e.g. "JCM", 1).</summary>
        bool IsRLSEnabled(string fileType, int level);
    }
}
