using System.Windows.Forms;

namespace Sage.Windows.Forms.Controls
{
    /// <summary>The base form of the suite's dialogs.</summary>
    public class WindowStatePersistForm : Form
    {
    }
}
