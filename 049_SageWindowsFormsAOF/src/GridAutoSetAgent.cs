/*
 * When the bound grid inserts a row, this agent copies the text of selected columns from the row
 * above into the new last row. Activation hooks the model's RowsInserted event. The handler wraps
 * the copies in one command-stack transaction named AutoSet, so they form a single step in the
 * command stack. A flag makes the agent copy on only every second RowsInserted event it receives.
 */
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using System.ComponentModel;
using System.Collections.Specialized;
using Sage.Windows.Forms.AOF.Design;
using System.Drawing.Design;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// Summary description for GridAutoSetAgent.
    /// </summary>
    [Description("When inserting new rows, this agent will help the user by copying selected information from the " +
                                          "previous row into the new row")]
    [Category("Grid")]
    public class GridAutoSetAgent : GridAgentBaseSyncfusion
    {
        #region PrivateMembers
        private StringCollection _autoSetCollection = new StringCollection();
        /// <summary>
        /// Alternates with each RowsInserted event, so events are handled in pairs and only the
        /// first event of each pair copies values.
        /// </summary>
        private bool _eventPairStart;
        #endregion

        protected override void OnActivate()
        {
            this.GridReference.DataBoundGridModel.RowsInserted += new GridRangeInsertedEventHandler(DataBoundGridModel_RowsInserted);
        }

        /// <summary>
        /// Collection of columns to auto set on insert
        /// </summary>
        [
        Category("Agent Properties"),
        Description("Collection of columns to auto set on insert"),
        RefreshProperties(RefreshProperties.All),
        Localizable(true),
        Editor(typeof(GridColumnSelectionEditor), typeof(UITypeEditor)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public StringCollection AutoSetCollection
        {
            get
            {
                return _autoSetCollection;
            }
            set
            {
                _autoSetCollection = value;
            }
        }

        private void DataBoundGridModel_RowsInserted(object sender, GridRangeInsertedEventArgs e)
        {
            if (!_eventPairStart)
            {
                this.GridReference.Model.CommandStack.BeginTrans("AutoSet");
                foreach (string col in _autoSetCollection)
                {
                    int cIndex = this.GridReference.DataBoundGridModel.NameToColIndex(col);
                    // RowCount - 1 is taken as the new row and RowCount - 2 as the row above it;
                    // e.g. with RowCount 10, row 9 gets the text of row 8 in each listed column.
                    string text = this.GridReference.Model[this.GridReference.Model.RowCount - 2, cIndex].Text;
                    this.GridReference.Model[this.GridReference.Model.RowCount - 1, cIndex].Text = text;
                }
                this.GridReference.Model.CommandStack.CommitTrans();
                _eventPairStart = true;
            }
            else
            {
                // This is the second event of a pair, so it only resets the flag; the next insert
                // will copy again.
                _eventPairStart = false;
            }
        }
	}
}
