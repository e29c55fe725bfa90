/*
 * Grid button cell that carries its own Enabled flag and, when the flag is false, paints a grayed
 * push button with gray text in place of the standard button. The flag changes only the drawing:
 * clicks still reach the grid, so handlers must check Enabled themselves. Clone copies the flag
 * because the grid creates cells by cloning the column's template.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sage.MINOVIO.ServerDataMigrator
{
    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        /// <summary>
        /// Set to true by the constructor, so a new cell starts enabled.
        /// </summary>
        private bool enabledValue;
        public bool Enabled
        {
            get { return enabledValue; }
            set { this.enabledValue = value; }
        }

        // Override the Clone method so that the Enabled property is copied.
        public override object Clone()
        {
            // base.Clone copies the standard cell state; Enabled is copied here so cloned cells
            // keep it.
            DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)base.Clone();
            cell.Enabled = this.Enabled;
            return cell;
        }

        // By default, enable the button cell.
        public DataGridViewDisableButtonCell()
        {
            this.enabledValue = true;
        }

        protected override void Paint(Graphics graphics,
            Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, Object value,
            Object formattedValue, string errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The disabled path draws the background, border and button by hand and honours
            // paintParts; the enabled path leaves all drawing to the base class.
            if (!this.enabledValue)
            {
                // Draw the cell background, if specified.
                if ((paintParts & DataGridViewPaintParts.Background) ==
                    DataGridViewPaintParts.Background)
                {
                    using (SolidBrush cellBackground = new SolidBrush(cellStyle.BackColor))
                        graphics.FillRectangle(cellBackground, cellBounds);
                }

                // Draw the cell borders, if specified.
                if ((paintParts & DataGridViewPaintParts.Border) ==
                    DataGridViewPaintParts.Border)
                {
                    PaintBorder(graphics, clipBounds, cellBounds, cellStyle,
                        advancedBorderStyle);
                }
                // Calculate the area in which to draw the button.
                Rectangle buttonArea = cellBounds;
                // BorderWidths returns the left, top, right and bottom widths as X, Y, Width and
                // Height. With 1-pixel borders, a 100×20 cell gives a button at offset (1,1) sized
                // 98×18.
                Rectangle buttonAdjustment =
                    this.BorderWidths(advancedBorderStyle);
                buttonArea.X += buttonAdjustment.X;
                buttonArea.Y += buttonAdjustment.Y;
                buttonArea.Height -= buttonAdjustment.Height + buttonAdjustment.Y;
                buttonArea.Width -= buttonAdjustment.Width + buttonAdjustment.X;
                // Draw the disabled button.                
                ButtonRenderer.DrawButton(graphics, buttonArea, System.Windows.Forms.VisualStyles.PushButtonState.Disabled);
               
                // Draw the disabled button text. 
                if (formattedValue is String)
                {
                    // Only a string formatted value is drawn, so any other value leaves the button
                    // without text.
                    TextRenderer.DrawText(graphics, (string)formattedValue,
                        this.DataGridView.Font, buttonArea, SystemColors.GrayText);
                }
            }
            else
            {
                // The button cell is enabled, so let the base class 
                // handle the painting.
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value,
                    formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            }
        }
    }
}
