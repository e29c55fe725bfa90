/*
 * Three settings for clipboard use in a grid: fully enabled, limited to the current cell, or off.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

using System.ComponentModel.Design;

using Sage.Windows.Forms.AOF;
using Sage.AOF;
using Syncfusion.Windows.Forms.Grid;
using Telerik.WinControls.UI;

namespace Sage.Windows.Forms.AOF
{
	public enum ClipboardEnabledOptions
	{
		Enabled, 
		CurrentCellOnly,
		Disabled,
		Always = Enabled,
		Auto = Enabled,
		MOVE_DOWN = Enabled,
		MOVE_ACROSS = Enabled,
		Value = Enabled,
		Yes = Enabled,
		Managed = Enabled,
		Custom = CurrentCellOnly,
		No = Disabled
	}
}
