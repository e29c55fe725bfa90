using Sage.Business.Security;

namespace Sage.ApplicationServices.UI
{
    /// <summary>The desktop's services that the screens share: its security manager.</summary>
    public static class Desktop
    {
        private static readonly SecurityManager s_securityManager = new SecurityManager();

        /// <summary>The security manager of the user signed in to the suite's security services.</summary>
        public static SecurityManager DefaultSecurityManager
        {
            get { return s_securityManager; }
        }
    }

    /// <summary>Tells whether the signed-in user may run an application's task.</summary>
    public class SecurityManager
    {
        /// <summary>True when the user may run the task (its number, such as "4021") of the application ("CN").</summary>
        public bool IsAccessAllowed(string applicationAbbreviation, string taskId)
        {
            return SecurityServices.AccessAllowed(short.Parse(taskId), applicationAbbreviation);
        }
    }
}
