/*
 * Replaces the grid's checkbox columns with centred images of a ticked or empty box. On activation
 * it loads two images into an image list, turns every bound column whose CellType is CheckBox into
 * a Static cell, and attaches two paint handlers. For data cells whose value type is Boolean,
 * DrawCellDisplayText suppresses the text, and CellDrawn draws image 0 for true or image 1 for
 * false or DBNull.
 */
using System;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using System.Drawing;


namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// This agent repaints a grid CheckBox column as an image of a checked or unchecked box 
    /// rather than the default checkbox control
    /// </summary>
    internal sealed class GridCheckBoxColumnImageAgent : GridAgentBase
    {
        /// <summary>
        /// Index 0 holds the checked image and index 1 the unchecked one, and CellDrawn relies on
        /// this order from OnActivate.
        /// </summary>
        private ImageList _imageList = new ImageList();

        protected override void OnActivate()
        {
            // White is passed as the mask colour, so white pixels in each image are drawn
            // transparent.
            _imageList.Images.Add(Properties.Resources.Checkmark, Color.White);
            _imageList.Images.Add(Properties.Resources.UnCheckMark, Color.White);

            foreach (GridBoundColumn gbc in GridReference.Binder.InternalColumns)
            {
                if (gbc.StyleInfo.CellType == "CheckBox")
                {
                    gbc.StyleInfo.ImageList = _imageList;
                    // Only the cell type changes; the value stays Boolean, which is what both
                    // paint handlers test for.
                    gbc.StyleInfo.CellType = "Static";
                }
            }

            RegisterEvents();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UnregisterEvents();
                if (_imageList != null)
                {
                    // Each image is disposed before the list that holds it.
                    foreach (Image tempimage in _imageList.Images)
                        tempimage.Dispose();
                    _imageList.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Private Methods

        private void RegisterEvents()
        {
            GridReference.CellDrawn += GridReference_CellDrawn;
            GridReference.DrawCellDisplayText += GridReference_DrawCellDisplayText;
        }

        private void UnregisterEvents()
        {
            if (GridReference != null)
            {
                GridReference.CellDrawn -= GridReference_CellDrawn;
                GridReference.DrawCellDisplayText -= GridReference_DrawCellDisplayText;
            }
        }

        private void GridReference_DrawCellDisplayText(object sender, GridDrawCellDisplayTextEventArgs e)
        {
            // Row 0 and column 0 are headers, so only Boolean data cells lose their text.
            if ((e.RowIndex > 0) && (e.ColIndex > 0) && (e.Style.CellValueType == typeof(Boolean)))
            {
                e.Cancel = true;
            }
        }

        private void GridReference_CellDrawn(object sender, GridDrawCellEventArgs e)
        {
            if ((e.RowIndex > 0) && (e.ColIndex > 0) && (e.Style.CellValueType == typeof(Boolean)))
            {
                Image image;
                // DBNull is tested before the cast, so a missing value is drawn as unchecked.
                if (e.Style.CellValue != null && e.Style.CellValue.GetType() != typeof(DBNull) && (Boolean)e.Style.CellValue)
                    image = _imageList.Images[0];
                else
                    image = _imageList.Images[1];

                e.Style.TextMargins.Top = _imageList.ImageSize.Height;
                // The image is centred at the cell top using the list's ImageSize, not the image's
                // own size; with the default 16x16 in a cell from x 0 to 80, the image goes at x
                // 32.
                Rectangle imageToDraw = new Rectangle(new Point((e.Bounds.Left + e.Bounds.Right) / 2 - _imageList.ImageSize.Width / 2, e.Bounds.Top), _imageList.ImageSize);
                e.Graphics.DrawImage(image, imageToDraw);
                e.Cancel = true;
            }
        }

        #endregion
    }
}
