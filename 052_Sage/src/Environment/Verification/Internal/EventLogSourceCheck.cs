/*
 * Checks the Windows event log setup in four parts. The Sage and Application logs must each have a
 * Retention value in the registry. The two fixed "Sage Diagnostics" sources must exist and belong
 * to the Sage log. Every source in the list from EventLogSources.DeSerialize must pass the same
 * test. Every failing part adds its own detail item, and any failure makes the result a fail that
 * names EventLogSourceFixer as the fixer.
 */
using System;
using System.Diagnostics;
using Sage.Environment.Verification.ObjectModel;
using Sage.Diagnostics;
using Microsoft.Win32;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// Check to see if Required Event Log Source Exists.
    /// </summary>
    [ExecutionContextCondition(ExecutionContext.Workstation)]
    [ExecutionContextCondition(ExecutionContext.Server)]
    sealed class EventLogSourceCheck : SystemCheck
    {
        public EventLogSourceCheck()
            : base(Strings.EventLogSourceCheckTitle)
        {
        }

        protected override ISystemCheckResult DoExecute()
        {
            // This flag starts true and is only ever set to false, so one problem fails the whole
            // check. Later steps still run, so every problem gets its own detail item.
            bool checksPassed = true;

            // The log names are passed as plain strings and are used as registry key names by
            // CheckOverflowPolicy.
            if (CheckOverflowPolicy("Sage") == false)
            {
                AddDetailsItem(string.Format(Strings.EventLogOverflowPolicyNotSet, "Sage"));
                checksPassed = false;
            }

            if (CheckOverflowPolicy("Application") == false)
            {
                AddDetailsItem(string.Format(Strings.EventLogOverflowPolicyNotSet, "Application"));
                checksPassed = false;
            }

            //Check to see if our required event sources exist.
            if (EventLogger.EventLogSourceExists("Sage", "Sage Diagnostics"))
            {
                // A source can exist but be registered under another log. The log name it reports
                // must equal "Sage" exactly, and the != comparison is case-sensitive.
                string sageDiagnosticsLogName = EventLogger.LogNameFromSourceName("Sage Diagnostics");
                if (sageDiagnosticsLogName != "Sage")
                {
                    AddDetailsItem(string.Format(Strings.EventLogSourceNotPartOfSageLog, "Sage", "Sage Diagnostics"));
                    checksPassed = false;
                }
            }
            else
            {
                AddDetailsItem(string.Format(Strings.EventLogSourceDoesNotExist, "Sage Diagnostics"));
                checksPassed = false;
            }

            if (EventLogger.EventLogSourceExists("Sage", "Sage Diagnostics Exception"))
            {
                string sageExceptionLogName = EventLogger.LogNameFromSourceName("Sage Diagnostics Exception");
                if (sageExceptionLogName != "Sage")
                {
                    AddDetailsItem(string.Format(Strings.EventLogSourceNotPartOfSageLog, "Sage", "Sage Diagnostics Exception"));
                    checksPassed = false;
                }
            }
            else
            {
                AddDetailsItem(string.Format(Strings.EventLogSourceDoesNotExist, "Sage Diagnostics Exception"));
                checksPassed = false;
            }

            EventLogSources eventLogSources;
            // EventLogSourceFixer deserializes the same list, so the check and the fixer cover the
            // same names. An empty list adds no checks.
            eventLogSources = EventLogSources.DeSerialize();
            for (int i = 0; i < eventLogSources.EventLogSourceList.Count; i++)
            {
                //Check to see if the event sources exist.
                if (EventLogger.EventLogSourceExists("Sage", eventLogSources.EventLogSourceList[i].Name))
                {
                    string sageLogName = EventLogger.LogNameFromSourceName(eventLogSources.EventLogSourceList[i].Name);
                    if (sageLogName != "Sage")
                    {
                        AddDetailsItem(string.Format(Strings.EventLogSourceNotPartOfSageLog, "Sage", eventLogSources.EventLogSourceList[i].Name));
                        checksPassed = false;
                    }
                }
                else
                {
                    AddDetailsItem(string.Format(Strings.EventLogSourceDoesNotExist, eventLogSources.EventLogSourceList[i].Name));
                    checksPassed = false;
                }
            }

            //Determine how we should return our response in ISystemCheckResult 
            if (checksPassed == true)
            {
                // The passed message is added both as a detail item and as the result message.
                AddDetailsItem(Strings.EventLogSourceCheckPassed);
                return SystemCheckResult.CreatePassResult(this, Strings.EventLogSourceCheckPassed);
            }
            else
            {
                // The fixer info records that fixing needs elevation and that the fix operation
                // has no side effects.
                ProblemFixerInfo problemFixerInfo = new ProblemFixerInfo(typeof(EventLogSourceFixer)
                                                                        , ElevationRequirement.RequiresElevation
                                                                        , AutoFixBehavior.FixOperationHasNoSideEffects);

                return SystemCheckResult.CreateFailResult(this, Strings.EventLogSourceCheckFailed, new SystemCheckFailureInfo(problemFixerInfo));
            }
        }

        /// <summary>
        /// Returns true only when HKLM\SYSTEM\CurrentControlSet\Services\EventLog\&lt;logName&gt;
        /// opens and has a "Retention" value, whatever its content. A missing key, a missing value
        /// or any exception gives false, so the policy then counts as not set.
        /// </summary>
        public bool CheckOverflowPolicy(string logName)
        {
            bool retVal = false;
            try
            {
                // This using has no braces, so the key stays open for the following if statement
                // and is disposed after it.
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey($@"SYSTEM\CurrentControlSet\Services\EventLog\{logName}"))
                if (null != key && null != key.GetValue("Retention"))
                {
                    retVal = true;
                }
            }
            catch
            { }
            return retVal;
        }
    }
}
