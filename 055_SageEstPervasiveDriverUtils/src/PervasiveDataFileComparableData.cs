/*
 * Supplies the comparison framework with two data tables read from a pair of Pervasive data files
 * for a single record number and record type. The constructor wraps both files in one file set.
 * LoadData pulls one table from each file through that set, and Table1 and Table2 then expose
 * them. CompareComplete hands control back to the file set's cleanup, so calls are expected to run
 * in the order LoadData, table reads, CompareComplete.
 */
using System.Data;
using System.Data.Common;
using Sage.CodeBuilder.DataBinding;
using Sage.CodeBuilder.ObservableList;
using Sage.LS1.Core;
using ZenmeZa;
using Sage.MINOVIO.Core;
using Sage.MINOVIO.Core.Database;
using Sage.MINOVIO.Core.Caching;
using Sage.MINOVIO.Core.Dependency;
using Sage.MINOVIO.Core.Excel;

#region BEGIN Database Export Assembly

using System.Reflection;
using Sage.EstPervasiveDriver.PInvoke;


using System.Windows.Forms;



using Sage.EstPervasiveDriver.Common;
using Sage.EstPervasiveDriver;

#endregion

namespace Sage.EstPervasiveDriverUtils
{
    namespace Comparators
    {

        public class PervasiveDataFileComparableData : IComparableData
        {
            private PervasiveDataFileSet m_fileSet;
            private System.Data.DataTable m_table1;
            private System.Data.DataTable m_table2;
            /// <summary>
            /// Record number and type are fixed at construction and passed unchanged to both
            /// GetTable1 and GetTable2, so both tables describe the same record.
            /// </summary>
            private short m_recordNumber;
            private TsioRecordType m_recordType;

            /// <summary>
            /// Takes the number and record type from the table info and passes them to the main
            /// constructor.
            /// </summary>
            public PervasiveDataFileComparableData(PervasiveDataFile file1, PervasiveDataFile file2, PervasiveRecordInfo tableObj)
                : this(file1, file2, tableObj.Number, tableObj.RecordType)
            {

            }

            public PervasiveDataFileComparableData(PervasiveDataFile file1, PervasiveDataFile file2, short recordNumber, TsioRecordType recordType)
            {
                m_fileSet = new PervasiveDataFileSet(file1, file2);
                m_recordNumber = recordNumber;
                m_recordType = recordType;
            }

            public int TotalComparisons
            {
                // Always one comparison, so LoadData ignores comparisonIndex.
                get { return 1; }
            }

            public System.Data.DataTable Table1
            {
                // Null until LoadData has run.
                get { return m_table1; }
            }

            public System.Data.DataTable Table2
            {
                get { return m_table2; }
            }

            public void SetCustomComparisonName(int comparisonIndex, int comparisonTestCounter, Result.ComparisonTestRow comparisonTestRow)
            {
                //we don't need to set this for pervasive test data
            }

            public void LoadData(int comparisonIndex)
            {
                m_table1 = m_fileSet.GetTable1(m_recordNumber, m_recordType);
                m_table2 = m_fileSet.GetTable2(m_recordNumber, m_recordType);
            }

            public void CompareComplete(Result resultsDataSet)
            {
                m_fileSet.Cleanup();
            }

        }
    }
}
