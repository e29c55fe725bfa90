/*
 * Immutable event payloads for a table comparison. One reports whether a comparison ran, along
 * with its result data and outcome. One carries the row total when a comparison starts, and one
 * carries a progress value. Each class sets its fields once in the constructor and exposes them
 * only through read-only properties.
 */
using System;
using Sage.EstPervasiveDriver.PInvoke;

namespace Sage.EstPervasiveDriverUtils.Comparators
{
    public class TableCompareEventArgs : EventArgs
    {
        /// <summary>
        /// False means the comparison did not run, so the other two fields then hold whatever the
        /// raiser passed in.
        /// </summary>
        private bool m_didExecuteComparison;
        private Result m_results;
        private ComparisonResult m_comparisonResult;

        public TableCompareEventArgs(bool didExecuteComparison, Result results, ComparisonResult comparisonResult)
        {
            m_didExecuteComparison = didExecuteComparison;
            m_results = results;
            m_comparisonResult = comparisonResult;
        }

        public bool DidExecuteComparison
        {
            get { return m_didExecuteComparison; }
        }

        public Result ResultDataSet
        {
            get { return m_results; }
        }

        /// <summary>
        /// Result returns the ComparisonResult value, while ResultDataSet returns the object of
        /// type Result, so the property names and their types are crossed.
        /// </summary>
        public ComparisonResult Result
        {
            get { return m_comparisonResult; }
        }
    }

    public class ComparisonStartedEventArgs : EventArgs
    {
        private int m_totalRowsToCompare;

        /// <summary>
        /// The total is stored as given, and zero or negative values are not rejected here.
        /// </summary>
        public ComparisonStartedEventArgs(int totalRowsToCompare)
        {
            m_totalRowsToCompare = totalRowsToCompare;
        }

        public int TotalRowsToCompare
        {
            get
            {
                return m_totalRowsToCompare;
            }
        }

    }

    public class ProgressChangedEventArgs : EventArgs
    {
        private int m_progressValue;
        /// <summary>
        /// No range is enforced, so the scale of the value is whatever the code raising the event
        /// uses.
        /// </summary>
        public ProgressChangedEventArgs(int progressValue)
        {
            m_progressValue = progressValue;
        }

        public int ProgressValue
        {
            get
            {
                return m_progressValue;
            }
        }
    }
}
