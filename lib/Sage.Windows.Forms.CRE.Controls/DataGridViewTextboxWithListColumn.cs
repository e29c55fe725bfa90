/*
 * Gives a DataGridView text column a pick list. The column holds the list's caption, columns, item
 * source and text function, and ShowList builds a modal grid of the items and returns the chosen
 * item's text. The cell opens that list on F4 or a double click, then writes the text through the
 * grid's own editing, so it is parsed and validated like typed input and the column only describes
 * the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sage.Windows.Forms.CRE.Controls
{
    /// <summary>
    /// A column of the pick list that a <see cref="DataGridViewTextboxWithListColumn"/> opens: the
    /// item's property shown, its heading and format.
    /// </summary>
    public class ListSelectorColumn
    {
        public ListSelectorColumn(string propertyName, string headerText, string format, bool rightAlign)
        {
            PropertyName = propertyName;
            HeaderText = headerText;
            Format = format;
            RightAlign = rightAlign;
        }

        public string PropertyName { get; private set; }
        public string HeaderText { get; private set; }
        public string Format { get; private set; }
        public bool RightAlign { get; private set; }
    }

    /// <summary>
    /// A text column whose cells also offer a pick list: F4 or a double click on a cell that may be
    /// changed opens the list (caption <see cref="ListText"/>, columns <see cref="ListColumns"/>, items
    /// from <see cref="ListGetDataSource"/>, read each time it opens); the item chosen puts
    /// <see cref="ListSelectedItemText"/> of it into the cell, as if the user had typed it.
    /// </summary>
    public class DataGridViewTextboxWithListColumn : DataGridViewColumn
    {
        public DataGridViewTextboxWithListColumn()
            : base(new DataGridViewTextboxWithListCell())
        {
            // Empty by default, so a list opened before columns are added has no columns.
            ListColumns = new List<ListSelectorColumn>();
        }

        public string ListText { get; set; }
        public List<ListSelectorColumn> ListColumns { get; set; }
        public Func<object> ListGetDataSource { get; set; }
        public Func<object, string> ListSelectedItemText { get; set; }

        public override object Clone()
        {
            // base.Clone copies only what DataGridViewColumn knows, so the list settings are
            // copied by hand; the clone shares the same ListColumns list.
            DataGridViewTextboxWithListColumn column = (DataGridViewTextboxWithListColumn)base.Clone();
            column.ListText = ListText;
            column.ListColumns = ListColumns;
            column.ListGetDataSource = ListGetDataSource;
            column.ListSelectedItemText = ListSelectedItemText;
            return column;
        }

        /// <summary>
        /// Shows the list over the owner; the text of the item chosen, or null when the list was
        /// closed without a choice.
        /// </summary>
        public string ShowList(IWin32Window owner, string currentText)
        {
            using (Form listForm = new Form())
            using (DataGridView list = new DataGridView())
            {
                listForm.Text = ListText;
                listForm.StartPosition = FormStartPosition.CenterParent;
                listForm.ShowInTaskbar = false;
                listForm.MinimizeBox = false;
                listForm.MaximizeBox = false;
                listForm.Size = new Size(420, 300);

                list.Dock = DockStyle.Fill;
                list.ReadOnly = true;
                list.AllowUserToAddRows = false;
                list.AllowUserToDeleteRows = false;
                list.MultiSelect = false;
                list.RowHeadersVisible = false;
                list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                list.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // Each list column's Name is the item property it shows, which the row-filling
                // loop finds by name.
                foreach (ListSelectorColumn listColumn in ListColumns)
                {
                    DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                    column.Name = listColumn.PropertyName;
                    column.HeaderText = listColumn.HeaderText;
                    column.DefaultCellStyle.Format = listColumn.Format;
                    if (listColumn.RightAlign)
                    {
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    list.Columns.Add(column);
                }

                // The source is asked again at every opening; a null source, or a result that
                // isn't IEnumerable, gives an empty list.
                IEnumerable items = ListGetDataSource == null ? null : ListGetDataSource() as IEnumerable;
                if (items != null)
                {
                    foreach (object item in items)
                    {
                        // TypeDescriptor finds a DataRowView's columns as well as ordinary
                        // properties; names match ignoring case, and a property not found leaves
                        // that cell empty.
                        PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                        object[] values = new object[ListColumns.Count];
                        for (int i = 0; i < values.Length; i++)
                        {
                            PropertyDescriptor property = properties.Find(ListColumns[i].PropertyName, true);
                            values[i] = property == null ? null : property.GetValue(item);
                        }
                        // The item itself goes in the row's Tag, so the choice is turned back into
                        // text by the same ItemText used for the current text.
                        DataGridViewRow row = list.Rows[list.Rows.Add(values)];
                        row.Tag = item;
                        // The row whose text equals the cell's current text becomes current; if
                        // several match, the last one wins.
                        if (currentText != null && currentText == ItemText(item))
                        {
                            list.CurrentCell = row.Cells[0];
                        }
                    }
                }

                list.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
                {
                    // A row index of -1 is the header row, which chooses nothing.
                    if (e.RowIndex >= 0)
                    {
                        listForm.DialogResult = DialogResult.OK;
                    }
                };
                list.KeyDown += delegate(object sender, KeyEventArgs e)
                {
                    if (e.KeyCode == Keys.Enter && list.CurrentRow != null)
                    {
                        // Handled stops the grid moving to the next row on Enter before the form
                        // closes on the current one.
                        e.Handled = true;
                        listForm.DialogResult = DialogResult.OK;
                    }
                    else if (e.KeyCode == Keys.Escape)
                    {
                        listForm.DialogResult = DialogResult.Cancel;
                    }
                };
                listForm.Controls.Add(list);

                // OK with no current row, as on an empty list, counts as no choice.
                if (listForm.ShowDialog(owner) == DialogResult.OK && list.CurrentRow != null)
                {
                    return ItemText(list.CurrentRow.Tag);
                }
                return null;
            }
        }

        private string ItemText(object item)
        {
            return ListSelectedItemText == null ? Convert.ToString(item) : ListSelectedItemText(item);
        }
    }

    /// <summary>The cell of a <see cref="DataGridViewTextboxWithListColumn"/>: a text cell that opens the column's list.</summary>
    public class DataGridViewTextboxWithListCell : DataGridViewTextBoxCell
    {
        public override bool KeyEntersEditMode(KeyEventArgs e)
        {
            // F4 must not start editing, so it reaches OnKeyDown and opens the list instead.
            return e.KeyCode != Keys.F4 && base.KeyEntersEditMode(e);
        }

        protected override void OnKeyDown(KeyEventArgs e, int rowIndex)
        {
            base.OnKeyDown(e, rowIndex);
            // Alt+F4 is left alone so it still closes the form.
            if (e.KeyCode == Keys.F4 && !e.Alt)
            {
                e.Handled = true;
                ChooseFromList(rowIndex);
            }
        }

        protected override void OnDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnDoubleClick(e);
            ChooseFromList(e.RowIndex);
        }

        /// <summary>
        /// Opens the list when the cell may be changed, and enters the chosen item's text through
        /// the cell's editing (so the grid's parsing and validation of typed text apply).
        /// </summary>
        private void ChooseFromList(int rowIndex)
        {
            DataGridView grid = DataGridView;
            DataGridViewTextboxWithListColumn column = OwningColumn as DataGridViewTextboxWithListColumn;
            if (grid == null || column == null || rowIndex < 0)
            {
                return;
            }
            // The cell is read through the row, so ReadOnly reflects that row and column.
            DataGridViewCell cell = grid.Rows[rowIndex].Cells[ColumnIndex];
            if (cell.ReadOnly)
            {
                return;
            }
            // The cell's displayed text is passed so the list can preselect the matching item.
            string text = column.ShowList(grid.FindForm(), Convert.ToString(cell.FormattedValue));
            if (text == null)
            {
                return;
            }
            grid.CurrentCell = cell;
            // BeginEdit(false) doesn't select the text; if editing can't begin, the choice is
            // dropped.
            if (grid.BeginEdit(false) && grid.EditingControl != null)
            {
                grid.EditingControl.Text = text;
                // Marking the cell dirty before EndEdit makes the grid commit the new text through
                // its parsing and validation.
                grid.NotifyCurrentCellDirty(true);
                grid.EndEdit();
            }
        }
    }
}
