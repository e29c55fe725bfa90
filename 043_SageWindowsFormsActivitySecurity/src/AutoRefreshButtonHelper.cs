/*
 * Builds the auto-refresh toolbar button with the "on" label and the caller's click handler
 * attached. Both labels are exposed so callers can switch the button text as the refresh state
 * toggles.
 */
using System;
using System.Windows.Forms;
using Sage.Windows.Forms.ActivitySecurity.Internal;

namespace Sage.Windows.Forms.ActivitySecurity
{
    public static class AutoRefreshButtonHelper
    {
        public static ToolStripButton CreateButton(EventHandler OnClick) {
            var autoRefreshButton = new ToolStripButton { Text = Strings.ActivityDMC_AutoRefreshOn };
            autoRefreshButton.Click += OnClick;
            // With AutoToolTip off, the button does not show its Text as a tooltip.
            autoRefreshButton.AutoToolTip = false;
            return autoRefreshButton;
        }

        public static string AutoRefreshOnText {
            get { return Strings.ActivityDMC_AutoRefreshOn; }
        }

        public static string AutoRefreshOffText {
            get { return Strings.ActivityDMC_AutoRefreshOff; }
        }
    }
}
