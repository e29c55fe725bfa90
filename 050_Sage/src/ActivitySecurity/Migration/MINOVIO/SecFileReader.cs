using System;
using System.Runtime.InteropServices;

namespace Sage.ActivitySecurity.Migration.MINOVIO
{
	/// <summary>
    /// wrapper for native method that converts the .sec file into a string
	/// </summary>
	public static class SecFileReader
	{
        [DllImport("tsCommon.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "xs_migrate_security", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern bool xs_migrate_security(out IntPtr xmlBuf);

        [DllImport("tsCommon.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "xs_cleanup_migrate_security", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern void xs_cleanup_migrate_security();

        /// <summary>
        /// Convert the contents of the sec file into an xml string.
        /// </summary>
        /// <returns>An XML string of the contents of the sec file.</returns>
        public static string ConvertToXml()
        {
            var ptr = IntPtr.Zero;
            var retval = "";
            
            // invoke the native security migration function.
            if(!xs_migrate_security(out ptr))
            {
               
                // A failure is only traced, not thrown. The method still reads the buffer and runs
                // cleanup, so callers see an empty string when nothing came back.
                Sage.Diagnostics.ErrorTrace.WriteLine(null, "xs_migrate_security method failed.");
            }

            if (ptr != IntPtr.Zero)
            {
                // This copies the ANSI text into a managed string before cleanup runs. The
                // returned value does not depend on the native buffer afterwards.
                retval = Marshal.PtrToStringAnsi(ptr);
            }
            // Runs whether the native call succeeded or failed, but is skipped if an exception is
            // thrown earlier.
            xs_cleanup_migrate_security();
            return retval;
        }

	}
}
