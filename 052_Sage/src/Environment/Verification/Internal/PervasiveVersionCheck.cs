namespace Sage.Environment.Verification.Internal
{
    using System;
    using System.Globalization;
    using Sage.Environment.Verification.ObjectModel;

    /// <summary>
    /// Verifies that the <see cref="Sage.Pervasive.PervasiveEngine.Version"/> is not lower than the <see cref="Sage.Pervasive.PervasiveEngine.PervasiveVersionLevel"/>
    /// property.
    /// </summary>
    [ExecutionContextCondition(ExecutionContext.IgnoreWhenRunningOnHost)]
    internal sealed class PervasiveVersionCheck : PervasiveSystemCheck
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PervasiveVersionCheck"/> class.
        /// </summary>
        public PervasiveVersionCheck() : base(Strings.PervasiveVersionCheckTitle)
        {
        }

        /// <summary>
        /// Hook to perform the custom check and do the work.
        /// </summary>
        /// <returns>Returns the result in an instance of ISystemCheckResult interface.</returns>
        protected override ISystemCheckResult DoExecuteServer64BitEngineCheck()
        {
            PervasiveEngine engine = new PervasiveEngine(PervasiveEngineType.Server64Bit);
            
            if (string.IsNullOrEmpty(engine.PervasiveVersionLevel))
            {
                return SystemCheckResult.CreateFailResult(this, Strings.PervasiveServer64BitEngineVersionNotFound);
            }

            if (engine.Version < new Version(engine.PervasiveVersionLevel))
            {
                return SystemCheckResult.CreateFailResult(
                    this, 
                    String.Format(CultureInfo.CurrentCulture, Strings.PervasiveServerEngineVersionCheckFailedFormat, engine.Version.ToString(), engine.PervasiveVersionLevel));
            }

            return SystemCheckResult.CreatePassResult(this, Strings.PervasiveVersionCheckPassed);
        }

        /// <summary>
        /// Hook to perform the custom check and do the work.
        /// </summary>
        /// <returns>Returns the result in an instance of ISystemCheckResult interface.</returns>
        protected override ISystemCheckResult DoExecuteServerEngineCheck()
        {
            PervasiveEngine engine = new PervasiveEngine(PervasiveEngineType.Server);
            
            if (string.IsNullOrEmpty(engine.PervasiveVersionLevel))
            {
                return SystemCheckResult.CreateFailResult(this, Strings.PervasiveServerEngineVersionNotFound);
            }

            if (engine.Version < new Version(engine.PervasiveVersionLevel))
            {
                return SystemCheckResult.CreateFailResult(
                    this, 
                    String.Format(CultureInfo.CurrentCulture, Strings.PervasiveServerEngineVersionCheckFailedFormat, engine.Version.ToString(), engine.PervasiveVersionLevel));
            }

            return SystemCheckResult.CreatePassResult(this, Strings.PervasiveVersionCheckPassed);
        }

        /// <summary>
        /// Hook to perform the custom check and do the work.
        /// </summary>
        /// <returns>Returns the result in an instance of ISystemCheckResult interface.</returns>
        protected override ISystemCheckResult DoExecuteClientEngineCheck()
        {
            PervasiveEngine engine = new PervasiveEngine(PervasiveEngineType.ClientEngine);
            
            if (string.IsNullOrEmpty(engine.PervasiveVersionLevel))
            {
                return SystemCheckResult.CreateFailResult(this, Strings.PervasiveWorkgroupEngineVersionNotFound);
            }

            if (engine.Version < new Version(engine.PervasiveVersionLevel))
            {
                return SystemCheckResult.CreateFailResult(
                    this, 
                    String.Format(CultureInfo.CurrentCulture, Strings.PervasiveWorkgroupEngineVersionCheckFailedFormat, engine.Version.ToString(), engine.PervasiveVersionLevel));
            }

            return SystemCheckResult.CreatePassResult(this, Strings.PervasiveVersionCheckPassed);
        }
    }
}
