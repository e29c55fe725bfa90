using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Grid;
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Sage.Windows.Forms.SyncfusionExtensions;


namespace Sage.Windows.Forms.AOF.Internal
{
	/// <summary>
	/// Base class for the text guards; provides caret and selection helpers.
	/// </summary>
	internal class BaseGuard
	{
		/// <summary>
		/// Read by name through reflection, so any control with these public int properties works,
		/// not only TextBoxBase.
		/// </summary>
		private const string SelectionStart = "SelectionStart";
		private const string SelectionLength = "SelectionLength";
		
		/// <summary>
		/// List of controls to skip (e.g., they do their own character processing)
		/// </summary>
		private ArrayList _badControlList = new ArrayList();

		public BaseGuard()
		{
			// list of controls that we need to run the Guard routines
			// over whenever they change.  Note that we should not put any control in 
			// this list that does its own character processing AND
			// sets the text property.
			// For instance MaskedEditBox sets the Text property for literal characters such 
			// as '(' in a phone number mask.  
			_badControlList.Add(typeof(MaskedEditBox));
			// The guards skip these types by exact type match, so subclasses of them are still
			// guarded.
			_badControlList.Add(typeof(GridMaskedEditBox));
			_badControlList.Add(typeof(System.Windows.Forms.RichTextBox));
			_badControlList.Add(typeof(ListProviderCombo));


		}
		 /// <summary>
		 /// Add shifts the current caret by the text length change. Removing two characters passes
		 /// -2, so a caret at 5 moves to 3. Controls without SelectionStart give 0, with no shift
		 /// applied.
		 /// </summary>
		 protected static int GetCaretPosition(Control control, int Add)
		{
			if (control == null) return 0;
			int pos = 0;
			if (control.GetType().GetProperty(SelectionStart) != null)
			{
				pos = (int) control.GetType().GetProperty( SelectionStart).GetValue(control,null);
				pos = pos + Add;
			}
			return pos;
		}

		protected static int GetSelectionLength(Control control)
		{
			if (control == null) return 0;
			int length = 0;
			if (control.GetType().GetProperty(SelectionLength) != null)
			{
				length = (int) control.GetType().GetProperty( SelectionLength).GetValue(control,null);
			}
			return length;
		}
		/// <summary>
		/// Negative positions are ignored. Any selection is collapsed so the caret lands at a
		/// single point.
		/// </summary>
		protected static void SetCaretPosition(Control control, int location)
		{
			if (control == null) return;
			if (control.GetType().GetProperty(SelectionStart) != null && location >= 0)
			{
				control.GetType().GetProperty( SelectionStart).SetValue(control,location,null);
				if (control.GetType().GetProperty(SelectionLength) != null)
				{
					control.GetType().GetProperty(SelectionLength).SetValue(control, 0, null);
				}
			}
		}

		/// <summary>
		/// Matches the exact runtime type only. A null control is treated as guardable.
		/// </summary>
		protected bool IsBadControl(Control c)
		{
			if (c == null) return false;
			return _badControlList.Contains(c.GetType());
		}


	}
}
