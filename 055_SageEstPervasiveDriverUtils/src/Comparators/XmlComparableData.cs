using System;
using System.Data;

using Sage.EstPervasiveDriver;

namespace Sage.EstPervasiveDriverUtils.Comparators
{
    /// <summary>
    /// Feeds the comparison run from an XML test description: one pair of data folders and a list
    /// of comparison groups, each naming a header record number and record type to load from both
    /// folders.
    /// </summary>
    public class XmlComparableData : IComparableData
    {
        #region Members

        private DataComparison m_comparisonDataSet = new DataComparison();
        private string m_fullPathToOutputXmlFile;
        private PervasiveDataFileSet m_fileSet = null;

        private DataTable m_table1 = null;
        private DataTable m_table2 = null;

        private DataComparison.PervasiveComparisonRow m_comparisonRow = null;
        private DataComparison.PervasiveComparisonGroupRow[] m_comparisonGroupsArr = null;
        #endregion // Members

        #region Constructors
        public XmlComparableData(string fullPathToInputXmlFile, string fullPathToOutputXmlFile)
		{
            m_fullPathToOutputXmlFile = fullPathToOutputXmlFile;
            try
            {
                // ReadSchema uses the schema embedded in the file; any read failure is passed on
                // to the caller below.
                m_comparisonDataSet.ReadXml(fullPathToInputXmlFile, XmlReadMode.ReadSchema);          
                if (m_comparisonDataSet.PervasiveComparison.Count > 0)
                {
                    // We can only use the first record, since the XML file can only have one File Set
                    m_comparisonRow = m_comparisonDataSet.PervasiveComparison[0];
                    m_fileSet = new PervasiveDataFileSet(m_comparisonRow.FullPathToDataFolder1, m_comparisonRow.FullPathToDataFolder2);
                    // Group order here fixes the meaning of comparisonIndex in the other members.
                    m_comparisonGroupsArr = m_comparisonRow.GetPervasiveComparisonGroupRows();
                }
            }
            catch (Exception)
            {
                // The file has invalid data in it.
                throw;
            }
        }


        #endregion // Constructors

        #region Public Properties
        public int TotalComparisons
        {
            get
            {
                if (m_comparisonGroupsArr != null)
                {
                    return m_comparisonGroupsArr.Length;
                }
                return 0;
            }
        }

        public DataTable Table1
        {
            get
            {
                return m_table1;
            }
        }

        public DataTable Table2
        {
            get
            {
                return m_table2;
            }
        }
        #endregion // Public Propeties

        #region Comparator Members
        /// <summary>
        /// Leaves the row's name untouched when the index is out of range or the group has no test
        /// name. Example: test name "Hdr" with counter 3 gives "Hdr3".
        /// </summary>
        public void SetCustomComparisonName(int comparisonIndex, int comparisonTestCounter, Result.ComparisonTestRow comparisonTestRow)
        {
            // Get the test name
            if (m_comparisonGroupsArr != null && comparisonIndex < m_comparisonGroupsArr.Length && !String.IsNullOrEmpty(m_comparisonGroupsArr[comparisonIndex].TestName))
            {
                comparisonTestRow.Name = string.Format("{0}{1}", m_comparisonGroupsArr[comparisonIndex].TestName, comparisonTestCounter);
            }
        }
            
        public void LoadData(int comparisonIndex)
        {
            if (m_fileSet != null && m_comparisonGroupsArr != null && comparisonIndex < m_comparisonGroupsArr.Length)
            {
                // Both values are narrowed by cast; a record number above 32767 wraps to a
                // negative short.
                short headerRecordNumber = (short)m_comparisonGroupsArr[comparisonIndex].HeaderRecordNumber;
                PInvoke.TsioRecordType recordType = (PInvoke.TsioRecordType)m_comparisonGroupsArr[comparisonIndex].HeaderRecordtype;

                // Replaces the tables from the previous index; an out-of-range index keeps the old
                // tables in place.
                m_table1 = m_fileSet.GetTable1(headerRecordNumber, recordType);
                m_table2 = m_fileSet.GetTable2(headerRecordNumber, recordType);

            }
        }

        public void CompareComplete(Result resultsDataSet)
        {
            // Clean up all the data tables
            if (m_fileSet != null)
            {
                // Cleanup runs before the write, so Table1 and Table2 should not be relied on once
                // this is called.
                m_fileSet.Cleanup();
            }

            // Write the Xml File
            try
            {
                // The schema is written with the data so the file can be read back with
                // ReadSchema; write failures are passed on to the caller.
                resultsDataSet.WriteXml(m_fullPathToOutputXmlFile, XmlWriteMode.WriteSchema);
            }
            catch (Exception)
            {
                // We couldn't write the Xml file, alas...
                throw;
            }
        }
        #endregion // Comparator Members
        

	}
}
