/*
 * Declares the COM-callable interface for generating, updating and voiding lien waivers, plus two
 * small helper types: column-name constants and a short-and-text pair for combo boxes. The
 * interface is dual with a fixed Guid, so COM clients bind to its member order and signatures;
 * adding, reordering or changing members breaks compiled callers. Lien waiver IDs travel as
 * doubles and file numbers as shorts throughout.
 */
using System;
using System.Runtime.InteropServices;
using static Sage.Business.CRE.AccountsPayable.TaskIdentity;

namespace Sage.Business.CRE.JobCost.LienWaiverGeneration
{
	/// <summary>
	/// Public - Generates, updates and voids lien waivers.
	/// </summary>
	[ComVisible(true)]
	[Guid("254786F1-17F0-42E1-A7C5-97C8A718EF5D")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationProxy(true)]
	[CLSCompliant(false)]
	public interface ILienWaiverGenerator
	{
		/// <summary>
		/// Takes the calling application's name and the running task's ID. TaskID comes from the
		/// statically imported AP TaskIdentity.
		/// </summary>
		void InitializeCallingAppAndTask(string application, TaskID executingTaskID);

		void VoidLienWaivers(string vendor, string invoice, double conditionalLienWaiverID, double unconditionalLienWaiverID, bool trackingVoidedLienWaivers, short jcm_file_num);

		void UpdateLienWaiversWithChangedInvAmtViaDists(string vendor, string invoice, short apm_file_num, short jcm_file_num, double newInvAmt);

		void UpdateLienWaiversWithChangedInvAmt(double conditionalLienWaiverID, double unconditionalLienWaiverID, short jcm_file_num, double newInvAmt);

		/// <summary>
		/// Marked non-CLS-compliant because the check number is a uint, which CLS-only callers
		/// cannot supply.
		/// </summary>
		[CLSCompliant(false)]
		void UpdateLienWaiversWithPaymentInfo(double conditionalLienWaiverID, double unconditionalLienWaiverID, short jcm_file_num, short paymentType, double paymentID, string bank, uint check, string referenceNum, double creditCardID);

		/// <summary>
		/// Takes one distribution's amount with its invoice context, both dates, the file numbers
		/// and the current conditional and unconditional waiver IDs.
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
			short jcm_file_num,
			double conditionalLienWaiverID,
			double unconditionalLienWaiverID);

		void ReserveLienWaiverIDs(short apm_file_num, short jcm_file_num);

		/// <summary>
		/// The isConditional flag picks between the conditional and unconditional waiver for the
		/// same vendor, job, commitment and invoice.
		/// </summary>
		double GetNewLienWaiverID(string vendor, string job, string commitment, string invoice, bool isConditional);

		/// <summary>
		/// Takes the original ID as well as the same keys as GetNewLienWaiverID.
		/// </summary>
		double GetUpdatedLienWaiverID(string vendor, string job, string commitment, string invoice, double originalLWID, bool isConditional);

		void WriteLienWaiverRecords(short apm_file_num, short jcm_file_num, short api_file_num);
	}

	/// <summary>
	/// Each field's value equals its own name. They are static fields, not constants, so they hold
	/// these values only while no code assigns them.
	/// </summary>
	internal class LWQRColumns
	{
		public static string Received = "Received";
		public static string Final = "Final";
		public static string Vendor = "Vendor";
		public static string Commitment = "Commitment";
		public static string Job = "Job";
		public static string VendorLevel = "VendorLevel";
		public static string SecondaryVendorName = "SecondaryVendorName";
		public static string Relationship = "Relationship";
		public static string Amount = "Amount";
		public static string DisplayAmount = "DisplayAmount";
		public static string InvoiceAmount = "InvoiceAmount";
		public static string DateIssued = "DateIssued";
		public static string ThroughDate = "ThroughDate";
		public static string ReceivedBy = "ReceivedBy";
		public static string DateReceived = "DateReceived";
	}

	/// <summary>
	/// Pairs a short value with the text shown. A list of these binds to a combo box by setting its
	/// ValueMember and DisplayMember to these property names.
	/// </summary>
	internal class ComboItem
    {
        /// <summary>
        /// The only constructor overwrites both defaults.
        /// </summary>
        private short _value = 0;
        private string _displayMember = string.Empty;

        public ComboItem(short value, string displayMember)
        {
            _value = value;
            _displayMember = displayMember;
        }

        public short ValueMember
        {
            get { return _value; }
        }

        public string DisplayMember
        {
            get { return _displayMember; }
        }
    }	//	End Of Class ComboItem
}
