/*
 * A read-only grid that lists a DataView with chosen columns and reports its own single-row
 * selection through SelectionChanging and SelectionChanged. Rows are found by comparing the values
 * of the listed columns, so a row from another table with the same values still counts as a match.
 * The _selecting flag tells the CurrentCellChanged handler to ignore moves the code makes itself.
 * Only moves made by the user are put to SelectionChanging, and they are undone when it is
 * cancelled.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Sage.Windows.Forms.CompositeControls
{
    /// <summary>
    /// The list side of a setup form: a read-only grid of the manager's records showing the given
    /// columns (column name, heading), one row selected at a time.
    /// </summary>
    public class DataSetupListControl : UserControl, IDataList
    {
        private readonly DataGridView _grid = new DataGridView();
        /// <summary>
        /// Keys are the view's column names and also serve as IndexOf's match key; set by
        /// Initialize.
        /// </summary>
        private NameValueCollection _columns;
        private DataView _view;
        /// <summary>
        /// The listed row last reported as selected; it can differ from the grid's current row
        /// while a cancelled move is being undone.
        /// </summary>
        private DataRow _selectedRow;
        /// <summary>
        /// Set while code moves the current cell, so Grid_CurrentCellChanged neither asks nor
        /// reports.
        /// </summary>
        private bool _selecting;

        public event CancelEventHandler SelectionChanging;

        public event SelectionEventHandler SelectionChanged;

        public DataSetupListControl()
        {
            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.AllowUserToResizeRows = false;
            // Only the columns built in Initialize appear.
            _grid.AutoGenerateColumns = false;
            _grid.MultiSelect = false;
            _grid.RowHeadersVisible = false;
            _grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            _grid.BackgroundColor = System.Drawing.SystemColors.Window;
            _grid.CurrentCellChanged += Grid_CurrentCellChanged;
            Controls.Add(_grid);
        }

        /// <summary>
        /// Lists the view's rows with the given columns: each key is a column of the view, each
        /// value its heading (no heading row when every heading is empty).
        /// </summary>
        public void Initialize(NameValueCollection columns, DataView view)
        {
            _columns = columns;
            _grid.Columns.Clear();
            bool headings = false;
            foreach (string name in columns.AllKeys)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = name;
                column.Name = name;
                column.HeaderText = columns[name];
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                // For example, headings "" and "Name" give true, so the header row shows;
                // all-empty headings hide it.
                headings |= !string.IsNullOrEmpty(columns[name]);
                _grid.Columns.Add(column);
            }
            _grid.ColumnHeadersVisible = headings;
            DataView = view;
        }

        /// <summary>
        /// The listed records; setting it keeps the selected record selected where it can, without
        /// telling of a change of selection.
        /// </summary>
        public DataView DataView
        {
            get { return _view; }
            set
            {
                // The old selection is looked up again in the new view after rebinding, because
                // rebinding resets the current cell.
                DataRow selected = _selectedRow;
                _selecting = true;
                try
                {
                    _view = value;
                    _grid.DataSource = value;
                    // Stays null when the old record is missing from the new view, so the form's
                    // next SelectRow is reported as a change.
                    _selectedRow = null;
                    int index = IndexOf(selected);
                    if (index >= 0)
                    {
                        _grid.CurrentCell = _grid.Rows[index].Cells[0];
                        // Points the selection at the new view's row object, not the old one.
                        _selectedRow = _view[index].Row;
                    }
                }
                finally
                {
                    _selecting = false;
                }
            }
        }

        public DataRow SelectedRow
        {
            get { return _selectedRow; }
        }

        /// <summary>
        /// Selects the listed record that matches the row in the listed columns (the row may be a
        /// copy from another table), and raises SelectionChanged.
        /// </summary>
        public void SelectRow(DataRow row)
        {
            // No match leaves the selection as it was and raises nothing.
            int index = IndexOf(row);
            if (index < 0)
            {
                return;
            }
            _selecting = true;
            try
            {
                _grid.CurrentCell = _grid.Rows[index].Cells[0];
            }
            finally
            {
                _selecting = false;
            }
            // SelectionChanging is not raised here; the form's callers settle unsaved edits
            // themselves.
            ChangeSelection(_view[index].Row);
        }

        public long RowCount()
        {
            return _view == null ? 0 : _view.Count;
        }

        private int IndexOf(DataRow row)
        {
            // With no listed columns every row would match, so no search is made.
            if (_view == null || row == null || _grid.Columns.Count == 0)
            {
                return -1;
            }
            for (int i = 0; i < _view.Count; i++)
            {
                bool same = true;
                foreach (string name in _columns.AllKeys)
                {
                    // A column the given row lacks counts as a mismatch; values are compared with
                    // object.Equals, so the boxed values 5 and 5 match, and so do two DBNull
                    // values. The first matching row wins.
                    if (!row.Table.Columns.Contains(name) || !Equals(_view[i].Row[name], row[name]))
                    {
                        same = false;
                        break;
                    }
                }
                if (same)
                {
                    return i;
                }
            }
            return -1;
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            // The index guard skips a current row past the view's end.
            if (_selecting || _grid.CurrentRow == null || _view == null || _grid.CurrentRow.Index >= _view.Count)
            {
                return;
            }
            DataRow row = _view[_grid.CurrentRow.Index].Row;
            if (row == _selectedRow)
            {
                return;
            }
            CancelEventArgs changing = new CancelEventArgs();
            // With nothing selected yet there are no edits to protect, so no question is asked.
            if (SelectionChanging != null && _selectedRow != null)
            {
                SelectionChanging(this, changing);
            }
            if (changing.Cancel)
            {
                int index = IndexOf(_selectedRow);
                if (index >= 0)
                {
                    // The reset is deferred until the grid has finished the current-cell change it
                    // is raising, and it is flagged so it is not taken as a new user move.
                    BeginInvoke((MethodInvoker)delegate
                    {
                        _selecting = true;
                        _grid.CurrentCell = _grid.Rows[index].Cells[0];
                        _selecting = false;
                    });
                }
                return;
            }
            ChangeSelection(row);
        }

        private void ChangeSelection(DataRow row)
        {
            _selectedRow = row;
            if (SelectionChanged != null)
            {
                SelectionChanged(this, new SelectionEventArgs(row));
            }
        }
    }
}
