/*
 * Bit flags naming the user actions that may change a checkbox cell's checked state. Values
 * combine with bitwise OR; for example, CheckBoxClick | SpaceBar gives 9.
 */
using System;
using System.Windows.Forms;

using System.ComponentModel;

using System.Drawing.Design;

using Syncfusion.Windows.Forms;

using Sage.AOF;
using Sage.Windows.Forms.AOF;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Flags required for hooking into a selection event for managing checkbox checked state
	/// </summary>	
    [Flags]
    public enum CheckBoxSelectionFlags
    {
		/// <summary>
		/// No selection occurred, typically when clearing the current selection
		/// </summary>
        None = 0,
		/// <summary>
		/// Mouse click on the cell directly. By default only the rectangle portion of the checkbox will count
		/// as a clickable area.
		/// </summary>
        CheckBoxClick = 0x0000001,
		/// <summary>
		/// Mouse double click on the cell
		/// </summary>
        DoubleClick = 0x00000002,
		/// <summary>
		/// Selection occurred becuase the user pressed the enter key
		/// </summary>
        Enter = 0x0000004,
		/// <summary>
		/// Selection occurred because the user pressed the spacebar key
		/// </summary>
        SpaceBar = 0x0000008,
        Click = CheckBoxClick,
        ShiftClick = 0x10,
        ControlClick = 0x20,
        ControlShiftClick = 0x40,
        ShiftDown = 0x80,
        ControlDown = 0x100,
        All = 0x1ff,
    
        /// <summary>
        /// Sets the low eight bits, which cover all four defined actions. It is marked not
        /// browsable so that it stays out of design-time value lists.
        /// </summary>
        [Browsable(false)] Any = 0xff
    }
}
