/*
 * Exposes to COM an IUnknown-based interface whose single Exec method returns a boolean result.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.Configuration.SSV
{
    [ComVisible(true), Guid("0E890C27-BD7B-4020-A396-94EE1EE20668")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [AutomationProxy(true)]
    public interface ISSVAppStartupChecker
	{
        [DispId(1)]
		bool Exec();
	}
}
