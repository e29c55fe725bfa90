using System;
using System.Data;

using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;

namespace Sage.EstPervasiveDriver
{
	/// <summary>
	/// Moves rows between a database and typed tables (IPervasiveRecord). A typed table's record
	/// is found by the table's name in the data file of its FileType; in a database opened for
	/// writing, a record not there yet is made from the typed table's columns.
	/// </summary>
	public class DataAccessor : IDisposable
	{
		private PervasiveDatabase m_database;

		/// <summary>
		/// Opens the database in the folder (or the folder of the data file given).
		/// </summary>
		public DataAccessor(string fullPathToDatabase, TsioOpenMode openMode, string password)
		{
			m_database = new PervasiveDatabase(fullPathToDatabase, openMode, password);
		}

		/// <summary>
		/// Works on one data file that is already open; disposing the accessor leaves it open.
		/// </summary>
		public DataAccessor(PervasiveDataFile dataFile)
		{
			m_database = new PervasiveDatabase(dataFile);
		}

		/// <summary>
		/// A table with the record's rows; a record the database does not hold yet gives no rows.
		/// </summary>
		public DataTable FillDataTable(IPervasiveRecord record)
		{
			PervasiveDataTable table = findTable(record);
			if (table == null)
			{
				return ((DataTable)record).Clone();
			}
			return table.Fill() ? table.Table : null;
		}

		/// <summary>
		/// Writes the changed rows of the table to the record; throws TsioException when the
		/// database is open read-only.
		/// </summary>
		public void UpdateFromDataTable(IPervasiveRecord record, DataTable table)
		{
			PervasiveDataTable pervasiveTable = findTable(record);
			if (pervasiveTable == null)
			{
				throw new TsioException((short)TsioCriticalError.IoFileOpenedReadOnly);
			}
			pervasiveTable.Update(table);
		}

		public bool DeleteAll(IPervasiveRecord record)
		{
			PervasiveDataTable table = findTable(record);
			if (table == null)
			{
				throw new TsioException((short)TsioCriticalError.IoFileOpenedReadOnly);
			}
			return table.DeleteAll();
		}

		private PervasiveDataTable findTable(IPervasiveRecord record)
		{
			BaseRecord baseRecord = record as BaseRecord;
			if (baseRecord != null)
			{
				return new PervasiveDataTable(m_database.Find(baseRecord.FileNumber), baseRecord);
			}
			DataTable typedTable = (DataTable)record;
			PervasiveDataFile dataFile = m_database[record.FileType];
			BaseRecord found = dataFile == null ? null : dataFile.FindRecord(typedTable.TableName);
			if (found == null)
			{
				if (m_database.OpenMode == TsioOpenMode.ReadOnly)
				{
					return null;
				}
				TsioStore.EnsureTable(TsioStore.SchemaFor(m_database.FullPathDatabaseDirectory), typedTable, record.FileType, record.RecordType, record.RecordNumber);
				if (dataFile == null)
				{
					dataFile = m_database.AddDataFile(record.FileType);
				}
				else
				{
					dataFile.Reopen();
				}
				found = dataFile.FindRecord(typedTable.TableName);
			}
			return new PervasiveDataTable(dataFile, found);
		}

		public void Dispose()
		{
			m_database.Close();
		}
	}
}
