using Sage.Windows.Forms.CompositeControls;

namespace Sage.Windows.Forms.CRE.SetupCentral
{
    /// <summary>The sign beside a setup grid that tells how its cells are cut, copied and pasted.</summary>
    public class CutCopyPasteInfoControl : DataEntryTipControl
    {
        public CutCopyPasteInfoControl()
        {
            TipType = DataEntryTipType.Information;
            SetHoverTipText("Select cells and press Ctrl+X to cut, Ctrl+C to copy and Ctrl+V to paste them, "
                + "here or between this grid and a spreadsheet.");
        }
    }
}
