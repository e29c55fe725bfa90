/*
 * Holds the layout settings a table report reads: a font size in points, an optional caption, and
 * one ColumnDef per column. The table body reads a ColumnDef width of 0 as an even share of the
 * page and any other width as a fraction of the page width. The SetupColumns overloads rebuild the
 * list from a DataTable or grid columns, each entry with width 0.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;

namespace ZenmeZa.Reports
{
	public class ColumnDef
	{
		private string m_columnName;
		private float m_width;

		public ColumnDef()
		{
		}

		public ColumnDef(string columnName, float width)
		{
			m_columnName = columnName;
			m_width = width;
		}

		public string Name
		{
			get { return m_columnName; }
			set { m_columnName = value; }
		}
		public float Width
		{
			get { return m_width; }
			set { m_width = value; }
		}
	}

	public class TableOptions
	{
		private const int m_defaultTableFontSize = 10;
		private int m_tableFontSize = 10;
		private string m_tableCaption;
		private List<ColumnDef> m_columnWidths = new List<ColumnDef>();

		public TableOptions()
		{
		}

		internal static int DefaultTableFontSize
		{
			get { return m_defaultTableFontSize; }
		}

		public int TableFontSize
		{
			get { return m_tableFontSize; }
			set { m_tableFontSize = value; }
		}
		public string TableCaption
		{
			get { return m_tableCaption; }
			set { m_tableCaption = value; }
		}

		public void ForceSmallFonts()
		{
			// The default size 10 drops by 3 to 7. Any other size drops by 2, with 7 as the floor,
			// so 12 becomes 10 and 8 becomes 7. Repeated calls keep lowering the size until it
			// reaches 7.
			if (IsTableFontDefaultSize)
			{
				m_tableFontSize -= 3;
			}
			else
			{
				m_tableFontSize -= 2;
			}
			if (m_tableFontSize < 7)
			{
				m_tableFontSize = 7;
			}
		}

		public bool IsTableFontDefaultSize
		{
			get { return this.TableFontSize == m_defaultTableFontSize; }
		}

		public List<ColumnDef> Columns
		{
			get { return m_columnWidths; }
			// The setter replaces the list object. A MainTableBody holding this TableOptions reads
			// Columns each time, so it sees the new list.
			set { m_columnWidths = value; }
		}

		public void SetupColumns(DataTable table)
		{
			// Existing definitions, widths included, are discarded.
			this.Columns.Clear();
			foreach (DataColumn dc in table.Columns)
			{
				this.Columns.Add(new ColumnDef(dc.ColumnName, 0));
			}
		}

		public void SetupColumns(DataGridView dgv)
		{
			this.Columns.Clear();
			foreach (DataGridViewColumn dc in dgv.Columns)
			{
				// Grid columns contribute their header text as the column name.
				this.Columns.Add(new ColumnDef(dc.HeaderText, 0));
			}
		}

		public void SetupColumns(DataGridViewColumn[] columnArr)
		{
			this.Columns.Clear();
			foreach (DataGridViewColumn dc in columnArr)
			{
				this.Columns.Add(new ColumnDef(dc.HeaderText, 0));
			}
		}
	}
}
