/*
 * Counts addon ranges cleared plus phases and items converted, split into MEANS and non-MEANS, and
 * prints the five counts as label and value lines. Each Bump method adds one and returns the new
 * total, and OnClear sets all five back to zero.
 */
using Sage.EstMeansTransform.Resources;

namespace Sage.EstMeansTransform.Reports
{
    public class StatisticsReport : BaseReport
    {
        private const int m_textPadWidth  = 70;
        private const int m_valuePadWidth = 10;

        // tally values
        private int m_numAddonsPhaseRangesCleared;
        private int m_numMeansPhasesConverted;
        private int m_numNonMeansPhasesConverted;
        private int m_numMeansItemsConverted;
        private int m_numNonMeansItemsConverted;

        public StatisticsReport()
        {
        }

        public int BumpNumAddonsPhaseRangesCleared()
        {
            return m_numAddonsPhaseRangesCleared = m_numAddonsPhaseRangesCleared + 1;
        }

        /// <summary>
        /// The flag picks the counter: true bumps the MEANS phase count, false the non-MEANS one.
        /// </summary>
        public int BumpNumPhasesConverted(bool isMeansPhase)
        {
            if (isMeansPhase)
            {
                return m_numMeansPhasesConverted = m_numMeansPhasesConverted + 1;
            }
            else
            {
                return m_numNonMeansPhasesConverted = m_numNonMeansPhasesConverted + 1;
            }
        }

        public int BumpNumItemsConverted(bool isMeansItem)
        {
            if (isMeansItem)
            {
                return m_numMeansItemsConverted = m_numMeansItemsConverted + 1;
            }
            else
            {
                return m_numNonMeansItemsConverted = m_numNonMeansItemsConverted + 1;
            }
        }

        public override SubReportType SubReport
        {
            get { return SubReportType.Statistics; }
        }

        /// <summary>
        /// The addon counter is not tested here, so a run that only cleared addon ranges adds no
        /// statistics report.
        /// </summary>
        public override bool ShouldAddReport
        {
            get {
                return m_numMeansPhasesConverted > 0 || m_numNonMeansPhasesConverted > 0 || m_numMeansItemsConverted > 0 || m_numNonMeansItemsConverted > 0;
            }
        }

        protected override void OnClear()
        {
            m_numAddonsPhaseRangesCleared = 0;
            m_numMeansPhasesConverted     = 0;
            m_numNonMeansPhasesConverted  = 0;
            m_numMeansItemsConverted      = 0;
            m_numNonMeansItemsConverted   = 0;
        }

        public override string Header
        {
            get { return StringTableMgr.GetStringResource(ReportResourceString.ConversionStatsHeading); }
        }

        /// <summary>
        /// Each line is the label padded on the right to 70 characters, followed by the count
        /// padded on the right to 10. A count of 7 becomes "7" and nine spaces, and a label over 70
        /// characters is not cut but pushes the value right. Lines are written as addons, MEANS
        /// phases, MEANS items, non-MEANS phases, non-MEANS items, which differs from the field
        /// order.
        /// </summary>
        public override void Exec()
        {
            string line1 = StringTableMgr.GetStringResource(ReportResourceString.ConversionStatsNumAddonsPhaseRangeCleared).PadRight(m_textPadWidth);
            line1 += string.Format("{0}", m_numAddonsPhaseRangesCleared).PadRight(m_valuePadWidth);

            string line2 = StringTableMgr.GetStringResource(ReportResourceString.ConversionStatsNumMeansPhasesConverted).PadRight(m_textPadWidth);
            line2 += string.Format("{0}", m_numMeansPhasesConverted).PadRight(m_valuePadWidth);

            string line3 = StringTableMgr.GetStringResource(ReportResourceString.ConversionStatsNumMeansItemsConverted).PadRight(m_textPadWidth);
            line3 += string.Format("{0}", m_numMeansItemsConverted).PadRight(m_valuePadWidth);

            string line4 = StringTableMgr.GetStringResource(ReportResourceString.ConversionStatsNumNonMeansPhasesConverted).PadRight(m_textPadWidth);
            line4 += string.Format("{0}", m_numNonMeansPhasesConverted).PadRight(m_valuePadWidth);

            string line5 = StringTableMgr.GetStringResource(ReportResourceString.ConversionStatsNumNonMeansItemsConverted).PadRight(m_textPadWidth);
            line5 += string.Format("{0}", m_numNonMeansItemsConverted).PadRight(m_valuePadWidth);

            Messages.Add(line1);
            Messages.Add(line2);
            Messages.Add(line3);
            Messages.Add(line4);
            Messages.Add(line5);
        }
    }
}
