/*
 * Declares the COM-visible contract between compliance checking and its callers: a message
 * category enum, an engine interface, and the message collection the engine fills. Each Validate
 * check comes in two forms: a plain form that returns only a Boolean, and a _message form that
 * also takes a caller-supplied IComplianceMessages by ref. A caller can set vendor, commitment and
 * job context on the collection and pass it into a _message call. It then reads back the count and
 * each typed message by index. The Guid attributes fix the COM identities, so changing them breaks
 * clients bound to the old identity.
 */
using System;

using System.Runtime.InteropServices;

namespace Sage.Business.CRE.AccountsPayable
{
    [Guid("5FF0EF42-88C7-4762-B5A4-4D3ED9323ADB")]
    [ComVisible(true)]
    public enum ComplianceMessageType
    {
        /// <summary>
        /// The base members take the values 0 to 9 in declaration order. Each alias below reuses
        /// one of these values, so it compares equal to its base member.
        /// </summary>
        LienWaiver,
        CertReport,
        CertReportDateMissing,
        VendorInsurance,
        CommitmentInsurance,
        CommitmentMasterCompliance,
        VendorMisc,
        JobMisc,
        Error,
        Other,

        // The names the compliance engine (021) gives the same messages, in the same order.
        LienWaiverMissing = LienWaiver,
        CertifiedReportMissing = CertReport,
        MissingStartDate = CertReportDateMissing,
        InsuranceExpired = VendorInsurance,
        CommitmentInsuranceMissing = CommitmentInsurance,
        CommitmentMasterMissing = CommitmentMasterCompliance,
        VendorMiscMissing = VendorMisc,
        JobMiscMissing = JobMisc,

        // The names the message form (060) gives them, by the texts it shows for each.
        LabourNotWithinDateRange = LienWaiver,
        WorkersCompTypeIDNotApproved = CertReport,
        WorkersCompRateNotStarted = CertReportDateMissing,
        VendorInsuranceMissingRequiredDocument = VendorInsurance,
        CertificateInsuranceMissingRequiredDocument = CommitmentInsurance,
        VendorMasterNotApproved = VendorMisc,
        JobMasterNotApproved = JobMisc
    };

    [Guid("062290B9-779A-4560-A40E-00D9D6F74996")]
    [ComVisible(true), InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), AutomationProxy(true)]
    public interface IComplianceEngine
    {
        /// <summary>
        /// The Bool return is marshalled as a 4-byte Win32 BOOL rather than a one-byte value, so
        /// unmanaged callers must read it as an int-sized flag.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Bool)]
        Boolean ValidateVendor_message(string vendor, string appAbbr, TaskIdentity.TaskID taskID,
            short apm_file_num, [MarshalAs(UnmanagedType.Interface)] ref IComplianceMessages messages);

        [return: MarshalAs(UnmanagedType.Bool)]
        Boolean ValidateVendor(string vendor, string appAbbr, TaskIdentity.TaskID taskID,
            short apm_file_num);

        /// <summary>
        /// Compared with ValidateJobAndCommitment, this form takes the messages collection by ref
        /// and also takes an invoice string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Bool)]
        Boolean ValidateJobAndCommitment_message(string vendor, string commitment, string job,
            DateTime invoiceDate, double lastLienWaiverIDToTest, string appAbbr, TaskIdentity.TaskID taskID,
            short apm_file_num, short jcm_file_num, [MarshalAs(UnmanagedType.Interface)] ref IComplianceMessages messages, string invoice);

        [return: MarshalAs(UnmanagedType.Bool)]
        Boolean ValidateJobAndCommitment(string vendor, string commitment, string job,
            DateTime invoiceDate, double lastLienWaiverIDToTest, string appAbbr, TaskIdentity.TaskID taskID,
            short apm_file_num, short jcm_file_num);

        /// <summary>
        /// Besides the collection, this form adds forceCheck and an invoice string that the plain
        /// ValidateMasterCompliance does not take.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Bool)]
        Boolean ValidateMasterCompliance_message(string vendor, string commitment, string job,
            double recentlyPaidAmount, string appAbbr, TaskIdentity.TaskID taskID,
            short apm_file_num, short jcm_file_num, short jct_file_num,
            [MarshalAs(UnmanagedType.Interface)] ref IComplianceMessages messages, Boolean forceCheck, string invoice);

        [return: MarshalAs(UnmanagedType.Bool)]
        Boolean ValidateMasterCompliance(string vendor, string commitment, string job,
            double recentlyPaidAmount, string appAbbr, TaskIdentity.TaskID taskID,
            short apm_file_num, short jcm_file_num, short jct_file_num);

        [return: MarshalAs(UnmanagedType.Bool)]
        Boolean ValidateAll_message(string vendor, string commitment, string job,
            DateTime invoiceDate, string appAbbr, TaskIdentity.TaskID taskID,
            short apm_file_num, short jcm_file_num, [MarshalAs(UnmanagedType.Interface)] ref IComplianceMessages messages);

        [return: MarshalAs(UnmanagedType.Bool)]
        Boolean ValidateAll(string vendor, string commitment, string job,
            DateTime invoiceDate, string appAbbr, TaskIdentity.TaskID taskID,
            short apm_file_num, short jcm_file_num);

        [return: MarshalAs(UnmanagedType.Bool)]
        Boolean EnableCaching(Boolean enableCaching);

        void ClearCache();
    }

    [Guid("FCE01C8C-E1A6-4B63-8280-38890C4845F3")]
    [ComVisible(true), InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), AutomationProxy(true)]
    public interface IComplianceMessages
    {
        /// <summary>
        /// Context strings cross as BSTRs, while message text in AddMessage and
        /// GetComplianceMessage crosses as LPWStr, so the two kinds of string are marshalled
        /// differently.
        /// </summary>
        void SetMessageContext(
            [MarshalAs(UnmanagedType.BStr)] string vendor, 
            [MarshalAs(UnmanagedType.BStr)] string commitment,
            [MarshalAs(UnmanagedType.BStr)] string job);

        void SetKeyPlacement(bool keyIsFirstInMessage);
        bool IsKeyFirstInMessage();

        void GetMessageContext(
            [MarshalAs(UnmanagedType.BStr), Out] out string vendor,
            [MarshalAs(UnmanagedType.BStr), Out] out string commitment,
            [MarshalAs(UnmanagedType.BStr), Out] out string job);

        /// <summary>
        /// The message type crosses COM as an unsigned 32-bit value, so the enum's values 0 to 9
        /// pass unchanged.
        /// </summary>
        void AddMessage(
            [MarshalAs(UnmanagedType.U4)] ComplianceMessageType messageType,
            [MarshalAs(UnmanagedType.LPWStr)] string messageText);

        /// <summary>
        /// Takes another collection through the same interface, so results from several _message
        /// calls can be merged into one collection.
        /// </summary>
        void AddMessages(IComplianceMessages messages);

        void GetMessageCount(
            [MarshalAs(UnmanagedType.U4), Out] out int messageCount);

        void RemoveDuplicates(); 

        /// <summary>
        /// Read against GetMessageCount. Both the index and the type are marshalled as U4.
        /// </summary>
        void GetComplianceMessage(
            [MarshalAs(UnmanagedType.U4)] int messageIndex,
            [MarshalAs(UnmanagedType.U4), Out] out ComplianceMessageType messageType,
            [MarshalAs(UnmanagedType.LPWStr), Out] out string messageText);
    }
}
