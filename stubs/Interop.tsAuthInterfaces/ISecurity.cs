// Stand-in for the interop assembly of the native desktop's authorisation interfaces
// (Interop.tsAuthInterfaces): the security manager that the transaction-service host hands to 058's
// add-in, which asks it whether task ids are allowed. The desktop's security manager is not here;
// SecurityManagerClass answers for the user signed in to the suite's security services (044), over the
// same security store: a task id "JC:3010" is the activity whose alternate id is "JC3010".
using Sage.Business.Security;

namespace Interop.tsAuthInterfaces
{
    public interface ISecurity
    {
        bool IsSecurityEnabled();

        /// <summary>True when the user may run the security object (e.g. the task "JC:3010" of type "XS_TASK").</summary>
        bool IsAccessAllowed(string securityId, string securityType);
    }

    public class SecurityManagerClass : ISecurity
    {
        /// <summary>True when the company's password policy asks users to sign in.</summary>
        public bool IsSecurityEnabled()
        {
            return SecurityServices.EnforceSecurityRestrictions();
        }

        /// <summary>
        /// A task ("XS_TASK") "&lt;application&gt;:&lt;task number&gt;": whether the signed-in user may run the
        /// task; any other security object is the activity of that name.
        /// </summary>
        public bool IsAccessAllowed(string securityId, string securityType)
        {
            string[] task = securityId.Split(':');
            short taskId;
            if (securityType == "XS_TASK" && task.Length == 2 && short.TryParse(task[1], out taskId))
            {
                return SecurityServices.AccessAllowed(taskId, task[0]);
            }
            return SecurityServices.AccessAllowed(securityId);
        }
    }
}
