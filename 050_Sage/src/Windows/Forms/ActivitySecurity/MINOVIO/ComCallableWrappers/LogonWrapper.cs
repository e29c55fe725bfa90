/*
 * Exposes interactive logon to COM clients only through ILogon, with no class interface, under a
 * fixed GUID and ProgID.
 */
namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO.ComCallableWrappers
{
	using System;

	using Sage.Windows.Forms.ActivitySecurity.ComCallableWrappers;
	using Sage.Windows.Forms;

	[System.Runtime.InteropServices.Guid("2A00CB83-F5C9-4c9a-9562-0A67E851B052")]
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ProgId("Sage.MINOVIO.ActivitySecurity.WinForms.Logon.v1")]
	public sealed class LogonWrapper : ILogon
	{
		#region ILogon Members
		bool ILogon.Logon(IntPtr ownerHandle)
		{
			// A zero handle means there is no owner window.
			if (ownerHandle == IntPtr.Zero)
			{
				return LogonHelper.Logon(null);
			}
			else
			{
				// Control.FromHandle returns null for a window not created by Windows Forms, so
				// null is passed in that case too.
				System.Windows.Forms.Control owner = System.Windows.Forms.Control.FromHandle(ownerHandle);
				return LogonHelper.Logon(owner);
			}
		}
		
		#endregion 
	}
}
