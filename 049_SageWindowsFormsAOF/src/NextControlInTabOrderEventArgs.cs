using System.ComponentModel;
using System.Windows.Forms;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Event arguments used to determine the next control in the tab order
	/// of a parent control.
	/// </summary>
	public class NextControlInTabOrderEventArgs : HandledEventArgs
	{
		private Control _parent;
		private Control _currentControl;

		/// <summary>
		/// Constructs the event arguments, not yet handled.
		/// </summary>
		public NextControlInTabOrderEventArgs() : base(false)
		{
		}

		/// <summary>
		/// Constructs the event arguments for the specified parent control.
		/// </summary>
		/// <param name="parent">The parent control whose tab order is examined</param>
		public NextControlInTabOrderEventArgs(Control parent) : this()
		{
			// The handled flag starts as false through the parameterless constructor.
			_parent = parent;
		}

		/// <summary>
		/// The parent control whose tab order is examined.
		/// </summary>
		public Control ParentControl
		{
			get
			{
				return _parent;
			}
			set
			{
				_parent = value;
			}
		}

		/// <summary>
		/// The control that currently has focus.
		/// </summary>
		public Control CurrentControl
		{
			get
			{
				return _currentControl;
			}
			set
			{
				_currentControl = value;
			}
		}
	}
}
