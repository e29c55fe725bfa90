/*
 * Declares the COM-visible contract for a report settings form, with per-report values addressed
 * by an integer report index.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.Windows.Forms.CRE.JobCost
{
    [
        ComVisible(true),
        Guid("d24ea3c7-8e46-47ce-9754-ce72a0c46dec")
    ]
    public interface IJobCostReportSettingsForm
    {
        bool Show();
        bool SettingChanged { get; set; }
        int NumberReports { get; set; }
        void SetReportLabelText(int nReport, string strText);
        void SetFullReportFilename(int nReport, string strReportFilename);
        string GetFullReportFilename(int nReport);
        /// <summary>
        /// Stores the Crystal Reports flag for report nReport, which GetIsCrystalReport reads back
        /// by the same index.
        /// </summary>
        void SetIsCrystalReport(int nReport, bool bIsCrystalReport);
        bool GetIsCrystalReport(int nReport);
        bool GetReportFilenameChanged(int nReport);

    }
}
