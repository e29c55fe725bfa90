/*
 * Shows a formatted tooltip with the column header and the full cell text when a cell in a listed
 * column is too narrow for its text. On activation it publishes the column name list to the
 * working set if no list is there yet, creates one tooltip window for the grid, and hooks the
 * grid's tooltip and mouse-leave events. The grid's own tooltip is always cancelled. The custom
 * one is either shown beside the mouse or hidden, and leaving the grid hides it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// This agent can be initialized to show supertooltips when there is meaningful data for a cell, 
    /// and no UI means to display the data.This agent is meant to help with consistency for how UI's 
    /// should behave. To use this agent, set the SuperToolTipColumnName property to the name of the
    /// desired column.
    /// 
    /// </summary>
    /// <remarks>
    /// XML Usage:
    /// 
    ///    <Grid>
    ///      <Name>MyGridName</Name>
    ///      <Layout>MyGridLayout</Layout>
    ///        <Initialization>
    ///          <GridColumnSuperTooltipAgent>
    ///            <Name>MyGridColumnSuperTooltipAgent</Name>
    ///            <SuperToolTipColumnNames>
    ///              <string>MyColumnName1</string>
    ///              <string>MyColumnName2</string>
    ///            </SuperToolTipColumnName>
    ///          </GridColumnSuperTooltipAgent>
    ///        </Initialization>
    ///      </Layout>
    ///      <Control type="Sage.Windows.Forms.Grids.GridControl" id="123">
    ///      </Control>
    ///    </Grid>
    ///    
    /// </remarks>
    public class GridColumnSuperToolTipAgent : GridAgentBase
    {
        #region Private Members

        private SuperToolTip _superTip = null;
        /// <summary>
        /// Matched against bound column MappingName values with List.Contains, which compares
        /// case-sensitively.
        /// </summary>
        private List<string> _ColumnNames = new List<string>();

        #endregion

        #region Public Properties

        /// <summary>
        /// SuperToolTipColumnName property is used to set the name of the column in the grid
        /// that the agent will show the SuperToolTip for. All cells in this column will be affected.
        /// To set this property, add a SmartParts SDataStore key to the workingset of the form where the 
        /// grid exists, and point its value to the name of the desired column being displayed.
        /// </summary>
        /// <value>The SuperToolTipColumnName.</value>
        public List<string> SuperToolTipColumnNames
        {
            get { return _ColumnNames; }
        }
        #endregion

        #region GridAgentBase Implementation

        protected override void OnActivate()
        {
            try
            {
                if (!workingSet.Contains(Constants.ColumnNamesForSuperToolTip))
                {
                    // The list instance itself is stored, so names added through
                    // SuperToolTipColumnNames are seen through the working set as well; an entry
                    // already under that key is left as it is and not merged.
                    workingSet.AddValue(Constants.ColumnNamesForSuperToolTip, _ColumnNames);
                }

                // One tooltip window is reused for every cell; it is shown, moved and hidden,
                // never rebuilt.
                _superTip = new SuperToolTip(GridReference);

                RegisterEvents();
                
            }
            catch (Exception e)
            {
                // Any failure is rethrown as an ArgumentException that carries only the original
                // message.
                throw new ArgumentException(String.Format(CultureInfo.CurrentUICulture, "GridColumnSuperTooltipAgent: Error during initialization. {0}", e.Message));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UnregisterEvents();

                if (_superTip != null)
                {
                    // The tooltip is hidden before it is disposed, so no window stays on screen.
                    _superTip.Hide();
                    _superTip.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods

        private void RegisterEvents()
        {
            GridReference.ActivateToolTip += new GridActivateToolTipEventHandler(grid_ActivateToolTip);
            GridReference.MouseLeave += new EventHandler(grid_MouseLeave);
        }

        private void UnregisterEvents()
        {
            if (GridReference != null)
            {
                GridReference.ActivateToolTip -= new GridActivateToolTipEventHandler(grid_ActivateToolTip);
                GridReference.MouseLeave -= new EventHandler(grid_MouseLeave);
            }
        }

        private void grid_ActivateToolTip(object sender, GridActivateToolTipEventArgs e)
        {
            //Don't show regular tab
            e.Cancel = true;

            // The header row and the row header column are excluded, and the column index is
            // shifted by one for the row header, so ColIndex 3 maps to InternalColumns[2].
            if (e.RowIndex == 0 || 
                e.ColIndex == 0 || 
                !_ColumnNames.Contains(GridReference.Binder.InternalColumns[e.ColIndex-1].MappingName))
            {
                _superTip.Hide();
                return;
            }
          
            Graphics g = GridReference.Model.GetGraphicsProvider().Graphics;
            // The text is measured on one line in the cell font and compared with the column
            // width; text 140 pixels wide shows the tooltip in a 120-pixel column but not in a
            // 150-pixel one.
            int textWidth = (int)g.MeasureString(e.Style.FormattedText, e.Style.Font.GdipFont).Width;

            if(textWidth < GridReference.Model.Cols.Size[e.ColIndex])
            {
                _superTip.Hide();
                return;
            }

            // Body wrapping is fixed at 500 pixels, the same width used for the preferred-size
            // measurement below.
            _superTip.MaxWidth = 500;

            ToolTipInfo info = new ToolTipInfo();
            info.Header.Font = new Font(info.Header.Font, FontStyle.Bold);
            //Header Text
            string text = GridReference.Binder.InternalColumns[e.ColIndex - 1].HeaderText;
            // The trailing newline separates the bold header from the body.
            info.Header.Text = text + "\n";
            // The body shows FormattedText, the same text the overflow test above measured.
            info.Body.Text = e.Style.FormattedText;

            int width = info.Body.GetPreferredSize(500, true).Width;
            Point mousePosition = GridReference.LastMousePosition;
            // If the tooltip's width, measured from the mouse, would pass the grid's right edge,
            // it is placed that full width to the left of the mouse; otherwise it is offset 15
            // pixels right and down. With mouse X 700, width 200 and the grid's right edge at 800,
            // 900 is past 800, so it shows at X 500.
            if (mousePosition.X + width < GridReference.ClientSize.Width)
            {
                _superTip.Show(info, new Point(mousePosition.X + 15, mousePosition.Y + 15));
            }
            else
            {
                Point point = new Point(mousePosition.X - width, mousePosition.Y + 15);
                _superTip.Show(info, point);
            }
        }

        private void grid_MouseLeave(object sender, EventArgs e)
        {
            _superTip.Hide();
        }
        #endregion
    }
}
