/*
 * Builds a DataTable describing the table's record fields, with one row per field and one string
 * column per TsioField property carrying a PropertyOrder attribute. Properties are sorted by
 * FieldPropertySorter, and column names come from TsioField.FieldNames by position. That list must
 * therefore follow the same order and hold at least as many names. With zero fields the result has
 * no columns and no rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using Sage.EstPervasiveDriver.Field;
using Sage.PropertyGridper;

namespace Sage.EstPervasiveDriver
{
	public class PervasiveSchemaBuilder
	{
		private PervasiveDataTable m_table;

		public PervasiveSchemaBuilder(PervasiveDataTable table)
		{
			m_table = table;
		}

		public DataTable Build()
		{
			DataTable ret = new DataTable();
			ret.TableName = String.Format("{0}_Schema", m_table.Table.TableName);

			var typeOfLiveField = typeof(TsioField);
			var properties = typeOfLiveField.GetProperties();

			//sort field properties as defined in the TsioField.
			var sortedPropertyName = new ArrayList(properties);
			sortedPropertyName.Sort(new FieldPropertySorter());

			var fieldNameList = TsioField.FieldNames;

			int colIndex = 0;
			for (int j = 0; j < m_table.Record.Fields.Count; j++)
			{
				var row = ret.NewRow();
				colIndex = 0;
				for (int i = 0; i < sortedPropertyName.Count; i++)
				{
					var propInfo = sortedPropertyName[i] as PropertyInfo;
					var attrObjList = propInfo.GetCustomAttributes(typeof(PropertyOrder), false);
					if (attrObjList != null && attrObjList.Length > 0)
					{
						// Columns are created only while filling the first field's row, so each is
						// added once.
						if (j == 0)
						{
							DataColumn col = new DataColumn();
							col.ColumnName = fieldNameList[colIndex];
							col.DataType = typeof(string);
							ret.Columns.Add(col);
						}

						var val = propInfo.GetValue(m_table.Record.Fields[j], null);
						if (val != null)
						{
							// A null property value leaves the cell as DBNull.
							row[colIndex] = val.ToString();
						}
						colIndex++;
					}
				}
				ret.Rows.Add(row);
			}
			return ret;
		}
	}
}
