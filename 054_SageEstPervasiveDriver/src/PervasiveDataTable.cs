using System;
using System.Collections.Generic;
using System.Data;

using Sage.EstPervasiveDriver.Cursor;
using Sage.EstPervasiveDriver.Field;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;

namespace Sage.EstPervasiveDriver
{
	/// <summary>
	/// A DataTable over one record of a data file: one column per field, filled from the records
	/// on file and written back to them through a cursor.
	/// </summary>
	public class PervasiveDataTable
	{
		private PervasiveDataFile m_dataFile;
		private BaseRecord m_record;
		private DataTable m_table;

		public PervasiveDataTable(PervasiveDataFile dataFile, BaseRecord record)
		{
			m_dataFile = dataFile;
			m_record = record;
			m_table = new DataTable(record.Name);
			List<DataColumn> keys = new List<DataColumn>();
			foreach (TsioField field in record.Fields)
			{
				DataColumn column = m_table.Columns.Add(field.Name,
					DataTypeConversion.ConvertFromTsioDataTypes(field.Type, field.Decimal, field.Signed > 0, field.Bytes));
				if (field.IsPrimaryKey())
				{
					keys.Add(column);
				}
			}
			if (keys.Count > 0 && record.RecordType != TsioRecordType.Header)
			{
				m_table.PrimaryKey = keys.ToArray();
			}
		}

		public DataTable Table
		{
			get { return m_table; }
		}

		public BaseRecord Record
		{
			get { return m_record; }
		}

		public PervasiveDataFile DataFile
		{
			get { return m_dataFile; }
		}

		/// <summary>
		/// Reloads the table with every record on file, in key order.
		/// </summary>
		public bool Fill()
		{
			m_table.Clear();
			TsioCursor cursor = new TsioCursor(m_dataFile, m_record);
			m_table.BeginLoadData();
			while (cursor.GetNext())
			{
				object[] values = (object[])cursor.Data.Clone();
				for (int i = 0; i < values.Length; i++)
				{
					if (values[i] == null)
					{
						values[i] = DBNull.Value;
					}
				}
				m_table.LoadDataRow(values, true);
			}
			m_table.EndLoadData();
			m_table.AcceptChanges();
			return true;
		}

		/// <summary>
		/// Writes the changes of the table back to the file.
		/// </summary>
		public bool Update()
		{
			return Update(m_table);
		}

		/// <summary>
		/// Writes the changed rows of a table whose columns are named as the fields: added rows
		/// are inserted, modified rows replace the record of their original key, deleted rows
		/// delete it (deletions first, then changes, then additions). A header is written from the first row. The changes are then accepted.
		/// </summary>
		public bool Update(DataTable source)
		{
			TsioCursor cursor = new TsioCursor(m_dataFile, m_record);
			DataRow[] rows = new DataRow[source.Rows.Count];
			source.Rows.CopyTo(rows, 0);
			if (m_record.RecordType == TsioRecordType.Header)
			{
				foreach (DataRow row in rows)
				{
					if (row.RowState != DataRowState.Deleted)
					{
						setFields(cursor, row, DataRowVersion.Current, false);
						cursor.Update();
						break;
					}
				}
			}
			else
			{
				// deletions first, then changes, then additions, so that a key freed by one row can
				// be taken by another
				foreach (DataRow row in rows)
				{
					if (row.RowState == DataRowState.Deleted && locate(cursor, row))
					{
						cursor.Delete();
					}
				}
				foreach (DataRow row in rows)
				{
					if (row.RowState == DataRowState.Modified)
					{
						if (!locate(cursor, row))
						{
							throw new TsioException(TsioStatus.InvalidKey);
						}
						setFields(cursor, row, DataRowVersion.Current, false);
						cursor.Update();
					}
				}
				foreach (DataRow row in rows)
				{
					if (row.RowState == DataRowState.Added)
					{
						setFields(cursor, row, DataRowVersion.Current, false);
						cursor.Insert();
					}
				}
			}
			source.AcceptChanges();
			return true;
		}

		/// <summary>
		/// Deletes every record on file (a header is written empty).
		/// </summary>
		public bool DeleteAll()
		{
			TsioCursor cursor = new TsioCursor(m_dataFile, m_record);
			if (m_record.RecordType == TsioRecordType.Header)
			{
				cursor.Clear();
				cursor.Update();
				return true;
			}
			while (cursor.GetNext())
			{
				cursor.Delete();
			}
			return true;
		}

		/// <summary>
		/// Finds the row's record on file by its original key; a record without a key is found by
		/// all its original values.
		/// </summary>
		private bool locate(TsioCursor cursor, DataRow row)
		{
			setFields(cursor, row, DataRowVersion.Original, m_record.Keys.Count > 0);
			return cursor.Search(SearchCriteria.ExactMatch);
		}

		private void setFields(TsioCursor cursor, DataRow row, DataRowVersion version, bool keysOnly)
		{
			cursor.Clear();
			for (int i = 0; i < m_record.Fields.Count; i++)
			{
				TsioField field = m_record.Fields[i];
				DataColumn column = row.Table.Columns[field.Name];
				if (column != null && (!keysOnly || field.IsPrimaryKey()))
				{
					object value = row[column, version];
					cursor[i] = value == DBNull.Value ? null : value;
				}
			}
		}
	}
}
