
using Sage.EstBusinessObjects;
using Sage.EstBusinessObjects.Pwa;

namespace Sage.EstDataAccessor
{
	/// <summary>
	/// Builds the assembly and model tables. As in the other accessors, each method creates a new
	/// typed table and returns null when the shared accessor's BuildFillTable returns false.
	/// </summary>
	public class PwaDbAccessor
	{
		EstimatingDbAccessor m_dbAccessor;

		/// <summary>
		/// The accessor reference is stored as given, with no null check, so a bad argument only
		/// fails on the first Build call.
		/// </summary>
		public PwaDbAccessor(EstimatingDbAccessor accessor)
		{
			m_dbAccessor = accessor;
		}

		/// <summary>
		/// A new instance is returned per call. Repeated calls reload into separate tables, not
		/// into one cached table.
		/// </summary>
		public PwaAssemblySerialDataTable BuildPwaAssemblySerialDataTable(bool fillTable)
		{
			PwaAssemblySerialDataTable table = new PwaAssemblySerialDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PwaAssemblyHeaderDataTable BuildPwaAssemblyHeaderDataTable(bool fillTable)
		{
			PwaAssemblyHeaderDataTable table = new PwaAssemblyHeaderDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PwaAssemblyDetailDataTable BuildPwaAssemblyDetailDataTable(bool fillTable)
		{
			PwaAssemblyDetailDataTable table = new PwaAssemblyDetailDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		// The record layout of PwaAssemblyAttachmentDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public PwaAssemblyAttachmentDataTable BuildPwaAssemblyAttachmentDataTable(bool fillTable)
		{
			PwaAssemblyAttachmentDataTable table = new PwaAssemblyAttachmentDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
#endif
		public PwaItemTableHeaderDataTable BuildPwaItemTableHeaderDataTable(bool fillTable)
		{
			PwaItemTableHeaderDataTable table = new PwaItemTableHeaderDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PwaItemTableDetailDataTable BuildPwaItemTableDetailDataTable(bool fillTable)
		{
			PwaItemTableDetailDataTable table = new PwaItemTableDetailDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PwaAssemblyVariableDataTable BuildPwaAssemblyVariableDataTable(bool fillTable)
		{
			PwaAssemblyVariableDataTable table = new PwaAssemblyVariableDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		/// <summary>
		/// Model, line, field, list item, variable and formula tables are each built alone. A null
		/// from any one of them does not affect the others.
		/// </summary>
		public PwaModelDataTable BuildPwaModelDataTable(bool fillTable)
		{
			PwaModelDataTable table = new PwaModelDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PwaModelLineDataTable BuildPwaModelLineDataTable(bool fillTable)
		{
			PwaModelLineDataTable table = new PwaModelLineDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PwaModelFieldDataTable BuildPwaModelFieldDataTable(bool fillTable)
		{
			PwaModelFieldDataTable table = new PwaModelFieldDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PwaModelListItemDataTable BuildPwaModelListItemDataTable(bool fillTable)
		{
			PwaModelListItemDataTable table = new PwaModelListItemDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PwaModelVariableDataTable BuildPwaModelVariableDataTable(bool fillTable)
		{
			PwaModelVariableDataTable table = new PwaModelVariableDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public PwaModelFormulaDataTable BuildPwaModelFormulaDataTable(bool fillTable)
		{
			PwaModelFormulaDataTable table = new PwaModelFormulaDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
	}
}
