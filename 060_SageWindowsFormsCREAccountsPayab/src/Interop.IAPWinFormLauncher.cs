/*
 * Two 1099 form-type enumerations and a dual COM interface through which COM clients open
 * accounts-payable forms by task, file number, job and vendor.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
	public enum Form1099Type
	{
		UNDEFINED = 0,
		NEC = 1,
		MISC = 2,
		INTEREST = 3,
		DIVIDEND = 4,
		CANADA_T5018_RECIPIENT = 5,
		CANADA_T5018_SUMMARY = 6
	}

	/// <summary>
	/// Values 0, 3 and 4 share names with Form1099Type, but 1 and 2 name different categories, so a
	/// plain numeric cast between the enums would relabel them.
	/// </summary>
	public enum Form1099TypeFromAPM
	{
		UNDEFINED = 0, 
		MISC_NE_COMP = 1,
		MISC_RENT = 2,
		INTEREST = 3,
		DIVIDEND = 4
	};

	/// <summary>
	/// For dual interfaces, changing the GUID or method order breaks compiled COM callers.
	/// </summary>
	[ComVisible(true), Guid("5DB99309-24EF-4E30-ACE5-309E0A9C754F")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationProxy(true)]
	public interface IAPWinFormLauncher
	{
		void LaunchAPCreditCardSetup();

        void LaunchAPVerifyStatementBalance();

        void LaunchAPSubCompliance(Int16 taskId, string ApplicationAbbr);

        bool LaunchAPSubComplianceFromAnotherTask(Int16 taskId, int apmFileNum, int jcmFileNum, string job, string vendor);

        bool LaunchAPSubComplianceFromAnotherTaskWithVendorLock(Int16 taskId, int apmFileNum, int jcmFileNum, string job, string vendor, int apmFileNumWithVendorLock);

        void LaunchAPVendorInsurance(int file, out bool dirty, out bool okNotCancel);

        void LaunchAPVendorMisc(Int16 taskId, int apmFileNum, string vendor);
	}
}
