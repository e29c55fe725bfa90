/*
 * Answers custom window messages sent to this form by reading or driving the Syncfusion grid
 * assigned through Grid. WndProc maps each message id to one handler, and row and column arguments
 * arrive in WParam and LParam. Numeric answers go back in msg.Result: 1 or 0 for the success of an
 * action, and -1 when reading a value throws. Column header text and combo box choices are placed
 * on the clipboard through a temporary TextBox instead. Grid must be set before messages arrive,
 * since every handler returns at once while it is null.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.AOF.Internal
{
	internal class WindowsMessageListener : Form
	{
		private const int WM_USER = 1024;
		/// <summary>
		/// Ids are offsets from WM_USER, so a sender must use the same sums; for example the row
		/// count query is 1024 + 5004 = 6028.
		/// </summary>
		public const int WM_GRID_AUTO_SETCURRENTCELL = WM_USER + 5001;
		public const int WM_GRID_AUTO_COPYTOCLIPBOARD = WM_USER + 5002;
		public const int WM_GRID_AUTO_PASTEFROMCLIPBOARD = WM_USER + 5003;
		public const int WM_GRID_AUTO_GETROWCOUNT = WM_USER + 5004;
		public const int WM_GRID_AUTO_GETCOLCOUNT = WM_USER + 5005;
		public const int WM_GRID_AUTO_GETCURRENTROW = WM_USER + 5006;
		public const int WM_GRID_AUTO_GETCURRENTCOL = WM_USER + 5007;
		public const int WM_GRID_AUTO_GETCOLUMNNAME = WM_USER + 5008;
		public const int WM_GRID_AUTO_GETCOLWIDTH = WM_USER + 5009;
		public const int WM_GRID_AUTO_GETLBCONTENTS = WM_USER + 5010;
		
		/// <summary>
		/// Grid the handlers act on; while it is null each handler returns without setting
		/// msg.Result.
		/// </summary>
		private GridControlBase _grid;

		public WindowsMessageListener()
		{
			InitializeComponent();
		}

		public GridControlBase Grid
		{
			set { _grid = value; }
			get { return _grid; }
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.Name = "WindowsMessageListener";
			this.Text = "QAGridAutomationProcessor";

		}
		#endregion
		
		/// <summary>
		/// Ids that match none of the cases fall through to the base Form handling, so ordinary
		/// window messages are still processed.
		/// </summary>
		protected override void WndProc(ref Message msg)
		{
			switch (msg.Msg)
			{
				case WM_GRID_AUTO_SETCURRENTCELL:
					OnSetCurrentCell(ref msg);
					break;
				case WM_GRID_AUTO_COPYTOCLIPBOARD:
					OnCopyToClipboard(ref msg);
					break;
				case WM_GRID_AUTO_PASTEFROMCLIPBOARD:
					OnPasteFromClipboard(ref msg);
					break;
				case WM_GRID_AUTO_GETROWCOUNT:
					OnGetRowCount(ref msg);
					break;
				case WM_GRID_AUTO_GETCOLCOUNT:
					OnGetColCount(ref msg);
					break;
				case WM_GRID_AUTO_GETCURRENTROW:
					OnGetCurrentRow(ref msg);
					break;
				case WM_GRID_AUTO_GETCURRENTCOL:
					OnGetCurrentCol(ref msg);
					break;
				case WM_GRID_AUTO_GETCOLUMNNAME:
					OnGetColumnName(ref msg);
					break;
				case WM_GRID_AUTO_GETCOLWIDTH:
					OnGetColumnWidth(ref msg);
					break;
				case WM_GRID_AUTO_GETLBCONTENTS:
					OnGetLBContents(ref msg);
					break;
				default:
					base.WndProc(ref msg);
					break;
			}
		}
		
		/// <summary>
		/// WParam is the row and LParam the column. The cell is made current with
		/// SetCurrentCellNoActivate, scrolled into view and repainted, and Result is 1 only if all
		/// three calls complete without throwing.
		/// </summary>
		private void OnSetCurrentCell(ref Message msg)
		{
			if (_grid == null)
				return;
			bool bRes = false;
			try
			{
				_grid.CurrentCell.SetCurrentCellNoActivate(msg.WParam.ToInt32(), msg.LParam.ToInt32());
				_grid.CurrentCell.ScrollInView();
				
				_grid.Refresh();
				bRes = true;
			}
			catch(Exception)
			{
			}
			msg.Result = new IntPtr(bRes ? 1 : 0);
		}
		
		private void OnCopyToClipboard(ref Message msg)
		{
			if (_grid == null)
				return;
			bool bRes = false;
			try
			{
				// Copies through the model's CutPaste object; Result reports only whether the call
				// threw.
				_grid.Model.CutPaste.Copy();
				bRes = true;
			}
			catch(Exception)
			{
			}
			msg.Result = new IntPtr(bRes ? 1 : 0);
		}
		
		private void OnPasteFromClipboard(ref Message msg)
		{
			if (_grid == null)
				return;
			bool bRes = false;
			try
			{
				_grid.Model.CutPaste.Paste();
				// Repaints so pasted values show at once.
				_grid.Refresh();
				bRes = true;
			}
			catch(Exception)
			{
			}
			msg.Result = new IntPtr(bRes ? 1 : 0);
		}
		
		private void OnGetRowCount(ref Message msg)
		{
			if (_grid == null)
				return;
			// The -1 reaches the caller only when reading the count throws.
			int iRes = -1;
			try
			{
				iRes = _grid.Model.RowCount;
			}
			catch(Exception)
			{
			}
			msg.Result = new IntPtr(iRes);
		}
		
		private void OnGetColCount(ref Message msg)
		{
			if (_grid == null)
				return;
			int iRes = -1;
			try
			{
				iRes = _grid.Model.ColCount;
			}
			catch(Exception)
			{
			}
			msg.Result = new IntPtr(iRes);
		}
		
		private void OnGetCurrentRow(ref Message msg)
		{
			if (_grid == null)
				return;
			// The same -1 convention applies to the current row and column queries below.
			int iRes = -1;
			try
			{
				iRes = _grid.CurrentCell.RowIndex;
			}
			catch(Exception)
			{
			}
			msg.Result = new IntPtr(iRes);
		}
		
		private void OnGetCurrentCol(ref Message msg)
		{
			if (_grid == null)
				return;
			int iRes = -1;
			try
			{
				iRes = _grid.CurrentCell.ColIndex;
			}
			catch(Exception)
			{
			}
			msg.Result = new IntPtr(iRes);
		}
		
		/// <summary>
		/// Reads the text of row 0 in column WParam and hands it back on the clipboard, because
		/// Result can carry only a number; Result is 1 once the copy has completed.
		/// </summary>
		private void OnGetColumnName(ref Message msg)
		{
			if (_grid == null)
				return;
			bool bRes = false;
			try
			{
				// Use textbox to copy text to clipboard
				TextBox tbCopy = new TextBox();
				tbCopy.Text = _grid.Model[0, msg.WParam.ToInt32()].Text;
				tbCopy.SelectAll();
				tbCopy.Copy();
				tbCopy.Dispose();
				bRes = true;
			}
			catch(Exception)
			{
			}
			msg.Result = new IntPtr(bRes ? 1 : 0);
		}
		
		private void OnGetColumnWidth(ref Message msg)
		{
			if (_grid == null)
				return;
			int iRes = -1;
			try
			{
				// WParam is the column index; an index whose lookup throws leaves -1 in Result.
				iRes = _grid.Model.ColWidths[msg.WParam.ToInt32()];
			}
			catch(Exception)
			{
			}
			msg.Result = new IntPtr(iRes);
		}
		
		/// <summary>
		/// Copies the items of a combo box cell at row WParam and column LParam to the clipboard,
		/// each followed by a newline, so items A and B become "A\nB\n". Cells of any other type
		/// copy nothing.
		/// </summary>
		private void OnGetLBContents(ref Message msg)
		{
			if (_grid == null)
				return;
			try
			{
				if (_grid.Model[msg.WParam.ToInt32(), msg.LParam.ToInt32()].CellType == "ComboBox")
				{
					// Use textbox to copy text to clipboard
					TextBox tbCopy = new TextBox();
					tbCopy.Multiline = true;
					string text = "";
					object datasourceObj = _grid.Model[msg.WParam.ToInt32(), msg.LParam.ToInt32()].DataSource;
					string dataMemberStr = _grid.Model[msg.WParam.ToInt32(), msg.LParam.ToInt32()].DisplayMember;
					DataTable dataTableLocal = null;
					// A DataTable data source, or the rows of a DataView or SortableDataView in view
					// order, is read through DisplayMember. Any other source, or none, falls back
					// to the cell's ChoiceList.
					if (datasourceObj is DataTable)
					{
						dataTableLocal = (DataTable)datasourceObj;
					}
					else if (datasourceObj is DataView)
					{
						dataTableLocal = ((DataView)datasourceObj).ToTable();
					}
					else if (datasourceObj is Sage.AOF.SortableDataView)
					{
						dataTableLocal = ((Sage.AOF.SortableDataView)datasourceObj).UnderlyingDataView.ToTable();
					}
					if (dataTableLocal != null)
					{
						// dataMemberStr names the column whose value is read from each row.
						foreach (DataRow row in dataTableLocal.Rows)
						{
							text += row[dataMemberStr].ToString();
							text += "\n";
						}
					}
					else
					{
						foreach(String s in _grid.Model[msg.WParam.ToInt32(), msg.LParam.ToInt32()].ChoiceList)
						{
							text += s;
							text += "\n";
						}
					}
					tbCopy.Text = text;
					tbCopy.SelectAll();
					tbCopy.Copy();
					tbCopy.Dispose();
				}
			}
			catch(Exception)
			{
			}
		}
	}
}
