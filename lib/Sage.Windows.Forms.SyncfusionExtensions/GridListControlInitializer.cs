using Sage.Data.MetaData;
using Sage.Formatting;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;

namespace Sage.Windows.Forms.SyncfusionExtensions
{
    /// <summary>
    /// Sets up the grid list that a combo box drops down: it shows the custom list's description
    /// and selects by its id.
    /// </summary>
    public class GridListControlInitializer
    {
        private readonly IFormattingService _formatter;
        private readonly IMetaDataLoader _loader;
        private readonly string _popupName;
        private readonly ICustomListInformation _customList;

        public GridListControlInitializer(IFormattingService formatter, IMetaDataLoader loader, string popupName, ICustomListInformation customList)
        {
            _formatter = formatter;
            _loader = loader;
            _popupName = popupName;
            _customList = customList;
        }

        public void Initialize(ComboBoxBase comboBox)
        {
            GridListControl list = comboBox.PopupControl as GridListControl;
            if (list == null || _customList == null)
            {
                return;
            }
            list.Name = _popupName;
            list.DisplayMember = _customList.DescriptionFieldName;
            list.ValueMember = _customList.IdFieldName;
            list.DataSource = comboBox.DataSource;
        }
    }

    /// <summary>The masked editor of a masked grid cell.</summary>
    public class GridMaskedEditBox : MaskedEditBox
    {
    }

    /// <summary>The cell type of a date cell that drops down a month calendar.</summary>
    public class GridDropDownMonthCalendarCellModel : GridTextBoxCellModel
    {
        public GridDropDownMonthCalendarCellModel(GridModel grid)
            : base(grid)
        {
        }
    }
}
