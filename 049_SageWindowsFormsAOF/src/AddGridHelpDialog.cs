/*
 * Builds a fixed-layout dialog with three labelled text boxes and OK and Cancel buttons, and on OK
 * appends a new ColumnHelp made from the boxes to the edited GridHelp's ColumnHelp collection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Design-time dialog that adds a column help entry (column, help file and page) to a
	/// <see cref="GridHelp"/>.
	/// </summary>
	public class AddGridHelpDialog : Form
	{
		private readonly GridHelp _gridHelp;
		private readonly TextBox _column = new TextBox();
		private readonly TextBox _file = new TextBox();
		private readonly TextBox _page = new TextBox();

		public AddGridHelpDialog(IComponent component)
		{
			// The as cast leaves the field null for a component that is not a GridHelp; the dialog
			// still opens, but OK then adds nothing.
			_gridHelp = component as GridHelp;
			// The title is the resource text with every "..." removed.
			Text = Properties.Resources.AddGridHelp.Replace("...", string.Empty);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ClientSize = new Size(320, 150);
			AddRow("Column", _column, 8);
			AddRow("Help file", _file, 38);
			AddRow("Help page", _page, 68);
			if (_gridHelp != null)
			{
				// The help file box starts with the grid help's current file.
				_file.Text = _gridHelp.HelpFile;
			}
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(156, 114, 75, 25);
			ok.Click += new EventHandler(OnOk);
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(237, 114, 75, 25);
			Controls.AddRange(new Control[] { ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
		}

		private void AddRow(string text, TextBox box, int top)
		{
			Label label = new Label();
			label.Text = text;
			// Labels sit 3 pixels below their box's top, e.g. at 41 for the box at 38.
			label.SetBounds(8, top + 3, 80, 20);
			box.SetBounds(92, top, 220, 20);
			Controls.Add(label);
			Controls.Add(box);
		}

		private void OnOk(object sender, EventArgs e)
		{
			// Nothing is added when there is no grid help or the column box is empty; the button's
			// DialogResult still closes the dialog with OK.
			if (_gridHelp == null || _column.Text.Length == 0)
			{
				return;
			}
			ColumnHelp help = new ColumnHelp();
			help.ColumnName = _column.Text;
			help.HelpFile = _file.Text;
			help.HelpPage = _page.Text;
			_gridHelp.ColumnHelp.Add(help);
		}
	}
}
