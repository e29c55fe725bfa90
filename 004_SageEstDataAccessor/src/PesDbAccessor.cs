
using Sage.EstBusinessObjects;
using Sage.EstBusinessObjects.Pes;

namespace Sage.EstDataAccessor
{
	/// <summary>
	/// Builds the estimating standards tables. Every method repeats one pattern: create a new typed
	/// table, pass it with fillTable to the shared accessor, and return null if that accessor
	/// returns false. A partly built table is never handed back on failure.
	/// </summary>
	public class PesDbAccessor
	{
		EstimatingDbAccessor m_dbAccessor;

		/// <summary>
		/// All Pes tables are built through this one shared accessor instance. The reference is not
		/// checked, so a null argument surfaces as NullReferenceException on the first Build call,
		/// not here.
		/// </summary>
		public PesDbAccessor(EstimatingDbAccessor accessor)
		{
			m_dbAccessor = accessor;
		}

		/// <summary>
		/// The table is created before the accessor is called, so a new instance is discarded
		/// whenever BuildFillTable returns false. Callers get either a usable table or null, never
		/// an exception from this method itself.
		/// </summary>
		public PesGeneralDataTable BuildPesGeneralDataTable(bool fillTable)
		{
			PesGeneralDataTable table = new PesGeneralDataTable();
			// The comparison with false treats only a false result as failure. Any true result
			// returns the table as it stands, whether or not fillTable asked for rows.
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PesStandardsSerialDataTable BuildPesStandardsSerialDataTable(bool fillTable)
		{
			PesStandardsSerialDataTable table = new PesStandardsSerialDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PesWBSDataTable BuildPesWBSDataTable(bool fillTable)
		{
			PesWBSDataTable table = new PesWBSDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PesUserDefinedFldNamesDataTable BuildPesUserDefinedFldNamesDataTable(bool fillTable)
		{
			PesUserDefinedFldNamesDataTable table = new PesUserDefinedFldNamesDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PesWindowsExclusiveDataTable BuildPesWindowsExclusiveDataTable(bool fillTable)
		{
			PesWindowsExclusiveDataTable table = new PesWindowsExclusiveDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PesSchedulingDataTable BuildPesSchedulingDataTable(bool fillTable)
		{
			PesSchedulingDataTable table = new PesSchedulingDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PesPhaseDataTable BuildPesPhaseDataTable(bool fillTable)
		{
			PesPhaseDataTable table = new PesPhaseDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PesSubcontractorDataTable BuildPesSubcontractorDataTable(bool fillTable)
		{
			PesSubcontractorDataTable table = new PesSubcontractorDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PesAddonDataTable BuildPesAddonDataTable(bool fillTable)
		{
			PesAddonDataTable table = new PesAddonDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		// The record layout of PesSubcategoryDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public PesSubcategoryDataTable BuildPesSubcategoryDataTable(bool fillTable)
		{
			PesSubcategoryDataTable table = new PesSubcategoryDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
#endif
		public PesMaterialClassDataTable BuildPesMaterialClassDataTable(bool fillTable)
		{
			PesMaterialClassDataTable table = new PesMaterialClassDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		// The record layout of PesFormulaDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public PesFormulaDataTable BuildPesFormulaDataTable(bool fillTable)
		{
			PesFormulaDataTable table = new PesFormulaDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
#endif
		// The record layout of PesVariableDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public PesVariableDataTable BuildPesVariableDataTable(bool fillTable)
		{
			PesVariableDataTable table = new PesVariableDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
#endif
		// The record layout of PesFormulaTableDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public PesFormulaTableDataTable BuildPesFormulaTableDataTable(bool fillTable)
		{
			PesFormulaTableDataTable table = new PesFormulaTableDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
#endif
		public PesUnitofMeasureDataTable BuildPesUnitofMeasureDataTable(bool fillTable)
		{
			PesUnitofMeasureDataTable table = new PesUnitofMeasureDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		// The record layout of PesBasisAddonDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public PesBasisAddonDataTable BuildPesBasisAddonDataTable(bool fillTable)
		{
			PesBasisAddonDataTable table = new PesBasisAddonDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
#endif
		public PesJCJobDataTable BuildPesJCJobDataTable(bool fillTable)
		{
			PesJCJobDataTable table = new PesJCJobDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PesJCCostCodeDataTable BuildPesJCCostCodeDataTable(bool fillTable)
		{
			PesJCCostCodeDataTable table = new PesJCCostCodeDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PesJCCostCategoryDataTable BuildPesJCCostCategoryDataTable(bool fillTable)
		{
			PesJCCostCategoryDataTable table = new PesJCCostCategoryDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PesTemplateHeaderDataTable BuildPesTemplateHeaderDataTable(bool fillTable)
		{
			PesTemplateHeaderDataTable table = new PesTemplateHeaderDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PesTemplateDetailDataTable BuildPesTemplateDetailDataTable(bool fillTable)
		{
			PesTemplateDetailDataTable table = new PesTemplateDetailDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		/// <summary>
		/// Storage and stream tables follow the same null-on-failure rule as the others. Callers
		/// that read them must test for null before touching rows or columns.
		/// </summary>
		public PesStorageDataTable BuildPesStorageDataTable(bool fillTable)
		{
			PesStorageDataTable table = new PesStorageDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PesStreamDataTable BuildPesStreamDataTable(bool fillTable)
		{
			PesStreamDataTable table = new PesStreamDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
	}
}
