/*
 * Adapts a Syncfusion data-bound grid to IBestFitAdapter, so that a best-fit control can read row
 * text and move the current cell. It also forwards each key press in the grid's current cell as a
 * BestFit event. Row indexes on the interface are shifted by RowIndexOffset to skip the header
 * row, and every row read or move uses the column chosen by SortColumn. On activation the agent
 * looks up an optional control extender in the working set, used only for the source table name,
 * and subscribes the key-press handler. The object parameters of the interface methods are not
 * used.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Syncfusion.Windows.Forms.Grid;
using Sage.AOF;
using System.Diagnostics;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// The GridBestFitAdapterAgent provides an adapter between the Syncfusion Grid and the BestFitControl.
    /// </summary>
    [Category("Presentation/Grid")]
    [Description("Adds best fit capability to the grid")]
    public class GridBestFitAdapterAgentSyncfusion : GridAgentBaseSyncfusion, IBestFitAdapter
    {
        #region InstanceData

        /// <summary>
        /// Event used for best fit control
        /// </summary>
        public event EventHandler<BestFitEventArgs> BestFit;

        // The AgentControlExtender that is hooked into the grid control
        private AgentControlExtender _agentControlExtender = null;

        // The name of the Control extender in the WorkingSet
        private string _controlExtender = "ControlExtender";


        #endregion

        #region Constructor + Injectors

        /// <summary>
        /// Creates a new best fit adapter agent.
        /// </summary>
        public GridBestFitAdapterAgentSyncfusion()
        {
        }

        /// <summary>
        /// The name of the control extender as it appears in the working set
        /// </summary>
        [
        Category("Agent Properties"),
        Description("The name of the control extender as it appears in the working set")
        ]
        public string ControlExtender
        {
            get
            {
                return _controlExtender;
            }
            set
            {
                _controlExtender = value;
            }
        }


        #endregion

        #region Private Properties

        /// <summary>
        /// Grid row 0 holds the column headers, so adapter row n maps to grid row n + 1.
        /// </summary>
        private static int RowIndexOffset
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Picks the column to search: the first column whose header cell Tag holds a
        /// ListSortDirection, else the first visible column, else column 1. E.g. with column 1
        /// hidden and no sorted column, column 2 becomes firstCol and is returned.
        /// </summary>
        private int SortColumn
        {
            get
            {
                int firstCol = -1;
                int sortCol = -1;
                for (int colIndex = 1; colIndex <= this.GridReference.Model.ColCount; colIndex++)
                {
                    if ((firstCol == -1) && !(this.GridReference.Model.HideCols[colIndex]))
                    {
                        firstCol = colIndex;
                    }
                    if (this.GridReference[0, colIndex].Tag is ListSortDirection)
                    {
                        sortCol = colIndex;
                        // The scan stops at the first sorted column, so a later visible or sorted
                        // column never overrides it.
                        break;
                    }
                }
                if (sortCol == -1)
                {
                    sortCol = firstCol;
                    if (sortCol == -1)
                    {
                        sortCol = 1;
                    }
                }
                return sortCol;
            }
        }

        #endregion

        #region Overrides
        protected override void OnActivate()
        {
            // The extender is optional; when it is absent, GetSourceTableName returns an empty
            // string.
            if (this.workingSet.Contains(ControlExtender))
            {
                _agentControlExtender = (AgentControlExtender)this.workingSet.GetValue(ControlExtender);
            }

            this.GridReference.CurrentCellKeyPress += new KeyPressEventHandler(GridReference_CurrentCellKeyPress);
        }
        #endregion

        #region IBestFitAdapter Members

        public int GetCurrentRowIndex(object o)
        {
            // Converts the grid row to an adapter row; e.g. a current cell on grid row 5 yields 4.
            return this.GridReference.CurrentCell.RowIndex - RowIndexOffset;
        }

        public void SetCurrentRowIndex(object o, int index)
        {
            // Moves the current cell and then scrolls it into view; index 0 lands on grid row 1 in
            // the search column.
            this.GridReference.CurrentCell.MoveTo(index + RowIndexOffset, SortColumn);
            this.GridReference.ScrollCellInView(index + RowIndexOffset, SortColumn);
        }

        public int GetRowCount(object o)
        {
            // Returns the model's RowCount as it is, without the RowIndexOffset adjustment that
            // the index methods apply.
            return this.GridReference.Model.RowCount;
        }

        public string GetRowValue(object o, int rowIndex)
        {
            // Reads the displayed text of the search column, so the best-fit control matches
            // against what the user sees.
            return this.GridReference[rowIndex + RowIndexOffset, SortColumn].Text;
        }

        public string GetSourceTableName(object o)
        {

            string sourceTableName = "";
            if (_agentControlExtender != null)
            {

                sourceTableName = this._agentControlExtender.GetSourceTableName(this.GridReference);
                // A null name from the extender becomes an empty string, so this method never
                // returns null.
                if (sourceTableName == null)
                {
                    sourceTableName = "";
                }
            }

            return sourceTableName;
        }

        public string GetCurrentFieldName(object o)
        {
            // The grid column index is reduced by one to index InternalColumns; e.g. SortColumn 3
            // reads the mapping name of InternalColumns[2].
            return this.GridReference.Binder.InternalColumns[this.SortColumn - 1].MappingName;
        }
        #endregion

        #region EventHandlers

        // When a key is pressed, we must check for create a BestFitEventArgs and notify BestFit delegates
        private void GridReference_CurrentCellKeyPress(object sender, KeyPressEventArgs e)
        {
            // The key-press arguments are wrapped and raised only when something has subscribed to
            // BestFit.
            if (BestFit != null)
            {
                BestFitEventArgs args = new BestFitEventArgs(e);
                BestFit(sender, args);
            }
        }
        #endregion

    }
}
