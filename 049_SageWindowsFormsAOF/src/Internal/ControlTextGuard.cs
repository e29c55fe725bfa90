using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Grid;
using System;
using System.Windows.Forms;
using System.Threading;

namespace Sage.Windows.Forms.AOF.Internal
{
	#region ControlTextGuard
	/// <summary>
	/// This class guards against bad characters.  Bad characters are defined by UIHelperFunctions.BadChar()
	/// It will cause your text to go through CurrentLocale.ToUpper(CurrentLocale)
	/// </summary>
	internal class ControlTextGuard : BaseGuard
	{
		private Control _control;
		private bool _upperCase;

		/// <summary>
		/// Text is only rewritten while the control has focus, so text set by code before Enter or
		/// after Leave is left alone.
		/// </summary>
		private bool _inControl;

		/// <summary>
		/// Constructs a new UIGuardText for a given control
		/// </summary>
		/// <param name="control"></param>
		public ControlTextGuard(Control control, bool upperCase)
		{
			_control = control;
			_control.TextChanged += new EventHandler(control_TextChanged);
			_control.Enter += new EventHandler (_control_Enter);
			_control.Leave += new EventHandler(_control_Leave);
			_upperCase = upperCase;
		}
		
		/// <summary>
		/// Traps for bad characters and simply deletes out any bad characters.
		/// Discussion:
		/// Earlier attempts to fire an error on bad character typed simply failed as the Syncfusion grid seemed to have
		/// problems resetting the text box control's text.
		/// You could perform a number death dances, but the control often times had unpredictable results, or performed
		/// unacceptably as the user typed.
		/// More difficulty arose from attempting to make the bad character removal more robust.
		/// Differing combinations of controls making use of event state seemed to yield the same results:
		/// To not work consistently.  We would have a character left in the control,
		/// or the cell just wouldn't let us manipulate the text or composite characters. 
		/// The synfusion code just worked better at CurrentTextChanged, but was a bit slow.
		/// This solution appears to be the most stable and robust solution, but it is a little slower.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void control_TextChanged(object sender, EventArgs e)
		{
			// Checked per event, because the control could be one of the skipped types.
			if (IsBadControl((Control) sender))
				return;
			if (!_inControl)
				return;

			string cleanText = "";

			// Remove the BadChars; not sure this buys us anything.
			foreach (char ch in ((Control) sender).Text.ToCharArray())
			{
				if (!UIHelperFunctions.BadChar(ch))
				{
					cleanText += String.Format(Thread.CurrentThread.CurrentUICulture, "{0}", ch);
				}
			}

			// When uppercasing is on, Text is reassigned on every change. This raises TextChanged
			// again, which does not recurse because the second pass sets identical text.
			if (((Control) sender).Text != cleanText || _upperCase)
			{
				// The shift counts removed characters only. Uppercasing keeps the length unchanged
				// for most text.
				int pos = GetCaretPosition((Control) sender, cleanText.Length - ((Control) sender).Text.Length);
				((Control) sender).Text = _upperCase ? cleanText.ToUpper() : cleanText;
				SetCaretPosition((Control) sender, pos);
			}
		}
		private void _control_Enter(object sender, EventArgs e)
		{
			_inControl = true;
		}
		private void _control_Leave(object sender, EventArgs e)
		{
			_inControl = false;
		}
	}
	#endregion

}
