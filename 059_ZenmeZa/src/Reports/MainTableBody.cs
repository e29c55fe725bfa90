/*
 * Lays out a DataTable as a paged grid. Each OnAddContent call draws the caption, the column
 * headers and a separator, then rows starting where the previous call stopped, until the next row
 * would reach the footer. m_rowIndex carries that position between calls, so the caption and
 * headers repeat on every page while the rows continue. Column widths come from TableOptions, and
 * each row is as tall as its tallest wrapped cell. A true return means the page filled; false
 * means the rows ran out or validation failed.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;

namespace ZenmeZa.Reports
{
	public class MainTableBody : BasePageContent
	{
		/// <summary>
		/// Index of the next row to draw. It persists between calls and only grows.
		/// </summary>
		private int m_rowIndex;
		/// <summary>
		/// Widths are recomputed from the page width on each OnAddContent call and indexed in step
		/// with the table's columns.
		/// </summary>
		private float[] m_colWidths;
		private DataTable m_reportTable;
		private Font m_columnHeadersFont;
		private Font m_tableCaptionFont;
		private Font m_tableFont;
		private TableOptions m_tableOptions;
		private Color m_lineColor = Color.FromArgb(220, 216, 212);

		public MainTableBody(TableReportDocument doc)
			: this(doc, null)
		{
		}

		public MainTableBody(TableReportDocument doc, DataTable table)
			: this(doc, table, null)
		{
		}

		public MainTableBody(TableReportDocument doc, DataTable table, TableOptions tableOptions)
			: base(doc)
		{
			m_reportTable = table;
			m_tableOptions = tableOptions;
			// A null table becomes an empty one, which validateTable rejects, so nothing is drawn.
			if (m_reportTable == null)
			{
				m_reportTable = new DataTable();
			}
			if (m_tableOptions == null)
			{
				m_tableOptions = new TableOptions();
			}
			// Columns are built from the table only when the options define none. Supplied
			// ColumnDefs are kept as they are.
			if (m_tableOptions.Columns.Count == 0)
			{
				m_tableOptions.SetupColumns(m_reportTable);
			}
			for (int i = 0; i < m_tableOptions.Columns.Count; i++)
			{
				SetColumnWidth(i, (float)m_tableOptions.Columns[i].Width);
			}
			createTableFonts();
		}

		public void AddRowData(string[] rowData)
		{
			// Rows whose value count differs from the table's column count are dropped without
			// notice, e.g. 3 values for a 4-column table.
			if (rowData == null || rowData.Length == 0 || m_reportTable.Columns.Count != rowData.Length)
			{
				return;
			}
			// The string array passes as object[] through array covariance, one value per column.
			m_reportTable.Rows.Add((object[])rowData);
		}

		public void SetColumnWidth(int columnIndex, float width)
		{
			// Indexes beyond the defined columns are ignored.
			if (columnIndex < m_tableOptions.Columns.Count)
			{
				m_tableOptions.Columns[columnIndex].Width = width;
			}
		}

		protected override float GetLineHeight(Graphics g)
		{
			return m_tableFont.GetHeight(g);
		}

		private bool validateTable()
		{
			if (m_reportTable == null)
			{
				return false;
			}
			if (m_reportTable.Columns.Count == 0)
			{
				return false;
			}
			if (m_reportTable.Rows.Count == 0)
			{
				return false;
			}
			// Only the first row's value count is checked against the column count.
			if (m_reportTable.Columns.Count != m_reportTable.Rows[0].ItemArray.Length)
			{
				return false;
			}
			return true;
		}

		private void calculateColumnWidths(float totalWidth)
		{
			m_colWidths = new float[m_reportTable.Columns.Count];
			// Example: totalWidth 800 over 4 columns gives 200 each. A ColumnDef width of 0.5
			// replaces that with 400. Non-zero widths are fractions of totalWidth and are not
			// rescaled, so the widths need not add up to totalWidth.
			float avgWidthPerColumn = totalWidth / m_reportTable.Columns.Count;
			for (int i = 0; i < m_reportTable.Columns.Count; i++)
			{
				m_colWidths[i] = avgWidthPerColumn;
				// Requires the options to hold at least as many ColumnDefs as the table has
				// columns.
				if (m_tableOptions.Columns[i].Width != 0)
				{
					m_colWidths[i] = totalWidth * (float)m_tableOptions.Columns[i].Width;
				}
			}
		}

		protected override bool OnAddContent(Graphics g, ref float xLoc, ref float yLoc)
		{
			if (!validateTable())
			{
				return false;
			}
			xLoc = Document.Page.Left;
			calculateColumnWidths(Document.Page.Width);
			// The caption and headers are drawn on every call, so each page of the table starts
			// with them.
			addTableCaption(g, ref xLoc, ref yLoc);
			addColumnHeaders(g, ref xLoc, ref yLoc);
			AddLineSeparator(g, Document.Page, ref xLoc, ref yLoc);
			float lineHeight = GetLineHeight(g);
			xLoc = Document.Page.Left;
			// A quarter-line gap separates the header line from the first row.
			yLoc += lineHeight / 4;
			// Display each row until we are near the bottom of the page.
			bool displayPageFull = false;
			for (int i = m_rowIndex; i < m_reportTable.Rows.Count; i++)
			{
				// addRowData reads m_rowIndex, not i. Both advance together from the row where the
				// previous page stopped.
				if (addRowData(g, ref xLoc, ref yLoc, lineHeight))
				{
					// The next row's height decides whether it fits; the row drawn is done.
					m_rowIndex++;
					// The check runs after m_rowIndex has moved on, so it measures the row that
					// comes next. If that row won't fit, true is returned and the next call
					// resumes with it.
					if (isAtBottomOfPage(g, xLoc, yLoc, lineHeight))
					{
						displayPageFull = true;
						break;
					}
					AddLineSeparator(g, Document.Page, ref xLoc, ref yLoc, 1.0f, m_lineColor, true);
					// Drawing the cells moved xLoc to the right, so it returns to the left margin
					// for the next row.
					xLoc = Document.Page.Left;
				}
				else
				{
					displayPageFull = false;
					m_rowIndex++;
				}
			}
			return displayPageFull;
		}

		private void addTableCaption(Graphics g, ref float xLoc, ref float yLoc)
		{
			xLoc = Document.Page.Left;
			if (!String.IsNullOrEmpty(m_tableOptions.TableCaption))
			{
				// Splits on the CR and LF characters and drops empty pieces, so "A\r\n\r\nB"
				// yields two caption lines and blank lines disappear.
				string[] captionLines = m_tableOptions.TableCaption.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
				foreach (string caption in captionLines)
				{
					g.DrawString(caption, m_tableCaptionFont, Brushes.Black, new PointF(xLoc, yLoc), DefaultStringFormat);
					yLoc += GetLineHeight(g);
				}
				// After the caption lines, 1.5 caption-font heights of space follow the block.
				yLoc += 1.5f * m_tableCaptionFont.GetHeight(g);
			}
		}

		private void addColumnHeaders(Graphics g, ref float xLoc, ref float yLoc)
		{
			xLoc = Document.Page.Left;
			// Header x positions use m_colWidths, so calculateColumnWidths must run first.
			for (int i = 0; i < m_tableOptions.Columns.Count; i++)
			{
				string colHeader = m_tableOptions.Columns[i].Name;
				g.DrawString(colHeader, m_columnHeadersFont, Brushes.Black, new PointF(xLoc, yLoc), DefaultStringFormat);
				xLoc += m_colWidths[i];
			}
			yLoc += 1.5f * m_columnHeadersFont.GetHeight(g);
		}

		private bool addRowData(Graphics g, ref float xLoc, ref float yLoc, float lineHeight)
		{
			// Draws the row at m_rowIndex, not the caller's loop index.
			DataRow rowData = m_reportTable.Rows[m_rowIndex];
			if (rowData == null)
			{
				return false;
			}
			// Determine if text wraps.
			float rowHeight = lineHeight;
			string dataStr = "";
			for (int i = 0; i < m_reportTable.Columns.Count; i++)
			{
				dataStr = rowData[i].ToString();
				// Empty cells draw nothing but still move xLoc by their column width, which keeps
				// later cells aligned.
				if (dataStr != null && dataStr != "")
				{
					RectangleF textRect = createRowLayoutRect(g, xLoc, yLoc, m_colWidths[i], lineHeight, dataStr);
					if (textRect.Height > rowHeight)
					{
						// The row height becomes the tallest wrapped cell, and never less than one
						// line.
						rowHeight = textRect.Height;
					}
					g.DrawString(dataStr, m_tableFont, Brushes.Black, textRect);
				}
				xLoc += m_colWidths[i];
			}
			// A fixed 3.6 is added below every row. isAtBottomOfPage reserves the same amount.
			yLoc += (rowHeight + 3.6f);
			return true;
		}

		private bool isAtBottomOfPage(Graphics g, float xLoc, float yLoc, float lineHeight)
		{
			float nextRowHeight = getHeightCurrentRow(g, xLoc, yLoc, lineHeight);
			// Example: Bottom 1000, footer 30 and a next row 20 high give a limit of 946.4, so a
			// yLoc of 950 counts as full. With no rows left, the next-row height is 0.
			float pageBottom = Document.Page.Bottom - getFooterHeight(g) - nextRowHeight - 3.6f;
			if (yLoc > pageBottom)
			{
				return true;
			}
			return false;
		}

		private float getHeightCurrentRow(Graphics g, float xLoc, float yLoc, float lineHeight)
		{
			// Called after m_rowIndex has advanced, so this is the height of the row still to
			// draw, or 0 when none remains.
			float nextRowHeight = 0.0f;
			if (m_rowIndex < m_reportTable.Rows.Count)
			{
				DataRow rowData = m_reportTable.Rows[m_rowIndex];
				for (int i = 0; i < rowData.ItemArray.Length; i++)
				{
					RectangleF textRect = createRowLayoutRect(g, xLoc, yLoc, m_colWidths[i], lineHeight, rowData.ItemArray[i].ToString());
					if (textRect.Height > nextRowHeight)
					{
						nextRowHeight = textRect.Height;
					}
				}
			}
			return nextRowHeight;
		}

		private RectangleF createRowLayoutRect(Graphics g, float xLoc, float yLoc, float columnWidth, float lineHeight, string dataStr)
		{
			int charactersFitted = 0;
			int linesFilled = 0;
			// The box is one line high and 3.6 narrower than the column, which leaves a gap before
			// the next column.
			RectangleF textRect = new RectangleF(xLoc, yLoc, columnWidth - 3.6f, lineHeight);
			SizeF rowSize = g.MeasureString(dataStr, m_tableFont, textRect.Size, DefaultStringFormat, out charactersFitted, out linesFilled);
			// When the text does not fit on one line, it is measured again at the same width with
			// unbounded height. The rectangle grows to the wrapped height, and DrawString wraps
			// inside it.
			if (charactersFitted < dataStr.Length)
			{
				// The height of the lines that the text fills, word-wrapped at the column's width.
				float rowHeight = g.MeasureString(dataStr, m_tableFont, new SizeF(textRect.Width, float.MaxValue), DefaultStringFormat).Height;
				textRect = new RectangleF(xLoc, yLoc, columnWidth - 3.6f, rowHeight);
			}
			return textRect;
		}

		protected override void OnDispose()
		{
			if (m_tableFont != null)
			{
				m_tableFont.Dispose();
				m_tableFont = null;
			}
		}

		private void createTableFonts()
		{
			// Points to inches: 10 / 72 ≈ 0.139 inch. The caption, headers and cells share this
			// size, with the headers in bold.
			float tableFontSize = m_tableOptions.TableFontSize / 72f;
			m_tableFont = new Font(FontFamily, tableFontSize, FontStyle.Regular, GraphicsUnit.Inch);
			m_columnHeadersFont = new Font(FontFamily, tableFontSize, FontStyle.Bold, GraphicsUnit.Inch);
			m_tableCaptionFont = new Font(FontFamily, tableFontSize, FontStyle.Regular, GraphicsUnit.Inch);
		}
	}
}
