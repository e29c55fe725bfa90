/*
 * Tries to repair a Pervasive PSQL license problem: it builds an engine from the engine type given
 * as an argument, starts it, and runs the license check again. The fix counts as done only if that
 * check now passes.
 */
namespace Sage.Environment.Verification.Internal {
    using Sage.Environment.Verification.ObjectModel;
    using System;
    using System.Globalization;

    sealed class PervasiveEngineLicenseFixer : ProblemFixer {

        protected override IProblemFixerResult DoExecute() {
            IProblemFixerResult result = null;

            PervasiveEngine pervasiveEngine = this.OpenPervasiveEngine();
            pervasiveEngine.Start();

            PervasiveLicenseCheck check = new PervasiveLicenseCheck();
            ISystemCheckResult checkResult = check.CheckEngine(pervasiveEngine);
            // Only a Passed code gives Fixed. Any other code gives Failed, with a message asking
            // the user to make sure the engine is running.
            if (checkResult.ResultCode == SystemCheckResultCode.Passed) {
                result = new ProblemFixerResult(ProblemFixerStatus.Fixed);
            }
            else {
                result = new ProblemFixerResult(ProblemFixerStatus.Failed,
                    String.Format(CultureInfo.CurrentCulture, "The Pervasive PSQL license could not be fixed.  Please ensure that the Pervasive engine is running."));
            }

            return result;
        }

        private PervasiveEngine OpenPervasiveEngine() {
            // Enum.Parse throws if the argument text names no PervasiveEngineType, so a bad
            // argument ends in an exception, not a Failed result.
            var engineType = (PervasiveEngineType)Enum.Parse(typeof(PervasiveEngineType), this.GetStringArgument(Constants.PervasiveEngineTypeArgumentName, "ADSF", "ASDF", ":ASDF"));

            var pervasiveEngine = new PervasiveEngine(engineType);
            // Settings are loaded here, before DoExecute calls Start.
            pervasiveEngine.LoadSettings();

            return pervasiveEngine;
        }
    }
}
