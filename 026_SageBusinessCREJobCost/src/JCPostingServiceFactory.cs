/*
 * Creates posting services using two file names held on one shared instance. Each GetService call
 * returns a new JCPostingService built from the current names, which default to NEW and CURRENT.
 * SetFileNames replaces only the arguments that are not blank. The constructor is public, so
 * separately created instances keep names of their own.
 */
using Sage.CRE300.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.CRE300.AccountingCore.Interfaces.ServiceInterfaces.Factory;
namespace Sage.Business.CRE.JobCost
{

    public sealed class JCPostingServiceFactory : IJCPostingServiceFactory
    {
        private static JCPostingServiceFactory _instance;
        private static readonly object syncRoot = new object();
        private string _newFileName;
        private string _currentFileName;

        public JCPostingServiceFactory()
        {
            _newFileName = "NEW";
            _currentFileName = "CURRENT";
        }

        /// <summary>
        /// Double-checked lock, so that threads racing on first access all get one shared instance.
        /// </summary>
        public static JCPostingServiceFactory Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syncRoot)
                    {
                        if (_instance == null)
                        {
                            _instance = new JCPostingServiceFactory();
                        }
                    }
                }
                return _instance;
            }
        }

        #region IJCPostingServiceFactory Members
        public IJCPostingService GetService()
        {
            return new JCPostingService(_newFileName, _currentFileName);
        }

        /// <summary>
        /// A null, empty or whitespace argument keeps the previous name. Only services created
        /// after this call see the new names.
        /// </summary>
        public void SetFileNames(string newFileName, string currentFileName)
        {
            if (!string.IsNullOrWhiteSpace(newFileName))
            {
                _newFileName = newFileName;
            }

            if (!string.IsNullOrWhiteSpace(currentFileName))
            {
                _currentFileName = currentFileName;
            }
        }
        #endregion
    }

}
