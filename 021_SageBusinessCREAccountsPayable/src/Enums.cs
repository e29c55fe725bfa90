/*
 * Declares the COM-visible dual interfaces that COM clients use to parse attribute strings,
 * broadcast payable invoice events, reach the Canadian EFT object and show linked documents. Dual
 * means each interface can be called through IDispatch or directly through its vtable. The fixed
 * GUIDs keep the interface identities stable for registered clients.
 */
namespace Sage.Business.CRE.AccountsPayable {
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Parses delimited attribute strings and looks up attribute values.
	/// </summary>
	[ComVisible(true)]
	[Guid("5415B406-6E3A-4489-9C8C-4E75BAE25074")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationProxy(true)]
	public interface IXMLAttributeParser {
		void ParseAttributes(string node);
		/// <summary>
		/// XMLAttributeParser throws if this is called before ParseAttributes, and returns an empty
		/// string when the key is empty or not found.
		/// </summary>
		void GetAttribute(string xmlAttribKey, out string attribValue);
	}

	/// <summary>
	/// Broadcasts payable invoice events.
	/// </summary>
	[ComVisible(true)]
	[Guid("203BF117-8F1A-498e-A655-936A99175581")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationProxy(true)]
	public interface IPayableInvoicesEventBroadcaster {
		/// <summary>
		/// Results come back through out parameters rather than exceptions, so callers check bOK
		/// and errorMessage.
		/// </summary>
		void Init(string mutexID, string password, bool displayUI, out bool bOK, out string errorMessage);
		void IsServiceHostAvailable(out bool bOK, out string errorMessage);
		void SetInvoiceFileNames(string newAPIFileName, string historyAPIFileName);
		void StartTransaction();
		void CommitTransaction();
		void RollbackTransaction();
		void InvoiceCreated(string vendor, string eventType, string invoiceID, string oldVendor, string oldInvoiceID);
		void InvoiceChanged(string eventType, string vendor, string invoiceID, string oldVendor, string oldInvoiceID);
		void InvoiceDeleted(string vendor, string eventType, string invoiceID);
		void InvoiceCanceled(string eventType);
		/// <summary>
		/// Warnings are reported through an out flag and stay set until ClearWarning is called.
		/// GetErrorMessage returns the message text through its out parameter.
		/// </summary>
		void WarningEncountered(out bool warning);
		void ClearWarning();
		void GetErrorMessage(out string errorMessage);
	}

	/// <summary>
	/// Provides access to the Canadian EFT object.
	/// </summary>
	[ComVisible(true)]
	[Guid("AC19CB18-2488-41C6-9873-0245FCEB9998")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationProxy(true)]
    [CLSCompliant(false)]
	public interface IAPCanadianEFT {
		Sage.Business.CRE.ElectronicFundsTransfer.ICanadianEFT GetCanadianEFTPtr();
	}

	/// <summary>
	/// Displays documents linked to invoices and compliance records.
	/// </summary>
	[ComVisible(true)]
	[Guid("77FBA8FB-8D08-448a-89AB-6B3F0FA1AF85")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationProxy(true)]
	public interface IDisplayDMDocument {
		void SetDataConnectionInfo(string password, string newFile, string historyFile);
		void SetDataConnection();
		bool InvoiceLinked(string vendor, string invoiceID);
		void DisplayDocument(string vendor, string invoiceID);
		void DisplayComplianceDocument(string docType, string vendor, string job);
		void Uninitialize();
	}


}
