/*
 * Turns one bound column into a combo-box drop list filled from a data service, and narrows the
 * list per row when the column carries a valid-value check. Activation requires a TaskSession
 * working set, fetches the service named by EntityService, loads the entity's first table once,
 * and hooks CellButtonClicked and PrepareViewStyleInfo. PrepareViewStyleInfo keeps the column
 * styled as a combo box bound to the full table. CellButtonClicked swaps in a filtered copy when
 * the drop button is pressed. The column, entity and operation set names must be set before
 * activation.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Security.Permissions;

using Sage.AOF;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Extensions;
using Sage.Windows.Controls;
using System.Windows.Forms;
using Sage.Business.AOF;

using Syncfusion.Windows.Forms.Grid;

using System.Globalization;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// The GridColumnDropListAgent provides all the necessary code to place a dropdown list
    /// in a specified column of the grid.  You can provide a drop grid style of the dropdown
    /// as well as the Entity to use to populate the list.
    /// </summary>
    /// <remarks>
    /// XML Usage:
    /// <Grid>
    ///  <Name>EditPostingMethodsGrid</Name>
    ///  <Layout>EditPostingMethodsGridLayout</Layout>
    ///        <Initialization>
    ///          <GridColumnDropListAgent>
    ///            <Name>BankNameComboBoxAgent</Name>
    ///            <ColumnName>BankID</ColumnName>
    ///            <EntityService>FinancialSuite_BankService</EntityService>
    ///            <EntityName>CompanyBankLookup</EntityName>
    ///            <OperationSet>Get_LookupUsingCompany</OperationSet>
    ///            <DisplayMember>BankName</DisplayMember>
    ///            <ValueMember>BankID</ValueMember>
    ///          </GridColumnDropListAgent>
    ///        </Initialization>
    ///  </Layout>
    ///  <Control type="Sage.Windows.Forms.Grids.GridControl" id="123456">
    ///  </Control>
    /// </Grid>
    /// </remarks>
    [Category("Grid")]
    [Description("This agent will add a drop list to the column in the grid. This agent will also look for the valid values service on the column to determine the right values for the drop list on each row.")]
    public class GridColumnDropListAgent : GridAgentBase
    {
        /// <summary>
        /// Key for looking up the service in the working set; it defaults to the literal
        /// "EntityServiceName".
        /// </summary>
        private string _entityServiceName = "EntityServiceName";
        private string _columnName;
        private string _displayMember;
        private string _entityName;
        private string _operationSet;
        private string _valueMember;
        private IEntityService _service = null;
        /// <summary>
        /// The full list, loaded once at activation; per-row filtered copies are built from clones
        /// of it and never change it.
        /// </summary>
        private DataTable _entityInformation;
        private DataTable _filteredInformation;
        private int _filteredRowIndex = -1;

        /// <summary>
        /// Called when the Agent is instantiated and the layout manager is finished setting up the base attribute values.
        /// </summary>
        protected override void OnActivate()
        {
            // Checked first because the valid-value check later casts the working set to
            // TaskSession.
            if (!(workingSet is TaskSession))
            {
                throw new System.ArgumentException(String.Format(CultureInfo.CurrentCulture, Sage.Windows.Forms.AOF.Strings.RequiresATaskSession, this.GetType().Name));
            }

            // This is a direct cast, so a stored value of another type makes it throw.
            _service = (IEntityService)workingSet.GetValue(_entityServiceName);

            // The column is matched by MappingName, and an unknown name throws instead of leaving
            // the agent idle.
            if (GridReference.Binder.InternalColumns.Contains(_columnName))
            {
                // Only Tables[0] of the returned set is kept; the working set is passed to the
                // service along with the entity and operation set names.
                _entityInformation = _service.GetEntity(_entityName,
                                                               _operationSet,
                                                               workingSet).Tables[0];

                // Handlers are attached only on the success path, so a throwing activation leaves
                // none behind.
                GridReference.CellButtonClicked += new GridCellButtonClickedEventHandler(grid_CellButtonClicked);
                GridReference.PrepareViewStyleInfo += new GridPrepareViewStyleInfoEventHandler(grid_PrepareViewStyleInfo);
            }
            else
            {
                throw new ArgumentException(String.Format(CultureInfo.CurrentCulture, Sage.Windows.Forms.AOF.Strings.ColumnInvalid, _columnName));
            }
        }

        /// <summary>
        /// Filter the valid values showing in the drop list based on the valid values service.
        /// </summary>
        /// <param name="sender">grid</param>
        /// <param name="e">cell button clicked args</param>
        private void grid_CellButtonClicked(object sender, GridCellButtonClickedEventArgs e)
        {
            SelectedDataInfo infoHolder = GridUtility.GetSelectedDataRowInfo(GridReference, e.RowIndex, e.ColIndex);

            // Clicks that do not resolve to a data table, row and column are ignored.
            if (infoHolder.Table == null)
                return;
            if (infoHolder.Row == null)
                return;
            if (infoHolder.Column == null)
                return;

            if (infoHolder.Column.ColumnName == _columnName)
            {
                // The check is stored in the column's ExtendedProperties under the interface's
                // type name; columns without one keep the full list.
                if (infoHolder.Column.ExtendedProperties.Contains(typeof(IValidValueColumnCheck).Name))
                {
                    IValidValueColumnCheck vcc = infoHolder.Column.ExtendedProperties[typeof(IValidValueColumnCheck).Name] as IValidValueColumnCheck;
                    if (vcc != null)
                    {
                        GridBoundColumn gc = GridReference.Binder.InternalColumns[_columnName];
                        // Clone copies only the schema, so temp starts empty with the same
                        // columns. Rows are copied by value through ItemArray because a DataRow
                        // can belong to only one table.
                        DataTable temp = _entityInformation.Clone();
                        foreach (DataRow r in _entityInformation.Rows)
                        {
                            // Each candidate's value-member value is offered to the check along
                            // with the clicked row and column; with three lookup rows where the
                            // check rejects one, the list shows two.
                            if (vcc.ValidValue((TaskSession)workingSet, infoHolder.Row, infoHolder.Column, r[_valueMember]) == true)
                            {
                                temp.Rows.Add(r.ItemArray);
                            }
                        }
                        // This sets the column-wide style; grid_PrepareViewStyleInfo assigns the
                        // full table to it again and keeps the filtered copy on this row's cell.
                        gc.StyleInfo.DataSource = temp;
                        _filteredInformation = temp;
                        _filteredRowIndex = e.RowIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Prepare the cell information.
        /// </summary>
        /// <param name="sender">grid</param>
        /// <param name="e">prepare view style info args</param>
        private void grid_PrepareViewStyleInfo(object sender, GridPrepareViewStyleInfoEventArgs e)
        {
            // Runs for every cell the grid prepares for display, so cells outside the bound data
            // or the target column return early.
            SelectedDataInfo infoHolder = GridUtility.GetSelectedDataRowInfo(GridReference, e.RowIndex, e.ColIndex);

            if (infoHolder.Table == null)
                return;
            if (infoHolder.Row == null)
                return;
            if (infoHolder.Column == null)
                return;

            if (infoHolder.Column.ColumnName == _columnName)
            {
                GridBoundColumn gc = GridReference.Binder.InternalColumns[_columnName];
                //So the grid knows how to format this column
                gc.StyleInfo.CellType = GridCellTypeName.ComboBox;
                // These settings go on the column's shared style rather than on e.Style, so every
                // cell in the column gets them.
                gc.StyleInfo.DropDownStyle = _gridDropDownStyle;
                gc.StyleInfo.ValueMember = _valueMember;
                gc.StyleInfo.DisplayMember = _displayMember;
                gc.StyleInfo.DataSource = _entityInformation;
                if (e.RowIndex == _filteredRowIndex && _filteredInformation != null)
                    e.Style.DataSource = _filteredInformation;
            }
        }

        #region Public Properties

        /// <summary>
        /// Set/Get the name of the entityServiceLookup service to use.
        /// </summary>
        [Category("Agent Properties"), Description("This is the name of the entity service in the workingSet")]
        public string EntityService
        {
            get { return _entityServiceName; }
            set { _entityServiceName = value; }
        }

        /// <summary>
        /// Set/Get the name of the column to apply the drop list.
        /// </summary>
        [Category("Agent Properties"), Description("Specify the mapping name for the column that requires a drop list")]
        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }

        /// <summary>
        /// Set/Get the name of the entity to use for this cell.
        /// </summary>
        [Category("Agent Properties"), Description("This is the name of the entity to use to populate the drop list")]
        public string EntityName
        {
            get { return _entityName; }
            set { _entityName = value; }
        }

        /// <summary>
        /// Set/Get the display member field to use in the drop list.
        /// </summary>
        [Category("Agent Properties"), Description("This is the DisplayMember to use in your grid (i.e. when the user choose a row from the drop grid, this is the member to use for display)")]
        public string DisplayMember
        {
            get { return _displayMember; }
            set { _displayMember = value; }
        }

        /// <summary>
        /// Set/Get the value member field to use in the drop list
        /// </summary>
        [Category("Agent Properties"), Description("This is the ValueMember to use in your grid (i.e. when the user choose a row from the drop grid, this is the member to use for the value)")]
        public string ValueMember
        {
            get { return _valueMember; }
            set { _valueMember = value; }
        }

        /// <summary>
        /// Set/Get the operation set to use for the entity.
        /// </summary>
        [Category("Agent Properties"), Description("This is the name of the operation set to use to populate the drop list")]
        public string OperationSet
        {
            get { return _operationSet; }
            set { _operationSet = value; }
        }

        /// <summary>
        /// Read each time a cell in the column is prepared, so a change takes effect at the next
        /// repaint.
        /// </summary>
        private GridDropDownStyle _gridDropDownStyle = GridDropDownStyle.AutoComplete;
        /// <summary>
        /// Set/Get the style of drop down to display in the grid.
        /// </summary>
        [Category("Agent Properties"), Description("This is the style drop down that should display in the grid.  The default is AutoComplete.")]
        public GridDropDownStyle GridDropDownStyle
        {
            get { return _gridDropDownStyle; }
            set { _gridDropDownStyle = value; }
        }
        #endregion
    }
}
