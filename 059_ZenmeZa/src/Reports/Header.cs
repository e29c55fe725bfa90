/*
 * Draws the report title centred in a bold 14-point font, moves below it, and optionally adds a
 * separator line. It returns false after one call. The two-argument constructor leaves the
 * separator off.
 */
using System.Drawing;

namespace ZenmeZa.Reports
{
	/// <summary>
	/// Header is a PagePartition that displays the report title.
	/// This content is placed at the top of the document.
	/// </summary>
	internal class Header : BasePageContent
	{
		#region Data Members
		private const int m_titleFontSize = 14;
		private Font m_headerFont;
		private string m_reportName;
		private bool m_addLineSeparator;
		#endregion

		#region Constructors
		public Header(BaseDocument doc, string reportName)
			: this(doc, reportName, false)
		{
		}

		public Header(BaseDocument doc, string reportName, bool addLineSeparator)
			: base(doc)
		{
			// 14 / 72 ≈ 0.194 inch, matching the inch unit given to the Font.
			const float REPORT_HEADER_FONT_SIZE_IN_INCHES = m_titleFontSize / 72f;
			m_headerFont = new Font(FontFamily, REPORT_HEADER_FONT_SIZE_IN_INCHES, FontStyle.Bold, GraphicsUnit.Inch);
			m_reportName = reportName;
			m_addLineSeparator = addLineSeparator;
		}
		#endregion

		protected override float GetLineHeight(Graphics g)
		{
			return m_headerFont.GetHeight(g);
		}

		protected override bool OnAddContent(Graphics g, ref float xLoc, ref float yLoc)
		{
			SizeF titleSize = g.MeasureString(m_reportName, m_headerFont);
			// Right + Left equals the page width plus twice the left margin, so halving what is
			// left after the title centres it between Left and Right. Example: Left 50, Right 800,
			// title 200 gives (850 - 200) / 2 = 325, putting the title's middle at 425.
			float totalWidth = Document.Page.Right + Document.Page.Left;
			xLoc = (totalWidth - titleSize.Width) / 2f;
			g.DrawString(m_reportName, m_headerFont, Brushes.Black, xLoc, yLoc);
			// yLoc moves past the measured title height before DropToNextLine, so the separator or
			// body starts below the title.
			yLoc += titleSize.Height;
			DropToNextLine(g, ref xLoc, ref yLoc);
			if (m_addLineSeparator)
			{
				AddLineSeparator(g, Document.Page, ref xLoc, ref yLoc);
				DropToNextLine(g, ref xLoc, ref yLoc);
			}
			return false;	// Never more content, so signal finished.
		}

		protected override void OnDispose()
		{
			if (m_headerFont != null)
			{
				m_headerFont.Dispose();
				m_headerFont = null;
			}
		}
	}
}
