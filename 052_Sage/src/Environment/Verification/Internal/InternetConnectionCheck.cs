using System;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// Make sure there is connectivitiy to the internet.
    /// </summary>
    [ExecutionContextCondition(ExecutionContext.PostInstall)]
    [ExecutionContextCondition(ExecutionContext.Maintenance)]
    internal class InternetConnectionCheck : SystemCheck
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InternetConnectionCheck" /> class when given its title.
        /// </summary>
        public InternetConnectionCheck() :
            base(Strings.InternetConnectionCheckTitle)
        {
        }

        /// <summary>
        /// Actual implementation of System Check Execution.
        /// The Execute method performs additional checks and calls this method to do the actual check.
        /// </summary>
        ///
        /// <exception cref="NotSupportedException"> If the method is called on a base class that doesn't implement the method.  </exception>
        ///
        /// <returns>
        /// ISystemCheckResult - Result of check.
        /// </returns>
        protected override ISystemCheckResult DoExecute()
        {
            if (PervasiveEngine.NeedNewLicense())
            {
                if (IsConnectedToInternet())
                {
                    return SystemCheckResult.CreatePassResult(this, Strings.InternetConnectionCheckPassed);
                }
                else
                {
                    return SystemCheckResult.CreateSoftErrorResult(this, Strings.InternetConnectionCheckFailed, DetailItems);
                }
            }

            return SystemCheckResult.CreatePassResult(this, Strings.InternetConnectionCheckWasNotPerformed, DetailItems);
        }

        /// <summary>
        /// This method tells us if there is any connection to the internet.
        /// </summary>
        private bool IsConnectedToInternet()
        {
            //This makes a call to the Microsoft NCSI service to see if there's an active internet connection.
            return ConnectivityStatusUtils.MicrosoftNCSITest() == MicrosoftNCSITestResult.Success;
        }
    }
}
