
using Sage.EstBusinessObjects;
using Sage.EstBusinessObjects.CTL;

namespace Sage.EstDataAccessor
{
	/// <summary>
	/// Builds the system control tables, one method per table. Each returns a new table, or null
	/// when BuildFillTable returns false.
	/// </summary>
	public class CTLDbAccessor
	{
		EstimatingDbAccessor m_dbAccessor;

		/// <summary>
		/// Stores the shared accessor without checking it. All CTL tables go through this one
		/// instance.
		/// </summary>
		public CTLDbAccessor(EstimatingDbAccessor accessor)
		{
			m_dbAccessor = accessor;
		}

		public TsCOMPANY_INFORMATIONDataTable BuildTsCOMPANY_INFORMATIONDataTable(bool fillTable)
		{
			TsCOMPANY_INFORMATIONDataTable table = new TsCOMPANY_INFORMATIONDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public TsFILE_LOCATIONSDataTable BuildTsFILE_LOCATIONSDataTable(bool fillTable)
		{
			TsFILE_LOCATIONSDataTable table = new TsFILE_LOCATIONSDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public TsINTERFACESDataTable BuildTsINTERFACESDataTable(bool fillTable)
		{
			TsINTERFACESDataTable table = new TsINTERFACESDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public TsSECTIONSDataTable BuildTsSECTIONSDataTable(bool fillTable)
		{
			TsSECTIONSDataTable table = new TsSECTIONSDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public TsCUSTOM_LISTSDataTable BuildTsCUSTOM_LISTSDataTable(bool fillTable)
		{
			TsCUSTOM_LISTSDataTable table = new TsCUSTOM_LISTSDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public TsALT_KEYSDataTable BuildTsALT_KEYSDataTable(bool fillTable)
		{
			TsALT_KEYSDataTable table = new TsALT_KEYSDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		// The record layout of TsLOCKDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		// The record layout of TsLOCKDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		/// <summary>
		/// The lock table is built and filled like any other table here. Nothing in this method
		/// takes, holds or releases a lock.
		/// </summary>
		public TsLOCKDataTable BuildTsLOCKDataTable(bool fillTable)
		{
			TsLOCKDataTable table = new TsLOCKDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
#endif
#endif
	}
}
