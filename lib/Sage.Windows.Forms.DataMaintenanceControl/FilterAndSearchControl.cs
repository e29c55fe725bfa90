using System;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace Sage.Windows.Forms.DataMaintenanceControl
{
    /// <summary>
    /// The bar above a data-maintenance grid: the saved filter to apply (a list headed by
    /// "(not filtered)") and the search text (a button edit; Enter or its button searches).
    /// </summary>
    public class FilterAndSearchControl : UserControl
    {
        /// <summary>The list entry that applies no saved filter.</summary>
        public const string NotFiltered = "(not filtered)";

        private readonly FlowLayoutPanel _filterSelector = new FlowLayoutPanel();
        private readonly FlowLayoutPanel _searchControl = new FlowLayoutPanel();
        private readonly ComboBox _filters = new ComboBox();
        private readonly ButtonEdit _search = new ButtonEdit();

        public FilterAndSearchControl()
        {
            _filters.DropDownStyle = ComboBoxStyle.DropDownList;
            _filters.Width = 200;
            _filters.Items.Add(NotFiltered);
            _filters.SelectedIndex = 0;
            _filters.SelectedIndexChanged += delegate { OnFilterChanged(); };
            _search.Width = 200;
            _search.TextBox.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    OnSearch();
                }
            };
            _search.Button.Click += delegate { OnSearch(); };

            _filterSelector.AutoSize = true;
            _filterSelector.Dock = DockStyle.Left;
            _filterSelector.Controls.Add(new Label { Text = "Filter:", AutoSize = true, Anchor = AnchorStyles.Left });
            _filterSelector.Controls.Add(_filters);
            _searchControl.AutoSize = true;
            _searchControl.Dock = DockStyle.Right;
            _searchControl.Controls.Add(new Label { Text = "Search:", AutoSize = true, Anchor = AnchorStyles.Left });
            _searchControl.Controls.Add(_search);
            Controls.Add(_filterSelector);
            Controls.Add(_searchControl);
            Height = _search.Height + 8;
        }

        /// <summary>Raised when another saved filter is chosen.</summary>
        public event EventHandler FilterChanged;

        /// <summary>Raised when the user asks to search for the search text.</summary>
        public event EventHandler Search;

        /// <summary>The part that chooses the saved filter (holds the list).</summary>
        public Control FilterSelector
        {
            get { return _filterSelector; }
        }

        /// <summary>The part that takes the search text (holds the button edit).</summary>
        public Control SearchControl
        {
            get { return _searchControl; }
        }

        /// <summary>The chosen saved filter, or null for "(not filtered)".</summary>
        public string SelectedFilter
        {
            get { return _filters.SelectedIndex > 0 ? (string)_filters.SelectedItem : null; }
        }

        public string SearchText
        {
            get { return _search.Text; }
        }

        /// <summary>Offers the saved filters of the names given, after "(not filtered)".</summary>
        public void SetFilters(string[] names)
        {
            _filters.Items.Clear();
            _filters.Items.Add(NotFiltered);
            _filters.Items.AddRange(names);
            _filters.SelectedIndex = 0;
        }

        private void OnFilterChanged()
        {
            if (FilterChanged != null)
            {
                FilterChanged(this, EventArgs.Empty);
            }
        }

        private void OnSearch()
        {
            if (Search != null)
            {
                Search(this, EventArgs.Empty);
            }
        }
    }
}
