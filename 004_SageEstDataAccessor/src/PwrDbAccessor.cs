/*
 * Builds the PWR rate table tables (serial, info, header, detail and column head) by handing each
 * new typed table to the owning EstimatingDbAccessor's BuildFillTable. A method returns its table
 * when that call succeeds and null otherwise.
 */
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;
using Sage.EstBusinessObjects.Pwr;

namespace Sage.EstDataAccessor
{
	/// <summary>
	/// The Pervasive PWR DB accessor object.
	/// </summary>
	public class PwrDbAccessor
	{
		/// <summary>
		/// The DbAccessor that owns this object.
		/// </summary>
		private EstimatingDbAccessor m_dbAccessor;

		/// <summary>
		/// Constructor for the DbAccessor, which requires the owning acccessor.
		/// </summary>
		/// <param name="accessor"></param>
		public PwrDbAccessor(EstimatingDbAccessor accessor)
		{
			// The owner is used on every call, so these methods follow whatever file it has open
			// at the time.
			m_dbAccessor = accessor;
		}

		#region Typed DataTables
		public PwrRateTableSerialDataTable BuildPwrRateTableSerialDataTable(bool fillTable)
		{
			PwrRateTableSerialDataTable dataTable = new PwrRateTableSerialDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		// The record layout of PwrRateTableInfoDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public PwrRateTableInfoDataTable BuildPwrRateTableInfoDataTable(bool fillTable)
		{
			PwrRateTableInfoDataTable dataTable = new PwrRateTableInfoDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
#endif

		// The record layout of PwrRateTableHeaderDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public PwrRateTableHeaderDataTable BuildPwrRateTableHeaderDataTable(bool fillTable)
		{
			PwrRateTableHeaderDataTable dataTable = new PwrRateTableHeaderDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
#endif

		/// <summary>
		/// Each call reads the full table when fillTable is true. The header and detail tables are
		/// loaded by separate calls, and nothing here relates their rows.
		/// </summary>
		public PwrRateTableDetailDataTable BuildPwrRateTableDetailDataTable(bool fillTable)
		{
			PwrRateTableDetailDataTable dataTable = new PwrRateTableDetailDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public PwrRateTableColumnHeadDataTable BuildPwrRateTableColumnHeadDataTable(bool fillTable)
		{
			PwrRateTableColumnHeadDataTable dataTable = new PwrRateTableColumnHeadDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
		#endregion
	}
}
