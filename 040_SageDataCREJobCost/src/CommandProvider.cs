/*
 * Turns a logical job-cost command name into a text command that names a stored procedure method
 * to call, in the form "Call <assembly>;<type>;<procedure> [parameter tokens]". Command looks up
 * the requested name in a fixed switch and formats the string from two private properties:
 * DefaultAssembly, which resolves the assembly URL through PathRegistrar each time it is read, and
 * DefaultType, which returns the type name unchanged. Nothing is executed here; the caller
 * receives only the string.
 */
using System;
using Sage.Data.AOF;
using Sage.Configuration;

namespace Sage.Data.CRE.JobCost
{
	/// <summary>
	/// Implements IDbCommands. The two fields are never changed after construction, so one instance
	/// can answer any number of Command calls in any order.
	/// </summary>
	public class CommandProvider : IDbCommands
	{
		private string _defaultAssembly = "tsPath://Shared/Sage.Data.CRE.JobCost.StoredProcedures.dll";
		/// <summary>
		/// Becomes the second ';'-separated segment, naming the class that holds the sp*
		/// procedures.
		/// </summary>
		private string _defaultType = "Sage.Data.CRE.JobCost.StoredProcedures";

		public CommandProvider()
		{
		}

		/// <summary>
		/// Returns the command string for a known name, or an empty string for any name the switch
		/// does not list. A null commandName matches no case, so it also returns "" rather than
		/// throwing.
		/// </summary>
		public string Command(string commandName)
		{
			// Starts empty so that an unmatched name falls through the switch and returns "".
			string Command = "";
			string assemblyPath = PathRegistrar.ResolveUrl(_defaultAssembly);			
			
			// Matching is exact and case-sensitive: "Job" matches, while "job" or " Job" return
			// "". There is no default branch.
			switch (commandName)
			{
				case "GetAllJobs":
					{
						// For example, if the URL resolves to P, this yields "Call
						// P;Sage.Data.CRE.JobCost.StoredProcedures;spJCAllJobs". Commands without
						// bracketed tokens take no parameters.
						Command = string.Format("Call {0};{1};spJCAllJobs", DefaultAssembly, DefaultType);
						break;
					}
				case "GetAllJobsGeneralInfo":
					{
						Command = string.Format("Call {0};{1};spJCAllJobsGeneralInfo", DefaultAssembly, DefaultType);
						break;
					}
				case "GetAllJobsBillingInfo":
					{
						Command = string.Format("Call {0};{1};spJCAllJobsBillingInfo", DefaultAssembly, DefaultType);
						break;
					}							
				case "Job":
					{
						// The bracketed token pairs a type name (String) with a parameter name
						// (@job). It is written into the string literally, and this class supplies
						// no value for it.
						Command = string.Format("Call {0};{1};spJCJobByJobID [!String:@job]", DefaultAssembly, DefaultType);
						break;
					}							
				case "LockJob":
					{
						Command = string.Format("Call {0};{1};spJCLockJob [!String:@job]", DefaultAssembly, DefaultType);
						break;
					}							
				case "UnlockJob":
					{
						// Unlike LockJob, this command carries no @job token, so it takes no job
						// parameter.
						Command = string.Format("Call {0};{1};spJCUnlockJob", DefaultAssembly, DefaultType);
						break;
					}							
				case "DeleteJob":
					{
						Command = string.Format("Call {0};{1};spJCDeleteJob [!String:@job]", DefaultAssembly, DefaultType);
						break;
					}
				case "InsertJob":
					{
						Command = string.Format("Call {0};{1};spJCInsertJob [!String:@job]", DefaultAssembly, DefaultType);
						break;
					}													
				case "GetUniqueJobContractLinks":
					{
						Command = string.Format("Call {0};{1};spCNUniqueJobContractLinks [!String:@job]", DefaultAssembly, DefaultType);
						break;
					}													
				case "GetUniqueContractJobLinks":
					{
						Command = string.Format("Call {0};{1};spCNUniqueContractJobLinks [!String:@contract]", DefaultAssembly, DefaultType);
						break;
					}		
				case "GetAllExtrasGeneralInfo":
					{
						Command = string.Format("Call {0};{1};spJCAllExtrasGeneralInfo", DefaultAssembly, DefaultType);
						break;
					}
				case "GetAllCostCodesGeneralInfo":
					{
						Command = string.Format("Call {0};{1};spJCAllCostCodesGeneralInfo", DefaultAssembly, DefaultType);
						break;
					}
				case "GetTrackingExtrasInfo":
					{
						Command = string.Format("Call {0};{1};spJCTrackingExtras", DefaultAssembly, DefaultType);
						break;
					}
				case "GetUsingCategoriesInfo":
					{
						Command = string.Format("Call {0};{1};spJCUsingCategories", DefaultAssembly, DefaultType);
						break;
					}
				case "ExtrasForJob":
					{
						Command = string.Format("Call {0};{1};spJCExtrasByJob [!String:@job]", DefaultAssembly, DefaultType);
						break;
					}
				case "StdCostCodes":
					{
						Command = string.Format("Call {0};{1};spJCStandardCostCode", DefaultAssembly, DefaultType);
						break;
					}
				case "StdGroupCostCodes":
					{
						Command = string.Format("Call {0};{1};spJCStandardGroupCostCode", DefaultAssembly, DefaultType);
						break;
					}
				case "AllStdCostCodes":
					{
						Command = string.Format("Call {0};{1};spJCAllStandardCostCode", DefaultAssembly, DefaultType);
						break;
					}
				case "StdCostCodesCount":
					{
						Command = string.Format("Call {0};{1};spJCStdCostCodesCount", DefaultAssembly, DefaultType);
						break;
					}
				case "StdCostCodesCountByCostCode":
					{
						Command = string.Format("Call {0};{1};spJCStdCostCodesCountByCostCodeID [!String:@costcode]", DefaultAssembly, DefaultType);
						break;
					}
				case "CostCodesForJob":
					{
						Command = string.Format("Call {0};{1};spJCCostCodesByJob [!String:@job]", DefaultAssembly, DefaultType);
						break;
					}
				case "GroupCostCodesForJob":
					{
						Command = string.Format("Call {0};{1};spJCGroupCostCodesByJob [!String:@job]", DefaultAssembly, DefaultType);
						break;
					}
				case "CostCodesCount":
					{
						Command = string.Format("Call {0};{1};spJCCostCodesCount", DefaultAssembly, DefaultType);
						break;
					}
				case "StdCategories":
					{
						Command = string.Format("Call {0};{1};spJCStandardCategory", DefaultAssembly, DefaultType);
						break;
					}
				case "CategoriesForJob":
					{
						Command = string.Format("Call {0};{1};spJCCategoriesByJob [!String:@job]", DefaultAssembly, DefaultType);
						break;
					}
				case "StdCategoriesCount":
					{
						Command = string.Format("Call {0};{1};spJCStdCategoriesCount", DefaultAssembly, DefaultType);
						break;
					}
				case "GetJobCount":
					{
						Command = string.Format("Call {0};{1};spJCJobCount", DefaultAssembly, DefaultType);
						break;
					}
				case "GetTrackUnitsInfo":
					{
						Command = string.Format("Call {0};{1};spJCTrackUnits", DefaultAssembly, DefaultType);
						break;
					}
				case "GLRetrievalMethodInfo":
					{
						Command = string.Format("Call {0};{1};spJCGLRetrievalMethod", DefaultAssembly, DefaultType);
						break;
					}
				case "JCSettingsBillingLevel":
					{
						Command = string.Format("Call {0};{1};spJCBillingLevel", DefaultAssembly, DefaultType);
						break;
					}
				case "GetUsePrefixInfo":
					{
						Command = string.Format("Call {0};{1};spJCUsePrefix", DefaultAssembly, DefaultType);
						break;
					}
				case "GetJCCurrentTransactionsExist":
					{
						Command = string.Format("Call {0};{1};spJCCurrentTransactionsExist [!String:@jctCurrent]", DefaultAssembly, DefaultType);
						break;
					}
				case "GetJCBatchExists":
					{
						// This command carries four tokens. The last is typed Int16, not String,
						// so @Source is declared as a 16-bit integer.
						Command = string.Format("Call {0};{1};spJCBatchExists [!String:@jctNew][!String:@Appl][!String:@Batch][!Int16:@Source]", DefaultAssembly, DefaultType);
						break;
					}
				case "JCNewTransactions":
					{
						Command = string.Format("Call {0};{1};spJCNewTransactions [!String:@jctNew]", DefaultAssembly, DefaultType);
						break;
					}
				case "LastBatchNumber":
					{
						Command = string.Format("Call {0};{1};spLastBatch", DefaultAssembly, DefaultType);
						break;
					}
				case "LastNewRunNumber":
					{
						// The @jctNew token is shared by this command and the neighbouring
						// new-transaction and batch commands.
						Command = string.Format("Call {0};{1};spLastNewRun [!String:@jctNew]", DefaultAssembly, DefaultType);
						break;
					}
				case "JCBatches":
					{
						Command = string.Format("Call {0};{1};spJCBatches [!String:@jctNew]", DefaultAssembly, DefaultType);
						break;
					}
				case "JCAccountingPeriods":
					{
						Command = string.Format("Call {0};{1};spJCAccountingPeriods", DefaultAssembly, DefaultType);
						break;
					}
				case "JCGLAccounts":
					{
						Command = string.Format("Call {0};{1};spJCGLAccounts", DefaultAssembly, DefaultType);
						break;
					}
				case "JCDefaultGLAccount":
					{
						Command = string.Format("Call {0};{1};spJCDefaultGLAccount", DefaultAssembly, DefaultType);
						break;
					}
				case "CostControls":
					{
						Command = string.Format("Call {0};{1};spJCCostControls", DefaultAssembly, DefaultType);
						break;
					}
				case "CreateJCM":
					{
						Command = string.Format("Call {0};{1};spCreateJCM", DefaultAssembly, DefaultType);
						break;
					}
				case "CreateJCT":
					{
						// This command takes three parameters: two strings and an Int32 file code.
						Command = string.Format("Call {0};{1};spCreateJCT [!String:@name] [!String:@dictionary] [!Int32:@fileCode]", DefaultAssembly, DefaultType);
						break;
					}
			}

			// The returned value is either one formatted command or "". Callers can test for "" to
			// detect an unknown name.
			return Command;
		}

		/// <summary>
		/// Resolves the URL again on every read instead of caching it. Each case reads it once, so
		/// each successful Command call resolves once in the case body.
		/// </summary>
		private string DefaultAssembly
		{
			get { return PathRegistrar.ResolveUrl(_defaultAssembly); }
		}

		/// <summary>
		/// Returns the fixed type name without changes.
		/// </summary>
		private string DefaultType
		{
			get { return _defaultType; }
		}
	}
}
