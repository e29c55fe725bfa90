/*
 * Draws configured images into cells of a Syncfusion data-bound grid. Activation hooks two drawing
 * events on GridReference, and Dispose unhooks them. DrawCellDisplayText makes room for the image
 * or suppresses the cell text, and CellDrawn paints the image. Both handlers ask ImagetoDraw which
 * GridCellImageInfo entry, if any, applies to a cell, so they always act on the same entry.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Syncfusion.Windows.Forms.Grid;
using Sage.Data.MetaData;
using Sage.Windows.Forms.AOF.Properties;
using System.Collections.Generic;

namespace Sage.Windows.Forms.AOF
{
    using Windows=System.Windows.Forms;
    /// <summary>
    /// Agent to draw image in a cell. List of GridCellImageInformation items containing the cell name and image must be provided
    /// </summary>
    public class GridCellImageAgentSyncfusion : GridAgentBaseSyncfusion
    {
        /// <summary>
        /// Entries are checked in list order, and the first one that matches a cell is used.
        /// </summary>
        private List<GridCellImageInfo> _lstImageInfo = new List<GridCellImageInfo>();
        #region Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [RefreshProperties(RefreshProperties.All), Localizable(true)]
        public List<GridCellImageInfo> GridCellImageInformationCollection
        {
            get { return this._lstImageInfo; }
            set { this._lstImageInfo = value; }
        }
        #endregion
        /// <summary>
        /// Occurrs when the agent is activated
        /// </summary>
        protected override void OnActivate()
        {
            // GridReference must be assigned before activation, because the handlers are attached
            // to it here.
            this.RegisterEvents();
        }
        /// <summary>
        /// used to dispose resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            //Sanity
            if (disposing)
            {
                // Removes the handlers so the grid no longer holds a reference to this agent.
                this.UnRegisterEvents();
            }
            base.Dispose(disposing);
        }
        #region " Event Callbacks "
        /// <summary>
        /// Register required events
        /// </summary>
        private void RegisterEvents()
        {
            this.GridReference.CellDrawn += new GridDrawCellEventHandler(GridReference_CellDrawn);
            this.GridReference.DrawCellDisplayText += new GridDrawCellDisplayTextEventHandler(GridReference_DrawCellDisplayText);
        }

        /// <summary>
        /// Unregister required events
        /// </summary>
        private void UnRegisterEvents()
        {
            //In case if value was invalid this would be null
            if (this.GridReference != null)
            {
                this.GridReference.CellDrawn -= new GridDrawCellEventHandler(GridReference_CellDrawn);
                this.GridReference.DrawCellDisplayText -= new GridDrawCellDisplayTextEventHandler(GridReference_DrawCellDisplayText);
            }
        }
        #endregion
        #region " Callbacks "
        /// <summary>
        /// Returns the Image to draw on the specific cell
        /// </summary>
        /// <param name="rowIndex">Rowindex of the cell</param>
        /// <param name="colIndex">Colindex of the cell</param>
        /// <param name="sCellValue">CellValue</param>
        /// <returns>Image to show. Could be null</returns>
        private GridCellImageInfo ImagetoDraw(int rowIndex, int colIndex, string sCellValue)
        {
            // An entry applies only when its ColumnName equals, case-sensitively, the name
            // GridUtility gives for colIndex. Header entries match only row 0. Cell entries match
            // rows above 0 when their CellValue is empty or equals the cell text ignoring case.
            // Returns null when no entry applies.
            string columnName = GridUtility.GetColumnName(this.GridReference, colIndex);
            bool bWasImage = false;
            foreach (GridCellImageInfo imgInfo in this._lstImageInfo)
            {
                if (imgInfo.ColumnName == columnName)
                {
                    if (imgInfo.ShowOnColumnHeader && rowIndex == 0)
                    {
                        bWasImage = true;
                    }
                    else if (!imgInfo.ShowOnColumnHeader && rowIndex > 0)
                    {
                        //An empty cell value matches every cell of the column
                        if (string.IsNullOrEmpty(imgInfo.CellValue))
                        {
                            bWasImage = true;
                        }
                        else if (string.Compare(imgInfo.CellValue, sCellValue, true) == 0)
                        {
                            bWasImage = true;
                        }
                    }
                    if (bWasImage)
                    {
                        return imgInfo;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Occurrs when cell is drawn
        /// </summary>
        /// <param name="sender">Object raising the event</param>
        /// <param name="e"></param>
        private void GridReference_CellDrawn(object sender, GridDrawCellEventArgs e)
        {
            GridCellImageInfo info = null;
            // Entries are looked up only when the cell has a value, so a cell whose CellValue is
            // null never gets an image.
            if (e != null && e.Style != null && e.Style.CellValue != null)
            {
                //Get image to show
                info = this.ImagetoDraw(e.RowIndex, e.ColIndex, e.Style.CellValue.ToString());
            }
            if (info != null)
            {
                Image img = info.CellImage;
                Rectangle imgRect;
                Size imgSize;
                // An image wider than the cell is drawn at the full cell size, height included.
                // Otherwise it is drawn at its own size.
                if (img.Width > e.Bounds.Width)
                {
                    imgSize = e.Bounds.Size;
                }
                else
                {
                    imgSize = img.Size;
                }
                // When text is shown, the image sits at the top-left, in the space
                // DrawCellDisplayText frees. Without text it is centered horizontally: for bounds
                // 100 to 180 and an image width of 16, the left edge is 140 - 8 = 132.
                if (info.ShowText)
                    imgRect = new Rectangle(new Point(e.Bounds.Left, e.Bounds.Top), imgSize);
                else
                    imgRect = new Rectangle(new Point((e.Bounds.Left + e.Bounds.Right) / 2 - imgSize.Width / 2, e.Bounds.Top), imgSize);
                e.Graphics.DrawImage(img, imgRect);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Occurrs when GridReference is drawing the cell
        /// </summary>
        /// <param name="sender">Object raising the event</param>
        /// <param name="e"></param>
        private void GridReference_DrawCellDisplayText(object sender, GridDrawCellDisplayTextEventArgs e)
        {
            // Adjusts or cancels the cell text for cells that carry an image.
            GridCellImageInfo info = null;
            if (e.Style.CellValue != null)
            {
                info = this.ImagetoDraw(e.RowIndex, e.ColIndex, e.Style.CellValue.ToString());
            }
            if (info != null)
            {
                Image img = info.CellImage;
                if (info.ShowText)
                {
                    // Shifts the text right by the full image width and narrows it by the same
                    // amount. A text rectangle at x 100 with width 80 and a 16-pixel image becomes
                    // x 116 with width 64. When no width or height is left, the text is not drawn.
                    Size textSize = new Size(e.TextRectangle.Width - img.Size.Width, e.TextRectangle.Height);
                    Rectangle textRect = new Rectangle(new Point(e.TextRectangle.Left + img.Size.Width, e.TextRectangle.Top), textSize);
                    e.TextRectangle = textRect;
                    if (e.TextRectangle.Width <= 0 || e.TextRectangle.Height <= 0)
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    // Image-only entries suppress the cell text entirely.
                    e.Cancel = true;
                }
            }
        }
        #endregion
    }
}
