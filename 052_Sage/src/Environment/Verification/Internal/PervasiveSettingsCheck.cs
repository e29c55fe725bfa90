/*
 * Checks a Pervasive PSQL engine's settings in two stages. ReportEngineSettings loads the engine's
 * settings and writes them out as details. Only if that stage returns a pass does VerifySettings
 * test three required settings, in a fixed order. Each engine-specific hook (64-bit server,
 * server, client) builds its own PervasiveEngine and runs the same two stages on it. The first
 * setting that fails ends verification with a fail result. That result carries a ProblemFixerInfo
 * naming PervasiveEngineSettingsFixer, the engine type, the setting ID, the target value and
 * whether the engine should be restarted.
 */
namespace Sage.Environment.Verification.Internal
{
    using System;
    using System.Globalization;
    using Sage.Environment.Verification.ObjectModel;

    /// <summary>
    /// Reports the Pervasive PSQL engine settings and verifies the settings required by the product.
    /// </summary>
    [ExecutionContextCondition(ExecutionContext.IgnoreWhenRunningOnHost)]
    internal sealed class PervasiveSettingsCheck : PervasiveSystemCheck
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PervasiveSettingsCheck"/> class.
        /// </summary>
        public PervasiveSettingsCheck() : base(Strings.PervasiveSettingsCheckTitle)
        {
        }

        /// <summary>
        /// Hook to perform the custom check and do the work.
        /// </summary>
        /// <returns>Returns the result in an instance of ISystemCheckResult interface.</returns>
        protected override ISystemCheckResult DoExecuteServer64BitEngineCheck()
        {
            ISystemCheckResult result;
            ProblemFixerInfo problemFixerInfo;

            // The three hooks differ only in the PervasiveEngineType passed here; the base
            // DoExecute picks which hook runs.
            PervasiveEngine engine = new PervasiveEngine(PervasiveEngineType.Server64Bit);

            // Reporting has to come first because it calls LoadSettings and sets
            // AllowRemoteAdministration on this engine instance, which VerifySettings then reuses.
            // The out value is not used afterwards, since a failing result already wraps the same
            // fixer info.
            result = ReportEngineSettings(engine, out problemFixerInfo);
            if (result.ResultCode == SystemCheckResultCode.Passed)
            {
                return VerifySettings(engine);
            }
            else
            {
                return result;
            }
        }
        
