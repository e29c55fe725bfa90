using System;
using System.Globalization;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// A base class for Pervasive PSQL system checks.
    /// </summary>
    internal abstract class PervasiveSystemCheck : SystemCheck
    {
        /// <summary>
        /// Hook to perform the custom check and do the work.
        /// </summary>
        /// <returns>Returns the result in an instance of ISystemCheckResult interface.</returns>
        protected abstract ISystemCheckResult DoExecuteServerEngineCheck();

        /// <summary>
        /// Hook to perform the custom check and do the work.
        /// </summary>
        /// <returns>Returns the result in an instance of ISystemCheckResult interface.</returns>
        protected abstract ISystemCheckResult DoExecuteServer64BitEngineCheck();

        /// <summary>
        /// Hook to perform the custom check and do the work.
        /// </summary>
        /// <returns>Returns the result in an instance of ISystemCheckResult interface.</returns>
        protected abstract ISystemCheckResult DoExecuteClientEngineCheck();

        /// <summary>
        /// Initializes a new instance of the <see cref="PervasiveSystemCheck"/> class.
        /// </summary>
        /// <param name="title">The title of the check.</param>
        public PervasiveSystemCheck(string title) : base(title)
        {
        }

        /// <summary>
        /// Hook to perform the custom check and do the work.
        /// </summary>
        /// <returns>Returns the result in an instance of ISystemCheckResult interface.</returns>
        protected override ISystemCheckResult DoExecute()
        {
            ISystemCheckResult result = SystemCheckResult.CreatePassResult(this, "No Pervasive PSQL Engines required by the product manifest.");

            try
            {
                if (PervasiveEngine.EngineConfigurationExists(PervasiveEngineType.Server64Bit))
                {
                    result = DoExecuteServer64BitEngineCheck();
                }
                else if (PervasiveEngine.EngineConfigurationExists(PervasiveEngineType.Server))
                {
                    result = DoExecuteServerEngineCheck();
                }
                else if (PervasiveEngine.EngineConfigurationExists(PervasiveEngineType.ClientEngine))
                {
                    result = DoExecuteClientEngineCheck();
                }
                else
                {
                    result = SystemCheckResult.CreateFailResult(
                        this,
                        string.Format(CultureInfo.CurrentCulture, "Expected Pervasive PSQL Engine does not appear to be correctly installed."),
                        new SystemCheckFailureInfo(string.Format(CultureInfo.CurrentCulture, "Remove and reinstall the Pervasive PSQL Engine.")));
                }
            }
            catch (PervasiveEngineInvalidInstallationException pee)
            {
                this.AddDetailsItem(pee.Message);
                result = SystemCheckResult.CreateFailResult(
                    this,
                    string.Format(CultureInfo.CurrentCulture, "Expected Pervasive PSQL {0} Engine does not appear to be correctly installed.", pee.EngineType.ToString()),
                    new SystemCheckFailureInfo(string.Format(CultureInfo.CurrentCulture, "Remove and reinstall the Pervasive PSQL {0} Engine.", pee.EngineType.ToString())));
            }
            catch (PervasiveDTIException pdti)
            {
                result = SystemCheckResult.CreateFailResult(this, pdti.Message, new SystemCheckFailureInfo(pdti.Resolution));
            }

            return result;
        }
    }
}
