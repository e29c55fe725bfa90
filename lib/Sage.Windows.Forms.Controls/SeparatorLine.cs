using System.Drawing;
using System.Windows.Forms;

namespace Sage.Windows.Forms.Controls
{
    /// <summary>
    /// A horizontal rule across the control's width, drawn through its middle (after its text, when
    /// it has one).
    /// </summary>
    public class SeparatorLine : Control
    {
        public SeparatorLine()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            TabStop = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 0;
            if (!string.IsNullOrEmpty(Text))
            {
                TextRenderer.DrawText(e.Graphics, Text, Font, Point.Empty, ForeColor);
                x = TextRenderer.MeasureText(Text, Font).Width + 2;
            }
            int y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, y, Width, y);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, x, y + 1, Width, y + 1);
        }
    }
}
