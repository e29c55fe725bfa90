/*
 * Design-time dialog whose constructor lays out an instruction label, a check-on-click list filled
 * from the offered columns with the already-selected ones pre-checked, and OK/Cancel buttons. The
 * OK click handler rebuilds Results from the checked items, so Results stays empty after Cancel.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace Sage.Windows.Forms.AOF.Design
{
	/// <summary>
	/// Design-time picker of grid columns: offers the given columns, checks the selected ones and
	/// returns the checked ones in Results when the developer presses OK.
	/// </summary>
	public class ColumnSelector : Form
	{
		private readonly CheckedListBox _list = new CheckedListBox();
		/// <summary>
		/// Replaced rather than cleared on each OK, so a collection read earlier from Results keeps
		/// its contents.
		/// </summary>
		private StringCollection _results = new StringCollection();

		public ColumnSelector(StringCollection selected, StringCollection columns, string instructions)
		{
			Text = "Select Columns";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = false;
			MaximizeBox = false;
			ClientSize = new Size(300, 340);
			Label label = new Label();
			label.Text = instructions;
			label.SetBounds(8, 8, 284, 40);
			_list.CheckOnClick = true;
			_list.SetBounds(8, 52, 284, 244);
			foreach (string column in columns)
			{
				// A null selection leaves every item unchecked.
				_list.Items.Add(column, selected != null && selected.Contains(column));
			}
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(136, 306, 75, 25);
			// This handler fills Results before ShowDialog returns OK, so callers can read it
			// right after.
			ok.Click += new EventHandler(OnOk);
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(217, 306, 75, 25);
			Controls.AddRange(new Control[] { label, _list, ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
		}

		/// <summary>The checked columns.</summary>
		public StringCollection Results
		{
			get { return _results; }
		}

		private void OnOk(object sender, EventArgs e)
		{
			_results = new StringCollection();
			foreach (object item in _list.CheckedItems)
			{
				// The cast holds because the constructor adds only strings.
				_results.Add((string)item);
			}
		}
	}
}
