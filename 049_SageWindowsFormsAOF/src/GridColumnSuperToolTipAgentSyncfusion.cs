/*
 * Shows a Syncfusion SuperToolTip with a column's header and the full cell text when that text is
 * wider than its column. This applies only to columns whose MappingName is in
 * SuperToolTipColumnNames. On activation the name list is offered to the working set and the
 * tooltip is created on the grid. The grid's own tooltip is cancelled every time and either
 * replaced by this one or hidden. The tooltip is also hidden when the mouse leaves the grid, and
 * it is disposed with the agent.
 */
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Grid;
using System.Collections.Generic;
using Sage.Windows.Forms.AOF.Internal;
using Sage.AOF;
using System.Drawing;

namespace Sage.Windows.Forms.AOF
{
    public class GridColumnSuperToolTipAgentSyncfusion : GridAgentBaseSyncfusion
    {
        #region Members

        private List<string> _ColumnNames = new List<string>();
        private SuperToolTip _superTip;
        private Font _headerFont;
        public List<string> SuperToolTipColumnNames
        {
            get 
            {
                return _ColumnNames; 
            }
        }
        #endregion
        #region AgentBase Overrides

        protected override void OnActivate()
        {
            try
            {
                // If an entry already exists under this key, it is left in place and this agent's
                // list is not added.
                if (!workingSet.Contains(Constants.ColumnNamesForSuperToolTip))
                    workingSet.AddValue(Constants.ColumnNamesForSuperToolTip, _ColumnNames);

                _superTip = new SuperToolTip(GridReference);

                RegisterEvents();
            }
            catch (System.Exception ex)
            {
                // Any failure is rethrown as ArgumentException carrying only the inner message.
                throw new System.ArgumentException(string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture,
                    "GridColumnSuperTooltipAgent: Error during initialization. {0}", ex.Message));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UnregisterEvents();
                    if (_superTip != null)
                    {
                        // The tooltip is hidden before it is disposed, so none stays on screen.
                        _superTip.Hide();
                        _superTip.Dispose();
                    }
                    if (_headerFont != null)
                    {
                        _headerFont.Dispose();
                        _headerFont = null;
                    }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private helper functions
        /// <summary>
        /// Initializes all the events we want to work with.
        /// </summary>
        private void RegisterEvents()
        {
            this.GridReference.ActivateToolTip += new GridActivateToolTipEventHandler(grid_ActivateToolTip);
            this.GridReference.MouseLeave += new System.EventHandler(grid_MouseLeave);
        }

        /// <summary>
        /// Unregister for events
        /// </summary>
        private void UnregisterEvents()
        {
            if (GridReference != null)
            {
                // Removing a handler with a new delegate instance works, because delegates compare
                // equal by target and method.
                this.GridReference.ActivateToolTip -= new GridActivateToolTipEventHandler(grid_ActivateToolTip);
                this.GridReference.MouseLeave -= new System.EventHandler(grid_MouseLeave);                
            }
        }

        

        /// <summary>
        /// Event handler for activation of tooltip
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event arguments</param>
        void grid_ActivateToolTip(object sender, GridActivateToolTipEventArgs e)
        {
            // The grid's built-in tooltip is always suppressed; this handler either shows its own
            // tooltip or hides it.
            e.Cancel = true;
            
            //Row and column 0 are headers; only configured columns get the tooltip
            if ((e.RowIndex != 0) && (e.ColIndex != 0) && _ColumnNames.Contains(GridReference.Binder.InternalColumns[e.ColIndex - 1].MappingName))
            {
                // The text is measured in the cell's font. Bound column i sits at grid column i +
                // 1 because of the row header, which is why InternalColumns is read at ColIndex -
                // 1.
                SizeF textWidth = GridReference.Model.GetGraphicsProvider().Graphics.MeasureString(e.Style.FormattedText, e.Style.Font.GdipFont);
                // Text exactly as wide as the column also counts as cut off.
                if ((int)(textWidth.Width) >= GridReference.Model.Cols.Size[e.ColIndex])
                {
                    //Set the maximum width beyond with the tool tip text gets wrapped.
                    _superTip.MaxWidth = 500;
                    ToolTipInfo info = new ToolTipInfo();
                    if (_headerFont == null)
                        _headerFont = new Font(info.Header.Font,FontStyle.Bold);
                    info.Header.Font = _headerFont;

                    string strHeaderText = GridReference.Binder.InternalColumns[e.ColIndex - 1].HeaderText;
                    info.Header.Text = strHeaderText + "\n";
                    info.Body.Text = e.Style.FormattedText;
                    // This is the width of the body text wrapped at the 500-pixel limit, and it
                    // decides which side of the cursor the tooltip goes on.
                    int width = info.Body.GetPreferredSize(_superTip.MaxWidth, true).Width;
                    Point mouseLocation = this.GridReference.LastMousePosition;
                    // If the body would run past the grid's right edge, it is shown to the left of
                    // the cursor instead. With the cursor at x 700, a 200-pixel body and the grid
                    // ending at 800, 900 is past the edge, so the tooltip starts at x 500.
                    if (mouseLocation.X + width
                            < this.GridReference.ClientSize.Width)
                    {
                        _superTip.Show(info, new Point(mouseLocation.X + 15, mouseLocation.Y + 15));
                    }
                    else
                    {
                        Point mouseDraw = new Point(mouseLocation.X - width, mouseLocation.Y + 15);
                        _superTip.Show(info, mouseDraw);
                    }
                }
                else
                {
                    // A cell whose text fits hides any tooltip still showing from another cell.
                    _superTip.Hide();
                    
                }
            }
            else
            {
                _superTip.Hide();
            }
        }
    
        private void grid_MouseLeave(object sender, System.EventArgs e)
        {
            _superTip.Hide();
        }
        #endregion
    }
}
