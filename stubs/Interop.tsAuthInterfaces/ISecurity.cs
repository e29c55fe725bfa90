// Stand-in for the interop assembly of the native desktop's authorisation interfaces
// (Interop.tsAuthInterfaces): the security manager that the transaction-service host hands to 058's
// add-in, which asks it whether task ids are allowed.
namespace Interop.tsAuthInterfaces
{
    public interface ISecurity
    {
        bool IsSecurityEnabled();

        /// <summary>True when the user may run the security object (e.g. the task "JC:3010" of type "XS_TASK").</summary>
        bool IsAccessAllowed(string securityId, string securityType);
    }
}
