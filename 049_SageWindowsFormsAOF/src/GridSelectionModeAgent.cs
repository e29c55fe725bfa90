/*
 * Sets how rows are selected in a Syncfusion data-bound grid, driven by RowSelection. OnActivate
 * turns on selection, registers event handlers and then configures the mode. Dispose removes the
 * same handlers, using the same tests. In CheckboxSelect mode the row header becomes a checkbox
 * column. Each DataRow's state is kept as "1" or "0" in a Hashtable, which is also published
 * through the grid's Tag. In the other modes, except MultiSelect, header clicks switch the grid to
 * whole-column selection, and the next cell activation switches it back to row selection.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Sage.Windows.Forms.AOF.Properties;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;

namespace Sage.Windows.Forms.AOF
{
    internal sealed class GridSelectionModeAgent : GridAgentBaseSyncfusion
    {
        /// <summary>
        /// Only read in CheckboxSelect mode, where it decides which user actions toggle a row's
        /// checkbox.
        /// </summary>
        private CheckBoxSelectionFlags _SelectionOption = CheckBoxSelectionFlags.Any;
        private RowSelectionModes _rowSelection;
        /// <summary>
        /// Keyed by DataRow, not row index. A checkbox state stays with its data row when row
        /// indices change.
        /// </summary>
        private Hashtable _SelectedRowValues;


        #region properties

        /// <summary>
        /// Types of selection possible
        /// </summary>
        [Description("Select the selection type for the grid rows")]
        [Category("Agent Properties")]
        public RowSelectionModes RowSelection
        {
            get { return _rowSelection; }
            set { _rowSelection = value; }
        }

        /// <summary>
        /// Selecting options possible if the type is CheckBoxSelection
        /// </summary>
        [Description("Select the selection method for the grid rows if the type is CheckBoxSelection")]
        [Category("Agent Properties")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CheckBoxSelectionFlags RowSelectionWithCheckBox
        {
            get { return _SelectionOption; }
            set { _SelectionOption = value; }
        }
        #endregion /* properties */

        protected override void OnActivate()
        {
            try
            {
                // Selection of any kind is allowed here; the event handlers below then narrow what
                // the user actually gets.
                GridReference.DataBoundGridModel.Options.AllowSelection = GridSelectionFlags.Any;
                RegisterEvents();
                ModeSetup();
            }
            catch (Exception ex)
            {
                // Any setup failure is rethrown as ArgumentException that keeps only the original
                // message.
                throw new ArgumentException(
                    string.Format(Thread.CurrentThread.CurrentUICulture,
                                  "GridSelectionModeAgent: Error during initialization. {0}", ex.Message));
            }
        }

        /// <summary>
        /// Handlers are removed and the table emptied. Code that took the table from Tag then sees
        /// it empty.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UnregisterEvents();
                if (_SelectedRowValues != null)
                {
                    _SelectedRowValues.Clear();
                }
            }

            base.Dispose(disposing);
        }

        private void RegisterEvents()
        {
            // MultiSelect registers no handlers, so the grid keeps the MultiExtended mode that
            // ModeSetup gives it.
            if (_rowSelection != RowSelectionModes.MultiSelect)
            {
                if (_rowSelection == RowSelectionModes.CheckboxSelect)
                {

                    GridReference.PrepareViewStyleInfo += GridReference_PrepareViewStyleInfo;
                    if ((_SelectionOption & CheckBoxSelectionFlags.CheckBoxClick) != 0)
                    {
                        GridReference.CheckBoxClick += GridReference_CheckBoxClick;
                    }

                    // Space and Enter share one handler, which checks again which key was pressed.
                    if ((_SelectionOption & CheckBoxSelectionFlags.SpaceBar) != 0 ||
                        (_SelectionOption & CheckBoxSelectionFlags.Enter) != 0)
                    {
                        GridReference.CurrentCellKeyDown += GridReference_CurrentCellKeyDown;
                    }

                    if ((_SelectionOption & CheckBoxSelectionFlags.DoubleClick) != 0)
                    {
                        GridReference.CellDoubleClick += GridReference_CellDoubleClick;
                    }
                }

                // Registered for every mode except MultiSelect, including CheckboxSelect.
                GridReference.CurrentCellActivating += GridReference_CurrentCellActivating;
                GridReference.CellClick += GridReference_CellClick;
            }
        }

        private void UnregisterEvents()
        {
            // Allows Dispose before activation, when no grid is attached.
            if (GridReference == null) { return;}

            // Must match RegisterEvents test for test. If RowSelection or the checkbox flags
            // change after activation, other handlers would be removed than were added.
            if (_rowSelection != RowSelectionModes.MultiSelect)
            {
                if (_rowSelection == RowSelectionModes.CheckboxSelect)
                {
                    GridReference.PrepareViewStyleInfo -= GridReference_PrepareViewStyleInfo;
                    if ((_SelectionOption & CheckBoxSelectionFlags.CheckBoxClick) != 0)
                    {
                        GridReference.CheckBoxClick -= GridReference_CheckBoxClick;
                    }

                    if ((_SelectionOption & CheckBoxSelectionFlags.SpaceBar) != 0 ||
                        (_SelectionOption & CheckBoxSelectionFlags.Enter) != 0)
                    {
                        GridReference.CurrentCellKeyDown -= GridReference_CurrentCellKeyDown;
                    }

                    if ((_SelectionOption & CheckBoxSelectionFlags.DoubleClick) != 0)
                    {
                        GridReference.CellDoubleClick -= GridReference_CellDoubleClick;
                    }
                }

                GridReference.CurrentCellActivating -= GridReference_CurrentCellActivating;
                GridReference.CellClick -= GridReference_CellClick;
            }
        }

        private void ModeSetup()
        {
            if (_rowSelection == RowSelectionModes.CheckboxSelect)
            {
                // Created before any handler reads it; the checkbox handlers only touch it when
                // grid events fire after activation.
                _SelectedRowValues = new Hashtable();
                GridReference.Tag = _SelectedRowValues;

                GridReference.ThemesEnabled = true;
                GridReference.Properties.RowHeaders = true;
                GridReference.ListBoxSelectionMode = SelectionMode.One;

                // The row-header base style becomes a clickable, centered Boolean checkbox cell
                // built on the "Header" style.
                GridBaseStyle rowHeaderBaseStyle = GridReference.BaseStylesMap[Resources.RowHeader];
                rowHeaderBaseStyle.StyleInfo.BaseStyle = "Header";
                rowHeaderBaseStyle.StyleInfo.CellAppearance = GridCellAppearance.Flat;
                rowHeaderBaseStyle.StyleInfo.CellType = Resources.CheckBox;
                rowHeaderBaseStyle.StyleInfo.CellValueType = typeof(Boolean);
                rowHeaderBaseStyle.StyleInfo.CheckBoxOptions.FlatLook = false;
                rowHeaderBaseStyle.StyleInfo.Clickable = true;
                rowHeaderBaseStyle.StyleInfo.Enabled = true;
                rowHeaderBaseStyle.StyleInfo.HorizontalAlignment = GridHorizontalAlignment.Center;
            }
            else
            {
                // Every mode without checkboxes hides row headers. MultiSelect and MultiSelectEx
                // get extended multi-row selection; other modes get single-row selection.
                GridReference.Properties.RowHeaders = false;
                //	need to check selection mode - set to MultiExtended is multi
                if (_rowSelection == RowSelectionModes.MultiSelect ||
                    _rowSelection == RowSelectionModes.MultiSelectEx)
                {
                    GridReference.ListBoxSelectionMode = SelectionMode.MultiExtended;
                }
                else
                {
                    GridReference.ListBoxSelectionMode = SelectionMode.One;
                }
            }
        }

        private void GridReference_CellClick(object sender, GridCellClickEventArgs e)
        {
            // A click on a column header (row 0, column above 0) turns off row selection and
            // selects the whole column. While the mode is None, further header clicks do nothing
            // here.
            if (e.ColIndex > 0 && e.RowIndex == 0 && _rowSelection != RowSelectionModes.MultiSelect && GridReference.ListBoxSelectionMode != SelectionMode.None)
            {
                GridReference.ListBoxSelectionMode = SelectionMode.None;
                GridReference.Selections.Add(GridRangeInfo.Col(e.ColIndex));
            }
        }


        /// <summary>
        /// Restores row selection after a column-header click. CheckboxSelect and SingleSelect go
        /// back to One; any other mode goes to MultiExtended. The activated row is selected only
        /// when the mode actually changed.
        /// </summary>
        private void GridReference_CurrentCellActivating(object sender, GridCurrentCellActivatingEventArgs e)
        {
            if (_rowSelection == RowSelectionModes.CheckboxSelect || _rowSelection == RowSelectionModes.SingleSelect)
            {
                if (GridReference.ListBoxSelectionMode != SelectionMode.One)
                {
                    GridReference.ListBoxSelectionMode = SelectionMode.One;
                    GridReference.Selections.Add(GridRangeInfo.Row(e.RowIndex));
                }
            }
            else if (GridReference.ListBoxSelectionMode != SelectionMode.MultiExtended)
            {
                GridReference.ListBoxSelectionMode = SelectionMode.MultiExtended;
                GridReference.Selections.Add(GridRangeInfo.Row(e.RowIndex));
            }
        }
        private void GridReference_PrepareViewStyleInfo(object sender, GridPrepareViewStyleInfoEventArgs e)
        {
            // Only row-header cells of data rows are drawn from the table. Rows never toggled keep
            // the style's default value.
            if (e.ColIndex == 0 && e.RowIndex > 0)
            {
                DataRow dr = GridUtility.GetDataRowFromRowIndex(GridReference, e.RowIndex);
                if (dr != null && _SelectedRowValues.Contains(dr))
                {
                    e.Style.Text = _SelectedRowValues[dr].ToString();
                    bool done = (_SelectedRowValues[dr].ToString() == "1");
                }
            }
        }
        private void GridReference_CheckBoxClick(object sender, GridCellClickEventArgs e)
        {
            // Only checkbox clicks in the header column of data rows toggle the state.
            if (e.RowIndex > 0 && e.ColIndex == 0)
            {
                PopulateCheckBoxSelectionHash(e.RowIndex);
            }
        }
        private void GridReference_CurrentCellKeyDown(object sender, KeyEventArgs e)
        {
            bool handled = false;
            // Return counts only with the Enter flag and Space only with the SpaceBar flag; other
            // keys are ignored.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    handled = ((_SelectionOption & CheckBoxSelectionFlags.Enter) != 0);
                    break;
                case Keys.Space:
                    handled = ((_SelectionOption & CheckBoxSelectionFlags.SpaceBar) != 0);
                    break;
            }
            if (handled)
            {
                int Row = (sender as GridDataBoundGrid).CurrentCell.RowIndex;
                if (Row > 0)
                {
                    PopulateCheckBoxSelectionHash(Row);
                    GridReference.Invalidate();
                }
            }
        }
        private void GridReference_CellDoubleClick(object sender, GridCellClickEventArgs e)
        {
            // A double-click on any column of a data row toggles that row's checkbox; Invalidate
            // repaints the header.
            if (e.RowIndex > 0)
            {
                PopulateCheckBoxSelectionHash(e.RowIndex);
                GridReference.Invalidate();
            }
        }
        /// <summary>
        /// Toggles one row's state. The first toggle adds "1", and later toggles switch between "1"
        /// and "0". A row that maps to no DataRow is ignored, and an entry that is null or empty is
        /// left as it is. Entries are never removed.
        /// </summary>
        private void PopulateCheckBoxSelectionHash(int nRow)
        {
            DataRow dr = GridUtility.GetDataRowFromRowIndex(GridReference, nRow);
            if (dr == null)
            {
                return;
            }
            if (_SelectedRowValues.Contains(dr))
            {
                object val = _SelectedRowValues[dr];
                if (val != null && val.ToString() != string.Empty)
                {
                    _SelectedRowValues[dr] = (val.ToString() == "1"
                                                  ? "0"
                                                  : "1");
                }
                return;
            }
            _SelectedRowValues.Add(dr, "1");
        }
    }
}
