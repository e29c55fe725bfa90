/*
 * Post-processes query results held in a DataSet. ApplyDistinct drops duplicate rows from a
 * single-table set and returns a new set, leaving the input unchanged. The aggregate methods
 * instead reduce the first table to one value and overwrite the caller's DataSet in place through
 * UpdateDataSetWithValue. When there are no tables or the named column is missing, they fall back
 * to a zero result.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Sage.LiveCode.CodeSpace
{
	internal class Distinct
	{
		public static DataSet ApplyDistinct(System.Data.DataSet dataSet)
		{
			// Starts as the input, so an exception swallowed below, or a set with other than one
			// table, returns the original set.
			DataSet newDataSet = dataSet;
			if (dataSet.Tables.Count != 1)
				return dataSet;

			try
			{
				DataTable sourceTable = dataSet.Tables[0];
				Hashtable rejectedRows = new Hashtable();
				ArrayList distinctRows = new ArrayList();

				foreach(DataRow row in sourceTable.Rows)
				{
					object[] itemArray = row.ItemArray;
					string dataRowSignature = "";
					foreach(object o in itemArray)
						dataRowSignature += string.Format("{0}{1}",o.ToString(),'\u0001');

					// The Hashtable serves only to test membership; distinctRows keeps the rows in
					// first-seen order.
					if (!rejectedRows.Contains(dataRowSignature))
					{
						rejectedRows.Add(dataRowSignature, row);
						distinctRows.Add(row);
					}
				}

				DataTable newDataTable = new DataTable(sourceTable.TableName);
				// Clone copies the schema without rows and replaces the table created on the line
				// above.
				newDataTable = sourceTable.Clone();
				foreach(DataRow row in distinctRows)
					newDataTable.Rows.Add(row.ItemArray);

				// The result is put in a fresh DataSet so the input set's tables are not altered.
				DataSet __tmpDataSet = new DataSet();
				__tmpDataSet.Tables.Add(newDataTable);

				newDataSet = __tmpDataSet;
			}
			catch {}
			return newDataSet;
		}
	}

	internal class Aggregates
	{
		/// <summary>
		/// Averages the non-null cells of a numeric column in the first table. It returns 0 when
		/// there are no tables or when the column is missing or not numeric.
		/// </summary>
		public static void AVG(DataSet dataSet, string fieldName)
		{
			if (dataSet.Tables.Count == 0)
			{
				UpdateDataSetWithValue(dataSet, "AVG_RESULTS", typeof(double), 0);
				return;
			}

			DataTable dataTable = dataSet.Tables[0];

			DataColumn dataField = dataTable.Columns[fieldName];
			if (dataField == null)				
			{
				UpdateDataSetWithValue(dataSet, "AVG_RESULTS", typeof(double), 0);
				return;
			}

			if (!IsNumberType(dataField.DataType))
			{
				UpdateDataSetWithValue(dataSet, "AVG_RESULTS", typeof(double), 0);
				return;
			}

			double sum = 0;			

			if (dataTable.Rows.Count != 0)
			{
				int count = 0;
				foreach(DataRow dataRow in dataTable.Rows)
				{
					if (dataRow[fieldName] == DBNull.Value)
						continue;
					count++;
					double dVal = (double) System.Convert.ChangeType(dataRow[fieldName] ,typeof(double));	
					sum = sum + dVal;
				}
				// The divisor counts only non-null cells, so 2, null, 4 gives 6 / 2 = 3. If every
				// cell is null the result stays 0.
				if (count != 0)
					sum = sum/count;
			}
			UpdateDataSetWithValue(dataSet, "AVG_RESULTS", typeof(double), sum);
		}

		/// <summary>
		/// Same guards as AVG. Null cells are skipped, and an empty table sums to 0.
		/// </summary>
		public static void SUM(DataSet dataSet, string fieldName)
		{
			if (dataSet.Tables.Count == 0)
			{
				UpdateDataSetWithValue(dataSet, "SUM_RESULTS", typeof(double), 0);
				return;
			}

			DataTable dataTable = dataSet.Tables[0];

			DataColumn dataField = dataTable.Columns[fieldName];
			if (dataField == null)				
			{
				UpdateDataSetWithValue(dataSet, "SUM_RESULTS", typeof(double), 0);
				return;
			}

			if (!IsNumberType(dataField.DataType))
			{
				UpdateDataSetWithValue(dataSet, "SUM_RESULTS", typeof(double), 0);
				return;
			}

			double sum = 0;			
			foreach(DataRow dataRow in dataTable.Rows)
			{
				if (dataRow[fieldName] == DBNull.Value)
					continue;
				double dVal = (double) System.Convert.ChangeType(dataRow[fieldName] ,typeof(double));	
				sum = sum + dVal;
			}
			
			UpdateDataSetWithValue(dataSet, "SUM_RESULTS", typeof(double), sum);
		}

		/// <summary>
		/// Counts every row of the first table, including rows with null cells.
		/// </summary>
		public static void COUNT(DataSet dataSet)
		{
			if (dataSet.Tables.Count == 0)
			{
				UpdateDataSetWithValue(dataSet, "COUNT_RESULTS", typeof(int), 0);
				return;
			}

			DataTable dataTable = dataSet.Tables[0];
			int count = dataTable.Rows.Count;
			UpdateDataSetWithValue(dataSet, "COUNT_RESULTS", typeof(int), count);
		}

		/// <summary>
		/// No numeric check is made here. ArrayList.Sort uses the default comparer, so the non-null
		/// values must be mutually comparable, and the smallest comes first after the ascending
		/// sort.
		/// </summary>
		public static void MIN(DataSet dataSet, string selectField)
		{
			if (dataSet.Tables.Count == 0)
			{
				UpdateDataSetWithValue(dataSet, "MIN_RESULTS", typeof(int), 0);
				return;
			}

			DataTable dataTable = dataSet.Tables[0];

			DataColumn dataField = dataTable.Columns[selectField];
			if (dataField == null)				
			{
				UpdateDataSetWithValue(dataSet, "MIN_RESULTS", typeof(int), 0);
				return;
			}

			ArrayList arrayList = new ArrayList();
			foreach(DataRow row in dataTable.Rows)
				if (row[selectField] != DBNull.Value)
					arrayList.Add(row[selectField]);

			arrayList.Sort();

			if (arrayList.Count != 0)
				UpdateDataSetWithValue(dataSet, "MIN_RESULTS", dataField.DataType, arrayList[0]);
			else
				UpdateDataSetWithValue(dataSet, "MIN_RESULTS", typeof(int), 0);
		}
		
		public static void MAX(DataSet dataSet, string selectField)
		{
			if (dataSet.Tables.Count == 0)
			{
				UpdateDataSetWithValue(dataSet, "MAX_RESULTS", typeof(int), 0);
				return;
			}

			DataTable dataTable = dataSet.Tables[0];

			DataColumn dataField = dataTable.Columns[selectField];
			if (dataField == null)				
			{
				UpdateDataSetWithValue(dataSet, "MAX_RESULTS", typeof(int), 0);
				return;
			}

			ArrayList arrayList = new ArrayList();
			foreach(DataRow row in dataTable.Rows)
				if (row[selectField] != DBNull.Value)
					arrayList.Add(row[selectField]);

			arrayList.Sort();
			if (arrayList.Count != 0)
				UpdateDataSetWithValue(dataSet, "MAX_RESULTS", dataField.DataType, arrayList[arrayList.Count - 1]);
			else
				UpdateDataSetWithValue(dataSet, "MAX_RESULTS", typeof(int), 0);
		}

		private static void UpdateDataSetWithValue(DataSet dataSet, string columnName, Type type, object aggregateValue)
		{
			// Removes all tables from the caller's DataSet, so the original rows are lost. What
			// remains is one table with a single column named columnName and a single row.
			dataSet.Tables.Clear();
			System.Data.DataTable dataTable;
			dataTable = new DataTable();
			dataTable.Columns.Add(columnName, type);
			dataTable.Rows.Add(new object[] {aggregateValue});
			dataSet.Tables.Add(dataTable);
		}

		static bool IsNumberType(Type t)
		{
			bool ret = false;
			// The type must match one of these exactly. Types not listed here, such as sbyte, make
			// the column count as non-numeric.
			if (t == typeof(double) || t == typeof(UInt32) || t == typeof(Int32) || 
				t == typeof(UInt16) || t == typeof(UInt64) || t == typeof(Int16) ||
				t == typeof(Int64) || t == typeof(float) || t == typeof(byte) || t == typeof(decimal))
				ret = true;
			return ret;
		}
	}
}
