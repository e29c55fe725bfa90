/*
 * Fixes a stopped Pervasive license service by starting it through
 * SagePervasiveLicenseServiceTools. The tools object is disposed before Pass is reported. An
 * exception from the start call leaves DoExecute without returning a result.
 */
using Sage.Configuration;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// Starts the Pervasive License Service.
    /// </summary>
    internal class SagePervasiveLicenseServiceRunningFixer : ProblemFixer
    {
        #region Constructors

        public SagePervasiveLicenseServiceRunningFixer()
        {
        }

        #endregion

        #region ProblemFixer Overrides

        protected override IProblemFixerResult DoExecute()
        {
            IProblemFixerResult result = new ProblemFixerResult(ProblemFixerStatus.Fail);

            using (SagePervasiveLicenseServiceTools serviceTools = new SagePervasiveLicenseServiceTools())
            {
                //Start the Service
                serviceTools.StartSagePervasiveLicenseService(false);
            }

            // Reached only when the start call returns without throwing, and replaces the Fail
            // result set above.
            result = new ProblemFixerResult(ProblemFixerStatus.Pass);

            return result;
        }

        #endregion

    }
}
