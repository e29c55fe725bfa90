using System.Windows.Forms;
using Sage.AOF;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.CRE.Controls
{
    /// <summary>The grid cell of a column whose choices are the rows of a list data provider.</summary>
    public class ComboBoxExt1GridCellModel : GridComboBoxCellModel
    {
        private readonly IListDataProvider _provider;

        /// <param name="grid">The grid's model.</param>
        /// <param name="workingSet">The working set of the screen.</param>
        /// <param name="controlInitializationAgentName">The agent that initializes the grid's columns.</param>
        /// <param name="provider">The rows to choose from.</param>
        public ComboBoxExt1GridCellModel(GridModel grid, WorkingSet workingSet, string controlInitializationAgentName, IListDataProvider provider)
            : base(grid)
        {
            _provider = provider;
        }

        public override void FillWithChoices(ListBox listBox, GridStyleInfo style, out bool exclusive)
        {
            exclusive = true;
            listBox.DataSource = null;
            listBox.DisplayMember = _provider.DisplayMember;
            listBox.ValueMember = _provider.ValueMember;
            listBox.DataSource = _provider.GridDataSource;
        }
    }
}
