// Stand-in for CrystalDecisions.Windows.Forms.CrystalReportViewer: written from the report viewer
// control's calls. It shows its toolbar (export, print, refresh, page navigation) and the name of
// the report it was given; there is no engine to draw the pages, so the page commands keep the
// current page at 1 and the export, print and refresh buttons do nothing of their own.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>How the tool panel beside the report shows.</summary>
    public enum ToolPanelViewType
    {
        None,
        GroupTree,
        ParameterPanel
    }

    /// <summary>How the viewer prints.</summary>
    public enum PrintMode
    {
        PrintToPrinter,
        CacheThenPrint
    }

    /// <summary>Shows a report with a toolbar.</summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly ToolStrip m_toolStrip = new ToolStrip();
        private readonly Label m_page = new Label();
        private object m_reportSource;

        public CrystalReportViewer()
        {
            foreach (string name in new[] { "Export Report", "Print Report", "Refresh", "Copy", "Go to Page", "First Page", "Previous Page", "Next Page", "Last Page", "Zoom" })
            {
                m_toolStrip.Items.Add(new ToolStripButton(name) { Name = name, AccessibleName = name });
            }
            m_page.Dock = DockStyle.Fill;
            m_page.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(m_page);
            Controls.Add(m_toolStrip);
            ShowExportButton = ShowPrintButton = ShowRefreshButton = ShowCopyButton = ShowGotoPageButton = true;
            ShowPageNavigateButtons = ShowZoomButton = ShowTextSearchButton = ShowParameterPanelButton = true;
            DisplayToolbar = EnableDrillDown = EnableRefresh = EnableToolTips = true;
        }

        public bool ShowLogo { get; set; }

        public PrintMode PrintMode { get; set; }

        public int ActiveViewIndex { get; set; }

        public bool DisplayBackgroundEdge { get; set; }

        public bool EnableDrillDown { get; set; }

        public bool EnableRefresh { get; set; }

        public bool EnableToolTips { get; set; }

        public bool ReuseParameterValuesOnRefresh { get; set; }

        public ToolPanelViewType ToolPanelView { get; set; }

        public bool ShowCloseButton { get; set; }

        public bool ShowExportButton { get { return Shown("Export Report"); } set { Show("Export Report", value); } }

        public bool ShowPrintButton { get { return Shown("Print Report"); } set { Show("Print Report", value); } }

        public bool ShowRefreshButton { get { return Shown("Refresh"); } set { Show("Refresh", value); } }

        public bool ShowCopyButton { get { return Shown("Copy"); } set { Show("Copy", value); } }

        public bool ShowGotoPageButton { get { return Shown("Go to Page"); } set { Show("Go to Page", value); } }

        public bool ShowZoomButton { get { return Shown("Zoom"); } set { Show("Zoom", value); } }

        public bool ShowPageNavigateButtons
        {
            get { return Shown("Next Page"); }
            set
            {
                foreach (string name in new[] { "First Page", "Previous Page", "Next Page", "Last Page" })
                {
                    Show(name, value);
                }
            }
        }

        public bool ShowTextSearchButton { get; set; }

        public bool ShowParameterPanelButton { get; set; }

        public bool DisplayToolbar { get { return m_toolStrip.Visible; } set { m_toolStrip.Visible = value; } }

        /// <summary>The report shown: a ReportDocument or the name of a report file.</summary>
        public object ReportSource
        {
            get { return m_reportSource; }
            set
            {
                m_reportSource = value;
                ReportDocument document = value as ReportDocument;
                string fileName = document != null ? document.FileName : value as string;
                m_page.Text = fileName == null ? string.Empty : Path.GetFileName(fileName);
            }
        }

        public int GetCurrentPageNumber()
        {
            // Always 1 in this stub; the real viewer returns the page it is showing.
            return 1;
        }

        /// <summary>
        /// These navigation methods and Zoom do nothing here, while the real viewer moves to the
        /// page or sets the zoom level.
        /// </summary>
        public void ShowFirstPage() { }

        public void ShowLastPage() { }

        public void ShowPreviousPage() { }

        public void ShowNextPage() { }

        public void Zoom(int zoomLevel) { }

        public void RefreshReport()
        {
            // This only reassigns the source, so the label is recomputed; the real viewer reloads
            // the report's data.
            ReportSource = m_reportSource;
        }

        /// <summary>
        /// This is empty here, while the real viewer exports the report it shows.
        /// </summary>
        public void ExportReport() { }

        private bool Shown(string name)
        {
            return m_toolStrip.Items[name].Available;
        }

        private void Show(string name, bool value)
        {
            m_toolStrip.Items[name].Available = value;
        }
    }
}
