using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Sage.AOF;

namespace Sage.Windows.Forms.CRE.Shared
{
    /// <summary>
    /// The data of a wizard's pages, kept in the working set as one DataSet a module ("ARData", "APData"…):
    /// a table is read once through the working set's "ServiceProxy" and kept, and saved back through it.
    /// </summary>
    public static class SharedDataHelpers
    {
        /// <summary>
        /// The table of the working set's data set; when it isn't there yet and a command is given, the
        /// command reads it into that data set (the data set is handed to the command and kept).
        /// </summary>
        public static DataTable RetrieveDataTable(WorkingSet ws, string dataSetName, string retrievalCommand, string dataTableName)
        {
            DataSet ds = RetrieveDataSet(ws, dataSetName);
            if (ds != null && ds.Tables.Contains(dataTableName))
            {
                return ds.Tables[dataTableName];
            }
            ServiceProxy proxy = ws == null ? null : ws.GetValue("ServiceProxy") as ServiceProxy;
            if (proxy == null || string.IsNullOrEmpty(retrievalCommand))
            {
                return null;
            }
            Hashtable input = new Hashtable();
            if (ds != null)
            {
                input[dataSetName] = ds;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ds = proxy.ExecuteAndReturn(retrievalCommand, input, new string[] { dataSetName })[dataSetName] as DataSet;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            if (ds == null)
            {
                return null;
            }
            ws.SetValue(dataSetName, ds);
            return ds.Tables[dataTableName];
        }

        /// <summary>The working set's data set of the name, null when it has none.</summary>
        public static DataSet RetrieveDataSet(WorkingSet ws, string dataSetName)
        {
            return ws != null && ws.Contains(dataSetName) ? ws.GetValue(dataSetName) as DataSet : null;
        }

        /// <summary>Saves the working set's data set of the name through the update command.</summary>
        public static void PersistDataTable(WorkingSet ws, string dataSetName, string updateCommand, string dataTableName)
        {
            DataSet ds = RetrieveDataSet(ws, dataSetName);
            ServiceProxy proxy = ws == null ? null : ws.GetValue("ServiceProxy") as ServiceProxy;
            if (ds == null || proxy == null)
            {
                return;
            }
            if (ds.Tables.Contains(dataTableName) && ds.Tables[dataTableName].Rows.Count == 1)
            {
                ds.Tables[dataTableName].Rows[0].EndEdit();
            }
            Hashtable input = new Hashtable();
            input[dataSetName] = ds;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                proxy.Execute(updateCommand, input);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
