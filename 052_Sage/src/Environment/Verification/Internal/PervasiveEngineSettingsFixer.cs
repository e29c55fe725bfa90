using System;
using System.Globalization;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// Fixes Pervasive PSQL engine settings to the values we expect.
    /// </summary>
    internal sealed class PervasiveEngineSettingsFixer : ProblemFixer
    {
        #region ProblemFixer Overrides

        protected override IProblemFixerResult DoExecute()
        {
            IProblemFixerResult result = null;

            // Get the arguments that we passed to the fixer out of the AutoFixInfo
            uint settingId = Convert.ToUInt32(GetStringArgument(Constants.SettingIdArgumentName, "TODO", "TODO", "TODO"), CultureInfo.InvariantCulture);
            string settingValue = GetStringArgument(Constants.SettingValueArgumentName, "TODO", "TODO", "TODO");
            bool restartEngine = bool.Parse(GetStringArgument(Constants.RestartEngineArgumentName, "TODO", "TODO", "TODO"));

            // Open the Pervasive Engine
            PervasiveEngine engine = OpenPervasiveEngine();
            if (engine.EngineType == PervasiveEngineType.ClientEngine)
            {
                // no settings to update on the client
                result = new ProblemFixerResult(ProblemFixerStatus.Pass);
                return result;
            }

            // Get the setting to change, and fix the value
            PervasiveEngineSetting settingToChange = engine.GetSetting(settingId);
            if (settingToChange != null)
            {
                settingToChange.SetValue(settingValue);
                if (engine.UpdateSettingValue(settingToChange))
                {
                    result = new ProblemFixerResult(ProblemFixerStatus.Pass);
                }
            }

            // Restart said engine, if requested, so that the new value takes effect
            if (restartEngine)
            {
                engine.Restart();
            }

            if (result == null)
            {
                result = new ProblemFixerResult(ProblemFixerStatus.Fail, string.Format(CultureInfo.CurrentCulture,
                    "The Pervasive PSQL '{0}' setting could not be fixed.",
                    settingToChange != null ? settingToChange.Name : settingId.ToString(CultureInfo.CurrentCulture)));
            }

            return result;
        }

        private PervasiveEngine OpenPervasiveEngine()
        {
            // Get the engine type out of the fixer's argument
            PervasiveEngineType engineType = 
                (PervasiveEngineType) Enum.Parse( typeof(PervasiveEngineType), GetStringArgument(Constants.PervasiveEngineTypeArgumentName, "ADSF", "ASDF", ":ASDF"));
            PervasiveEngine engine = new PervasiveEngine(engineType);
            if (engine.EngineType == PervasiveEngineType.ClientEngine)
            {
                // Client doesn't define settings
                return engine;
            }

            // Load up the current settings information
            engine.LoadSettings();
            return engine;
        }

        #endregion
    }
}
