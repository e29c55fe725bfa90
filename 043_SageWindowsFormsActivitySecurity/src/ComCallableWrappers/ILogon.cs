using System;
using System.Runtime.InteropServices;

namespace Sage.Windows.Forms.ActivitySecurity.ComCallableWrappers
{
    /// <summary>
    /// The Public COM Interface to the Logon class
    /// </summary>
    [Guid("2F1F93DF-1060-48a9-A00A-D7382BB63837")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [AutomationProxy(true)]
    public interface ILogon
    {
        /// <summary>
        /// Show the login dialog box
        /// </summary>
        /// <param name="ownerHandle"></param>
        /// <returns></returns>
        [DispId(1)]
        bool Logon(IntPtr ownerHandle);
    }
}
