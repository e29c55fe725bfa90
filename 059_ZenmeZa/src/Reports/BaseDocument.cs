/*
 * Base for page-based reports printed through a PrintDocument. Print gives the document a shared
 * PrinterSettings object, then shows a preview, shows the print dialog, or prints directly after
 * preparing the PDF driver when that printer is chosen. Each print run clears the content list at
 * BeginPrint and lets the subclass refill it in OnBeginPrint. For every page, each content item is
 * asked in key order to draw and to say whether more pages follow, and EndPrint clears the list
 * again.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Forms;
using Sage.Configuration;
using System.ComponentModel;

namespace ZenmeZa.Reports

{
	/// <summary>
	/// Abstract BaseDocument for printing. This class exposes
	/// the common members of all reports,
	/// namely: Owner, ReportName, Print, DefaultPrinterSettings, etc.
	/// <para>
	/// Inheriting from the BaseDocument is the first step for implementing
	/// a report, followed by implementing the OnPrintStart function.
	/// </para>
	/// <para>
	/// Reports are constructed encapsulated in classes that inherit
	/// from this document, printing the various sections of the report
	/// are then split up into inner classes to maintain readability.
	/// Calling the Print function kicks off the printing process, the 
	/// PrintPreview determines if the print job should happen or
	/// if the user should only be shown the print preview.
	/// </para>
	/// <para>
	/// All coordinates in the BaseDocument are in points (1/72 inch).
	/// </para>
	/// </summary>
	public abstract class BaseDocument
	{
		/// <summary>
		/// Static, so every document and the print dialog share this one object. Choices made in
		/// the dialog carry over to later prints of any report.
		/// </summary>
		private static PrinterSettings m_currentPrinterSettings;
		private IReporterSaveEvents m_reporterSaveEvents;

		private string m_owner;
		/// <summary>
		/// Keyed by the index given to AddContent. SortedList keeps the keys in ascending order,
		/// which is the order items draw on each page.
		/// </summary>
		private System.Collections.SortedList m_printableDocObjs = new System.Collections.SortedList();
		/// <summary>
		/// Current drawing position in points. It is reset to the page's top-left corner at the
		/// start of every page and advanced by content items through ref parameters.
		/// </summary>
		private float m_xLoc;
		private float m_yLoc;
		private int m_pageNumber;
		private string m_reportName;

		/// <summary>
		/// Read in points: setupPageRect adds it to the printer's margin
		/// bounds.
		/// </summary>
		private RectangleF m_marginRect = RectangleF.Empty;
		/// <summary>
		/// Rebuilt at the start of every page by setupPageRect; it is empty before the first page.
		/// </summary>
		private RectangleF m_pageRect = RectangleF.Empty;

		static BaseDocument()
		{
			//setup static printer settings
			m_currentPrinterSettings = new PrinterSettings();
			// The default printer's settings replace the blank object, so the first print starts
			// on the default printer.
			m_currentPrinterSettings = PrintUtils.GetDefaultPrinterSettings();
		}

		public static void Cleanup()
		{
		}
		public BaseDocument(string reportOwner) 
			: this((IReporterSaveEvents)null, reportOwner)
		{

		}


		public BaseDocument(IReporterSaveEvents reporterSaveEvents, string reportOwner) 
		{

			m_reporterSaveEvents = reporterSaveEvents;

			this.m_owner = reportOwner;
		}

		#region Public Properties
		/// <summary>
		/// Gets or sets the name of the report.
		/// </summary>
		public string ReportName
		{
			get { return m_reportName; }
			internal set { m_reportName = value; }
		}
        public RectangleF Margin
        {
            get { return m_marginRect; }
            set { m_marginRect = value; }
        }

        public RectangleF Page
        {
            get { return m_pageRect; }
            set { m_pageRect = value; }
        }

		/// <summary>
		/// Gets or sets the Report Owner Information Here. Contact information,
		/// email address, etc.
		///	</summary>
		public string Owner
		{
			get { return m_owner; }
			set { m_owner= value; }
		}

		#endregion

		#region Clear Function
		/// <summary>
		/// Clears report containers used when and before printing is done and re-used
		/// </summary>
		public void Clear()
		{
			//resets members to initial printing state to re-use
			m_pageNumber = 0;
			m_xLoc = 0.0f;
			m_yLoc = 0.0f;


			// Disposes every item before emptying the list, so content added before a print run is
			// gone once BeginPrint calls this. Subclasses must add content again in OnBeginPrint.
			foreach( BasePageContent item in m_printableDocObjs.Values )
			{
				item.Dispose();
			}
			m_printableDocObjs.Clear();
		}
		#endregion

		#region AddContent

		public void AddContent( int index, BasePageContent content )
		{
			// An item whose index is already in use is ignored without notice, and the first item
			// stays.
			if( !m_printableDocObjs.ContainsKey( index ) )
			{
				m_printableDocObjs.Add( index, content );
			}
		}
		#endregion


		#region Printing Functions

		/// <summary>
		/// Prints a report in portrait.
		/// </summary>
		/// <param name="reportName">Name of the Print Job</param>
		/// <param name="mode">PreviewMode Modifies if we just want a preview or if we actually want to print</param>
		public void Print(string reportName, PrintMode mode)
		{
			Print(reportName, mode, PrintOrientation.Portrait);
		}

		/// <summary>
		/// Prints a report in the given orientation.
		/// </summary>
		/// <param name="reportName">Name of the Print Job</param>
		/// <param name="mode">PreviewMode Modifies if we just want a preview or if we actually want to print</param>
		/// <param name="orientation">Orientation of the printing of the document</param>
		public void Print(string reportName, PrintMode mode, PrintOrientation orientation)
		{ 
			if (!PrintUtils.HasInstalledPrinters(true))
			{
				return; 
			}

			try
			{
				m_reportName = reportName;

				//create new document
				PrintDocument document = new PrintDocument ();

				//don't use the default printer -- we will allow them to pick one
				//which should fall back to the default printer
				document.PrinterSettings = m_currentPrinterSettings;

				//the name of the document
				document.DocumentName = reportName;

				//orientation
				document.DefaultPageSettings.Landscape = (orientation == PrintOrientation.Landscape );

				//hook the events
				document.PrintPage += new PrintPageEventHandler (Document_PrintPage);  
				document.BeginPrint += new PrintEventHandler( Document_BeginPrint );
				document.EndPrint += new PrintEventHandler( Document_EndPrint );

				// The preview dialog runs the print events itself to render pages, so content is
				// rebuilt for the preview.
				if (mode == PrintMode.Preview)
				{
					PrintPreviewDialog preview = new PrintPreviewDialog ();
					preview.Document = document;
					// maximize it i.e. visually by default
					preview.WindowState = FormWindowState.Maximized;
					preview.ShowDialog ();
					preview.Dispose();
				}
				else if( mode == PrintMode.PrintSetup )
				{
					// Setup mode only lets the user change the shared settings. Its dialog result
					// is ignored and nothing is printed.
					PrintDialog printDialog = new PrintDialog();
					printDialog.Document = document;
					printDialog.PrinterSettings = m_currentPrinterSettings;
					printDialog.ShowDialog();
					printDialog.Dispose();
				}
				else
				{
					// A false result means the user cancelled choosing an output file name, and
					// printing is skipped.
					if( setupPdfDriver(document) )
					{
						document.Print();
					}
				}
			}
			catch( InvalidPrinterException ipe)
			{
				// Only these two exception types are caught; any other exception reaches the
				// caller.
				PrintUtils.ShowPrintErrorMessage(ipe);
			}
			catch (Win32Exception eWin32)
			{
				// A Win32Exception with native code 63 ends the call without a message; other
				// codes are shown.
				if ( eWin32.NativeErrorCode != 63)
				{
					PrintUtils.ShowPrintErrorMessage(eWin32);
				}
			}									
		}

		/// <summary>
		/// This function sets up the PDF driver if it is the one in use.
		/// </summary>
		/// <param name="document"></param>
		private bool setupPdfDriver(System.Drawing.Printing.PrintDocument document)
		{
            //make sure that the PDF selected
            if( !PrintUtils.IsPdfDriverSelected( document.PrinterSettings.PrinterName ) )
            {
                // Printers other than the PDF driver need no setup, so true lets printing go
                // ahead.
                return true;
            }

            //get the driver ready
            PrintUtils.SetupPrinterDriver(document.PrinterSettings.PrinterName);

			//if the save events are null, print without a prompt just like
			//the other printers
			if( ( m_reporterSaveEvents != null) && m_reporterSaveEvents.ShouldPromptForFilename )
			{
				// The prompt is used only when save events were supplied and ask for it. Otherwise
				// the driver is set up with no file name.
				string filename = "";

				//use the prompt event to prompt
				if( m_reporterSaveEvents.FireShowSaveFileDlg(true, ref filename) )
				{
					//set the file name given to us by the event
					PrintUtils.SetPrinterDriverFilename(filename);
				}
				else
				{
					//the user cancelled saving, we should all return no print here
					return false;
				}
			}
			else
			{
				//just prompt without a filename
				PrintUtils.SetPrinterDriverNoFilename();
			}
                    
            return true;
		}

		#endregion


		#region Printer Document Events

		private void Document_BeginPrint(object sender, PrintEventArgs e)
		{
			//restart the document
			Clear();

			//implement hook for subclasses
			OnBeginPrint(e);
		}

		private void Document_EndPrint(object sender, PrintEventArgs e)
		{
			Clear();
		}

		/// <summary>
		/// Subclasses add their content here with AddContent. It runs after the list has been
		/// cleared at each BeginPrint.
		/// </summary>
		protected abstract void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e);
		
		/// <summary>
        /// This event is called when .NET needs to print the page.  When our HasMorePages
        /// is set to false.  not need to continue with this cycle.
		/// </summary>
		private void Document_PrintPage(object sender, PrintPageEventArgs e)
		{
			// Page numbers start at 1, because Clear sets the counter to 0 before each run.
			m_pageNumber++;

			//get graphics
			Graphics g = e.Graphics;
			// Points become the drawing unit, which matches the ref locations and the pen widths
			// built by BasePageContent (Mono's libgdiplus places text right only in device units,
			// which are points on a printer page).
			g.PageUnit = GraphicsUnit.Point;

            //setup margins & rects
            setupPageRect( e.MarginBounds);

			//setup locs
			m_xLoc = Page.Left;
			m_yLoc = Page.Top;

			//have more pages? (report printed completly in one function if not)
			bool hasMorePages = false;

			// add all the printables for that page to the graphic
			for(int i = 0; i < m_printableDocObjs.Count; i++)
			{
				BasePageContent item = m_printableDocObjs.GetByIndex(i) as BasePageContent;

				if( item != null )
				{
					// Every item is called on every page, even after it has finished. Each item
					// decides from the page number what to draw, and any single true asks for
					// another page.
					if (item.AddContent(m_pageNumber, g, ref m_xLoc, ref m_yLoc))
					{
						hasMorePages = true;
					}
				}
			}

			e.HasMorePages = hasMorePages;
		}

        /// <summary>
        /// This function is called when a new page is being printed.  It is called and
        /// sets up the pag in the m_marginRect and m_pageRect objects.
        /// </summary>
        /// <param name="marginBounds">Provided by .NET's Document_PrintPage</param>
        private void setupPageRect( Rectangle marginBounds)
        {
            // Account for inches to points
            float inchesToPoints = 72.0f;

            //page rect UL corner
            float left = (marginBounds.Left / 100.0f) * inchesToPoints;
            // MarginBounds come in hundredths of an inch. Example: Left 100, Top 100, Width 650
            // and Height 900 with an empty Margin give a rectangle at (72, 72) that is 468 by 648
            // points.
            float top = (marginBounds.Top / 100.0f) * inchesToPoints;
            
            //page rect size
            float right = (marginBounds.Width / 100.0f) * inchesToPoints;
            float bottom = (marginBounds.Height / 100.0f) * inchesToPoints;

            //adjust for the passed in margin
            left += Margin.Left;
            top += Margin.Top;
            // Margin.Width and Margin.Height are added to the size, so a Margin of 72 by 72 points
            // makes the rectangle 72 points wider and 72 points taller.
            right += Margin.Width;
            bottom += Margin.Height;
           
            //make the new rect, points
            m_pageRect = new RectangleF(left, top, right, bottom);
        }

		#endregion

	}
}