        /// <summary>
        /// Hook to perform the custom check and do the work.
        /// </summary>
        /// <returns>Returns the result in an instance of ISystemCheckResult interface.</returns>
        protected override ISystemCheckResult DoExecuteServerEngineCheck()
        {
            ISystemCheckResult result;
            ProblemFixerInfo problemFixerInfo;

            PervasiveEngine engine = new PervasiveEngine(PervasiveEngineType.Server);

            result = ReportEngineSettings(engine, out problemFixerInfo);
            if (result.ResultCode == SystemCheckResultCode.Passed)
            {
                return VerifySettings(engine);
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// Hook to perform the custom check and do the work.
        /// </summary>
        /// <returns>Returns the result in an instance of ISystemCheckResult interface.</returns>
        protected override ISystemCheckResult DoExecuteClientEngineCheck()
        {
            ISystemCheckResult result;
            ProblemFixerInfo problemFixerInfo;

            PervasiveEngine engine = new PervasiveEngine(PervasiveEngineType.ClientEngine);

            result = ReportEngineSettings(engine, out problemFixerInfo);
            if (result.ResultCode == SystemCheckResultCode.Passed)
            {
                return VerifySettings(engine);
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// Checks Embedded Spaces, then Create File Version, then Max MicroKernel Memory Usage, and
        /// returns at the first failure. Settings after a failing one are neither verified nor
        /// written to the details. The fail message names the setting with a literal, not with the
        /// setting's own Name.
        /// </summary>
        private ISystemCheckResult VerifySettings(PervasiveEngine engine)
        {
            ProblemFixerInfo problemFixerInfo;

            // This header groups the per-setting correct or incorrect lines that the three
            // verifiers add below the full settings report.
            this.AddDetailsHeaderItem(Strings.SageSolvinorOfficeRequiredConfiguration);
            if (!VerifyEmbeddedSpacesSetting(engine, out problemFixerInfo))
            {
                return SystemCheckResult.CreateFailResult(
                 this,
                 string.Format(CultureInfo.CurrentCulture, Strings.PervasiveSettingIsNotConfiguredCorrectlyFormat, "Embedded Spaces"),
                 new SystemCheckFailureInfo(problemFixerInfo));
            }

            if (!VerifyCreateFileVersionSetting(engine, out problemFixerInfo))
            {
                return SystemCheckResult.CreateFailResult(
                 this,
                 string.Format(CultureInfo.CurrentCulture, Strings.PervasiveSettingIsNotConfiguredCorrectlyFormat, "Create File Version"),
                 new SystemCheckFailureInfo(problemFixerInfo));
            }

            if (!VerifyMaxMicroKernelMemoryUsageSetting(engine, out problemFixerInfo))
            {
                return SystemCheckResult.CreateFailResult(
                 this,
                 string.Format(CultureInfo.CurrentCulture, Strings.PervasiveSettingIsNotConfiguredCorrectlyFormat, "Max MicroKernel Memory Usage"),
                 new SystemCheckFailureInfo(problemFixerInfo));
            }

            return SystemCheckResult.CreatePassResult(this, string.Format(CultureInfo.CurrentCulture, Strings.PervasiveSettingsCheckPassedFormat, engine.EngineType.ToString()));
        }
        
        /// <summary>
        /// Passes only when the boolean setting is true. If GetSetting returns null, no details
        /// line is written and the method returns false with problemFixerInfo still null, so
        /// VerifySettings reports a failure without a fixer.
        /// </summary>
        private bool VerifyEmbeddedSpacesSetting(PervasiveEngine engine, out ProblemFixerInfo problemFixerInfo)
        {
            bool result = false;
            problemFixerInfo = null;

            PervasiveEngineSetting numberOfRecordBuffersSetting = engine.GetSetting(engine.EmbeddedSpacesSettingID);
            if (numberOfRecordBuffersSetting != null)
            {
                PervasiveEngineBooleanSetting setting = numberOfRecordBuffersSetting as PervasiveEngineBooleanSetting;
                if (setting.Value)
                {
                    this.AddDetailsItem(string.Format(CultureInfo.CurrentCulture, Strings.PervasiveSettingIsCorrectlySetFormat, setting.Name, setting.ValueAsEndUserString()));
                    result = true;
                }
                else
                {
                    this.AddDetailsItem(string.Format(CultureInfo.CurrentCulture, Strings.PervasiveSettingIsIncorrectlySetFormat, setting.Name, setting.ValueAsEndUserString()));

                    // The fixer is asked to set the value to true with no engine restart, unlike
                    // the other two settings, which request a restart.
                    problemFixerInfo = new ProblemFixerInfo(typeof(PervasiveEngineSettingsFixer), ElevationRequirement.Required, AutoFixBehavior.Automatic);
                    problemFixerInfo.AddArgument(Constants.PervasiveEngineTypeArgumentName, engine.EngineType.ToString());
                    problemFixerInfo.AddArgument(Constants.SettingIdArgumentName, engine.EmbeddedSpacesSettingID.ToString(CultureInfo.InvariantCulture));
                    problemFixerInfo.AddArgument(Constants.SettingValueArgumentName, Convert.ToString(true, CultureInfo.InvariantCulture));
                    problemFixerInfo.AddArgument(Constants.RestartEngineArgumentName, Convert.ToString(false, CultureInfo.InvariantCulture));
                }
            }

            return result;
        }

        /// <summary>
        /// Passes when the selected option is the one whose text is "9.5". For a client engine the
        /// method always returns true, whatever was found.
        /// </summary>
        private bool VerifyCreateFileVersionSetting(PervasiveEngine engine, out ProblemFixerInfo problemFixerInfo)
        {
            bool result = false;
            problemFixerInfo = null;

            PervasiveEngineSetting pervasiveVersionToUseSetting = engine.GetSetting(engine.CreateFileVersionSettingID);
            if (pervasiveVersionToUseSetting != null)
            {
                PervasiveEngineSingleSelectionSetting setting = pervasiveVersionToUseSetting as PervasiveEngineSingleSelectionSetting;
                // The comparison is by selection index, not by text. The same index is passed to
                // the fixer as the target value, so the fixer receives an index and not the string
                // "9.5".
                uint selectionIndexFor95 = setting.GetSelectionIndexForStringValue("9.5");
                if (setting.Value == selectionIndexFor95)
                {
                    this.AddDetailsItem(string.Format(CultureInfo.CurrentCulture, Strings.PervasiveSettingIsCorrectlySetFormat, setting.Name, setting.ValueAsEndUserString()));
                    result = true;
                }
                else
                {
                    // For a client engine this incorrect-value line and the fixer info below are
                    // still produced, even though the result is later forced to true and
                    // VerifySettings ignores the fixer.
                    this.AddDetailsItem(string.Format(CultureInfo.CurrentCulture, Strings.PervasiveSettingIsIncorrectlySetFormat, setting.Name, setting.ValueAsEndUserString()));

                    problemFixerInfo = new ProblemFixerInfo(typeof(PervasiveEngineSettingsFixer), ElevationRequirement.Required, AutoFixBehavior.Automatic);
                    problemFixerInfo.AddArgument(Constants.PervasiveEngineTypeArgumentName, engine.EngineType.ToString());
                    problemFixerInfo.AddArgument(Constants.SettingIdArgumentName, engine.CreateFileVersionSettingID.ToString(CultureInfo.InvariantCulture));
                    problemFixerInfo.AddArgument(Constants.SettingValueArgumentName, Convert.ToString(selectionIndexFor95, CultureInfo.InvariantCulture));
                    problemFixerInfo.AddArgument(Constants.RestartEngineArgumentName, Convert.ToString(true, CultureInfo.InvariantCulture));
                }
            }

            // based on the conversation we had on October 7th, 2013 - Pervasive does not recommend this setting for Client engine installations
            // (their documentation still recommends the incorrect value of 1.0)
            if (engine.EngineType.Equals(PervasiveEngineType.ClientEngine))
            {
                // This override also covers the case where the setting could not be found (null),
                // so a client engine passes this step in every case.
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Passes when the integer value is at most 60. For example, 60 passes, while 61 fails and
        /// the fixer is asked to set 60 and restart the engine. Any value below 60, negatives
        /// included, also passes.
        /// </summary>
        private bool VerifyMaxMicroKernelMemoryUsageSetting(PervasiveEngine engine, out ProblemFixerInfo problemFixerInfo)
        {
            bool result = false;
            problemFixerInfo = null;

            PervasiveEngineSetting maximumMicroKernelMemoryUsageSetting = engine.GetSetting(engine.MaxMicroKernelMemoryUsageSettingID);
            if (maximumMicroKernelMemoryUsageSetting != null)
            {
                PervasiveEngineInt32Setting setting = maximumMicroKernelMemoryUsageSetting as PervasiveEngineInt32Setting;
                if (setting.Value <= 60)
                {
                    this.AddDetailsItem(string.Format(CultureInfo.CurrentCulture, Strings.PervasiveSettingIsCorrectlySetFormat, setting.Name, setting.ValueAsEndUserString()));
                    result = true;
                }
                else
                {
                    this.AddDetailsItem(string.Format(CultureInfo.CurrentCulture, Strings.PervasiveSettingIsIncorrectlySetFormat, setting.Name, setting.ValueAsEndUserString()));

                    problemFixerInfo = new ProblemFixerInfo(typeof(PervasiveEngineSettingsFixer), ElevationRequirement.Required, AutoFixBehavior.Automatic);
                    problemFixerInfo.AddArgument(Constants.PervasiveEngineTypeArgumentName, engine.EngineType.ToString());
                    problemFixerInfo.AddArgument(Constants.SettingIdArgumentName, engine.MaxMicroKernelMemoryUsageSettingID.ToString(CultureInfo.InvariantCulture));
                    problemFixerInfo.AddArgument(Constants.SettingValueArgumentName, Convert.ToString(60, CultureInfo.InvariantCulture));
                    problemFixerInfo.AddArgument(Constants.RestartEngineArgumentName, Convert.ToString(true, CultureInfo.InvariantCulture));
                }
            }

            return result;
        }
        
        /// <summary>
        /// Writes one header per non-empty category and one named value per setting. It returns a
        /// pass unless reporting a category throws. Exceptions from LoadSettings or from
        /// enumerating SettingCategories lie outside the try block and propagate to the base
        /// DoExecute, which catches only PervasiveEngineInvalidInstallationException and
        /// PervasiveDTIException.
        /// </summary>
        private ISystemCheckResult ReportEngineSettings(PervasiveEngine engine, out ProblemFixerInfo problemFixerInfo)
        {
            // C# requires the out parameter to be assigned on every path; it stays null when the
            // report passes.
            problemFixerInfo = null;

            engine.LoadSettings();

            // Do not remove this line, unless we plan to validate the engine for permissions
            engine.AllowRemoteAdministration = true;
            
            var settingCategories = engine.SettingCategories;
            foreach (var category in settingCategories)
            {
                try
                {
                    // Categories with no settings are skipped entirely, so they get no header
                    // line.
                    if (category.Settings.Count > 0)
                    {
                        this.AddDetailsHeaderItem(string.Format(CultureInfo.CurrentCulture, Strings.PervasiveSettingsDetailHeaderFormat, category.Name, category.ID));

                        var settings = category.Settings;
                        foreach (var setting in settings)
                        {
                            // avoid reporting some settings
                            if (setting.ID != 135)
                            {
                                // The label combines the name, ID and kind; the value column holds
                                // the end-user form of the current value. Setting ID 135 is the
                                // only one left out.
                                this.AddDetailsNamedValueItem(
                                    string.Format(CultureInfo.CurrentCulture, Strings.PervasiveSettingsDetailItemFormat, setting.Name, setting.ID, setting.SettingKindAsEndUserString),
                                    setting.ValueAsEndUserString());
                            }
                        }
                    }
                }
                catch
                {
                    // The bare catch handles any exception raised while reading a category or its
                    // settings. Reporting stops at that category, and the lines already written
                    // remain in the details.
                    this.AddDetailsItem(string.Format(CultureInfo.CurrentCulture, "Error reporting Pervasive settings"));

                    // add details for fixing error
                    problemFixerInfo = new ProblemFixerInfo(typeof(PervasiveEngineSettingsFixer), ElevationRequirement.Required, AutoFixBehavior.Automatic);
                    // The fixer arguments match those built for Max MicroKernel Memory Usage
                    // (target 60, restart), whichever setting or category caused the error.
                    problemFixerInfo.AddArgument(Constants.PervasiveEngineTypeArgumentName, engine.EngineType.ToString());
                    problemFixerInfo.AddArgument(Constants.SettingIdArgumentName, engine.MaxMicroKernelMemoryUsageSettingID.ToString(CultureInfo.InvariantCulture));
                    problemFixerInfo.AddArgument(Constants.SettingValueArgumentName, Convert.ToString(60, CultureInfo.InvariantCulture));
                    problemFixerInfo.AddArgument(Constants.RestartEngineArgumentName, Convert.ToString(true, CultureInfo.InvariantCulture));

                    // Because this is not a pass, the calling hook returns this result and
                    // VerifySettings is never run.
                    return SystemCheckResult.CreateFailResult(
                        this,
                        string.Format(CultureInfo.CurrentCulture, Strings.PervasiveSettingIsNotConfiguredCorrectlyFormat, "Report Engine Settings"),
                        new SystemCheckFailureInfo(problemFixerInfo));
                }
            }

            // Uses the same pass message format as VerifySettings, with the engine type filled in.
            return SystemCheckResult.CreatePassResult(
                this,
                string.Format(CultureInfo.CurrentCulture, Strings.PervasiveSettingsCheckPassedFormat, engine.EngineType.ToString()));
        }
    }
}
