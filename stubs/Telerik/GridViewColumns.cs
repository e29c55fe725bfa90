// Stand-in for the Telerik grid's typed columns (text, decimal, date, check box, combo box and
// multi-column combo box), the grid's layout options and its cell edit and data error events: written
// from the calls in the field report sections (029). Each column is a DataGridView column of the kind.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum BestFitColumnMode { None, AllCells, DisplayedCells, HeaderCells, DisplayedDataCells }

    public enum GridViewAutoSizeColumnsMode { None, Fill }

    public enum SystemRowPosition { Top, Bottom }

    public enum GridViewSelectionMode { FullRowSelect, CellSelect }

    public partial class GridViewDataColumn
    {
        private static readonly DataGridViewAutoSizeColumnMode[] s_sizeModes =
        {
            DataGridViewAutoSizeColumnMode.NotSet, DataGridViewAutoSizeColumnMode.AllCells, DataGridViewAutoSizeColumnMode.DisplayedCells,
            DataGridViewAutoSizeColumnMode.ColumnHeader, DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader,
        };

        private BestFitColumnMode _autoSizeMode;
        private string _formatString = string.Empty;

        public BestFitColumnMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set { _autoSizeMode = value; View.AutoSizeMode = s_sizeModes[(int)value]; }
        }

        public Type DataType
        {
            get { return View.ValueType; }
            set { View.ValueType = value; }
        }

        /// <summary>Whether the column offers a filter (the grid has no filter row here).</summary>
        public bool AllowFiltering { get; set; }

        public bool WrapText
        {
            get { return View.DefaultCellStyle.WrapMode == DataGridViewTriState.True; }
            set { View.DefaultCellStyle.WrapMode = value ? DataGridViewTriState.True : DataGridViewTriState.False; }
        }

        /// <summary>The display format as a composite format ("{0:d}"), or empty.</summary>
        public string FormatString
        {
            get { return _formatString; }
            set
            {
                _formatString = value ?? string.Empty;
                // Text around the placeholder, as in "{0:N2} kg", stops the unwrapping, so the
                // whole string reaches the cell style as a plain .NET format. Telerik instead
                // formats the value with String.Format, showing 12.50 kg for 12.5.
                View.DefaultCellStyle.Format = _formatString.StartsWith("{0:") && _formatString.EndsWith("}")
                    ? _formatString.Substring(3, _formatString.Length - 4) : _formatString;
            }
        }

        public ContentAlignment TextAlignment
        {
            get { return (ContentAlignment)Math.Max(1, (int)View.DefaultCellStyle.Alignment); }
            set
            {
                int bit = (int)value;
                int index = 0;
                while (bit > 1) { bit >>= 1; index++; }
                View.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)(1 << index);
            }
        }

        public int MaxLength
        {
            get { DataGridViewTextBoxColumn text = View as DataGridViewTextBoxColumn; return text == null ? 0 : text.MaxInputLength; }
            set { DataGridViewTextBoxColumn text = View as DataGridViewTextBoxColumn; if (text != null) text.MaxInputLength = value; }
        }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public GridViewTextBoxColumn() : base(new DataGridViewTextBoxColumn()) { }
    }

    public class GridViewDecimalColumn : GridViewDataColumn
    {
        private int _decimalPlaces = 2;

        public GridViewDecimalColumn() : base(new DataGridViewTextBoxColumn()) { }

        public int DecimalPlaces
        {
            get { return _decimalPlaces; }
            set { _decimalPlaces = value; View.DefaultCellStyle.Format = "N" + value; }
        }

        /// <summary>The largest value the column takes.</summary>
        public decimal Maximum { get; set; }

        public CultureInfo FormatInfo
        {
            get { return View.DefaultCellStyle.FormatProvider as CultureInfo; }
            set { View.DefaultCellStyle.FormatProvider = value; }
        }
    }

    public class GridViewDateTimeColumn : GridViewDataColumn
    {
        private DateTimePickerFormat _format = DateTimePickerFormat.Short;
        private string _customFormat;

        public GridViewDateTimeColumn() : base(new DataGridViewTextBoxColumn()) { }

        public DateTimePickerFormat Format
        {
            get { return _format; }
            set { _format = value; ApplyFormat(); }
        }

        public string CustomFormat
        {
            get { return _customFormat; }
            set { _customFormat = value; ApplyFormat(); }
        }

        private void ApplyFormat()
        {
            View.DefaultCellStyle.Format = _format == DateTimePickerFormat.Custom ? _customFormat
                : _format == DateTimePickerFormat.Time ? "T" : _format == DateTimePickerFormat.Long ? "D" : "d";
        }
    }

    public class GridViewCheckBoxColumn : GridViewDataColumn
    {
        public GridViewCheckBoxColumn() : base(new DataGridViewCheckBoxColumn()) { }
    }

    /// <summary>A column whose value is picked from a list (DataSource, DisplayMember, ValueMember).</summary>
    public class GridViewComboBoxColumn : GridViewDataColumn
    {
        public GridViewComboBoxColumn() : base(new DataGridViewComboBoxColumn()) { }

        private DataGridViewComboBoxColumn Combo
        {
            get { return (DataGridViewComboBoxColumn)View; }
        }

        public object DataSource
        {
            get { return Combo.DataSource; }
            set { Combo.DataSource = value; }
        }

        public string DisplayMember
        {
            get { return Combo.DisplayMember; }
            set { Combo.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return Combo.ValueMember; }
            set { Combo.ValueMember = value; }
        }

        /// <summary>How typed text completes from the list (the grid's combo cells do not type here).</summary>
        public AutoCompleteMode AutoCompleteMode { get; set; }
    }

    /// <summary>A combo box column whose list shows several columns of its rows.</summary>
    public class GridViewMultiComboBoxColumn : GridViewComboBoxColumn
    {
    }

    /// <summary>The editor of a multi-column combo box cell.</summary>
    public class RadMultiColumnComboBoxElement
    {
        /// <summary>
        /// This is only kept: no drop-down is sized by it in this stub, unlike Telerik, where it
        /// fits the drop-down of a multi-column combo box cell to its columns.
        /// </summary>
        public bool AutoSizeDropDownToBestFit { get; set; }
    }

    public delegate void GridViewCellCancelEventHandler(object sender, GridViewCellCancelEventArgs e);

    public class GridViewCellCancelEventArgs : CancelEventArgs
    {
        public GridViewCellCancelEventArgs(int rowIndex, int columnIndex) { RowIndex = rowIndex; ColumnIndex = columnIndex; }
        public int RowIndex { get; }
        public int ColumnIndex { get; }
    }

    public delegate void GridViewDataErrorEventHandler(object sender, GridViewDataErrorEventArgs e);

    public class GridViewDataErrorEventArgs : EventArgs
    {
        public GridViewDataErrorEventArgs(Exception exception, int columnIndex, int rowIndex, DataGridViewDataErrorContexts context)
        {
            Exception = exception;
            ColumnIndex = columnIndex;
            RowIndex = rowIndex;
            Context = context;
        }

        public Exception Exception { get; }
        public int ColumnIndex { get; }
        public int RowIndex { get; }
        public DataGridViewDataErrorContexts Context { get; }
    }

    public partial class RadGridView
    {
        private readonly RadMultiColumnComboBoxElement _multiColumnEditor = new RadMultiColumnComboBoxElement();

        /// <summary>Where the row for new records stands (rows are added through the row commands here).</summary>
        public SystemRowPosition AddNewRowPosition { get; set; }

        public bool AllowColumnReorder
        {
            get { return AllowUserToOrderColumns; }
            set { AllowUserToOrderColumns = value; }
        }

        public new GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get { return base.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill ? GridViewAutoSizeColumnsMode.Fill : GridViewAutoSizeColumnsMode.None; }
            set { base.AutoSizeColumnsMode = value == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }

        public new GridViewSelectionMode SelectionMode
        {
            get { return base.SelectionMode == DataGridViewSelectionMode.FullRowSelect ? GridViewSelectionMode.FullRowSelect : GridViewSelectionMode.CellSelect; }
            set { base.SelectionMode = value == GridViewSelectionMode.FullRowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect; }
        }

        /// <summary>Whether cells are painted by the grid's handlers (the grid paints its own cells here).</summary>
        public bool EnableCustomDrawing { get; set; }

        /// <summary>Whether rows can be grouped by a column (no group panel here).</summary>
        public bool EnableGrouping { get; set; }

        public GridViewDataColumn CurrentColumn
        {
            get { DataGridViewCell cell = base.CurrentCell; return cell == null ? null : Columns[cell.ColumnIndex]; }
        }

        /// <summary>The editor of the cell being edited: a multi-column combo box cell's element, else the edit control.</summary>
        public object ActiveEditor
        {
            // For a multi-column combo box column this gives the same element even when no cell is
            // being edited. Telerik's grid gives null while nothing is in edit mode.
            get { return CurrentColumn is GridViewMultiComboBoxColumn ? (object)_multiColumnEditor : EditingControl; }
        }

        public new event GridViewCellCancelEventHandler CellBeginEdit;

        public new event GridViewDataErrorEventHandler DataError;

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            GridViewCellCancelEventArgs args = new GridViewCellCancelEventArgs(e.RowIndex, e.ColumnIndex);
            CellBeginEdit?.Invoke(this, args);
            e.Cancel |= args.Cancel;
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            if (DataError == null)
            {
                base.OnDataError(displayErrorDialogIfNoHandler, e);
                return;
            }
            DataError(this, new GridViewDataErrorEventArgs(e.Exception, e.ColumnIndex, e.RowIndex, e.Context));
        }
    }
}
