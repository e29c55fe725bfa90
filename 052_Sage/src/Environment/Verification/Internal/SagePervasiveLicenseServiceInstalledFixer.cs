/*
 * Fixes a missing Pervasive license service by installing it through
 * SagePervasiveLicenseServiceTools. The tools object is disposed before Pass is reported. An
 * exception from the install leaves DoExecute without returning a result.
 */
using Sage.Configuration;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// Installs the Pervasive License Service.
    /// </summary>
    internal sealed class SagePervasiveLicenseServiceInstalledFixer : ProblemFixer
    {
        #region Constructors

        public SagePervasiveLicenseServiceInstalledFixer()
        {
        }

        #endregion

        #region ProblemFixer Overrides

        protected override IProblemFixerResult DoExecute()
        {
            IProblemFixerResult result = new ProblemFixerResult(ProblemFixerStatus.Fail);

            using (SagePervasiveLicenseServiceTools serviceTools = new SagePervasiveLicenseServiceTools())
            {
                //Install the Service
                serviceTools.InstallSagePervasiveLicenseService();                
            }

            // Reached only when the install call returns without throwing.
            result = new ProblemFixerResult(ProblemFixerStatus.Pass);
            return result;
        }

        #endregion

    }
}
