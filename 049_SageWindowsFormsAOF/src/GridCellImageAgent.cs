/*
 * Draws configured images into grid cells or column headers, either in place of the text or ahead
 * of it. Activation attaches handlers to the grid's CellDrawn and DrawCellDisplayText events. Both
 * handlers ask ImagetoDraw for the first entry in the image list that matches on column name, on
 * header versus data row and, optionally, on the cell value. CellDrawn paints the matched image
 * and marks the event cancelled. DrawCellDisplayText either suppresses the text or narrows its
 * rectangle so the text starts after the image. The list is read on every paint, so changes to it
 * show at the next redraw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Syncfusion.Windows.Forms.Grid;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Controls;
using Sage.Windows.Extensions;
using System.ComponentModel;
using System.Security.Permissions;
using Sage.AOF;
using Sage.Windows.Forms.Grids;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// When used we can show icons in the grid cell instead of actual values from the database or after the actual values.
    /// </summary>
    public class GridCellImageAgent : GridAgentBase
    {
        /// <summary>
        /// Entries are searched in list order and the first match wins, so a value-specific entry
        /// must come before a catch-all entry (empty CellValue) for the same column, or the
        /// catch-all takes every data row.
        /// </summary>
        private List<GridCellImageInfo> _lstImageInfo = new List<GridCellImageInfo>();

        /// <summary>
        /// Gets or sets the <see cref="GridCellImageInfo"/> collection.
        /// </summary>
        /// <value>The grid cell image information collection.</value>
        [Localizable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<GridCellImageInfo> GridCellImageInformationCollection
        {
            get
            {
                return _lstImageInfo;
            }
            set
            {
                // Both paint handlers read this field on every paint, so a replaced list takes
                // effect at the next redraw.
                _lstImageInfo = value;
            }
        }

        #region Overrides of GridAgentBase

        /// <summary>
        /// When derived in a subclass, takes care of the steps to activate itself.
        /// </summary>
        protected override void OnActivate()
        {
            // The paint handlers are attached here and detached only in Dispose.
            RegisterEvents();
        }

        /// <summary>
        /// Called during normal Dispose operation to dispose any managed resources owned by this <see cref="T:Sage.Windows.Forms.AOF.GridAgentBase"/> subclass.
        /// </summary>
        /// <param name="disposing">True if called normally, False if being called by GC.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Handlers are detached only on a normal dispose; the finalizer path leaves the
                // grid untouched.
                UnRegisterEvents();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        private void RegisterEvents()
        {
            GridReference.CellDrawn += new GridDrawCellEventHandler(GridReference_CellDrawn);
            GridReference.DrawCellDisplayText += new GridDrawCellDisplayTextEventHandler(GridReference_DrawCellDisplayText);
        }

        private void UnRegisterEvents()
        {
            // With no grid there is nothing to detach from, and this check keeps Dispose from
            // throwing.
            if (GridReference != null)
            {
                // Removing a newly built delegate still works because delegate removal matches by
                // target and method, not by instance.
                GridReference.CellDrawn -= new GridDrawCellEventHandler(GridReference_CellDrawn);
                GridReference.DrawCellDisplayText -= new GridDrawCellDisplayTextEventHandler(GridReference_DrawCellDisplayText);
            }
        }

        /// <summary>
        /// Find the correct image to draw
        /// </summary>
        /// <param name="rowIndex">row Index</param>
        /// <param name="colIndex">column index</param>
        /// <param name="sCellValue">cell value</param>
        private GridCellImageInfo ImagetoDraw(int rowIndex, int colIndex, string sCellValue)
        {
            // The column index is turned into a name because entries are configured by column
            // name.
            string sColumnName = GridUtility.GetColumnName(GridReference, colIndex);
            bool bMatch = false;
            foreach (GridCellImageInfo imgInfo in _lstImageInfo)
            {
                if (imgInfo.ColumnName == sColumnName)
                {
                    // Row 0 is treated as the header row: header entries match only there, and
                    // cell entries match only on rows above 0.
                    if (imgInfo.ShowOnColumnHeader && rowIndex == 0)
                    {
                        bMatch = true;
                    }
                    else if (!imgInfo.ShowOnColumnHeader && rowIndex > 0)
                    {
                        // An empty CellValue acts as a wildcard for every data cell in the column;
                        // otherwise the string form of the cell value must equal it ignoring case,
                        // so an entry "Yes" matches "YES" but not "Y".
                        if (string.IsNullOrEmpty(imgInfo.CellValue))
                        {
                            bMatch = true;
                        }
                        else
                        {
                            if (String.Compare(imgInfo.CellValue, sCellValue, true) == 0)
                            {
                                bMatch = true;
                            }
                        }
                    }
                    if (bMatch)
                    {
                        return imgInfo;
                    }
                }
            }
            // Null means no entry applies, and both handlers then leave the cell to the grid's
            // default drawing.
            return null;
        }

        /// <summary>
        /// Handle the draw for the cell images
        /// </summary>
        /// <param name="sender">grid</param>
        /// <param name="e">grid cell event args</param>
        private void GridReference_CellDrawn(object sender, GridDrawCellEventArgs e)
        {
            GridCellImageInfo imgInfo = null;

            // Cells with a null CellValue skip the lookup and keep their default drawing.
            if ((e != null) && (e.Style != null) && (e.Style.CellValue != null))
            {
                imgInfo = ImagetoDraw(e.RowIndex, e.ColIndex, e.Style.CellValue.ToString());
            }

            if (imgInfo != null)
            {
                Image imgToDraw = imgInfo.CellImage;
                Rectangle imageToDraw = new Rectangle();
                Size controlSize;

                // check cell width of image, if too wide, resize
                if (imgToDraw.Width > e.Bounds.Width)
                {
                    // Only the width is compared, but the whole cell size is used, so an oversized
                    // image is scaled to the cell's height as well; a 40x16 image in a 30x20 cell
                    // is drawn at 30x20.
                    controlSize = e.Bounds.Size;
                }
                else
                {
                    controlSize = imgToDraw.Size;
                }

                // With text shown, the image is pinned to the cell's left edge, which matches the
                // text rectangle that DrawCellDisplayText shifts right by the image width.
                if (imgInfo.ShowText)
                {
                    imageToDraw = new Rectangle(new Point(e.Bounds.Left, e.Bounds.Top), controlSize);
                }
                else
                {
                    // Centres horizontally at the cell top: for a cell spanning x 100 to 160 and a
                    // 16-pixel image, left = 130 - 8 = 122.
                    imageToDraw = new Rectangle(new Point((e.Bounds.Left + e.Bounds.Right) / 2 - controlSize.Width / 2, e.Bounds.Top), controlSize);
                }

                e.Graphics.DrawImage(imgToDraw, imageToDraw);
                // The event is marked cancelled once the image has been drawn.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Handle the custom draw.
        /// </summary>
        /// <param name="sender">grid</param>
        /// <param name="e">custom draw display text args</param>
        private void GridReference_DrawCellDisplayText(object sender, GridDrawCellDisplayTextEventArgs e)
        {
            GridCellImageInfo imgInfo = null;

            if ((e.Style != null) && (e.Style.CellValue != null))
            {
                imgInfo = ImagetoDraw(e.RowIndex, e.ColIndex, e.Style.CellValue.ToString());
            }

            if (imgInfo != null)
            {
                Image imgToDraw = imgInfo.CellImage;
                if (imgInfo.ShowText)
                {
                    // The text area loses the image's natural width from its left side, even when
                    // CellDrawn scaled the image down; a 100-wide text area with a 16-pixel image
                    // becomes 84 wide and starts 16 pixels later.
                    Size sText = new Size(e.TextRectangle.Width - imgToDraw.Size.Width, e.TextRectangle.Height);
                    int iLeft = e.TextRectangle.Left + imgToDraw.Size.Width;
                    Rectangle txtRect = new Rectangle(new Point(iLeft, e.TextRectangle.Top), sText);
                    e.TextRectangle = txtRect;
                    // When the image leaves no room, the text is cancelled instead of being drawn
                    // into an empty or negative rectangle.
                    if (e.TextRectangle.Width <= 0 || e.TextRectangle.Height <= 0)
                        e.Cancel = true;
                }
                else
                {
                    // don't draw any text
                    e.Cancel = true;
                }
            }
        }

        #endregion

    }
}
