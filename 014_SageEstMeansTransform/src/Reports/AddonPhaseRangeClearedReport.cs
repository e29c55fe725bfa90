/*
 * Lists the addons passed to AddonCleared, each with the phase range it had when passed.
 * AddonCleared keeps the row and copies its Rmin and Rmax into two parallel lists at that moment.
 * Exec then writes a heading, the word-wrapped warning, column headings and one line per addon.
 * OnClear empties all three lists together, which keeps their indexes aligned.
 */
using Sage.EstBusinessObjects;
using Sage.EstBusinessObjects.Pes;
using Sage.EstMeansTransform;
using Sage.EstMeansTransform.Resources;
using ZenmeZa;
using System;
using System.Collections;
using System.Collections.Specialized;

namespace Sage.EstMeansTransform.Reports
{
    public class AddonPhaseRangeClearedReport : BaseReport
    {
        private const int m_addonWidth = 20;
        private const int m_descriptionWidth = 40;
        private const int m_phaseRangeWidth = 40;
        /// <summary>
        /// The report is 110 columns wide, enough for the three columns of 20, 40 and 40. The
        /// warning text still wraps at the 80-column page width.
        /// </summary>
        private const int m_customReportWidth = 110;
        private ArrayList m_addonsCleared = new ArrayList();
        private StringCollection m_addonMinPhase = new StringCollection();
        private StringCollection m_addonMaxPhase = new StringCollection();

        public AddonPhaseRangeClearedReport()
            : base()
        {
            this.ReportWidth = m_customReportWidth;
        }

        #region Public members

        /// <summary>
        /// All three lists gain one entry per call, so index n in each list refers to the same
        /// addon.
        /// </summary>
        public void AddonCleared(PesAddonDataTable.AddonRow addonRow)
        {
            m_addonsCleared.Add(addonRow);
            m_addonMinPhase.Add(addonRow.Rmin);
            m_addonMaxPhase.Add(addonRow.Rmax);
        }
        #endregion Public members

        #region Private/Protected members

        protected override void OnClear()
        {
            m_addonsCleared.Clear();
            m_addonMinPhase.Clear();
            m_addonMaxPhase.Clear();
        }

        public override bool ShouldAddReport
        {
            get {
                return m_addonsCleared.Count > 0;
            }
        }

        public override SubReportType SubReport
        {
            get { return SubReportType.AddonPhaseRangeCleared; }
        }

        public override string Header
        {
            get { return StringTableMgr.GetStringResource(ReportResourceString.AddonPhaseRangeRemovalHeading); }
        }

        public override void Exec()
        {
            // warning heading
            string line = StringTableMgr.GetStringResource(ReportResourceString.AddonPhaseRangeRemovalWarningHeading);
            Messages.Add(line);
            // add some space
            Messages.Add("");
            // warning text
            string warningText = StringTableMgr.GetStringResource(ReportResourceString.AddonPhaseRangeRemovalWarningText);
            // If the wrapper returns null, the whole warning is written as one unwrapped line.
            string[] wordWrappedWarningText = WordWrapper.WordWrapArray(warningText, ReportDefs.MaxPageWidth);
            if (wordWrappedWarningText != null)
            {
                foreach (string warningTextLine in wordWrappedWarningText)
                {
                    Messages.Add(warningTextLine);
                }
            }
            else
            {
                Messages.Add(warningText);
            }
            // one more empty line before we get into the table
            Messages.Add("");

            string addonColHeading = StringTableMgr.GetStringResource(ReportResourceString.AddonNumberColName);
            string descriptionColHeading = StringTableMgr.GetStringResource(ReportResourceString.AddonDescriptionColName);
            string phaseRangeColHeading = StringTableMgr.GetStringResource(ReportResourceString.AddonPhaseRangeColName);
            string[] headings = {addonColHeading, descriptionColHeading, phaseRangeColHeading };
            int[] columnoverrides = { m_addonWidth, m_descriptionWidth, m_phaseRangeWidth };

            AddColumnsToMessage(headings, columnoverrides);
            Messages.Add("");

            // The counter indexes the parallel min and max lists in step with the foreach over the
            // addon rows.
            int counter = 0;

            foreach (PesAddonDataTable.AddonRow addonRow in m_addonsCleared)
            {
                string line1 = addonRow.Addon.ToString();
                string line2 = addonRow.Adesc;
                string line3;
                // The range column is filled only when both bounds are non-empty. Rmin "1" and
                // Rmax "5" give "1-5", while a null or empty bound on either side leaves the
                // column blank.
                if (m_addonMinPhase[counter] != null && !m_addonMinPhase[counter].Equals("") && m_addonMaxPhase[counter] != null && !m_addonMaxPhase[counter].Equals(""))
                {
                    line3 = string.Format("{0}-{1}", m_addonMinPhase[counter], m_addonMaxPhase[counter]);
                }
                else
                {
                    line3 = "";
                }
                string[] columns = { line1, line2, line3 };
                AddColumnsToMessage(columns, columnoverrides);

                counter++;
            }

        }

        #endregion Private/Protected members
    }
}
