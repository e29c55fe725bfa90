/*
 * Declares the COM-visible contract for showing a summary of compliance messages, together with
 * the flags it accepts. All three ShowMessagesSummary methods take the same IComplianceMessages
 * collection and file numbers and return a short. The _FourthButton form adds caption text. The
 * _ButtonDetails form adds both caption text and a ComplianceMessageButtonEnum flags value.
 */
using System;

using System.Runtime.InteropServices;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    [Guid("EF8D81C6-A25E-4C86-A93C-354163B6CE6E")]
    [ComVisible(true)]
    public enum ComplianceMessageButtonEnum
    {
        /// <summary>
        /// Values are single bits, so options combine with bitwise OR; for example, IGNORE_BUTTON |
        /// DETAILS_BUTTON is 3. OK_BUTTON is 0 and adds nothing. Without a Flags attribute,
        /// ToString on a combined value prints the number.
        /// </summary>
        OK_BUTTON = 0x0000,
        IGNORE_BUTTON = 0x0001,
        DETAILS_BUTTON = 0x0002,
        COMPLIANCE_MANAGEMENT_BUTTON = 0x0004,
        FOURTH_BUTTON = 0x0008,
        CUSTOM_HEADER_TEXT = 0x0010,

        // The names the message form (060) gives the same flags.
        IgnoreButton = IGNORE_BUTTON,
        DetailsButton = DETAILS_BUTTON,
        LaunchCompMgmtButton = COMPLIANCE_MANAGEMENT_BUTTON,
        FourthButton = FOURTH_BUTTON,
        HeaderMessage = CUSTOM_HEADER_TEXT
    };

    [Guid("ADB0A6C3-3D7A-4C39-BD66-854232DF9355")]
    [ComVisible(true), InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), AutomationProxy(true)]
    public interface IComplianceMessageForm
    {
        short ShowMessagesSummary(
            [MarshalAs(UnmanagedType.Interface)]Sage.Business.CRE.AccountsPayable.IComplianceMessages messages,
            short apm_file_num,
            short jcm_file_num,
            short apm_file_num_vendor_lock);

        short ShowMessagesSummary_FourthButton(
            [MarshalAs(UnmanagedType.Interface)]Sage.Business.CRE.AccountsPayable.IComplianceMessages messages,
            short apm_file_num,
            short jcm_file_num,
            short apm_file_num_vendor_lock, string fourthButtonText);

        short ShowMessagesSummary_ButtonDetails(
            [MarshalAs(UnmanagedType.Interface)]Sage.Business.CRE.AccountsPayable.IComplianceMessages messages,
            short apm_file_num,
            short jcm_file_num,
            short apm_file_num_vendor_lock, string fourthButtonText, ComplianceMessageButtonEnum buttons);
    }
}
