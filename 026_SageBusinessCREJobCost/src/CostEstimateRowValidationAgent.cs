/*
 * Keeps the user from leaving an edited row of the cost estimate grid while its amount is empty or
 * zero. On activation it takes the grid from the working set and hooks its events. Edit events
 * raise a flag, and the row-leave handler checks the amount only when that flag is set. A failed
 * check shows a message and cancels the leave.
 */
using System;

using System.ComponentModel;
using System.Windows.Forms;
using Sage.AOF;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Business.CRE.JobCost
{
    public class CostEstimateRowValidationAgent : Sage.AOF.Agent
    {
        private GridDataBoundGrid _costEstGrid;
        /// <summary>
        /// Cleared only once a row passes the check, so a failing row is checked again on every
        /// leave attempt.
        /// </summary>
        private bool _rowChanged;
        
        public CostEstimateRowValidationAgent()
        {

        }

        protected override void OnActivate()
        {
            // Without the grid in the working set no handlers are attached and the agent does
            // nothing.
            if (workingSet.Contains("_costEstimateGrid"))
            {
                this._costEstGrid = (GridDataBoundGrid)workingSet.GetValue("_costEstimateGrid");

                this._costEstGrid.RowEditing += new GridRowEventHandler(_costEstGrid_RowEditing);
                this._costEstGrid.CurrentCellChanging += new CancelEventHandler(_costEstGrid_CurrentCellChanging);
                this._costEstGrid.CurrentCellAcceptedChanges += new CancelEventHandler(_costEstGrid_CurrentCellAcceptedChanges);
                this._costEstGrid.RowLeave += new GridRowEventHandler(_costEstGrid_RowLeave);
            }
        }

        void _costEstGrid_RowLeave(object sender, GridRowEventArgs e)
        {
            if(this._rowChanged == false)
            {
                return;
            }

            bool usingTracking = (bool)workingSet.GetValue("TrackingExtras");
            bool usingCategories = (bool)workingSet.GetValue("UsingCategories");

            // The amount column shifts left once for each optional column that is hidden; with
            // categories and tracking both off, 6 becomes 4.
            int column = 6;
            if (usingCategories == false) { column--; }
            if (usingTracking == false) { column--; }

            int row = e.RowIndex;
            // The empty-cell check comes first so the cast below never sees DBNull.
            if(this._costEstGrid[row, column].CellValue.GetType() == typeof(System.DBNull))
            {
                MessageBox.Show("Amount is required and cannot be 0.  Please enter an amount.");
                e.Cancel = true;
                return;
            }
            if((double)(this._costEstGrid[row, column].CellValue)== 0)
            {
                MessageBox.Show("Amount is required and cannot be 0.  Please enter an amount.");
                e.Cancel = true;
                return;
            }

            _rowChanged = false;
        }

        void _costEstGrid_RowEditing(object sender, GridRowEventArgs e)
        {
            this._rowChanged = true;
        }

        void _costEstGrid_CurrentCellChanging(object sender, CancelEventArgs e)
        {
 	        this._rowChanged = true;
        }

        void _costEstGrid_CurrentCellAcceptedChanges(object sender, CancelEventArgs e)
        {
        }
    }
}
