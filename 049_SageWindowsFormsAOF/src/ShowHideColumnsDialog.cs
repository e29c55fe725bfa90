using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Lets the user check the columns to show: FullList holds every column's header,
	/// CheckedList the headers of the columns shown (updated when the user presses OK).
	/// </summary>
	public class ShowHideColumnsDialog : Form
	{
		private readonly CheckedListBox _list = new CheckedListBox();
		private StringCollection _fullList = new StringCollection();
		private StringCollection _checkedList = new StringCollection();

		public ShowHideColumnsDialog()
		{
			Text = Properties.Resources.HideShowColumns.Replace("...", string.Empty);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(260, 300);
			_list.CheckOnClick = true;
			_list.SetBounds(8, 8, 244, 248);
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(96, 266, 75, 25);
			ok.Click += new EventHandler(OnOk);
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(177, 266, 75, 25);
			Controls.AddRange(new Control[] { _list, ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
		}

		public StringCollection FullList
		{
			get { return _fullList; }
			set { _fullList = value; }
		}

		public StringCollection CheckedList
		{
			get { return _checkedList; }
			set { _checkedList = value; }
		}

		/// <summary>Shows the full list, checking the entries of the checked list.</summary>
		public void UpdateUIList()
		{
			_list.Items.Clear();
			foreach (string header in _fullList)
			{
				_list.Items.Add(header, _checkedList.Contains(header));
			}
		}

		private void OnOk(object sender, EventArgs e)
		{
			_checkedList = new StringCollection();
			foreach (object item in _list.CheckedItems)
			{
				_checkedList.Add((string)item);
			}
		}
	}
}
