/*
 * Gives a grid button column DataGridViewDisableButtonCell cells, so each row's button can be
 * disabled.
 */
using System.Windows.Forms;

namespace Sage.MINOVIO.ServerDataMigrator
{
    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewDisableButtonColumn()
        {
            CellTemplate = new DataGridViewDisableButtonCell();
        }
    }
}
