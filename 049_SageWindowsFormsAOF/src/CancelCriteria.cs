using System.Windows.Forms;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Remembers a validation that was let pass because the user clicked a cancelling control: the
	/// control's text then, the control, and the control that was clicked.
	/// </summary>
	public class CancelCriteria
	{
		public readonly string Text;
		public readonly Control control;
		public readonly Control clickedControl;

		public CancelCriteria(string text, Control control, Control clickedControl)
		{
			this.Text = text;
			this.control = control;
			this.clickedControl = clickedControl;
		}
	}
}
