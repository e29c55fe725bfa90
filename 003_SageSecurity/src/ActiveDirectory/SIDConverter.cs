/*
 * Converts between an account name and its SID string through the Win32 account lookup functions.
 * Each conversion calls its lookup twice: first with empty buffers so the API reports the sizes it
 * needs, then with buffers of those sizes. Unmanaged SID memory is freed before every throw or
 * return that follows its allocation. Failures surface as a plain Exception carrying the Win32
 * message.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using Sage.PInvoke;

namespace Sage.Security.ActiveDirectory
{
	public class SIDConverter
	{
		protected SIDConverter()
		{ }

		//Function that gets the SID from a Windows Login name (i.e. BUILTIN\Administrators)
		public static string GetSidFromWindowsLogin(string windowsLogin)
		{
			IntPtr Sid = IntPtr.Zero;
			uint cbSid = 0;
			uint cchReferencedDomainName = 0;
			SidAccount sidName = SidAccount.User;
			StringBuilder strReferencedDomainName = new StringBuilder();
			int err = 0;
			string sSidString = "";
			//execute lookup the first time to get correct size for buffers
			bool return_value = Advapi32.LookupAccountName(null, windowsLogin, Sid, ref cbSid, strReferencedDomainName, ref cchReferencedDomainName, out sidName);
			err = Marshal.GetLastWin32Error();
			// The first call is expected to fail and report sizes, so the method goes on only when
			// the last error equals this code; any other result throws before any memory is
			// allocated.
			if (err != 122)
				throw new Exception(new Win32Exception(err).Message);
			// cchReferencedDomainName now holds the domain length reported by the first call, and
			// cbSid holds the SID byte count used for the allocation below.
			strReferencedDomainName = new StringBuilder((int)cchReferencedDomainName);
			//allocate global memory for Sid structure
			Sid = Marshal.AllocHGlobal((int)cbSid);
			//second lookup to get sid information
			return_value = Advapi32.LookupAccountName(null, windowsLogin, Sid, ref cbSid, strReferencedDomainName, ref cchReferencedDomainName, out sidName);
			if (return_value == false)
			{
				err = Marshal.GetLastWin32Error();
				Marshal.FreeHGlobal(Sid);
				throw new Exception(new Win32Exception(err).Message);
			}
			return_value = Advapi32.ConvertSidToStringSid(Sid, ref sSidString);
			if (return_value == false)
			{
				err = Marshal.GetLastWin32Error();
				Marshal.FreeHGlobal(Sid);
				throw new Exception(new Win32Exception(err).Message);
			}
			Marshal.FreeHGlobal(Sid);
			return sSidString;
		}

		//Function that gets the Windows Login from a sid
		public static string GetWindowsLoginFromSid(string sid)
		{
			IntPtr Account_Sid = IntPtr.Zero;
			int refSid = 0;
			uint refName = 0;
			SidAccount sidName = SidAccount.User;
			StringBuilder sRefName = new StringBuilder();
			int err = 0;
			StringBuilder Account_Name = new StringBuilder();
			//convert string format sid to binary sid
			bool return_value = Advapi32.ConvertStringSidToSid(sid, ref Account_Sid);
			if (return_value == false)
			{
				err = Marshal.GetLastWin32Error();
				Marshal.FreeHGlobal(Account_Sid);
				throw new Exception(new Win32Exception(err).Message);
			}
			// Sizes-only call whose result is ignored; it leaves the name length in refSid and the
			// domain length in refName for the buffers built next.
			return_value = Advapi32.LookupAccountSid(null, Account_Sid, Account_Name, ref refSid, sRefName, ref refName, out sidName);
			sRefName = new StringBuilder((int)refName);
			Account_Name = new StringBuilder(refSid);
			return_value = Advapi32.LookupAccountSid(null, Account_Sid, Account_Name, ref refSid, sRefName, ref refName, out sidName);
			if (return_value == false)
			{
				err = Marshal.GetLastWin32Error();
				Marshal.FreeHGlobal(Account_Sid);
				throw new Exception(new Win32Exception(err).Message);
			}
			Marshal.FreeHGlobal(Account_Sid);
			// The result puts the domain first, then a backslash, then the name, e.g.
			// BUILTIN\Administrators.
			return sRefName.ToString() + @"\" + Account_Name.ToString();
		}
	}
}
