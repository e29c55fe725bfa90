// Stand-in for the interop assembly of the native desktop's suite manager (Interop.tsGoldSuiteManager):
// the entry point of the desktop's SDK. It is an object factory for the desktop's COM objects, which it
// makes only for a developer whose ID it accepts; it holds no list of developer IDs, so, like the object
// factory stand-in, it makes no object. Its security manager answers through the suite's security
// services (044): whether security is on (the password policy asks for authentication), the sign-in, and
// whether the signed-in user may run a task ("JC:3010" of type "XS_TASK" is task 3010 of JC).
using System;
using System.Runtime.InteropServices;
using Interop.tsAuthInterfaces;
using Interop.tsObjectFactory;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;

namespace Interop.tsGoldSuiteManager
{
    /// <summary>The security manager of the suite: sign-in and task rights.</summary>
    public interface ISecurityManager : ISecurity
    {
        /// <summary>Signs the user in; false when the name or password is refused.</summary>
        bool Login(string userName, string password);
    }

    public class SuiteManagerClass : IObjectFactory
    {
        /// <summary>CLASS_E_NOTLICENSED.</summary>
        private const int ClassNotLicensed = unchecked((int)0x80040112);

        private readonly SuiteSecurityManager _securityManager = new SuiteSecurityManager();

        /// <summary>The ID of the developer whose program asks for objects.</summary>
        public string DeveloperID { get; set; }

        public ISecurityManager SecurityManager
        {
            get { return _securityManager; }
        }

        /// <summary>
        /// Starts the suite's security on the session of the process (where 044 keeps the signed-in
        /// user; a program that has none gets the suite's data session); true when security is enabled.
        /// </summary>
        public bool InitializeSecurity()
        {
            WorkingSet workingSet = new WorkingSet();
            if (!workingSet.Contains(Constants.Session, WorkingSetScope.Process))
            {
                workingSet.SetValue(Constants.Session, SessionFactoryLoader.GetSession(), WorkingSetScope.Process);
            }
            return _securityManager.IsSecurityEnabled();
        }

        /// <summary>Makes a desktop COM object by ProgId for the developer of <see cref="DeveloperID"/>.</summary>
        public object CreateObject(string progId)
        {
            throw new COMException(string.Format("The developer ID can't be verified, so no {0} object is made.", progId), ClassNotLicensed);
        }

        public object CreateObjectEx(Guid classId, Guid interfaceId)
        {
            throw new COMException(string.Format("The developer ID can't be verified, so no object of the class {0} is made.", classId), ClassNotLicensed);
        }

        public void SetLibraryKey(string libraryName, string libraryKey)
        {
            new ObjectFactoryClass().SetLibraryKey(libraryName, libraryKey);
        }

        private class SuiteSecurityManager : ISecurityManager
        {
            public bool Login(string userName, string password)
            {
                return new SecurityState().Authenticate_Silent(userName, password);
            }

            public bool IsSecurityEnabled()
            {
                return SecurityServices.EnforceSecurityRestrictions();
            }

            public bool IsAccessAllowed(string securityId, string securityType)
            {
                if (securityType != "XS_TASK")
                {
                    return SecurityServices.AccessAllowed(securityId);
                }
                string[] task = securityId.Split(':');
                return SecurityServices.AccessAllowed(short.Parse(task[1]), task[0]);
            }
        }
    }
}
