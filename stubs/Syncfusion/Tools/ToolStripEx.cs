// Stand-in for the Syncfusion tool strip that 050's file security dialog and 029's window hold: a Windows Forms tool
// strip with the members its designer code sets (caption, launcher and collapsed-button settings have
// nothing to show here).
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class ToolStripEx : ToolStrip
    {
        public enum ToolStripExState
        {
            Normal,
            Collapsed
        }

        public enum ColorScheme
        {
            Managed,
            Blue,
            Silver,
            Black
        }

        public Image CollapsedDropDownButtonImage { get; set; }
        public string CollapsedDropDownButtonText { get; set; }
        public Image Image { get; set; }
        public bool Office12Mode { get; set; }
        public ColorScheme OfficeColorScheme { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowLauncher { get; set; }
        public ToolStripExState State { get; set; }
    }
}
