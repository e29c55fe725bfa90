using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// Common Utility functions for AP Clearing screens
    /// </summary>
    public class CreditCardPaymentUtility
    {
        private Sage.AOF.SettingsCoordinator _sc;
        private const string _customSortColumnSettingsBucketName =
            "AP Verify Statement Balance Custom Sort Column";
        private const string _customSortOrderSettingsBucketName =
            "AP Verify Statement Balance Custom Sort Direction";
        private string _storedCustomSort = string.Empty;
        private string _storedCustomSortColumn = string.Empty;
        private System.Windows.Forms.SortOrder _storedCustomSortOrder = System.Windows.Forms.SortOrder.None;
        private string _storedCustomSortOrderDescription = string.Empty;
        private string _defaultSort = string.Format(" {0} ASC, {1} ASC",
            CCConstants.CreditCard, CCPaymentConstants.PaymentDate);

        /// <summary>
        /// Public constructor
        /// </summary>
        public CreditCardPaymentUtility()
        {
            _sc = new Sage.AOF.SettingsCoordinator();
            LoadSortOrder();
        }

        /// <summary>
        /// Loads the sort order from the settings files.
        /// </summary>
        private void LoadSortOrder()
        {
            _storedCustomSort = string.Empty;
            _storedCustomSortColumn = string.Empty;
            _storedCustomSortOrder = System.Windows.Forms.SortOrder.None;
            _storedCustomSortOrderDescription = string.Empty;
            object oStoredCustomSortColumn =
                _sc.Load(_customSortColumnSettingsBucketName, typeof(string), true);
            object oStoredCustomSortOrderDescription =
                _sc.Load(_customSortOrderSettingsBucketName, typeof(string), true);

            if (oStoredCustomSortColumn != null && oStoredCustomSortOrderDescription != null)
            {
                _storedCustomSortColumn = oStoredCustomSortColumn.ToString();
                _storedCustomSortOrderDescription = oStoredCustomSortOrderDescription.ToString();
                if (_storedCustomSortOrderDescription.Equals("ASC"))
                {
                    _storedCustomSortOrder = System.Windows.Forms.SortOrder.Ascending;
                }
                else if (_storedCustomSortOrderDescription.Equals("DESC"))
                {
                    _storedCustomSortOrder = System.Windows.Forms.SortOrder.Descending;
                }
                else
                {
                    _storedCustomSortOrder = System.Windows.Forms.SortOrder.None;
                }

                if (!string.IsNullOrEmpty(_storedCustomSortColumn) &&
                    _storedCustomSortOrder != System.Windows.Forms.SortOrder.None)
                {
                    _storedCustomSort =
                        string.Format("{0} {1}",
                        _storedCustomSortColumn, _storedCustomSortOrderDescription);
                }
            }
        }

        /// <summary>
        /// Checks if the sort order is a custom user-defined sort.
        /// </summary>
        /// <returns>True - if stored sort is user-defined, false otherwise.</returns>
        private bool IsCustomSort()
        {
            return !string.IsNullOrEmpty(_storedCustomSort);
        }

        /// <summary>
        /// Applies the sort order onto a datatable
        /// </summary>
        /// <param name="dtTable">A DataTable</param>
        public void ApplySort(ref DataTable dtTable)
        {
            DataView objDV = new DataView(dtTable);
            objDV.Sort = RetrieveSortOrder();
            dtTable = GetDataTableFromDataView(objDV);
        }

        /// <summary>
        /// Applies the sort order and refresh the view.
        /// </summary>
        /// <param name="dgvView">DataGrid View object.</param>
        /// <param name="bindingSource">Binding source that is holding all the Adjustments.</param>
        /// <param name="dtTable">DataSource of all the adjustments held in a DataTable.</param>
        /// <param name="useDefaultSort">Boolean representing if the default sort should be used.</param>
        public void ApplySort(ref DataGridView dgvView, ref BindingSource bindingSource,
            ref DataTable dtTable, bool useDefaultSort)
        {
            if (useDefaultSort)
            {
                //Apply the default sort order, then save the sort so that
                //a previously stored custom sort is cleaned up from the settings files.
                if (dtTable != null)
                {
                    DataView objDV = new DataView(dtTable);
                    objDV.Sort = _defaultSort;
                    dtTable = GetDataTableFromDataView(objDV);
                    bindingSource.DataSource =
                        dtTable;
                }

                //save the sort.
                SaveSortOrder(dgvView, useDefaultSort);
            }
            else
            {
                if (IsCustomSort())
                {
                    DataGridViewColumn column = dgvView.Columns[_storedCustomSortColumn];
                    foreach (DataGridViewColumn gridColumn in dgvView.Columns)
                    {
                        if (_storedCustomSortColumn.Equals(gridColumn.DataPropertyName))
                        {
                            column = gridColumn;
                            break;
                        }
                    }
                    System.ComponentModel.ListSortDirection sortDirection =
                        _storedCustomSortOrder == System.Windows.Forms.SortOrder.Ascending ?
                        ListSortDirection.Ascending : ListSortDirection.Descending;

                    dgvView.Sort(column, sortDirection);
                }
                else
                {
                    //apply default sort order since a custom sort wasn't saved.
                    if (dtTable != null)
                    {
                        DataView objDV = new DataView(dtTable);
                        objDV.Sort = _defaultSort;
                        dtTable = GetDataTableFromDataView(objDV);
                        bindingSource.DataSource =
                            dtTable;
                    }
                }
            }
        }

        /// <summary>
        /// Retrieves the appropriate sort order to apply.
        /// </summary>
        /// <returns>A valid Sort expression string.</returns>
        private string RetrieveSortOrder()
        {
            string strCustomSort = string.Empty;
            if (string.IsNullOrEmpty(_storedCustomSort))
            {
                strCustomSort = _defaultSort;
            }
            else
            {
                strCustomSort = _storedCustomSort;
            }

            return strCustomSort;
        }

        /// <summary>
        /// Saves the user defined sort order of the grid to the settings files, or deletes the
        /// settings files when the sort order is empty or the default sort order was restored.
        /// </summary>
        /// <param name="dgvView">DataGridView object.</param>
        /// <param name="usingDefaultSort">Whether or not we're using the default sort</param>
        public void SaveSortOrder(DataGridView dgvView, bool usingDefaultSort)
        {
            string strCustomSort = string.Empty;
            DataGridViewColumn currentSortedColumn = dgvView.SortedColumn;
            if (currentSortedColumn != null)
            {
                string strSortColumnName = currentSortedColumn.DataPropertyName;
                string strSortColumnOrder = string.Empty;
                switch (dgvView.SortOrder)
                {
                    case System.Windows.Forms.SortOrder.Ascending:
                        strSortColumnOrder = "ASC";
                        break;
                    case System.Windows.Forms.SortOrder.Descending:
                        strSortColumnOrder = "DESC";
                        break;
                    default:
                        strSortColumnOrder = string.Empty;
                        break;
                }

                if (string.IsNullOrEmpty(strSortColumnName) || string.IsNullOrEmpty(strSortColumnOrder))
                {
                    strCustomSort = string.Empty;
                }
                else
                {
                    strCustomSort = string.Format("{0} {1}", strSortColumnName, strSortColumnOrder);
                }

                if (!string.IsNullOrEmpty(strCustomSort))
                {
                    //only store the value if the sort has been changed.
                    if (!strCustomSort.Equals(_storedCustomSort))
                    {
                        //save the user sorting preference to the settings file.
                        _sc.Store(_customSortColumnSettingsBucketName, strSortColumnName, true);
                        _sc.Store(_customSortOrderSettingsBucketName, strSortColumnOrder, true);
                    }
                }
                else
                {
                    //delete the custom sort preference if the sort order or column are empty.
                    _sc.DeleteStorageFile(_customSortColumnSettingsBucketName, true);
                    _sc.DeleteStorageFile(_customSortOrderSettingsBucketName, true);
                }
            }
            else
            {
                //check if previously a custom sort order was applied and check if the default sort order was restored.
                if ((IsCustomSort()) && (_storedCustomSort.Equals(_defaultSort) | usingDefaultSort))
                {
                    _sc.DeleteStorageFile(_customSortColumnSettingsBucketName, true);
                    _sc.DeleteStorageFile(_customSortOrderSettingsBucketName, true);
                }
            }

            LoadSortOrder();
        }

        /// <summary>
        /// Create a new DataTable from a DataView
        /// </summary>
        /// <param name="obDataView">
        /// DataView referance
        /// </param>
        /// <returns>
        /// DataTable
        /// </returns>
        public static DataTable GetDataTableFromDataView(DataView obDataView)
        {
            if (obDataView == null)
            {
                throw new ArgumentNullException("DataView", "Invalid DataView object specified");
            }

            DataTable dataTable = obDataView.Table.Clone();
            int i = 0;
            // store a list of the column names in the first table 
            string[] columnsId = new string[dataTable.Columns.Count];
            foreach (DataColumn column in dataTable.Columns)
            {
                columnsId[i++] = column.ColumnName;
            }

            // add the rows from the dataview to the datatable. The order is 
            // now the newer order 
            IEnumerator obIEnumerator = obDataView.GetEnumerator();
            while (obIEnumerator.MoveNext())
            {
                DataRowView drv = (DataRowView)obIEnumerator.Current;
                DataRow dataRow = dataTable.NewRow();
                try
                {
                    foreach (string columnName in columnsId)
                    {
                        dataRow[columnName] = drv[columnName];
                    }
                }
                catch (Exception e)
                {
                    Trace.WriteLine(e.Message);
                }

                dataTable.Rows.Add(dataRow);
            }

            return dataTable;
        }
    }
}
