/*
 * Supplies a single comparison of the same record, chosen by number and record type, read from two
 * database folders. LoadData fills both tables from the shared PervasiveDataFileSet, so Table1 and
 * Table2 stay null until it runs. CompareComplete then releases the file set.
 */
using System.Data;

using Sage.EstPervasiveDriver.PInvoke;

namespace Sage.EstPervasiveDriverUtils.Comparators {
	public class FilenameComparableData : IComparableData {

		PervasiveDataFileSet m_fileSet;
		DataTable m_table1;
		DataTable m_table2;

		short m_recordNumber;
		TsioRecordType m_recordType;


		#region Constructors

		/// <summary>
		/// Only Number and RecordType are taken from the record info object, which must not be
		/// null.
		/// </summary>
		public FilenameComparableData(string fullPathToDatabase1, string fullPathToDatabase2, PervasiveRecordInfo tableObj) : this(fullPathToDatabase1, fullPathToDatabase2, tableObj.Number, tableObj.RecordType) { }
		public FilenameComparableData(string fullPathToDatabase1, string fullPathToDatabase2, short recordNumber, TsioRecordType recordType) {
			this.m_fileSet = new PervasiveDataFileSet(fullPathToDatabase1, fullPathToDatabase2);
			this.m_recordNumber = recordNumber;
			this.m_recordType = recordType;
		}

		#endregion

		
		#region Comparable Data Interface

		public int TotalComparisons {
			get { return 1; }
		}

		public DataTable Table1 {
			get { return m_table1; }
		}

		public DataTable Table2 {
			get { return m_table2; }
		}

		/// <summary>
		/// comparisonIndex is ignored because TotalComparisons is fixed at 1; each call reloads
		/// both tables.
		/// </summary>
		public void LoadData(int comparisonIndex) {
			m_table1 = m_fileSet.GetTable1(m_recordNumber, m_recordType);
			m_table2 = m_fileSet.GetTable2(m_recordNumber, m_recordType);
		}

		public void CompareComplete(Result resultsDataSet) {
			m_fileSet.Cleanup();
		}

		public void SetCustomComparisonName(int comparisonIndex, int comparisonTestCounter, Result.ComparisonTestRow comparisonTestRow) {
			//We don't have a custom name so we don't need to change it.
		}

		#endregion
	}
}
