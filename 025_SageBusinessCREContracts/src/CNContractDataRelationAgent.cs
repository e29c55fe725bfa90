/*
 * Keeps the four contract tables in CNData consistent while they are edited. On activation it
 * caches the tables, seeds the contract ID defaults for new item rows, and hooks change events.
 * Contract row events create, rename or delete the matching derived contract row. Item row events
 * do the same for derived item rows and keep the running totals COCN and CRCN on the first derived
 * contract row. If CNData or any of the four tables is missing, no handler is hooked.
 */
using Sage.AOF;
using System;
using System.ComponentModel;
using System.Data;

namespace Sage.Business.CRE.Contracts
{
    /// <summary>
    /// This agent's purpose is to manage the relationship between the Contract records.  It also keeps the 
    /// the Contract Derived Original Contract Amount ('COCN')in sync with the changing Contract Item amounts ('IIOCNT').
    /// Working Set requirements: The Contract DataSet - 'ContractDataSet' must exist on the working set and must contain the Contract, Contract Derived, Contract Item and Contract Item Derived DataTable.
    /// </summary>
    [Description("This agent's purpose is to manage the relationship between the Contract records.  It also keeps the "
        + "Contract Derived Original Contract Amount ('COCN')in sync with the changing Contract Item amounts ('IIOCNT').  "
        + "Working Set requirements: The Contract DataSet - 'ContractDataSet' must exist on the working set and must "
        + "contain the Contract, Contract Derived, Contract Item and Contract Item Derived DataTable.")]
    public class CNContractDataRelationAgent : Agent
    {
        //internal members
        DataTable _dtContract;
        /// <summary>
        /// These fields are set only in OnActivate. The handlers are attached only when all four
        /// are non-null, so the handlers never see a null table.
        /// </summary>
        DataTable _dtContractDerived;
        DataTable _dtContractItem;
        DataTable _dtContractItemDerived;

        /// <summary>
        /// Retrieves references to various DataTables and sets up the events for managing 
        /// DataTable relationships when the agent is activated.
        /// </summary>
        protected override void OnActivate()
        {
            if (workingSet.Contains("CNData"))
            {
                DataSet dataSet = (DataSet)workingSet.GetValue("CNData");

                if (dataSet != null)
                {
                    _dtContract = dataSet.Tables["CNC_ACTIVE_CONTRACT"];
                    _dtContractDerived = dataSet.Tables["CNA_ACTIVE_CONTRACT_DERIVED"];
                    _dtContractItem = dataSet.Tables["CNC_ACTIVE_CONTRACT_ITEM"];
                    _dtContractItemDerived = dataSet.Tables["CNA_ACTIVE_CONTRACT_ITEM_DERIVED"];

                    if (_dtContract != null && _dtContractDerived != null && _dtContractItem != null && _dtContractItemDerived != null)
                    {
                        // The contract ID is taken only when exactly one contract row exists. With
                        // zero or several rows, new item rows default to an empty ID.
                        string strContractID = _dtContract.Rows.Count == 1 ? _dtContract.Rows[0]["CCC"].ToString() : string.Empty;
                        _dtContractItem.Columns["IIC"].DefaultValue = strContractID;
                        _dtContractItemDerived.Columns["IC"].DefaultValue = strContractID;

                        _dtContract.ColumnChanged += new DataColumnChangeEventHandler(_dtContract_ColumnChanged);
                        _dtContract.RowChanged += new DataRowChangeEventHandler(_dtContract_RowChanged);
                        _dtContract.RowDeleted += new DataRowChangeEventHandler(_dtContract_RowDeleted);

                        _dtContractItem.ColumnChanging += new DataColumnChangeEventHandler(dtContractItem_ColumnChanging);
                        _dtContractItem.RowDeleting += new DataRowChangeEventHandler(dtContractItem_RowDeleting);
                        _dtContractItem.RowChanged += new DataRowChangeEventHandler(dtContractItem_RowChanged);
                    }
                }
            }
        }

        /// <summary>
        /// A deleted row's current values can no longer be read, so the match uses the Original
        /// version of CCC. Only the first derived row with that CC is deleted.
        /// </summary>
        void _dtContract_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            foreach (DataRow row in _dtContractDerived.Rows)
            {
                if (row["CC"].ToString() == e.Row["CCC", DataRowVersion.Original].ToString())
                {
                    row.Delete();
                    break;
                }
            }
        }

