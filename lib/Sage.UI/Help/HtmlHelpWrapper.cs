using System;
using System.Runtime.InteropServices;

namespace Sage.UI.Help
{
    /// <summary>The compiled-help viewer of Windows (hhctrl.ocx).</summary>
    public static class HtmlHelpWrapper
    {
        private const uint HH_CLOSE_ALL = 0x0012;

        [DllImport("hhctrl.ocx", CharSet = CharSet.Unicode, EntryPoint = "HtmlHelpW")]
        private static extern IntPtr HtmlHelp(IntPtr caller, string file, uint command, IntPtr data);

        /// <summary>Closes every help window that the process opened; where the viewer is missing, there is none.</summary>
        public static void CloseAllOpenHtmlHelpFiles(IntPtr caller)
        {
            try
            {
                HtmlHelp(caller, null, HH_CLOSE_ALL, IntPtr.Zero);
            }
            catch (DllNotFoundException)
            {
            }
            catch (EntryPointNotFoundException)
            {
            }
        }
    }
}
