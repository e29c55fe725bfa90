/*
 * Computes one SQL-style aggregate (average, sum, row count, minimum or maximum) over the first
 * table of a DataSet and writes the result back into that same DataSet, replacing its contents.
 * Each public method reads Tables[0], looks up the named column, walks the rows skipping DBNull
 * cells, and passes the single result to UpdateDataSetWithValue. On any failed check a method
 * still writes a zero result rather than throwing, so every call leaves a one-row result table
 * behind.
 */
using System.Data;
using System.Collections;

namespace Sage.LiveCode.CodeSpace{
    internal class Aggregates{
        /// <summary>
        /// Averages only the non-null cells, so nulls lower neither the total nor the divisor; for
        /// example values 2, DBNull and 4 give a total of 6 over a count of 2, stored as 3.0 in
        /// AVG_RESULTS.
        /// </summary>
        public static void AVG(DataSet dataSet, string fieldName)
        {
            if(dataSet.Tables.Count == 0)
            {
                UpdateDataSetWithValue(dataSet, "AVG_RESULTS", typeof(double), 0);
                return;
            }

            DataTable table = dataSet.Tables[0];
            DataColumn column = table.Columns[fieldName];
            if(column == null)
            {
                UpdateDataSetWithValue(dataSet, "AVG_RESULTS", typeof(double), 0);
                return;
            }

            if(!IsNumberType(column.DataType))
            {
                UpdateDataSetWithValue(dataSet, "AVG_RESULTS", typeof(double), 0);
                return;
            }

            double total = 0.0f;
            if(table.Rows.Count > 0)
            {
                int count = 0;
                foreach(DataRow row in table.Rows)
                {
                    if(row[fieldName] == System.DBNull.Value)
                        continue;
                    // A char is cast straight to its code point because Convert.ChangeType does
                    // not convert char to double; every other accepted type goes through
                    // ChangeType.
                    double dbl = row[fieldName] is char ? (char)row[fieldName] : (double)System.Convert.ChangeType(row[fieldName], typeof(double));
                    total += dbl;
                    count++;
                }

                // Prevents dividing by zero when the table has rows but every cell is null; the
                // result then stays 0.
                if(count > 0)
                    total /= count;
            }

            UpdateDataSetWithValue(dataSet, "AVG_RESULTS", typeof(double), total);
        }

        /// <summary>
        /// Adds every non-null cell after the same three checks as AVG; a table with no rows or
        /// only nulls yields 0.
        /// </summary>
        public static void SUM(DataSet dataSet, string fieldName)
        {
            if(dataSet.Tables.Count == 0)
            {
                UpdateDataSetWithValue(dataSet, "SUM_RESULTS", typeof(double), 0);
                return;
            }

            DataTable table = dataSet.Tables[0];
            DataColumn column = table.Columns[fieldName];
            if(column == null)
            {
                UpdateDataSetWithValue(dataSet, "SUM_RESULTS", typeof(double), 0);
                return;
            }
            
            if(!IsNumberType(column.DataType))
            {
                UpdateDataSetWithValue(dataSet, "SUM_RESULTS", typeof(double), 0);
                return;
            }

            double total = 0.0f;
            foreach(DataRow row in table.Rows)
            {
                if(row[fieldName] == System.DBNull.Value)
                    continue;
                double dbl = row[fieldName] is char ? (char)row[fieldName] : (double)System.Convert.ChangeType(row[fieldName], typeof(double));
                total += dbl;
            }
            UpdateDataSetWithValue(dataSet, "SUM_RESULTS", typeof(double), total);
        }

        /// <summary>
        /// Counts all rows of the first table, including rows whose cells are null, so no column
        /// name is needed.
        /// </summary>
        public static void COUNT(DataSet dataSet)
        {
            if(dataSet.Tables.Count == 0)
            {
                UpdateDataSetWithValue(dataSet, "COUNT_RESULTS", typeof(int), 0);
                return;
            }

            DataTable table = dataSet.Tables[0];
            int count = table.Rows.Count;
            UpdateDataSetWithValue(dataSet, "COUNT_RESULTS", typeof(int), count);
        }

        /// <summary>
        /// Works on any sortable column type, not only numbers, and stores the result under the
        /// column's own type; with no table, no such column or no non-null values it stores an int
        /// 0 instead.
        /// </summary>
        public static void MIN(DataSet dataSet, string selectField)
        {
            if(dataSet.Tables.Count == 0)
            {
                UpdateDataSetWithValue(dataSet, "MIN_RESULTS", typeof(int), 0);
                return;
            }

            DataTable table = dataSet.Tables[0];
            DataColumn column = table.Columns[selectField];
            if(column == null)
            {
                UpdateDataSetWithValue(dataSet, "MIN_RESULTS", typeof(int), 0);
                return;
            }

            // The non-null values are sorted with the default comparer, so element 0 is the
            // minimum; they all come from one column and so share one type.
            ArrayList minValues = new ArrayList();
            foreach(DataRow row in table.Rows)
            {
                if(row[selectField] != System.DBNull.Value)
                    minValues.Add(row[selectField]);
            }

            minValues.Sort();
            if(minValues.Count > 0)
                UpdateDataSetWithValue(dataSet, "MIN_RESULTS", column.DataType, minValues[0]);
            else
                UpdateDataSetWithValue(dataSet, "MIN_RESULTS", typeof(int), 0);
        }

        public static void MAX(DataSet dataSet, string selectField)
        {
            if(dataSet.Tables.Count == 0)
            {
                UpdateDataSetWithValue(dataSet, "MAX_RESULTS", typeof(int), 0);
                return;
            }

            DataTable table = dataSet.Tables[0];
            DataColumn column = table.Columns[selectField];
            if(column == null)
            {
                UpdateDataSetWithValue(dataSet, "MAX_RESULTS", typeof(int), 0);
                return;
            }

            ArrayList maxValues = new ArrayList();
            foreach(DataRow row in table.Rows)
            {
                if(row[selectField] != System.DBNull.Value)
                    maxValues.Add(row[selectField]);
            }

            // Reads the last element of the ascending sort, for example 7, 3, 9 sort to 3, 7, 9
            // and 9 is stored.
            maxValues.Sort();
            if(maxValues.Count > 0)
                UpdateDataSetWithValue(dataSet, "MAX_RESULTS", column.DataType, maxValues[maxValues.Count - 1]);
            else
                UpdateDataSetWithValue(dataSet, "MAX_RESULTS", typeof(int), 0);
        }

        private static void UpdateDataSetWithValue(DataSet dataSet, string columnName, System.Type type, object aggregateValue)
        {
            // Clearing first means the input rows are gone afterwards and the set holds exactly
            // one table, with one column named after the aggregate and one row carrying the value.
            dataSet.Tables.Clear();

            DataTable table = new DataTable();
            table.Columns.Add(columnName, type);
            table.Rows.Add(new object[]{aggregateValue});

            dataSet.Tables.Add(table);
        }

        /// <summary>
        /// Lists the column types AVG and SUM accept; char counts as numeric and is summed by its
        /// code point.
        /// </summary>
        private static bool IsNumberType(System.Type t)
        {
            bool isNumberType = false;
            if(t == typeof(double) ||
               t == typeof(System.UInt32) ||
               t == typeof(System.Int32) ||
               t == typeof(System.UInt16) ||
               t == typeof(System.UInt64) ||
               t == typeof(System.Int16) ||
               t == typeof(System.Int64) ||
               t == typeof(float) ||
               t == typeof(byte) ||
               t == typeof(decimal) ||
               t == typeof(char))
            {
                isNumberType = true;
            }

            return isNumberType;
        }
    }
}