        /// <summary>
        /// Each added contract row gets one derived row whose CC copies the new CCC.
        /// </summary>
        void _dtContract_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Add)
            {
                DataRow newRow = _dtContractDerived.NewRow();
                newRow["CC"] = e.Row["CCC"].ToString();
                _dtContractDerived.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// ColumnChanged fires after the value is committed. A new CCC is then copied to derived
        /// row 0, which assumes the single-contract layout, and to both defaults.
        /// </summary>
        void _dtContract_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "CCC")
            {
                _dtContractDerived.Rows[0]["CC"] = e.ProposedValue;
                // Changing the defaults alone affects only rows created later, so the helper calls
                // below also update item rows already in the Added state.
                _dtContractItem.Columns["IIC"].DefaultValue = e.ProposedValue.ToString();
                _dtContractItemDerived.Columns["IC"].DefaultValue = e.ProposedValue.ToString();

                // RowChanged override will get called when rows are added to a DataTable, but it does not get called when rows are changed/updated.
                // As a result, we must set the Contract ID column appropriately for all rows in the state of Added.
                UpdateExistingNewRowsWithDefaultValue(_dtContractItem, "IIC");
                UpdateExistingNewRowsWithDefaultValue(_dtContractItemDerived, "IC");
            }
        }

        /// <summary>
        /// ColumnChanging fires before the new value is stored, so e.Row["IICI"] still holds the
        /// old item ID. That is why the derived row can be found by its old ID even while IICI
        /// itself is being renamed.
        /// </summary>
        void dtContractItem_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            bool contractItemIDUpdated = e.Column.ColumnName == "IICI";
            bool amountUpdated = e.Column.ColumnName == "IIOCNT";

            if (contractItemIDUpdated || amountUpdated)
            {
                foreach (DataRow drContractItemDerived in _dtContractItemDerived.Rows)
                {
                    if (drContractItemDerived["ICI"].ToString() == e.Row["IICI"].ToString())
                    {
                        if (contractItemIDUpdated)
                        {
                            drContractItemDerived["ICI"] = e.ProposedValue.ToString();
                        }

                        if (amountUpdated)
                        {
                            // The derived item amount IRCN is set to the item's new amount, not
                            // changed by a difference.
                            drContractItemDerived["IRCN"] = Convert.ToDouble(e.ProposedValue);
                        }

                        break;
                    }
                }
            }

            // The totals move by the change in the item amount. For example, with COCN 1000, CRCN
            // 1200 and an item going from 300 to 450, the difference is 150 and the totals become
            // 1150 and 1350.
            if (amountUpdated)
            {
                double originalContractAmount = (double)_dtContractDerived.Rows[0]["COCN"];
                double revisedContractAmount = (double)_dtContractDerived.Rows[0]["CRCN"];

                double proposed = Convert.ToDouble(e.ProposedValue);
                // The stored amount is cast straight to double, so the current IIOCNT value must
                // be a double. A DBNull or another type makes the cast throw.
                double current = (double)e.Row[e.Column];

                if (proposed != current)
                {
                    originalContractAmount += (proposed - current);
                    revisedContractAmount += (proposed - current);

                    _dtContractDerived.Rows[0]["COCN"] = originalContractAmount;
                    _dtContractDerived.Rows[0]["CRCN"] = revisedContractAmount;
                }
            }
        }

        /// <summary>
        /// RowDeleting runs while the row's values can still be read. Deleting an item of 300 from
        /// totals of 1000 and 1200 leaves 700 and 900.
        /// </summary>
        void dtContractItem_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            double originalContractAmount = (double)_dtContractDerived.Rows[0]["COCN"];
            double revisedContractAmount = (double)_dtContractDerived.Rows[0]["CRCN"];
            double itemAmount = (double)e.Row["IIOCNT"];

            originalContractAmount -= itemAmount;
            revisedContractAmount -= itemAmount;

            _dtContractDerived.Rows[0]["COCN"] = originalContractAmount;
            _dtContractDerived.Rows[0]["CRCN"] = revisedContractAmount;

            // The derived item row is matched on ICI alone, and only the first match is deleted.
            foreach (DataRow drContractItemDerived in _dtContractItemDerived.Rows)
            {
                if (drContractItemDerived["ICI"].ToString() == e.Row["IICI"].ToString())
                {
                    drContractItemDerived.Delete();
                    break;
                }
            }
        }

        /// <summary>
        /// A new item creates its derived row with IRCN equal to the item's amount. The totals are
        /// changed only by amount edits and deletions, not here.
        /// </summary>
        void dtContractItem_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Add)
            {
                DataRow newRow = _dtContractItemDerived.NewRow();
                newRow["IC"] = e.Row["IIC"].ToString();
                newRow["ICI"] = e.Row["IICI"].ToString();
                newRow["IRCN"] = (double)e.Row["IIOCNT"];
                _dtContractItemDerived.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Copies the column's current DefaultValue into rows still in the Added state, leaving
        /// rows already loaded or accepted unchanged.
        /// </summary>
        private static void UpdateExistingNewRowsWithDefaultValue(DataTable dt, string strColumnName)
        {
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Added)
                {
                    // This assignment raises ColumnChanging on the item table for IIC.
                    // dtContractItem_ColumnChanging reacts only to IICI and IIOCNT, so it does
                    // nothing for this change.
                    dr[strColumnName] = dt.Columns[strColumnName].DefaultValue;
                }
            }
        }
    }
}
