/*
 * Describes one image rule for GridCellImageAgentSyncfusion: the column it belongs to, whether it
 * targets the header or the data cells, which cell value triggers it, and whether the cell text
 * stays visible. The image is kept in a one-slot ImageList so that its transparent color is
 * applied when the image is read back.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using Sage.Windows.Forms.AOF.Properties;

namespace Sage.Windows.Forms.AOF
{
    using Windows=System.Windows.Forms;
    /// <summary>
    /// Class that holds an image and the cell name for which the image is to be drawn
    /// </summary>
    [DesignTimeVisible(false)]
    [ToolboxItem(false)]
    public class GridCellImageInfo : Component
    {
        /// <summary>
        /// A null or empty value matches every data cell in the column.
        /// </summary>
        private string _cellValue = null;
        private string _ColumnName = null;
        private bool _bColumnHeader = false;
        /// <summary>
        /// Holds at most one image, which the agent reads through CellImage.
        /// </summary>
        private System.Windows.Forms.ImageList _imgList=new Windows.ImageList();
        private bool _bShowText = true;
        #region " Constructors "
        /// <summary>
        /// White is treated as transparent unless ImageTransparency is changed.
        /// </summary>
        public GridCellImageInfo()
        {
            //Apropriate background
            _imgList.TransparentColor = Color.White;
        }
        #endregion
        #region "Properties "
        /// <summary>
        /// Returns the Show On Column Header Flag
        /// </summary>
        [Description("True if you want the image to be displayed on the column header, False if the image should be displayed in grid cells for this column which excludes column header")]
        public bool ShowOnColumnHeader
        {
            get { return this._bColumnHeader; }
            set { this._bColumnHeader = value; }
        }

        /// <summary>
        /// Returns the transparent color value. This is the color that will be considered as usual background for the image.
        /// </summary>
        [Description("Specify the transparent color for the image. This is usually the color of the background of the image.")]
        public Color ImageTransparency
        {
            get { return this._imgList.TransparentColor; }
            set { this._imgList.TransparentColor = value; }
        }

        /// <summary>
        /// Specify the cell image
        /// </summary>
        [Description("Specify the image for the a given cell or column. Value is required")]
        public Image CellImage
        {
            // Returns null until an image has been assigned. The ImageList keeps its default
            // ImageSize, so the image read back is 16 by 16 pixels rather than the size of the
            // image assigned.
            get
            {
                if (this._imgList.Images.Count > 0)
                    return this._imgList.Images[0];
                else
                    return null;
            }
            set
            {
                // Assigning null stores the UnCheckMark resource instead, so after any assignment
                // the getter returns an image.
                _imgList.Images.Clear();
                if (value == null)
                {
                    _imgList.Images.Add(Resources.UnCheckMark);
                }
                else
                {
                    _imgList.Images.Add(value);
                }
            }
        }
        /// <summary>
        /// Cell value. If this value is null or empty, image will be displayed on all the cells in the given column. Values are compared case-insensitively.
        /// </summary>
        [Description("Specify the value of the cell for which the specified image will be displayed. If the value is not specified, image will be displayed in each cell for this column")]
        public string CellValue
        {
            get { return this._cellValue; }
            set { this._cellValue = value; }
        }
        /// <summary>
        /// Returns or sets the value for the Column Name
        /// </summary>
        [Description("Name of the column for which the image is to be displayed. Name of the column is the field name from the entity table and not the text that is displayed on the grid's column header.")]
        public string ColumnName
        {
            // Compared case-sensitively with the column name the agent gets for each cell.
            get { return this._ColumnName; }
            set { this._ColumnName = value; }
        }
        /// <summary>
        /// Returns or sets the value for the whether to show the cell value as Text along with image
        /// </summary>
        [Description("true to show image along with text of the cell, false to show the image only.")]
        public bool ShowText
        {
            // True by default, which puts the image at the left of the cell and shifts the text to
            // the right.
            get { return _bShowText; }
            set { _bShowText = value; }
        }
        #endregion 
    }
}
