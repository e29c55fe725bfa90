/*
 * Dual COM interface for a session dialog: setup with a parent window handle, adding valid and
 * locked session rows, a ProcessSession call returning a bool, and getters for the selected
 * session, alpha date and additional rows by index.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Sage.Windows.Forms.CRE.AccountsPayable.SessionManager
{
	[ComVisible(true), Guid("D0D18465-46E1-4dd5-81B6-DB1D1B6C04BC")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationProxy(true)]
	public interface IPayablesInvoiceSessionManager
	{
		void InitSessionDialog(bool bSingleInvoice, IntPtr parentHandle);

		void AddValidSessionRow(string strValidSession, string strValidSessionDate);

		void AddLockedSessionRow(string strLockedSession);

		bool ProcessSession();

		string GetSelectedSession();

		string GetSelectedAlphaDate();

		int GetAdditionalSessionsCount();

		string GetAdditionalSessionsRow(int j);
	}
}
