#region using

using System;
using System.Collections;
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Diagnostics;
using Sage.MINOVIO.TransactionService;

#endregion

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
    /// <summary>
    ///     ClearColumnsAgent from Payroll
    /// </summary>
    public class ClearColumnsAgent : IEntityRulesAgent
    {
        private string _keyColumn;
        private readonly ArrayList _columnsToSkip = new ArrayList();

        /// <summary>
        ///     Creates the new ClearColumnsAgent
        /// </summary>
        /// <param name="keyColumn">The key ( ie. T ) column for the row to monitor</param>
        public ClearColumnsAgent(string keyColumn)
        {
            _keyColumn = keyColumn;
        }

        /// <summary>
        ///     Adds columns that will exempt rows from being cleared
        /// </summary>
        /// <param name="values">Columns ( ASIDE: Unused names may be specified ... a probable issue with hard coding )</param>
        public void AddColumnsExemptFromClear(params string[] values)
        {
            foreach (var s in values) _columnsToSkip.Add(s);
        }

        /// <summary>
        ///     Activates the ClearColumnsAgent
        /// </summary>
        /// <param name="workingset">Working set for this agent</param>
        /// <param name="table">DataTable for this agent to work on</param>
        public void Activate(Sage.AOF.WorkingSet workingset, DataTable table)
        {
            ArgumentValidator.ValidateNonNullReference(workingset, "workingset", "RequiredFirstColumnAgent:Activate");
            ArgumentValidator.ValidateNonNullReference(table, "table", "RequiredFirstColumnAgent:Activate");

            if (_keyColumn == null || _keyColumn.Length == 0) throw new ArgumentNullException(stringTable.REQUIRED_COLUMN_NOT_SET);

            if (!table.Columns.Contains(_keyColumn)) throw new ArgumentOutOfRangeException(string.Format(stringTable.REQUIRED_COLUMN_NOT_FOUND_FORMAT, _keyColumn, table.TableName));

            table.ColumnChanging += OnColumnChanging;
        }

        private void OnColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == _keyColumn)
            {
                // we may traverse a row that does not have version original, which circumvents a VersionNotFoundException
                try
                {
                    // the user has modified an existing row or entered a new row
                    if (e.Row[_keyColumn, DataRowVersion.Proposed].ToString().Length != 0)
                        foreach (DataColumn dc in e.Row.Table.Columns)
                            if (dc.ColumnName != _keyColumn && !_columnsToSkip.Contains(dc.ColumnName))
                                e.Row[dc] = e.Row.Table.Columns[dc.ColumnName].DefaultValue;
                }
                catch (VersionNotFoundException)
                {
                    // do nothing - new rows that don't have the key don't get cleared, but the key is properly removed from the display
                }
            }
        }
    }
}
