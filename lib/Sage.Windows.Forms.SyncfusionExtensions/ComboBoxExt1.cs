using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace Sage.Windows.Forms.SyncfusionExtensions
{
    /// <summary>The suite's data-bound combo box, the base of its combo boxes.</summary>
    public class ComboBoxExt : ComboBoxBaseDataBound
    {
    }

    /// <summary>
    /// The suite's combo box: a data-bound combo whose list comes from a list data provider (see
    /// ComboDropGridAgent); with AllowNull an empty entry is kept as no value, and typing completes
    /// the entry from the list when AutoCompleteEnabled is set.
    /// </summary>
    public class ComboBoxExt1 : ComboBoxExt
    {
        private bool _autoCompleteEnabled;

        public bool AllowNull { get; set; }

        public bool AutoCompleteEnabled
        {
            get { return _autoCompleteEnabled; }
            set
            {
                _autoCompleteEnabled = value;
                AutoCompleteMode = value ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None;
                AutoCompleteSource = value ? AutoCompleteSource.ListItems : AutoCompleteSource.None;
            }
        }

        public bool ExecuteDefaultFindItem { get; set; }

        public new ComboFlatStyle FlatStyle
        {
            get { return (ComboFlatStyle)(int)base.FlatStyle; }
            set { base.FlatStyle = (System.Windows.Forms.FlatStyle)(int)value; }
        }

        public bool IgnoreThemeBackground { get; set; }

        /// <summary>The value the combo held before the entry being made.</summary>
        public object SavedValue { get; set; }

        public bool SuppressDropDownEvent { get; set; }

        public bool UseColors { get; set; }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            if (AllowNull && Text.Trim().Length == 0 && DataSource != null)
            {
                SelectedIndex = -1;
            }
            base.OnValidating(e);
        }
    }
}
