/*
 * Pairs an old and a new DataRow, both fixed at construction and exposed read-only. Either may be
 * null, since the constructor does not check them.
 */
using System.Data;

namespace Sage.EstMeansTransform.Reports
{
    public class NonMeanRecordPair
    {
        private DataRow m_oldRecord;
        private DataRow m_newRecord;

        public NonMeanRecordPair(DataRow oldRecord, DataRow newRecord)
        {
            m_oldRecord = oldRecord;
            m_newRecord = newRecord;
        }

        public DataRow OldRecord
        {
            get
            {
                return m_oldRecord;
            }
        }

        public DataRow NewRecord
        {
            get
            {
                return m_newRecord;
            }
        }
    }
}
