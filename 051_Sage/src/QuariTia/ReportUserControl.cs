/*
 * Hosts a Crystal Reports viewer inside a COM-visible user control and exposes it to COM clients
 * through an auto-dual interface with fixed DispIds. One lazily created Report object is shared by
 * loading, exporting, page setup, printing and page counting; a client loads or assigns a report
 * document first, then calls SetReportSource so the viewer shows it, and only then pages or zooms.
 * When the control loads, it rebuilds the viewer's toolbar: export becomes a split button, page
 * setup is added, print is hooked to raise ReportPrinted, and refresh is removed. Exporting the
 * main report uses an ordered format list that the save dialog's filter index points into. Static
 * COM register and unregister functions write the control's CLSID subkeys and the Crystal Reports
 * join-builder setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Sage.Diagnostics;

using Microsoft.Win32;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

using Sage.MINOVIO.Core.Reporting;

using ExportFormatType = Sage.MINOVIO.Core.Reporting.ExportFormatType;
using ExportDestinationType = Sage.MINOVIO.Core.Reporting.ExportDestinationType;
using ToolPanelViewType = Sage.MINOVIO.Core.Reporting.ToolPanelViewType;
using ReportObjectKind = CrystalDecisions.Shared.ReportObjectKind;

namespace QuariTia
{
	/// <summary>
	/// Allows Crystal Reports (.rpt files) to be viewed and printed in COM client applications.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("1d1c8283-2b1f-4703-9f63-7739a0286d48")]
	[ComVisible(true)]
	public class ReportUserControl : UserControl, IReportUserControl
	{
		#region Private Data Members

		/// <summary>
		/// Backing field for the ReportObject property. Handlers that must not create a report,
		/// such as page setup and print, read it directly and skip their work while it is null.
		/// </summary>
		private Report m_oReport;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The embedded viewer, created in InitializeComponent and docked to fill the control.
		/// Every display, navigation and toolbar property forwards to it.
		/// </summary>
		private CrystalReportViewer _ctlCrystalReportViewer;

		/// <summary>
		/// The order of this list is part of the export contract. GetExportFileFilter builds the
		/// dialog filters in this order, and the 1-based filter index the user picks is turned back
		/// into a list position, so reordering or inserting entries changes which format each
		/// filter exports.
		/// </summary>
		private List<ExportFormatTypeInfo> m_listExportFormatTypeInfos = new List<ExportFormatTypeInfo>();

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public ReportUserControl()
		{
			// Initialize members
			m_oReport = null;

			// Add information about export file types
			m_listExportFormatTypeInfos.Add(new ExportFormatTypeInfo()
			{
				Description = "Crystal Reports",
				Extension = "rpt",
				ExportFormatType = ExportFormatType.EFTCrystalReport
			});
			m_listExportFormatTypeInfos.Add(new ExportFormatTypeInfo()
			{
				Description = "Rich Text Format (RTF)",
				Extension = "rtf",
				ExportFormatType = ExportFormatType.EFTRichText
			});
			m_listExportFormatTypeInfos.Add(new ExportFormatTypeInfo()
			{
				Description = "Microsoft Word",
				Extension = "doc",
				ExportFormatType = ExportFormatType.EFTWordForWindows
			});
			m_listExportFormatTypeInfos.Add(new ExportFormatTypeInfo()
			{
				Description = "Microsoft Excel",
				Extension = "xls",
				ExportFormatType = ExportFormatType.EFTExcel50
			});
            // The data-only workbook is entry 5, which puts PDF at entry 6, the default filter
            // index used by the main-report export.
            m_listExportFormatTypeInfos.Add(new ExportFormatTypeInfo()
            {
                Description = "Microsoft Excel Workbook Data-Only",
                Extension = "xlsx",
                ExportFormatType = ExportFormatType.EFTExcelWorkbook
            });

            m_listExportFormatTypeInfos.Add(new ExportFormatTypeInfo()
			{
				Description = "PDF",
				Extension = "pdf",
				ExportFormatType = ExportFormatType.EFTPortableDocFormat
			});
			m_listExportFormatTypeInfos.Add(new ExportFormatTypeInfo()
			{
				Description = "HTML 3.2",
				Extension = "htm",
				ExportFormatType = ExportFormatType.EFTHTML32
			});
			// HTML 3.2 and HTML 4.0 share the "htm" extension. That is harmless because the format
			// is chosen by filter index, never by the extension of the saved file.
			m_listExportFormatTypeInfos.Add(new ExportFormatTypeInfo()
			{
				Description = "HTML 4.0",
				Extension = "htm",
				ExportFormatType = ExportFormatType.EFTHTML40
			});
			m_listExportFormatTypeInfos.Add(new ExportFormatTypeInfo()
			{
				Description = "Text",
				Extension = "txt",
				ExportFormatType = ExportFormatType.EFTText
			});
			m_listExportFormatTypeInfos.Add(new ExportFormatTypeInfo()
			{
				Description = "Character Separated Values (CSV)",
				Extension = "csv",
				ExportFormatType = ExportFormatType.EFTCommaSeparatedValues
			});
			m_listExportFormatTypeInfos.Add(new ExportFormatTypeInfo()
			{
				Description = "Tab Separated Text (TTX)",
				Extension = "ttx",
				ExportFormatType = ExportFormatType.EFTTabSeparatedValues
			});
			m_listExportFormatTypeInfos.Add(new ExportFormatTypeInfo()
			{
				Description = "XML",
				Extension = "xml",
				ExportFormatType = ExportFormatType.EFTXML
			});

			// Required designer call
			InitializeComponent();

			// Hide the logo and set the print mode
			_ctlCrystalReportViewer.ShowLogo = false;
			// Both viewer settings are applied after InitializeComponent because the viewer
			// instance does not exist before that call.
			_ctlCrystalReportViewer.PrintMode = PrintMode.CacheThenPrint;
		}

		#endregion

		#region UserControl Overrides

		/// <summary>
		/// On Loading the user control
		/// </summary>
		/// <param name="e">Event args</param>
		protected override void OnLoad(EventArgs e)
		{
			// Replace default functionality for standard tool bar
			ReplacePrintToolbarButton();

			// Call base function
			base.OnLoad(e);
		}
		#endregion

		#region Private Helper Functions

		/// <summary>
		/// Replaces the export toolbar button, hooks the print
		/// toolbar button and adds a page setup button
		/// </summary>
		private void ReplacePrintToolbarButton()
		{
			// Find the toolbar for the crystal report viewer object
			ToolStrip oToolStrip = GetToolStrip();

			// See if it was found
			if( oToolStrip != null )
			{
				// Replace the Standard "Export" button with a drop-down menu that
				//  provides the ability to export either the main report or a sub-report.
				ToolStripButton btnToolStrip = GetButtonFromName(oToolStrip, "Export Report");
				// The viewer's own Export button is located by name. If it is absent, the export
				// drop-down is never added and the rest of the toolbar changes still go ahead.
				if( btnToolStrip != null )
				{
					// Add a menu item to export the main report
					ToolStripMenuItem tsmiExportReport = new ToolStripMenuItem();
					tsmiExportReport.Image = null;
					tsmiExportReport.Name = "tsmiExportReport";
					tsmiExportReport.Text = "Export Main Report";
					// Both the split button's main face and this menu item route to the same
					// main-report export handler, so a plain click on the button and the first
					// menu entry act the same.
					tsmiExportReport.Click += new System.EventHandler(this.btnExportReport_Click);

					// Add a menu item to export a sub-report
					ToolStripMenuItem tsmiExportSubreport = new ToolStripMenuItem();
					tsmiExportSubreport.Image = null;
					tsmiExportSubreport.Name = "tsmiExportSubreport";
					tsmiExportSubreport.Text = "Export Subreport";
					tsmiExportSubreport.Click += new System.EventHandler(this.btnExportSubreport_Click);

                    var dropDowns = new ToolStripItem[]
					{
						tsmiExportReport,
						tsmiExportSubreport
					};

					// Create the new button and hook up drop-down events
					Icon oIcon = new Icon(this.GetType().Module.Assembly.GetManifestResourceStream("Sage.Configuration.Resources.ExportReport.ico"));
					// The icon is read from an embedded manifest resource and converted to a
					// bitmap. If the resource name does not match, the stream is null and the Icon
					// constructor throws during load.
					ToolStripSplitButton tssb = new ToolStripSplitButton(null, oIcon.ToBitmap(), dropDowns);
					tssb.ButtonClick += new EventHandler(btnExportReport_Click);
					tssb.ToolTipText = "Export Main Report";

					// Remove the original button and add the new one
					oToolStrip.Items.Remove(btnToolStrip);
					// The split button takes position 0 in place of the removed button, and page
					// setup is inserted at position 1 below. Later index-based inserts, such as
					// the e-mail button, count from this layout.
					oToolStrip.Items.Insert(0, tssb);
				}

				// Hook the standard Crystal Reports Print button
				ToolStripButton oPrintButton = GetButtonFromName(oToolStrip, "Print Report");
				if( oPrintButton != null )
				{
                    // The handler is added alongside whatever the viewer already does on this
                    // button, so the viewer keeps its own print behaviour and ReportPrinted is
                    // raised in addition.
                    oPrintButton.Click += new EventHandler(btnPrint_Click);
				}

				// Insert a "Page Setup" button
				Icon oIconPageSetup = new Icon(this.GetType().Module.Assembly.GetManifestResourceStream("Sage.Configuration.Resources.PageSetup.ico"));
				ToolStripButton btnPageSetup = new ToolStripButton(null, oIconPageSetup.ToBitmap(), new EventHandler(this.btnPageSetup_Click), "Page Setup");
				btnPageSetup.ToolTipText = "Page Setup";
				// Page setup is added whether or not an export button was found, so on a toolbar
				// without one, position 1 follows whatever item sits at position 0.
				oToolStrip.Items.Insert(1, btnPageSetup);

				// Remove the refresh button
				ToolStripButton oRefreshButton = GetButtonFromName(oToolStrip, "Refresh");
				if( oRefreshButton != null )
				{
					oToolStrip.Items.Remove(oRefreshButton);
				}
			}
		}

		/// <summary>
		/// Finds the tool strip object
		/// </summary>
		/// <returns>
		/// The first tool strip object found or null
		/// if none was found
		/// </returns>
		private ToolStrip GetToolStrip()
		{
			// Find the ToolStrip object associated with the control
			foreach( Control ctl in _ctlCrystalReportViewer.Controls )
			{
				// Only direct children of the viewer are searched, and the first ToolStrip found
				// wins; nested toolstrips are not considered.
				ToolStrip oToolStrip = ctl as ToolStrip;
				if( oToolStrip != null )
				{
					return oToolStrip;
				}
			}
			// A null return makes every toolbar customisation, and the ShowEmailPDFButton getter
			// and setter, quietly do nothing.
			return null;
		}

		/// <summary>
		/// Gets the button with the specified name
		/// </summary>
		/// <param name="oToolStrip">The tool strip to look into for the button</param>
		/// <param name="strName">Name of the button to find</param>
		/// <returns>
		/// The button from the specified tool strip or null if not
		/// found.
		/// </returns>
		private ToolStripButton GetButtonFromName(ToolStrip oToolStrip, string strName)
		{
			// Find the specified tool strip button
			foreach( object oToolStripItem in oToolStrip.Items )
			{
				ToolStripButton oToolStripButton = oToolStripItem as ToolStripButton;
				if( oToolStripButton != null )
				{
					// A button matches on either its Name or its AccessibleName. Only plain
					// ToolStripButton items are checked, so the export split button inserted here
					// is never returned by this lookup.
					if ((oToolStripButton.Name == strName) || (oToolStripButton.AccessibleName == strName))
					{
						return oToolStripButton;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the file filter string for export
		/// filtering
		/// </summary>
		/// <returns>The filter string</returns>
		private String GetExportFileFilter()
		{
			// Builds pairs of description and pattern joined by '|', for example "Crystal Reports
			// (*.rpt)|*.rpt|Rich Text Format (RTF) (*.rtf)|*.rtf|...". With an empty list the
			// result is an empty string.
			string strFileFilter = "";
			Boolean bIsFirstTime = true;

			// Add each file filter to the filter string
			foreach( ExportFormatTypeInfo oExportFormatTypeInfo in m_listExportFormatTypeInfos )
			{
				// The flag puts a separator before every pair except the first, so the string
				// never starts or ends with '|'.
				if (bIsFirstTime)
				{
					bIsFirstTime = false;
				}
				else
				{
					strFileFilter += "|";
				}
				// The {1} placeholder appears twice, giving "Text (*.txt)|*.txt" for the Text
				// entry: the shown label followed by the actual pattern.
				strFileFilter += string.Format("{0} (*.{1})|*.{1}", oExportFormatTypeInfo.Description, oExportFormatTypeInfo.Extension);
			}

			return strFileFilter;
		}

		/// <summary>
		/// Designer layout of the user control
		/// </summary>
		private void InitializeComponent()
		{
			this._ctlCrystalReportViewer = new CrystalReportViewer();
			this.SuspendLayout();
			// 
			// _ctlCrystalReportViewer
			// 
			this._ctlCrystalReportViewer.ActiveViewIndex = -1;
			this._ctlCrystalReportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._ctlCrystalReportViewer.Cursor = System.Windows.Forms.Cursors.Default;
			this._ctlCrystalReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this._ctlCrystalReportViewer.Location = new System.Drawing.Point(0, 0);
			this._ctlCrystalReportViewer.Name = "_ctlCrystalReportViewer";
			this._ctlCrystalReportViewer.Size = new System.Drawing.Size(608, 448);
			this._ctlCrystalReportViewer.TabIndex = 0;
			// 
			// ReportUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._ctlCrystalReportViewer);
			this.Name = "ReportUserControl";
			this.Size = new System.Drawing.Size(608, 448);
			this.ResumeLayout(false);
		}

		#endregion

		#region Private Button Click Event Handlers

		/// <summary>
		/// Handles a click event on the export button of the export drop-down button for the
		/// user control
		/// </summary>
		/// <param name="sender">Report User Control</param>
		/// <param name="args">Event args</param>
		private void btnExportReport_Click(Object sender, System.EventArgs args)
		{
			// Every failure, including a report that was never loaded, is caught and shown in a
			// message box, so no exception reaches the COM host from this handler.
			try 
			{
				using( SaveFileDialog oSaveFileDialog = new SaveFileDialog() )
				{
					// Set up dialog properties
					oSaveFileDialog.Title = "Export Main Report";
					oSaveFileDialog.CheckPathExists = true;
					oSaveFileDialog.DefaultExt = ".pdf";
					oSaveFileDialog.Filter = GetExportFileFilter();
					// SaveFileDialog filter indexes are 1-based, and index 6 is the PDF entry of
					// the format list built in the constructor.
					oSaveFileDialog.FilterIndex = 6;  // PDF

					// Show the dialog
					if (oSaveFileDialog.ShowDialog() == DialogResult.OK)
					{
						// Get the file name and format from the dialog
						IExportOptions oExportOptions = Report.ExportOptions;
						oExportOptions.DestinationType = ExportDestinationType.EDTDiskFile;
						oExportOptions.DiskFileName = oSaveFileDialog.FileName;
						// Converts the 1-based filter index to a list position. For example,
						// choosing "Text", filter 9, reads entry 8, which is EFTText.
						oExportOptions.FormatType = m_listExportFormatTypeInfos[oSaveFileDialog.FilterIndex - 1].ExportFormatType;

						// The HTML exporter uses either the FileName or HTMLFileName property
						// so set it just to be safe.
						if ((oExportOptions.FormatType == ExportFormatType.EFTHTML32) ||
							(oExportOptions.FormatType == ExportFormatType.EFTHTML40))
						{
							oExportOptions.HTMLFileName = oSaveFileDialog.FileName;
						}

						// The XML exporter uses either the FileName or XMLFileName property
						// so set it just to be safe.
						if (oExportOptions.FormatType == ExportFormatType.EFTXML)
						{
							oExportOptions.XMLFileName = oSaveFileDialog.FileName;
						}

						// Save the report
						Report.Export(false, 0, 0);
					}
				}
			}
			catch (Exception oException)
			{
				// Only the exception message is shown; the exception type and stack are not
				// reported.
				MessageBox.Show(String.Format("Error exporting report:  {0}", oException.Message));
			}
		}

		/// <summary>
		/// Handles a click event on the export sub report button of the export drop-down
		/// button for the user control
		/// </summary>
		/// <param name="sender">Report User Control</param>
		/// <param name="args">Event args</param>
		private void btnExportSubreport_Click(Object sender, System.EventArgs args)
		{
			// Uses the viewer's built-in export dialog rather than the main-report path above, so
			// format choice and destination are handled by the viewer itself.
			_ctlCrystalReportViewer.ExportReport();
		}

		/// <summary>
		/// Handles a click event on the page setup button
		/// for the user control
		/// </summary>
		/// <param name="sender">Report User Control</param>
		/// <param name="e">EventArgs</param>
		void btnPageSetup_Click(object sender, EventArgs e)
		{
			// Show the printer dialog
			if (m_oReport != null)
			{
				// The current viewer page is passed in, which is why this reads the viewer's page
				// number at the moment of the click.
				m_oReport.PrinterSetupEx(0, true, CurrentPageNumber);
			}
		}

		/// <summary>
		/// Handles a click event on the print button
		/// for the user control
		/// </summary>
		/// <param name="sender">Report User Control</param>
		/// <param name="e">EventArgs</param>
		void btnPrint_Click(object sender, EventArgs e)
		{
			// Reads the field rather than ReportObject, so clicking Print before any report exists
			// neither creates an empty Report nor raises the event.
			if (m_oReport != null)
			{
				// raise event to allow subscribers to cancel print job or override
				// print options
                ReportPrinted?.Invoke(this, new EventArgs());
			}
		}

		/// <summary>
		/// Handles a click event on the EmailPDF button
		/// for the user control
		/// </summary>
		/// <param name="sender">Report User Control</param>
		/// <param name="e">EventArgs</param>
		void btnEmailPDF_Click(object sender, EventArgs e)
		{
			// raise event to allow subscribers to handle this in their own way to create
			// a PDF of the report, attach it to a new email with a specific subject line, etc.
            EmailPDFButtonClicked?.Invoke(this, new EventArgs());
		}

		#endregion

		#region IReportUserControl Methods

		/// <summary>
		/// Set the report source
		/// </summary>
		/// <remarks>
		/// The method must be called after the report document is loaded in order
		/// to display data in the report.
		/// </remarks>
		[DispId(1)]
		public void SetReportSource()
		{
			// Reads ReportDocument through ReportObject, so it must come after LoadReportDocument
			// or after setting ReportDocument. Otherwise a newly created empty Report supplies the
			// source.
			_ctlCrystalReportViewer.ReportSource = this.ReportDocument;
		}

		/// <summary>
		/// Refreshes the report
		/// </summary>
		[DispId(2)]
		public void RefreshReport()
		{
			_ctlCrystalReportViewer.RefreshReport();
		}

		/// <summary>
		/// Loads the .rpt file and puts it in the report user control
		/// </summary>
		/// <param name="strReportFilename">Path and filename for the .rpt file</param>
		[DispId(3)]
		public void LoadReportDocument(string strReportFilename)
		{
			// Load the report
			ReportObject.Load(strReportFilename);
		}

		/// <summary>
		/// Refreshes the report viewer control.
		/// </summary>
		[DispId(4)]
		public void RefreshReportDocumentData()
		{
			// Refresh the viewer
			_ctlCrystalReportViewer.Refresh();
		}

		/// <summary>
		/// Shows the export dialog of the report viewer
		/// </summary>
		[DispId(32)]
		public void ExportReport()
		{
			// Same built-in viewer dialog as the Export Subreport menu item.
			_ctlCrystalReportViewer.ExportReport();
		}

		private void SetTableLocationsAndUserCredentials(Tables tables, string strServerName, string strTableNamePrefix, string strNewTableNamePrefix, string strUserID, string strPassword)
		{
        }

		/// <summary>
		/// Sets the table locations and user credentials for the report document.
		/// </summary>
		/// <param name="strServerName">Name of the server</param>
		/// <param name="strTableNamePrefix">Prefix to look for in the table names</param>
		/// <param name="strNewTableNamePrefix">Prefix to replace the table prefix with</param>
		/// <param name="strUserID">User ID</param>
		/// <param name="strPassword">Password</param>
		/// <param name="bIncludeSubReports">Determines whether or not the table locations for subreports are changed</param>
		[DispId(5)]
		public void SetReportDocumentTableLocationsAndUserCredentials(string strServerName, 
			string strTableNamePrefix, string strNewTableNamePrefix, string strUserID, string strPassword, bool bIncludeSubReports)
		{
			// Set the table locations and user credentials for this object
			SetTableLocationsAndUserCredentials(this.ReportDocument.Database.Tables,
				strServerName, strTableNamePrefix, strNewTableNamePrefix, strUserID, strPassword);

			// Set the table locations and user credentials for sub-reports
			if (bIncludeSubReports)
			{
                // Visits every report object in every section of the main report. Subreports found
                // here are opened and handled, but subreports nested inside them are not visited.
                foreach (Section scrSection in (SCRCollection)this.ReportDocument.ReportDefinition.Sections)
				{
                    foreach (ReportObject scrReportObject in (SCRCollection)scrSection.ReportObjects)
					{
						if (scrReportObject.Kind == ReportObjectKind.SubreportObject)
						{
							// Get the sub report object and the associated sub-report document
							SubreportObject soSubReport = (SubreportObject)scrReportObject;
							// Each subreport is opened by its own name and gets the same server,
							// prefix and credential arguments as the main report.
							ReportDocument rdSubReportDocument = soSubReport.OpenSubreport(soSubReport.SubreportName);

							// Set the table locations and user credentials for the sub-report
							SetTableLocationsAndUserCredentials(rdSubReportDocument.Database.Tables,
								strServerName, strTableNamePrefix, strNewTableNamePrefix, strUserID, strPassword);
						}
					}
				}
			}
		}

		/// <summary>
		/// Releases the report object.
		/// </summary>
		[DispId(11)]
		public void ReleaseReport()
		{
			// Null out the object
			m_oReport = null;
		}

		/// <summary>
		/// Shows the first page in the report view
		/// </summary>
		[DispId(13)]
		public void ShowFirstPage()
		{
			_ctlCrystalReportViewer.ShowFirstPage();
		}

		/// <summary>
		/// Shows the last page in the report view
		/// </summary>
		[DispId(14)]
		public void ShowLastPage()
		{
			_ctlCrystalReportViewer.ShowLastPage();
		}

		/// <summary>
		/// Shows the previous page in the report view
		/// </summary>
		[DispId(15)]
		public void ShowPreviousPage()
		{
			_ctlCrystalReportViewer.ShowPreviousPage();
		}

		/// <summary>
		/// Shows the next page in the report view
		/// </summary>
		[DispId(16)]
		public void ShowNextPage()
		{
			// Show the next page in the view
			_ctlCrystalReportViewer.ShowNextPage();
		}

		/// <summary>
		/// Zooms the report
		/// </summary>
		/// <param name="nLevel">Percentage level to zoom the document to</param>
		[DispId(17)]
		public void Zoom(int nLevel)
		{
			// Zoom the level of the report
			_ctlCrystalReportViewer.Zoom(nLevel);
		}

		#endregion

		#region IReportUserControl Properties

		/// <summary>
		/// Sets the report document of the report object.
		/// </summary>
		public CrystalDecisions.CrystalReports.Engine.ReportDocument ReportDocument
		{
			// The getter is private, so COM clients can assign a document but cannot read it back.
			// Internal callers go through ReportObject and may therefore create an empty Report.
			private get
			{
				return ReportObject.ReportDocument;
			}
			set
			{
				// Set the report document for the report object
				ReportObject = new Report();
				// Assigning a document always swaps in a new Report first, discarding any Report
				// set earlier through the Report property or LoadReportDocument.
				ReportObject.ReportDocument = value;
			}
		}

		/// <summary>
		/// The report object
		/// </summary>
		private Report ReportObject
		{
			get
			{
				// Lazy creation means that after ReleaseReport, or on first use, any caller gets a
				// fresh empty Report instead of null.
				if (m_oReport == null)
					m_oReport = new Report();
				return m_oReport;
			}
			set
			{
				m_oReport = value;
			}
		}

		/// <summary>
		/// Report object
		/// </summary>
		[DispId(12)]
		public Sage.MINOVIO.Core.Reporting.IReport Report
		{
			get
			{
				return ReportObject;
			}
			set
			{
				// The cast means only the concrete Report type is accepted; any other IReport
				// implementation throws InvalidCastException. A null value clears the field, and
				// the next read creates a new Report.
				ReportObject = (Report)value;
			}
		}

		/// <summary>
		/// Determines whether or not the Close button is displayed.
		/// </summary>
		[DispId(6)]
		public Boolean ShowCloseButton
		{
			get
			{
				return _ctlCrystalReportViewer.ShowCloseButton;
			}
			set
			{
				_ctlCrystalReportViewer.ShowCloseButton = value;
			}
		}

		/// <summary>
		/// Determines whether or not the Refresh button is displayed.
		/// </summary>
		[DispId(7)]
		public Boolean ShowRefreshButton
		{
			get
			{
				return _ctlCrystalReportViewer.ShowRefreshButton;
			}
			set
			{
				_ctlCrystalReportViewer.ShowRefreshButton = value;
			}
		}

		/// <summary>
		/// Determines whether drilling-down is enabled.
		/// </summary>
		[DispId(8)]
		public Boolean EnableDrillDown
		{
			get
			{
				return _ctlCrystalReportViewer.EnableDrillDown;
			}
			set
			{
				_ctlCrystalReportViewer.EnableDrillDown = value;
			}
		}

		/// <summary>
		/// Determines whether or not the background edge of the report
		/// viewer is displayed. 
		/// </summary>
		[DispId(9)]
		public Boolean DisplayBackgroundEdge
		{
			get
			{
				return _ctlCrystalReportViewer.DisplayBackgroundEdge;
			}
			set
			{
				_ctlCrystalReportViewer.DisplayBackgroundEdge = value;
			}
		}

		/// <summary>
		/// Determines whether report viewer's the Export button is displayed. 
		/// </summary>
		[DispId(10)]
		public Boolean ShowExportButton
		{
			get
			{
				return _ctlCrystalReportViewer.ShowExportButton;
			}
			set
			{
				_ctlCrystalReportViewer.ShowExportButton = value;
			}
		}

		/// <summary>
		/// Gets the current page number.
		/// </summary>
		[DispId(18)]
		public int CurrentPageNumber
		{
			get
			{
				// Comes straight from the viewer, so it reflects the page on screen rather than
				// anything stored on the Report object.
				return _ctlCrystalReportViewer.GetCurrentPageNumber();
			}
		}

		/// <summary>
		/// Gets the last page number.
		/// </summary>
		[DispId(19)]
		public int LastPageNumber
		{
			get
			{
				try
				{
					ReportDocument rdReportDocument = ReportObject.ReportDocument;
					// Asks the report's format engine for the last page using a default page
					// request context, which can force the report to be formatted.
					return rdReportDocument.FormatEngine.GetLastPageNumber(new ReportPageRequestContext());
				}
				catch (Exception)
				{
					// Any failure, such as a document that was never loaded, reports 0 pages
					// instead of throwing to the COM client.
					return 0;
				}
			}
		}

        #endregion

        /// <summary>
        /// Determines whether or not the toolbar is displayed.
        /// </summary>
        [DispId(20)]
        public Boolean DisplayToolbar
        {
            get
            {
                return _ctlCrystalReportViewer.DisplayToolbar;
            }
            set
            {
                _ctlCrystalReportViewer.DisplayToolbar = value;
            }
        }

        /// <summary>
        /// Gets/sets how the tool panel appears in a viewer window when it is first opened.
        /// </summary>
        [DispId(21)]
        public ToolPanelViewType ToolPanelView
        {
            get
            {
                // The viewer's .NET enum is mapped to the Report class's enum in both directions
                // through its static converters, so COM clients only ever see the latter.
                return Sage.MINOVIO.Core.Reporting.Report.ConvertDotNetToRDCToolPanelViewType(_ctlCrystalReportViewer.ToolPanelView);
            }
            set
            {
                _ctlCrystalReportViewer.ToolPanelView = Sage.MINOVIO.Core.Reporting.Report.ConvertRDCToDotNetToolPanelViewType(value);
            }
        }

        /// <summary>
        /// Gets/sets whether the Refresh button is active. When set to false the button is grayed out.
        /// </summary>
        [DispId(22)]
        public Boolean EnableRefresh
        {
            get
            {
                return _ctlCrystalReportViewer.EnableRefresh;
            }
            set
            {
                _ctlCrystalReportViewer.EnableRefresh = value;
            }
        }

        /// <summary>
        /// Gets/sets whether tooltips are showed in the viewer.
        /// </summary>
        [DispId(23)]
        public Boolean EnableToolTips
        {
            get
            {
                return _ctlCrystalReportViewer.EnableToolTips;
            }
            set
            {
                _ctlCrystalReportViewer.EnableToolTips = value;
            }
        }

        /// <summary>
        /// Gets/sets whether current parameter Values are re-used when parameter fields are refreshed.
        /// </summary>
        [DispId(24)]
        public Boolean ReuseParameterValuesOnRefresh
        {
            get
            {
                return _ctlCrystalReportViewer.ReuseParameterValuesOnRefresh;
            }
            set
            {
                _ctlCrystalReportViewer.ReuseParameterValuesOnRefresh = value;
            }
        }

        /// <summary>
        /// Determines whether the Copy button is seen on the toolbar.
        /// </summary>
        [DispId(25)]
        public Boolean ShowCopyButton
        {
            get
            {
                return _ctlCrystalReportViewer.ShowCopyButton;
            }
            set
            {
                _ctlCrystalReportViewer.ShowCopyButton = value;
            }
        }

        /// <summary>
        /// Determines whether the Go To Page button is seen on the toolbar.
        /// </summary>
        [DispId(26)]
        public Boolean ShowGotoPageButton
        {
            get
            {
                return _ctlCrystalReportViewer.ShowGotoPageButton;
            }
            set
            {
                _ctlCrystalReportViewer.ShowGotoPageButton = value;
            }
        }

        /// <summary>
        /// Determines whether the page navigation buttons in the report viewer are displayed.
        /// </summary>
        [DispId(27)]
        public Boolean ShowPageNavigateButtons
        {
            get
            {
                return _ctlCrystalReportViewer.ShowPageNavigateButtons;
            }
            set
            {
                _ctlCrystalReportViewer.ShowPageNavigateButtons = value;
            }
        }

        /// <summary>
        /// Determines whether the parameter prompting window buttons are displayed.
        /// </summary>
        [DispId(28)]
        public Boolean ShowParameterPanelButton
        {
            get
            {
                return _ctlCrystalReportViewer.ShowParameterPanelButton;
            }
            set
            {
                _ctlCrystalReportViewer.ShowParameterPanelButton = value;
            }
        }

        /// <summary>
        /// Determines whether the Print button is seen on the toolbar.
        /// </summary>
        [DispId(29)]
        public Boolean ShowPrintButton
        {
            get
            {
                return _ctlCrystalReportViewer.ShowPrintButton;
            }
            set
            {
                _ctlCrystalReportViewer.ShowPrintButton = value;
            }
        }

        /// <summary>
        /// Determines whether the Text Search button is seen on the toolbar.
        /// </summary>
        [DispId(30)]
        public Boolean ShowTextSearchButton
        {
            get
            {
                return _ctlCrystalReportViewer.ShowTextSearchButton;
            }
            set
            {
                _ctlCrystalReportViewer.ShowTextSearchButton = value;
            }
        }

        /// <summary>
        /// Determines whether the Zoom (whole page) button is seen on the toolbar.
        /// </summary>
        [DispId(31)]
        public Boolean ShowZoomButton
        {
            get
            {
                return _ctlCrystalReportViewer.ShowZoomButton;
            }
            set
            {
                _ctlCrystalReportViewer.ShowZoomButton = value;
            }
        }

        /// <summary>
        /// The emailPDF button name
        /// </summary>
        private string EmailPDFButtonName
        {
            get
            {
                return "E-mail PDF";
            }
        }

        /// <summary>
        /// Determines whether the E-mail PDF button is seen on the toolbar.
        /// </summary>
        [DispId(33)]
        public Boolean ShowEmailPDFButton
        {
            get
            {
                // Find the toolbar for the crystal report viewer object
                ToolStrip oToolStrip = GetToolStrip();

                // Try to find the E-mail PDF button
                ToolStripButton oEmailPDFButton = oToolStrip == null ? null : GetButtonFromName(oToolStrip, EmailPDFButtonName);

                // Return whether or not it was found
                return (oEmailPDFButton != null);
            }
            set
            {
                // Find the toolbar for the crystal report viewer object
                ToolStrip oToolStrip = GetToolStrip();

                // See if it was found
                if (oToolStrip != null)
                {
                    if (value == true)
                    {
                        // Checking first keeps repeated true assignments from adding a second
                        // button.
                        if (ShowEmailPDFButton == false)
                        {
                            // Add the Email PDF button just after the print button
                            ToolStripButton btnEmailPDF;
                            using (System.IO.Stream oStreamEmailPDF = this.GetType().Module.Assembly.GetManifestResourceStream("Sage.Configuration.Resources.EmailPDF.ico"))
                            using (Icon oIconEmailPDF = new Icon(oStreamEmailPDF))
                            {
                                btnEmailPDF = new ToolStripButton(null, oIconEmailPDF.ToBitmap(), new EventHandler(this.btnEmailPDF_Click), EmailPDFButtonName);
                            }
                            btnEmailPDF.ToolTipText = "E-mail report as a PDF file";
                            // Position 3 refers to the toolbar as it stands at the time of the
                            // call, so where the button lands depends on whether OnLoad has
                            // already inserted the export and page-setup buttons at positions 0
                            // and 1.
                            oToolStrip.Items.Insert(3, btnEmailPDF);
                        }
                    }
                    else
                    {
                        ToolStripButton oEmailPDFButton = oToolStrip == null ? null : GetButtonFromName(oToolStrip, EmailPDFButtonName);
                        // Remove the button
                        if (oEmailPDFButton != null)
                        {
                            oToolStrip.Items.Remove(oEmailPDFButton);
                        }
                    }
                }
            }
        }

		#region Registry / COM interface methods

		/// <summary>
		/// Create the COM registry setting in Crystal Reports for the SQL Server Join Builder
		/// </summary>
		/// <param name="strBaseKeyDescription">Description of the base key.  This is intended to be a fully parsed key (e.g., "HKLM\\SOFTWARE").</param>
		/// <param name="keyBase">The sub key under which to write the setting</param>
		private static void CreateCrystalReportsSQLServerJoinBuilderRegistrySetting(string strBaseKeyDescription, RegistryKey keyBase)
		{
			// Tracks the registry path reached so far; each step appends its subkey name, so the
			// warning in the catch names the key being opened or created when the failure
			// happened.
			string strCurrentKeyDescription = strBaseKeyDescription;

			try
			{
				if (keyBase == null)
				{
					throw new Exception("Key could not be opened.");
				}

				// Required registry setting:
				// <base>\SAP BusinessObjects\Crystal Reports for .NET Framework 4.0\Crystal Reports\Database\QueryBuilder\JoinBuilder\SQLServerJoinBuilder = tsODBC
				string strRegistryKeyName = "SAP BusinessObjects";
				strCurrentKeyDescription = strCurrentKeyDescription + "\\" + strRegistryKeyName;
				// The top-level key is opened read-only and the next level is opened for writing.
				// Both must already exist: a missing one yields null, and the following call
				// throws, which ends in the warning below.
				using (RegistryKey keyForSAPBusinessObjects = keyBase.OpenSubKey(strRegistryKeyName))
				{
					// Open the registry key for CRforDotNet-4.0 under keyForSAPBusinessObjects
					strRegistryKeyName = "Crystal Reports for .NET Framework 4.0";
					strCurrentKeyDescription = strCurrentKeyDescription + "\\" + strRegistryKeyName;
					using (RegistryKey keyForCRforDotNET = keyForSAPBusinessObjects.OpenSubKey(strRegistryKeyName, true))
					{
						strRegistryKeyName = "Crystal Reports";
						strCurrentKeyDescription = strCurrentKeyDescription + "\\" + strRegistryKeyName;
						// From this level down, CreateSubKey opens each key or creates it if it is
						// missing, so only the two outer keys have to be present beforehand.
						using (RegistryKey keyCrystalReports = keyForCRforDotNET.CreateSubKey(strRegistryKeyName))
						{
							strRegistryKeyName = "Database";
							strCurrentKeyDescription = strCurrentKeyDescription + "\\" + strRegistryKeyName;
							using (RegistryKey keyDatabase = keyCrystalReports.CreateSubKey(strRegistryKeyName))
							{
								strRegistryKeyName = "QueryBuilder";
								strCurrentKeyDescription = strCurrentKeyDescription + "\\" + strRegistryKeyName;
								using (RegistryKey keyQueryBuilder = keyDatabase.CreateSubKey(strRegistryKeyName))
								{
									strRegistryKeyName = "JoinBuilder";
									strCurrentKeyDescription = strCurrentKeyDescription + "\\" + strRegistryKeyName;
									using (RegistryKey keyJoinBuilder = keyQueryBuilder.CreateSubKey(strRegistryKeyName))
									{
										// Writes a fixed string value. Running registration again
										// overwrites it with the same value.
										keyJoinBuilder.SetValue("SQLServerJoinBuilder", @"tsODBC");
										EventLogger.WriteMessage("Sage.MINOVIO.Core",
											String.Format("Successfully set {0}\\SQLServerJoinBuilder registry setting.", strCurrentKeyDescription), MessageType.Information);
									}
								}
							}
						}
					}
				}
			}
			catch (Exception oException)
			{
				// Failures are logged as warnings and not rethrown, so a missing Crystal Reports
				// key never stops COM registration.
				EventLogger.WriteMessage("Sage.MINOVIO.Core",
					String.Format("Could not set SQLServerJoinBuilder registry setting for Crystal Reports while accessing key:\n'{0}'\nError:\n{1} ({2})",
					strCurrentKeyDescription, oException.Message, oException.GetType().ToString()), MessageType.Warning);
			}
		}

		/// <summary>
		/// Create the registry settings needed for Crystal Reports
		/// </summary>
		private static void CreateCrystalReportsRegistrySettings()
		{
			// Writes the setting under the local machine hive first and then under the current
			// user hive, with the outer catch swallowing anything left, so registration continues
			// whatever happens here.
			try
			{
				// Create the registry setting in the local machine area
				RegistryKey keyLocalMachine = Registry.LocalMachine.OpenSubKey("Software");
				CreateCrystalReportsSQLServerJoinBuilderRegistrySetting("HKLM\\Software", keyLocalMachine);
				keyLocalMachine.Close();

				// Create the registry setting in the current user area
				RegistryKey keyCurrentUser = Registry.CurrentUser.OpenSubKey("Software");
				CreateCrystalReportsSQLServerJoinBuilderRegistrySetting("HKCU\\Software", keyCurrentUser);
				keyCurrentUser.Close();
			}
			catch
			{
				// Do nothing
			}
		}

		/// <summary>
		/// The registration function (for use by the installer).
		/// </summary>
		[ComRegisterFunction()]
		public static void RegisterClass(string key)
		{
			// Create the registry settings needed for the control
			CreateCrystalReportsRegistrySettings();

			// Strip CLSID off the beginning of the key so we can set
			// registry entries relative to CLSID
			StringBuilder sb = new StringBuilder(key);
			// The key passed to a COM registration function starts with the classes-root hive
			// name, for example "HKEY_CLASSES_ROOT\CLSID\{...}". Removing the prefix leaves a path
			// that can be opened relative to Registry.ClassesRoot.
			sb.Replace(@"HKEY_CLASSES_ROOT\", "");

			// Get the RegistryKey object for CLSID
			RegistryKey k =	Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);

			// Create the additional registry keys
			RegistryKey ctrl = k.CreateSubKey(@"Control");
			// Close this subkey
			ctrl.Close();
			// The MiscStatus default value and its "1" subkey value are written exactly as given.
			// COM containers read them as flag values.
			RegistryKey misc = k.CreateSubKey("MiscStatus");
			misc.SetValue("", @"0");
			RegistryKey _1 = misc.CreateSubKey("1");
			_1.SetValue("", @"131473");
			// Close this subkey
			_1.Close();
			// Close this subkey
			misc.Close();
			RegistryKey typelib = k.CreateSubKey("TypeLib");
			// The type library GUID is written in "B" format, meaning braces and hyphens, which is
			// the form the TypeLib value takes.
			Guid guid = Marshal.GetTypeLibGuidForAssembly(Assembly.GetExecutingAssembly());
			typelib.SetValue("", guid.ToString("B"));
			// Close this subkey
			typelib.Close();
			RegistryKey version = k.CreateSubKey("Version");
			Version ver = Assembly.GetExecutingAssembly().GetName().Version;
			string strVersion = string.Format("{0}.{1}", ver.Major, ver.Minor);
			if (strVersion=="0.0")
				strVersion = "1.0";
			version.SetValue("", strVersion);
			// Close this subkey
			version.Close();

			// Set the InprocServer32 registry key to point to the real underlying executable
			RegistryKey inProc = k.OpenSubKey("InprocServer32", true);
			// Records the assembly's code base URI on the InprocServer32 key that COM registration
			// has already created; OpenSubKey expects it to exist.
			inProc.SetValue("CodeBase", Assembly.GetExecutingAssembly().CodeBase);
			inProc.Close();

			// Close the CLSID subkey
			k.Close();
		}

		/// <summary>
		/// The unregistration function (for use by the installer).
		/// </summary>
		[ComUnregisterFunction()]
		public static void UnregisterClass(string key)
		{
			// Strip CLSID off the beginning of the key so we can set
			// registry entries relative to CLSID
			StringBuilder sb = new StringBuilder(key);
			// Applies the same prefix stripping as RegisterClass, so both functions resolve the
			// same CLSID key.
			sb.Replace(@"HKEY_CLASSES_ROOT\", "");

			// Get the RegistryKey object for CLSID
			RegistryKey k =	Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);

			// Passing false means no exception is thrown when the Control subkey is already gone,
			// so unregistering twice is tolerated.
			k.DeleteSubKey(@"Control", false);

			RegistryKey inProc = k.OpenSubKey("InprocServer32", true);
			inProc?.DeleteValue("CodeBase", false);
			inProc?.Close();
			k.Close();
		}

		#endregion

		#region Destruction

        /// <summary>
        /// Guards Dispose so that the cleanup of components and the report runs once, however many
        /// times Dispose is called.
        /// </summary>
        private bool IsDisposed { get; set; }
        /// <summary>
        ///     Disposes the control and releases the report object.
        /// </summary>
        /// <param name="bDisposing"></param>
        protected override void Dispose(bool bDisposing)
        {
            // Later calls skip the cleanup block but still fall through to base.Dispose below.
            if (!IsDisposed)
            {
                if (bDisposing)
                {
                    if (components != null)
                        components.Dispose();
                }

                // The report reference is dropped whether Dispose was called explicitly or from
                // the finalizer path.
                m_oReport = null;

                components = null;

                IsDisposed = true;
            }

            // Always called last. In Windows Forms the base disposal also disposes child controls,
            // which include the embedded viewer.
            base.Dispose(bDisposing);
        }

        #endregion

        #region ExportFormatTypeInfo Helper Class
        /// <summary>
		/// Class to hold information about the various 
		/// export format types
		/// </summary>
		/// <remarks>
		/// Convenience class
		/// </remarks>
		private class ExportFormatTypeInfo
		{
			#region Properties

			/// <summary>
			/// The export format type
			/// </summary>
			public ExportFormatType ExportFormatType { get; set; }
			/// <summary>
			/// The description of the file type
			/// </summary>
			public string Description { get; set; }
			/// <summary>
			/// The extension of the file type
			/// </summary>
			public string Extension { get; set; }

			#endregion
		}
		#endregion

		#region Events

		/// <summary>
		/// The ReportPrinted event
		/// </summary>
		public event EventHandler ReportPrinted;
		/// <summary>
		/// Triggers when the EmailPDF button is clicked
		/// </summary>
		public event EventHandler EmailPDFButtonClicked;

		#endregion
	}
}
