using System;
using System.ServiceProcess;
using Sage.Environment.Verification.ObjectModel;
using Sage.Diagnostics;

namespace Sage.Environment.Verification.Internal
{
	/// <summary>
	/// Attempts to fix problems found by EventLogSourceCheck.
	/// </summary>
	sealed class EventLogSourceFixer : ProblemFixer
	{
		/// <summary>
		/// Execute the fixer logic.
		/// </summary>
		/// <returns>
		/// Returns the result of the execution.
		/// </returns>
		protected override IProblemFixerResult DoExecute()
		{
			try
			{
				//Create our required event log sources.
				EventLogger.CreateEventLogSource("Sage", "Sage Diagnostics");
				EventLogger.CreateEventLogSource("Sage", "Sage Diagnostics Exception");

				EventLogger.SetOverflowPolicy(true, "Sage");
				EventLogger.SetOverflowPolicy(true, "Application");

				//Create the event log sources in eventLogSources.xml
				EventLogSources eventLogSources;
				eventLogSources = EventLogSources.DeSerialize();
				for(int i = 0; i < eventLogSources.EventLogSourceList.Count; i++)
				{
                    EventLogger.CreateEventLogSource("Sage", eventLogSources.EventLogSourceList[i].Name);
				}

			}
			catch (Exception ex)
			{
				//In the event of an exception, report the error.
				return new ProblemFixerResult(ProblemFixerStatus.ConfigurationError, ex.Message);
			}

			return new ProblemFixerResult(ProblemFixerStatus.Success);
		}
	}
}
