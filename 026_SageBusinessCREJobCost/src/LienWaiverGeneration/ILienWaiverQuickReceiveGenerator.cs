/*
 * Declares a COM-visible dual interface for lien waiver work during quick receive, keyed by
 * vendor, invoice, job and commitment strings plus short file numbers such as apm_file_num and
 * jcm_file_num. Because it is dual with a fixed Guid, early-bound COM clients depend on member
 * order, so new members belong at the end.
 */
using System;
using System.Runtime.InteropServices;
using static Sage.Business.CRE.AccountsPayable.TaskIdentity;

namespace Sage.Business.CRE.JobCost.LienWaiverGeneration
{
	/// <summary>
	/// Used for Quick Receive
	/// </summary>
	[ComVisible(true)]
	[Guid("A281A003-D211-4471-A3A0-8D22472BE752")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationProxy(true)]
	public interface ILienWaiverQuickReceiveGenerator
	{
		// IsAccessAllowed must be the first method in this interface.
		bool IsAccessAllowed(string appAbbr);

		/// <summary>
		/// TaskID is the AccountsPayable TaskIdentity type brought in by the static using above.
		/// </summary>
		void InitializeCallingAppAndTask(string application, TaskID executingTaskID);

		/// <summary>
		/// Takes one distribution amount per call, together with its invoice, dates and file
		/// numbers.
		/// </summary>
		void AccumulateLienWaivers(
			double distributionAmount,
			string vendor,
			string job,
			string commitment,
			string invoice,
			DateTime invoiceDate,
			DateTime paymentDate,
			double invoiceAmount,
			bool isNewInvoice,
			bool markAsFinal,
			TaskID taskID,
			short apm_file_num,
			short jcm_file_num);

		/// <summary>
		/// The out flag must be assigned by every implementation before it returns.
		/// </summary>
		short Show(string vendor, string invoice, bool new_invoice, short apm_file_num, short jcm_file_num, short api_file_num, out bool changes_made_in_dialog);
		bool QuickReceiveLienWaiversHaveBeenGenerated(string vendor, string invoice);
		bool QuickReceiveLienWaiversHaveBeenAccumulated(short apm_file_num, short jcm_file_num);
		bool QuickRecieveLienWaiversHaveChanged(string vendor, string invoice, short apm_file_num, short jcm_file_num, short api_file_num);
		void Write(string vendor, string invoice, short apm_file_num, short jcm_file_num, short api_file_num);
		void CheckForChanges(string vendor, string invoice, short apm_file_num, short jcm_file_num, short api_file_num);
		/// <summary>
		/// Callers pass both the old and the new vendor and invoice keys.
		/// </summary>
		void UpdateInvoiceOrVendor(string old_vendor, string old_invoice, string new_vendor, string new_invoice, short api_file_num);
		void DeleteQuickReceiveRecords(string vendor, string invoice, short api_file_num);
		void ForgetQuickReceiveLienWaivers(string vendor, string invoice);
	}
}
