// Stand-in for the Syncfusion grid's currency cell editor: written from the suite's calls (the
// grid facilities agent tests whether the current cell's editor is one).
using Syncfusion.Windows.Forms.Tools;

namespace Syncfusion.Windows.Forms.Grid
{
    /// <summary>The editor of a currency grid cell.</summary>
    public class GridCurrencyTextBox : CurrencyTextBox
    {
    }
}
