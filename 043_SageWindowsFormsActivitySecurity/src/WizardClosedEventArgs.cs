/*
 * Carries the wizard ButtonType alongside the standard close reason. With the reason-only
 * constructor, Button keeps its default value until a caller sets it.
 */
using System.Windows.Forms;

namespace Sage.Windows.Forms.ActivitySecurity
{
	/// <summary>
	/// This class provides additional information for the FormClosed event.
	/// </summary>
	public class WizardClosedEventArgs : FormClosedEventArgs
	{
		/// <summary>
		/// The settable Button property reads and writes this field.
		/// </summary>
		private ButtonType _button;
        /// <summary>
        /// New Wizard Close Event Args
        /// </summary>
        /// <param name="reason"></param>
        /// <param name="button"></param>
		public WizardClosedEventArgs(CloseReason reason, ButtonType button) 
			: base(reason) 
		{
			_button = button;
		}
        /// <summary>
        /// New Wizard Close Event Args
        /// </summary>
        /// <param name="reason"></param>
		public WizardClosedEventArgs(CloseReason reason)
			: base(reason)
		{
		}
        /// <summary>
        /// Button
        /// </summary>
		public ButtonType Button
		{
			get { return _button; }
			set { _button = value; }
		}
	}
}
