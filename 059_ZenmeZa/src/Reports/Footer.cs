/*
 * Draws the footer band: a separator line, the current page number at the left margin, and a
 * printed-on timestamp near the right margin, with the document owner included when one is set.
 * Its vertical position comes from the page bottom and its own font height, not from the incoming
 * yLoc. It draws everything in one call and returns false.
 */
using System;
using System.Drawing;

namespace ZenmeZa.Reports
{
	/// <summary>
	/// Footer is a page content that displays the page number
	/// and the date/time the document was printed.
	/// This content is placed at the bottom of the document.
	/// </summary>
	internal class Footer : BasePageContent
	{
		#region Data Members
		private const int m_titleFontSize = 9;
		private Font m_footerFont;
		#endregion

		#region Constructors
		public Footer(BaseDocument doc)
			: base(doc)
		{
			// Point size over 72 gives inches, matching the GraphicsUnit.Inch font: 9 / 72 = 0.125
			// inch.
			const float REPORT_FOOTER_FONT_SIZE_IN_INCHES = m_titleFontSize / 72f;
			m_footerFont = new Font(FontFamily, REPORT_FOOTER_FONT_SIZE_IN_INCHES, FontStyle.Regular, GraphicsUnit.Inch);
		}
		#endregion

		protected override float GetLineHeight(Graphics g)
		{
			return m_footerFont.GetHeight(g);
		}

		protected override bool OnAddContent(Graphics g, ref float xLoc, ref float yLoc)
		{
			// The incoming yLoc is replaced. The band is placed up from Page.Bottom, then moved
			// down by fixed gaps before and after the separator.
			yLoc = Document.Page.Bottom - (InchesPerPoint * m_footerFont.GetHeight(g));
			yLoc += 4;
			AddLineSeparator(g, Document.Page, ref xLoc, ref yLoc, 2.0f);
			yLoc += 3;
			string pageStr = String.Format(ZenmeZa.Resources.Strings.Page, CurrentPageNumber);
			g.DrawString(pageStr, m_footerFont, Brushes.Black, Document.Page.Left, yLoc);
			string printedStr = String.Empty;
			// A null or empty owner picks the format without an owner. Otherwise both the owner
			// and the timestamp are passed to the format.
			if (Document.Owner == String.Empty || Document.Owner == null)
			{
				printedStr += String.Format(ZenmeZa.Resources.Strings.DocumentPrintedOn, DateTime.Now.ToString());
			}
			else
			{
				printedStr += String.Format(ZenmeZa.Resources.Strings.DocumentPrintedOnAndBy, Document.Owner, DateTime.Now.ToString());
			}
			// The measured text width is subtracted from Page.Right to right-align the text, then
			// a fixed 10.08 is added.
			xLoc = Document.Page.Right - g.MeasureString(printedStr, m_footerFont).Width + 10.08f;
			g.DrawString(printedStr, m_footerFont, Brushes.Black, xLoc, yLoc);
			return false;	// Never more content, so signal finished.
		}

		protected override void OnDispose()
		{
			if (m_footerFont != null)
			{
				m_footerFont.Dispose();
				m_footerFont = null;
			}
		}
	}
}
