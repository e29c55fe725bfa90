
using Sage.EstBusinessObjects;
using Sage.EstBusinessObjects.Mim;

namespace Sage.EstDataAccessor
{
	/// <summary>
	/// Builds the materials and items database tables, including the assembly, crew and city cost
	/// index header and detail pairs. Each header table and its detail table are built by separate
	/// calls. Nothing here loads a pair together or keeps them in step, so one can come back null
	/// while the other is filled.
	/// </summary>
	public class MimDbAccessor
	{
		EstimatingDbAccessor m_dbAccessor;

		/// <summary>
		/// Keeps the shared accessor reference as given. It is not checked for null and not
		/// disposed here.
		/// </summary>
		public MimDbAccessor(EstimatingDbAccessor accessor)
		{
			m_dbAccessor = accessor;
		}

		/// <summary>
		/// Returns a new table on every call, or null when BuildFillTable returns false. fillTable
		/// is forwarded without change.
		/// </summary>
		public MimCityCostindexDataTable BuildMimCityCostindexDataTable(bool fillTable)
		{
			MimCityCostindexDataTable table = new MimCityCostindexDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public MimGenerateinfoDataTable BuildMimGenerateinfoDataTable(bool fillTable)
		{
			MimGenerateinfoDataTable table = new MimGenerateinfoDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		// The record layout of MimUpdateinfoDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public MimUpdateinfoDataTable BuildMimUpdateinfoDataTable(bool fillTable)
		{
			MimUpdateinfoDataTable table = new MimUpdateinfoDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
#endif
		// The record layout of MimSerialDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public MimSerialDataTable BuildMimSerialDataTable(bool fillTable)
		{
			MimSerialDataTable table = new MimSerialDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
#endif
		public MimPhaseDataTable BuildMimPhaseDataTable(bool fillTable)
		{
			MimPhaseDataTable table = new MimPhaseDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public MimItemDataTable BuildMimItemDataTable(bool fillTable)
		{
			MimItemDataTable table = new MimItemDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public MimLaborEquipmentDataTable BuildMimLaborEquipmentDataTable(bool fillTable)
		{
			MimLaborEquipmentDataTable table = new MimLaborEquipmentDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public MimFormulaDataTable BuildMimFormulaDataTable(bool fillTable)
		{
			MimFormulaDataTable table = new MimFormulaDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public MimVariableDataTable BuildMimVariableDataTable(bool fillTable)
		{
			MimVariableDataTable table = new MimVariableDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public MimSelectionDataTable BuildMimSelectionDataTable(bool fillTable)
		{
			MimSelectionDataTable table = new MimSelectionDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public MimWorkpackageDataTable BuildMimWorkpackageDataTable(bool fillTable)
		{
			MimWorkpackageDataTable table = new MimWorkpackageDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public MimAssemblyHeaderDataTable BuildMimAssemblyHeaderDataTable(bool fillTable)
		{
			MimAssemblyHeaderDataTable table = new MimAssemblyHeaderDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		/// <summary>
		/// The detail table is built independently of BuildMimAssemblyHeaderDataTable. Callers that
		/// relate headers to details must build both and check each result for null.
		/// </summary>
		public MimAssemblyDetailDataTable BuildMimAssemblyDetailDataTable(bool fillTable)
		{
			MimAssemblyDetailDataTable table = new MimAssemblyDetailDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public MimCrewResourceDataTable BuildMimCrewResourceDataTable(bool fillTable)
		{
			MimCrewResourceDataTable table = new MimCrewResourceDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public MimCrewHeaderDataTable BuildMimCrewHeaderDataTable(bool fillTable)
		{
			MimCrewHeaderDataTable table = new MimCrewHeaderDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public MimCrewDetailDataTable BuildMimCrewDetailDataTable(bool fillTable)
		{
			MimCrewDetailDataTable table = new MimCrewDetailDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		/// <summary>
		/// The CCI header and detail tables are likewise separate calls with separate failure
		/// results.
		/// </summary>
		public MimCCIHeaderDataTable BuildMimCCIHeaderDataTable(bool fillTable)
		{
			MimCCIHeaderDataTable table = new MimCCIHeaderDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public MimCCIDetailDataTable BuildMimCCIDetailDataTable(bool fillTable)
		{
			MimCCIDetailDataTable table = new MimCCIDetailDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public MimObsoleteDataTable BuildMimObsoleteDataTable(bool fillTable)
		{
			MimObsoleteDataTable table = new MimObsoleteDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
	}
}
