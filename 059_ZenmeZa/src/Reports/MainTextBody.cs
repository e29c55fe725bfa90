/*
 * Prints a list of strings as body text across pages, resuming by index like the table body.
 * m_rowIndex marks the next buffer entry, and each call draws entries until the next one would
 * reach the footer. A true return means the page filled. Entries with line breaks are split into
 * stacked pieces. Wrapped pieces get a line count estimated from how many characters fit on one
 * line.
 */
using System;
using System.Drawing;

namespace ZenmeZa.Reports
{
	/// <summary>
	/// MainTextBody is a PageContent specifically designed to display string data.
	/// </summary>
	internal class MainTextBody : BasePageContent
	{
		#region Data Members
		private const int m_bodyFontSize = 10;
		private Font m_bodyFont;
		private IBufferedStringWriter m_bodyStringWriter;
		private int m_rowIndex;
		#endregion

		#region Constructors
		/// <summary>
		/// A StringCollection is wrapped in a BufferedStringWriter, so both constructors read
		/// through the IBufferedStringWriter's Buffer and Count.
		/// </summary>
		public MainTextBody(BaseDocument doc, System.Collections.Specialized.StringCollection bodyText)
			: this(doc, new BufferedStringWriter(bodyText))
		{
		}

		public MainTextBody(BaseDocument doc, IBufferedStringWriter bodyStringWriter)
			: base(doc)
		{
			m_bodyStringWriter = bodyStringWriter;
			const float MAIN_BODY_FONT_SIZE = 10f / 72f;
			m_bodyFont = new Font(FontFamily, MAIN_BODY_FONT_SIZE, FontStyle.Regular, GraphicsUnit.Inch);
		}
		#endregion

		protected override float GetLineHeight(Graphics g)
		{
			return m_bodyFont.GetHeight(g);
		}

		protected override bool OnAddContent(Graphics g, ref float xLoc, ref float yLoc)
		{
			xLoc = Document.Page.Left;
			// Calculate the layout rectangle for the body text.
			float lineHeight = m_bodyFont.GetHeight(g);
			xLoc = Document.Page.Left;
			yLoc += lineHeight / 4;

			// Display each row until we are near the bottom of the page.
			bool displayPageFull = false;
			for (int i = m_rowIndex; i < m_bodyStringWriter.Count; i++)
			{
				// addRowData reads m_rowIndex. After the increment, the bottom check measures the
				// entry that would come next.
				if (addRowData(g, ref xLoc, ref yLoc, lineHeight))
				{
					m_rowIndex++;
					if (isAtBottomOfPage(g, xLoc, yLoc, lineHeight))
					{
						displayPageFull = true;
						break;
					}
				}
				else
				{
					m_rowIndex++;
					displayPageFull = false;
				}
			}
			return displayPageFull;
		}

		private bool addRowData(Graphics g, ref float xLoc, ref float yLoc, float lineHeight)
		{
			string textData = m_bodyStringWriter.Buffer[m_rowIndex];
			// Splits on the CR and LF characters and drops empty pieces. An entry with no text
			// left, such as "", is drawn as itself, and its one-line rectangle still moves yLoc
			// down one line.
			string[] tableText = textData.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
			if (tableText == null || tableText.Length == 0)
			{
				tableText = new string[1];
				tableText[0] = textData;
			}
			float rowHeight = lineHeight;
			foreach (string dataStr in tableText)
			{
				RectangleF textRect = createRowLayoutRect(g, xLoc, yLoc, lineHeight, dataStr);
				g.DrawString(dataStr, m_bodyFont, Brushes.Black, textRect);
				// Pieces stack vertically, each moving yLoc down by its own rectangle height.
				yLoc += textRect.Height;
			}
			return true;
		}

		private bool isAtBottomOfPage(Graphics g, float xLoc, float yLoc, float lineHeight)
		{
			float nextRowHeight = getHeightCurrentRow(g, xLoc, yLoc, lineHeight);
			float pageBottom = Document.Page.Bottom - getFooterHeight(g) - nextRowHeight - 3.6f;
			if (yLoc > pageBottom)
			{
				return true;
			}
			return false;
		}

		private float getHeightCurrentRow(Graphics g, float xLoc, float yLoc, float lineHeight)
		{
			float nextRowHeight = 0.0f;
			if (m_rowIndex < m_bodyStringWriter.Count)
			{
				string textData = m_bodyStringWriter.Buffer[m_rowIndex];
				string[] tableText = textData.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
				if ((tableText == null) || (tableText.Length == 0))
				{
					tableText = new string[1];
					tableText[0] = textData;
				}
				for (int i = 0; i < tableText.Length; i++)
				{
					RectangleF textRect = createRowLayoutRect(g, xLoc, yLoc, lineHeight, tableText[i]);
					// Heights add up here, unlike the table body's maximum, because the pieces
					// stack.
					nextRowHeight += textRect.Height;
				}
			}
			return nextRowHeight;
		}

		private RectangleF createRowLayoutRect(Graphics g, float xLoc, float yLoc, float lineHeight, string dataStr)
		{
			int charactersFitted = 0;
			int linesFilled = 0;
			// Each piece spans the full page width at one line high.
			RectangleF textRect = new RectangleF(xLoc, yLoc, Document.Page.Width, lineHeight);
			SizeF rowSize = g.MeasureString(dataStr, m_bodyFont, textRect.Size, DefaultStringFormat, out charactersFitted, out linesFilled);
			if (charactersFitted < dataStr.Length)
			{
				// The line count is a ceiling taken from character counts, not from word wrap.
				// Example: 250 characters with 100 fitting on one line give 2 remainder 50, so 3
				// lines of lineHeight.
				int numLines = dataStr.Length / charactersFitted;
				if ((dataStr.Length % charactersFitted) > 0)
				{
					numLines++;
				}
				float rowHeight = numLines * lineHeight;
				textRect = new RectangleF(xLoc, yLoc, Document.Page.Width, rowHeight);
			}
			return textRect;
		}

		protected override void OnDispose()
		{
			if (m_bodyFont != null)
			{
				m_bodyFont.Dispose();
				m_bodyFont = null;
			}
		}
	}
}
