using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using Sage.AOF;
using System.ComponentModel;
using System.Drawing;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Encapsulates sizing the DropDown portion of the ComboBox so all of the
	/// items are shown completely.
	/// </summary>
	/// <remarks>
	/// To disable a ComboBox, set it's "Enabled" property to false.
	/// </remarks>
	[Category("Presentation"),
	Description("Sets the DropDownWidth of a ComboBox such that all items are completely visible")]
	public class ComboBoxAutoDropWidthAgent : Agent
	{
		#region Overrides

		/// <summary>
		/// Method fires when the agent is activated.
		/// Hooks up event handlers to Controls
		/// </summary>
		protected override void OnActivate()
		{
			// Only ComboBoxes added before activation are hooked, and only when their handle is
			// created; a box whose handle already exists is not resized until the handle is
			// recreated.
			foreach (ComboBox cb in _controls)
				cb.HandleCreated += new EventHandler(comboBoxAutoDropWidthAgent_HandleCreated);
		}
		#endregion

		#region Properties

		/// <summary>
		/// The collection holding ComboBoxes that the Agent has control over.
		/// </summary>
		[
		Description("The ComboBoxes that the agent will act on."),
		Category("Agent Properties")
		]
		public Collection<ComboBox> Controls
		{
			get
			{
				return _controls;
			}
		}

		#endregion

		#region Locals

		private Collection<ComboBox> _controls = new Collection<ComboBox>();

		#endregion

		#region Handle Events

		/// <summary>
		/// Handles the Handle Created event for ComboBoxes hooked up in the 
		/// Controls collection.
		/// </summary>
		private void comboBoxAutoDropWidthAgent_HandleCreated(object sender, EventArgs e)
		{
			ComboBox cb = sender as ComboBox;
			if (null != cb)
				UpdateDropDownWidth(cb);
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Assert that the windows drop-down size is big enough to display the complete
		/// contents of the data portion of the dropdown.
		/// Because of the auto-sizing feature for combo boxes, it's possible to specify an
		/// update to the dropdown width.  In the case that the width expands, scroll bars will
		/// become invisible eventually (and in the process forcing displayed items to be narrower)
		/// and subsequently force textboxes to be narrower as well.
		/// It is this function that makes the dropdown wider (if necessary).
		/// </summary>
		/// <param name="cb">The combobox to check/update</param>
		private void UpdateDropDownWidth(ComboBox cb)
		{
			Graphics g = cb.CreateGraphics();
			int maxWidth = cb.DropDownWidth; //starting width
			int lineWidth = 0;
			// The scroll bar width is only added when the items exceed MaxDropDownItems, since
			// only then does the list show a vertical scroll bar.
			int vertScrollBarWidth = (cb.Items.Count > cb.MaxDropDownItems)
				? SystemInformation.VerticalScrollBarWidth : 0;
			// Each measured text gets 10 pixels of padding plus any scroll bar width.
			int extraWidth = (10 + vertScrollBarWidth); //buffer?


			// Loop through the items, determine the width;
			// take the wider of what's there or what we have
			foreach (object listitem in cb.Items)
			{
				// GetItemText honours DisplayMember and formatting, so the measured text is what
				// the list shows.
				lineWidth = (int) g.MeasureString(cb.GetItemText(listitem), cb.Font).Width + extraWidth;
				maxWidth = Math.Max(maxWidth, lineWidth);
			}

			// Set new drop down width if needed
			if (maxWidth > cb.DropDownWidth)
				cb.DropDownWidth = maxWidth;

			// Dispose off the graphics object
			g.Dispose();
		}

		#endregion
	}
}
