/*
 * Removes duplicate rows from a DataSet holding exactly one table, keeping the first occurrence of
 * each row in its original order, and returns a new DataSet; otherwise, or if anything throws, it
 * returns the input unchanged.
 */
using System.Data;
using System.Collections;
using System;

namespace Sage.LiveCode.CodeSpace{
    /// <summary>
    /// Summary description for Distinct.
    /// </summary>
    internal class Distinct{
        public static DataSet ApplyDistinct(DataSet dataSet)
        {
            DataSet ret = dataSet;
            if(dataSet.Tables.Count == 1)
            {
                // Do the distinct thang!
                try
                {
                    DataTable sourceTable = dataSet.Tables[0];
                    Hashtable table = new Hashtable();
                    ArrayList order = new ArrayList();
                    foreach(DataRow row in sourceTable.Rows)
                    {
                        // The key joins each cell's string form followed by a \x01 separator, so
                        // two rows (1,"a") share a key while (1,"a") and (2,"b") do not; cells are
                        // compared as text, not by type.
                        object[] props = row.ItemArray;
                        string propList = String.Empty;
                        foreach(object prop in props)
                        {
                            propList += String.Format("{0}\x01", prop.ToString());
                        }
                        if(!table.Contains(propList))
                        {
                            table.Add(propList, row);
                            order.Add(row);
                        }
                    }

                    DataTable dataTable = new DataTable(sourceTable.TableName);
                    // Clone copies the schema without rows, so only the kept rows are added back.
                    dataTable = sourceTable.Clone();
                    foreach(DataRow row in order)
                    {
                        dataTable.Rows.Add(row.ItemArray);
                    }

                    // Create new, query results without the dup's
                    DataSet qResults = new DataSet();
                    qResults.Tables.Add(dataTable);
                    ret = qResults;
                }
                catch
                {
                }
            }
            return ret;
        }
    }//end Distinct
}
