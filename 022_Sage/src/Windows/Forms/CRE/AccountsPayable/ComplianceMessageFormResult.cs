using System.Runtime.InteropServices;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// What the compliance message form's ShowMessagesSummary calls return: ignored (also when the
    /// form is closed another way), compliance management launched, or the fourth button pressed.
    /// </summary>
    [ComVisible(true)]
    public enum ComplianceMessageFormResult : short
    {
        result_ignore = 0,
        result_message_launched = 1,
        result_error_fourth_btn = 2
    }
}
