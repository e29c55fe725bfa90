using System.Windows.Forms;

namespace Sage.Windows.Forms.Controls
{
    /// <summary>
    /// A button (such as Cancel) whose click must not wait for the entry being left to be valid:
    /// it does not cause validation.
    /// </summary>
    public class SuperTargetButton : Button
    {
        public SuperTargetButton()
        {
            CausesValidation = false;
        }
    }
}
