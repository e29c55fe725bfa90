using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
    /// <summary>The grid of a plain section: its lines' columns (mapping name, header text), filling the section.</summary>
    internal static class SectionGrid
    {
        internal static GridDataBoundGrid Add(Control section, string name, params string[] mappingsAndHeaders)
        {
            GridDataBoundGrid grid = new GridDataBoundGrid();
            grid.Name = name;
            grid.Dock = DockStyle.Fill;
            for (int i = 0; i + 1 < mappingsAndHeaders.Length; i += 2)
            {
                GridBoundColumn column = new GridBoundColumn();
                column.MappingName = mappingsAndHeaders[i];
                column.HeaderText = mappingsAndHeaders[i + 1];
                grid.GridBoundColumns.Add(column);
            }
            section.Controls.Add(grid);
            grid.BringToFront();
            return grid;
        }
    }
}
