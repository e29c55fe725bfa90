/*
 * Replaces the checkbox in bool columns of a Syncfusion grid with drawn tick and untick images. On
 * activation, columns whose cell type is "CheckBox" get the image list and become static cells.
 * The two grid handlers then hide the bool text and paint an image for every data cell whose value
 * type is bool. Dispose unhooks the handlers and frees the images.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Windows.Forms.AOF.Properties;
using Sage.Data.MetaData;
using System.Windows.Forms.VisualStyles;
using Sage.Diagnostics;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion;
using Syncfusion.Styles;
using Syncfusion.Drawing;

namespace Sage.Windows.Forms.AOF
{
    internal sealed class GridCheckBoxColumnImageAgentSyncfusion : GridAgentBaseSyncfusion
    {
        private ImageList _imageList = new ImageList();
        protected override void OnActivate()
        {

            // Index 0 is the checked image and index 1 the unchecked one, and the cell-drawn
            // handler relies on that order. White is passed as each image's transparent colour.
            _imageList.Images.Add(Resources.Checkmark, Color.White);
            _imageList.Images.Add(Resources.UnCheckMark, Color.White);
            foreach (GridBoundColumn column in GridReference.Binder.InternalColumns)
            {
                if (column.StyleInfo.CellType == "CheckBox")
                {
                    column.StyleInfo.ImageList = _imageList;
                    // With the static cell type the grid no longer draws its own checkbox, so only
                    // the image shows.
                    column.StyleInfo.CellType = "Static";
                }
            }
            RegisterEvents();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.UnregisterEvents();

                if (_imageList != null)
                {
                    foreach (Image im in _imageList.Images)
                    {
                        im.Dispose();
                    }
                    _imageList.Dispose();
                }
            }
            base.Dispose(disposing);
        }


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

            // Row 0 and column 0 are headers. For bool data cells the display text is cancelled so
            // the value's text does not appear with the image.
            if ((e.RowIndex > 0) && (e.ColIndex > 0) && e.Style.CellValueType == typeof(bool))
            {
                e.Cancel = true;
            }
        }

        private void GridReference_CellDrawn(object sender, GridDrawCellEventArgs e)
        {
            if (e.RowIndex > 0 && (e.ColIndex > 0) && (e.Style.CellValueType == typeof(bool)))
            {
                Image img;
                // A DBNull value counts as unchecked, the same as false.
                if (e.Style.CellValue != null && e.Style.CellValue.GetType() != typeof(System.DBNull) && (bool)e.Style.CellValue)
                {
                    img = this._imageList.Images[0];
                }
                else
                {
                    img = this._imageList.Images[1];
                }
                // The top text margin is pushed down by the image height, which leaves the image's
                // strip at the top of the cell.
                e.Style.TextMargins.Top = _imageList.ImageSize.Height;
                // The image is centred horizontally and set against the cell's top edge. For
                // bounds from x 100 to 160 and a 16-pixel image, the left edge is 130 - 8 = 122.
                Rectangle rect = new Rectangle(new Point((e.Bounds.Left + e.Bounds.Right) / 2 - _imageList.ImageSize.Width / 2, e.Bounds.Top), _imageList.ImageSize);
                e.Graphics.DrawImage(img, rect);
                e.Cancel = true;
            }
        }
    }
}
