/*
 * Declares the COM-visible contract for a report viewer control that holds an IReport, loads a
 * report document from a file, points its tables at a server with credentials, refreshes, exports
 * and releases it, and moves between pages or zooms. A long list of boolean properties switches
 * individual toolbar buttons and viewer features on or off. Two read-only page numbers report
 * where the viewer currently is.
 */
#region References

using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Sage.BISQL;
using Sage.MINOVIO.Core.Reporting;
using Sage.MINOVIO.Core.Utilities;

#endregion

namespace QuariTia
{
    #region IReportUserControl

    /// <summary>
    /// ComVisible with a fixed Guid gives COM clients a stable interface identity, and COM binds to
    /// the member order, so reordering, inserting or removing members breaks existing COM callers.
    /// </summary>
    [ComVisible(true)]
    [Guid("d1eeb52e-d351-4b3c-97ed-eeb715f52f5b")]
    public interface IReportUserControl
    {
        #region Methods

        void SetReportSource();
        void RefreshReport();
        /// <summary>
        /// Takes a file path. LoadReportDocument and RefreshReportDocumentData are separate calls
        /// from the Report-based SetReportSource and RefreshReport.
        /// </summary>
        void LoadReportDocument(string strReportFilename);
        void RefreshReportDocumentData();
        void ExportReport();
        /// <summary>
        /// Takes both a current and a new table-name prefix, the logon credentials, and a flag for
        /// whether subreports are included in the change.
        /// </summary>
        void SetReportDocumentTableLocationsAndUserCredentials(string strServerName, string strTableNamePrefix,
            string strNewTableNamePrefix, string strUserID, string strPassword, bool bIncludeSubReports);
        void ReleaseReport();
        void ShowFirstPage();
        void ShowLastPage();
        void ShowPreviousPage();
        void ShowNextPage();
        /// <summary>
        /// The level is a plain int, and this interface sets no range for it.
        /// </summary>
        void Zoom(int nLevel);

        #endregion

        #region Properties

        /// <summary>
        /// The same IReport contract declared in the Reporting file, so everything IReport exposes
        /// is reachable through this property.
        /// </summary>
        IReport Report { get; set; }
        bool ShowCloseButton { get; set; }
        bool ShowRefreshButton { get; set; }
        bool EnableDrillDown { get; set; }
        bool DisplayBackgroundEdge { get; set; }
        bool ShowExportButton { get; set; }
        /// <summary>
        /// CurrentPageNumber and LastPageNumber are read-only, so the page-navigation methods above
        /// are the only way this interface offers to move the current page.
        /// </summary>
        int CurrentPageNumber { get; }
        int LastPageNumber { get; }
        bool DisplayToolbar { get; set; }
        /// <summary>
        /// Typed with the fully qualified enum whose values start at Unknown = 0.
        /// </summary>
        Sage.MINOVIO.Core.Reporting.ToolPanelViewType ToolPanelView { get; set; }
        bool EnableRefresh { get; set; }
        bool EnableToolTips { get; set; }
        bool ReuseParameterValuesOnRefresh { get; set; }
        bool ShowCopyButton { get; set; }
        bool ShowGotoPageButton { get; set; }
        bool ShowPageNavigateButtons { get; set; }
        bool ShowParameterPanelButton { get; set; }
        bool ShowPrintButton { get; set; }
        bool ShowTextSearchButton { get; set; }
        bool ShowZoomButton { get; set; }

        #endregion
    }

    #endregion
}
