using System;
using System.Windows.Forms;
using Sage.Business.AOF;
using Sage.Data.MetaData;
using Sage.Formatting;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;

namespace Sage.Windows.Forms.SyncfusionExtensions
{
    /// <summary>
    /// A combo box filled by a list provider (see <see cref="ListProviderComboHelper"/>); the view
    /// of the provider is named by <see cref="ListProviderViewName"/>.
    /// </summary>
    public class ListProviderCombo : ComboBoxBaseDataBound
    {
        private string _listProviderViewName = string.Empty;

        /// <summary>The name of the list provider's view.</summary>
        public string ListProviderViewName
        {
            get { return _listProviderViewName; }
            set { _listProviderViewName = value; }
        }
    }

    /// <summary>
    /// Ties a list provider to the control that shows its list, for a field.
    /// </summary>
    public class ListProviderComboHelper
    {
        private IListProvider _provider;
        private readonly IMetaDataLoader _loader;
        private readonly IFormattingService _formatter;
        private readonly IDataField _field;
        private ListControl _control;
        private object _valueBeforeFilter;

        public ListProviderComboHelper(IListProvider provider, IMetaDataLoader loader, IFormattingService formatter, IDataField field)
        {
            _provider = provider;
            _loader = loader;
            _formatter = formatter;
            _field = field;
        }

        /// <summary>The control that shows the list (null for a grid column).</summary>
        public Control Control
        {
            get { return _control; }
        }

        public IDataField Field
        {
            get { return _field; }
        }

        public IListProvider Provider
        {
            get { return _provider; }
        }

        /// <summary>
        /// Binds the combo box to the provider's list.
        /// </summary>
        public void InitializeListProviderCombo(ListProviderCombo combo)
        {
            _control = combo;
            Bind();
        }

        /// <summary>
        /// Binds the control to another provider.
        /// </summary>
        public void ReinitializeListProviderCombo(IListProvider provider)
        {
            _provider = provider;
            Bind();
        }

        /// <summary>
        /// Remembers the selected value before the provider's list is filtered anew.
        /// </summary>
        public void OnBeforeDynamicFilter()
        {
            _valueBeforeFilter = _control == null ? null : _control.SelectedValue;
        }

        /// <summary>
        /// Selects the remembered value again once the list is filtered, where it still is there.
        /// </summary>
        public void OnAfterDynamicFilter()
        {
            if (_control != null && _valueBeforeFilter != null)
            {
                _control.SelectedValue = _valueBeforeFilter;
            }
        }

        private void Bind()
        {
            if (_control == null)
            {
                return;
            }
            _control.DataSource = null;
            _control.DisplayMember = _provider.DisplayMember;
            _control.ValueMember = _provider.ValueMember;
            _control.DataSource = _provider.DataView;
        }
    }

    /// <summary>
    /// The grid cell type of a column whose choices come from a list provider.
    /// </summary>
    public class ListProviderComboGridCellModel : GridComboBoxCellModel
    {
        private readonly ListProviderComboHelper _helper;

        public ListProviderComboGridCellModel(GridModel grid, ListProviderComboHelper helper)
            : base(grid)
        {
            _helper = helper;
        }

        /// <summary>Fills the list with the provider's (filtered) list.</summary>
        public override void FillWithChoices(ListBox listBox, GridStyleInfo style, out bool exclusive)
        {
            exclusive = style.ExclusiveChoiceList || style.DropDownStyle == GridDropDownStyle.Exclusive;
            listBox.DataSource = null;
            listBox.DisplayMember = _helper.Provider.DisplayMember;
            listBox.ValueMember = _helper.Provider.ValueMember;
            listBox.DataSource = _helper.Provider.DataView;
        }
    }

    /// <summary>
    /// What a grid column of cell type "ListProviderCombo" carries in its style's Tag.
    /// </summary>
    public class ListProviderComboCustomProperties
    {
        private string _viewName = string.Empty;

        /// <summary>The name of the list provider's view.</summary>
        public string ViewName
        {
            get { return _viewName; }
            set { _viewName = value; }
        }
    }
}
