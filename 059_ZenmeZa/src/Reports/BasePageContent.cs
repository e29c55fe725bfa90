/*
 * Base for the pieces of a report that draw themselves onto the pages of a BaseDocument. The
 * document calls AddContent once per page with the page number and the shared ref location.
 * AddContent records the number and hands control to the subclass's OnAddContent, which draws and
 * returns true while more pages are needed. The protected helpers make pens of point widths,
 * move the location down a line and draw horizontal rules, all in the point unit the
 * document sets on the Graphics.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace ZenmeZa.Reports
{
	/// <summary>
	/// Derivative classes are the actual objects that do printing into the document.
	/// These parts work independently, and are in charge of controling everything gotten
	/// from the Document_PrintPage event. Aside from that, they control how they are printed
	/// based off of their specific parameters, and supplied reporting object
	/// </summary>
	public abstract class BasePageContent : IDisposable
	{
		/// <summary>
		/// One point (1/72 inch) in inches; the document's drawing unit is the point.
		/// </summary>
		protected const float InchesPerPoint = 1.0f / 72.0f;

		private BaseDocument m_reportDocument;
		/// <summary>
		/// A fixed font family name offered to subclasses through FontFamily; no setter exists.
		/// </summary>
		private string m_fontFamily = "Microsoft Sans Serif";

        /// <summary>
        /// This StringFormat object is used to align strings
        /// </summary>
		private StringFormat m_defaultStringFormat = new StringFormat();

		/// <summary>
		/// Set by AddContent just before OnAddContent runs, so CurrentPageNumber is 0 until the
		/// first page.
		/// </summary>
		private int m_pageNumber;
        /// <summary>
        /// Returns true while this item still has content for a later page; the document keeps
        /// printing pages while any item returns true.
        /// </summary>
        protected abstract bool OnAddContent( Graphics g, ref float xLoc, ref float yLoc );
        /// <summary>
        /// Height of one text line in points for the given Graphics. DropToNextLine and
        /// getFooterHeight depend on it.
        /// </summary>
        protected abstract float GetLineHeight( Graphics g);

        /// <summary>
        /// Initializes an new instance of the BasePageContent object.
        /// </summary>
        /// <param name="doc">The document we are appending</param>
		public BasePageContent( BaseDocument doc)
		{
			m_reportDocument = doc;
		}

		#region Protected Properties
		protected string FontFamily
		{
			get { return m_fontFamily; }
		}

		protected StringFormat DefaultStringFormat
		{
			get { return m_defaultStringFormat; }
		}

		protected int CurrentPageNumber
		{
			get { return m_pageNumber; }
		}

		protected BaseDocument Document
		{
			get { return m_reportDocument; }
		}
		#endregion

		/// <summary>
		/// Common function for implementation of managed items... both
		/// the TableGrid & TextBlock both get their height for this definition
		/// </summary>
		/// <param name="g">The current graphics context</param>
		/// <returns></returns>
		protected float getFooterHeight( Graphics g)
		{
            // Footer space is two lines, so a 14 point line height reserves 28 points.
            return ( 2f) * GetLineHeight(g);
		}

		/// <summary>
		/// Adds the content for the given page and returns true if more pages are needed.
		/// </summary>
		/// <returns></returns>
		public bool AddContent(int pageNumber, Graphics g, ref float xLoc, ref float yLoc )
		{
		    m_pageNumber = pageNumber; 
		    return OnAddContent( g, ref xLoc, ref yLoc );
		}


		#region Protected Helper Functions
		/// <summary>
		/// Creates a .NET Pen with a default width of 0
		/// </summary>
		/// <param name="c">The color of the pen</param>
		/// <returns>The Pen object created</returns>
		protected Pen CreatePen( Color c)
		{
			// A pen width of 0 makes GDI+ draw the device's thinnest line.
			return CreatePen(c, 0.0f);
		}

		/// <summary>
		/// Creates a .NET Pen with the specified width in points
		/// </summary>
		/// <param name="c">The color of the pen</param>
		/// <param name="width"> The width expressed in points</param>
		/// <returns>The Pen object created</returns>
		protected Pen CreatePen( Color c, float width)
		{
			// The width is already in the point page unit.
			return new Pen(c, width);
		}


		/// <summary>
		///  Drops down to the next line
		/// </summary>
        /// <param name="g">The current graphics context</param>
		/// <param name="xLoc">The x location in points</param>
		/// <param name="yLoc">The y location in points, new one is returned</param>
		protected void DropToNextLine( Graphics g, ref float xLoc, ref float yLoc)
		{
			// x returns to the left edge of the document's page rectangle, not to the edge of any
			// rectangle the caller used.
			xLoc = Document.Page.Left;
			yLoc += GetLineHeight(g);
		}

		/// <summary>
        /// This function adds a horizontal line the entire size of what is
		/// passed into the rectuangle, and sets the pen to black,
		/// and provides a default line height of one as the last two parameters
		/// </summary>
        /// <param name="g">The current graphics content </param>
		/// <param name="rect">The rectangle dimensions to put the line between</param>
		/// <param name="xLoc">The xLoc to auto-drop to (best if same as rect.Left</param>
		/// <param name="yLoc">The yLoc to auto-drop to (best if same as rect.Bottom </param>
		protected void AddLineSeparator(Graphics g, RectangleF rect, ref float xLoc, ref float yLoc)
		{
			AddLineSeparator( g, rect, ref xLoc, ref yLoc, 1.0f );
		}

		/// <summary>
        /// This function adds a horizontal line the entire size of what is
		/// passed into the rectuangle, and sets the pen to black,
		/// and gives the user a parameter to define the line height of the rule
		/// </summary>
        /// <param name="g">The current graphics context</param>
		/// <param name="rect">The rectangle dimensions to put the line between</param>
		/// <param name="xLoc">The xLoc to auto-drop to (best if same as rect.Left</param>
		/// <param name="yLoc">The yLoc to auto-drop to (best if same as rect.Bottom </param>
		protected void AddLineSeparator(Graphics g, RectangleF rect, ref float xLoc, ref float yLoc, float lineHeight)
		{
			AddLineSeparator( g, rect, ref xLoc, ref yLoc, lineHeight, Color.Black);
		}

		/// <summary>
        /// This function adds a horizontal line the entire size of what is
		/// passed into the rectuangle, and sets the pen to black,
		/// and gives the user a parameter to define the line height of the rule
		/// and the color of the rule
		/// </summary>
        /// <param name="g">The current graphics context</param>
		/// <param name="rect">The rectangle dimensions to put the line between</param>
		/// <param name="xLoc">The xLoc to auto-drop to (best if same as rect.Left</param>
		/// <param name="yLoc">The yLoc to auto-drop to (best if same as rect.Bottom </param>
		/// <param name="lineHeight">Width of the line in points</param>
		/// <param name="lineColor">color of the line</param>
        protected void AddLineSeparator(Graphics g, RectangleF rect, ref float xLoc, ref float yLoc, float lineHeight, Color lineColor)
		{
			AddLineSeparator( g, rect, ref xLoc, ref yLoc, lineHeight, lineColor, false );
		}

		/// <summary>
		/// This function adds a horizontal line the entire size of what is
		/// passed into the rectuangle, and sets the pen to black,
		/// and gives the user a parameter to define the line height of the rule
		/// and the color of the rule, and the ability to indent the left and right 
		/// a small amount so the printer doesn't have to print lines as close together
		/// to the wall
		/// </summary>
		/// <param name="rect">The rectangle dimensions to put the line between</param>
		/// <param name="xLoc">The xLoc to auto-drop to (best if same as rect.Left</param>
		/// <param name="yLoc">The yLoc to auto-drop to (best if same as rect.Bottom </param>
		/// <param name="lineHeight">Width of the line in points</param>
		/// <param name="lineColor">color of the line</param>
		/// <param name="indentEdges">Auto-Indent the begin and end of the line by small amount
		///	to preserve space</param>
		protected void AddLineSeparator(Graphics g, RectangleF rect, ref float xLoc, ref float yLoc, float lineHeight, Color lineColor, bool indentEdges)
		{
			// The rule is drawn at the current yLoc across the rectangle's full width; only
			// rect.Left and rect.Right are used.
			PointF start = new PointF( rect.Left, yLoc );
			PointF end = new PointF( rect.Right, yLoc );

			if( indentEdges )
			{
				// Indenting trims 0.1 inch (7.2 points) from each end, so a 6.5 inch wide rectangle
				// gets a 6.3 inch rule.
				start = new PointF( rect.Left + 7.2f, yLoc);
				end = new PointF( rect.Right - 7.2f, yLoc);
			}

			Pen newPen = CreatePen(lineColor, lineHeight );
			g.DrawLine( newPen, start, end );
			// Each call creates a new pen, so it is disposed right after drawing.
			newPen.Dispose();

			//set the locs for next time
			xLoc = rect.Left;
			// yLoc always advances by 2 points (1/36 inch), whatever the pen width.
			yLoc += 2.0f;
		}
		
		#endregion

		#region IDisposable Members
		/// <summary>
		/// Dispose pattern
		/// </summary>
		public void Dispose()          
		{
			// BaseDocument.Clear calls this for every stored item; subclasses release their
			// resources in OnDispose.
			OnDispose();
			m_defaultStringFormat.Dispose();
		}

		protected virtual void OnDispose()
		{
		}
		#endregion
	}
}
