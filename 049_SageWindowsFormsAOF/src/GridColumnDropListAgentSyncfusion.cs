namespace Sage.Windows.Forms.AOF
{
   using System;
   using System.ComponentModel;
   using System.Data;
   using System.Globalization;
   using Syncfusion.Windows.Forms.Grid;
   using Sage.Business.AOF;
   using Sage.AOF;

   /// <summary>
   /// This agent will add a drop list to the column in the grid. This agent will also look for 
   /// the valid values service on the column to determine the right values for the drop list on each row.
   /// </summary>	
   [Category("Grid")]
   [Description("This agent will add a drop list to the column in the grid. This agent will also look for the valid values service on the column to determine the right values for the drop list on each row.")]
   public class GridColumnDropListAgentSyncfusion : GridAgentBaseSyncfusion
   {
      /// <summary>
      /// The column name
      /// </summary>
      private string _columnName;
      /// <summary>
      /// The display member
      /// </summary>
      private string _displayMember;
      /// <summary>
      /// The name of the entity
      /// </summary>
      private string _entityName;
      /// <summary>
      /// This is the name of the operation set
      /// </summary>
      private string _operationSet;
      /// <summary>
      /// The name to get from the workingset for the entity service
      /// </summary>
      private string _entityServiceName = "EntityServiceName";
      /// <summary>
      /// The value member
      /// </summary>
      private string _valueMember;
      /// <summary>
      /// Defaults the grid style to the AutoComplete.
      /// </summary>
      private GridDropDownStyle _gridDropDownStyle = GridDropDownStyle.AutoComplete;
      /// <summary>
      /// The service that provides the entity data
      /// </summary>
      private IEntityService _service;
      /// <summary>
      /// The data table that will be assigned to the grid to populate the drop list
      /// </summary>
      private DataTable _entityInformation;
      /// <summary>
      /// The list last narrowed for a row by the button click, and that row
      /// </summary>
      private DataTable _filteredInformation;
      private int _filteredRowIndex = -1;

      /// <summary>
      /// Registers interest in the CellButtonClicked and PrepareViewStyleInfo events
      /// and verifies setup.
      /// </summary>
      protected override void OnActivate()
      {
         // The cast to TaskSession in the button handler depends on this check, so the agent
         // refuses to start in any other working set.
         if (this.workingSet is TaskSession == false)
         {
            throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, Sage.Windows.Forms.AOF.Strings.RequiresATaskSession, this.GetType().Name));
         }

         // The service is looked up by the configurable EntityService name; a missing or mistyped
         // entry fails here, before the column check.
         this._service = (IEntityService)((WorkingSetV1) this.workingSet).GetValue(this._entityServiceName);
         // ColumnName must match a bound column of the grid; otherwise activation throws and no
         // grid events are hooked.
         if (this.GridReference.Binder.InternalColumns.Contains(this._columnName))
         {
            // The entity is read once at activation and only its first table is kept, so later
            // changes to the entity are not seen until the agent is activated again.
            this._entityInformation = this._service.GetEntity(
               this._entityName, this._operationSet, workingSet).Tables[0];
            // Handlers are attached only after the entity data is loaded, so neither handler ever
            // runs with a null table.
            this.GridReference.CellButtonClicked += this.grid_CellButtonClicked;
            this.GridReference.PrepareViewStyleInfo += this.grid_PrepareViewStyleInfo;
         }
         else
         {
            throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, Sage.Windows.Forms.AOF.Strings.ColumnInvalid, this._columnName));
         }
      }

      /// <summary>
      /// Event executed when the dropdown button is clicked on the grid UI which will 
      /// limit the drop list to the values that are valid for the row.
      /// </summary>
      /// <param name="sender">The grid</param>
      /// <param name="e">The arguements that provide info on the cell that triggered the event.</param>
      private void grid_CellButtonClicked(object sender, GridCellButtonClickedEventArgs e)
      {
         // Header cells, empty rows and unbound cells give no table, row or column; each case is
         // ignored rather than treated as an error.
         var selectedDataInfo = GridUtility.GetSelectedDataRowInfo(this.GridReference, e.RowIndex, e.ColIndex);
         if (selectedDataInfo.Table == null)
         {
            return;
         }
        
         if (selectedDataInfo.Row == null)
         {
            return;
         }
        
         if (selectedDataInfo.Column == null)
         {
            return;
         }
        
         // Filtering happens only when the column carries a valid value check stored under the
         // interface's type name; without one the full list from PrepareViewStyleInfo stays in
         // place.
         if (selectedDataInfo.Column.ColumnName == _columnName && selectedDataInfo.Column.ExtendedProperties.Contains(typeof(IValidValueColumnCheck).Name))
         {
            var validValue = selectedDataInfo.Column.ExtendedProperties[typeof(IValidValueColumnCheck).Name] as IValidValueColumnCheck;
            if (validValue != null)
            {
               var column = this.GridReference.Binder.InternalColumns[this._columnName];
               // Clone copies the schema but no rows, so the per-row list starts empty and the
               // cached full table is left untouched.
               var info = _entityInformation.Clone();
               foreach (DataRow row in _entityInformation.Rows)
               {
                  // Each candidate is tested by its ValueMember value against the clicked row; if
                  // none passes, the drop list is empty.
                  if (validValue.ValidValue((TaskSession)this.workingSet, selectedDataInfo.Row, selectedDataInfo.Column, row[_valueMember]))
                  {
                     info.Rows.Add(row.ItemArray);
                  }
               }
               // This replaces the shared column style's source; PrepareViewStyleInfo restores the
               // full table there and keeps the filtered list on this row's cell.
               column.StyleInfo.DataSource = info;
               _filteredInformation = info;
               _filteredRowIndex = e.RowIndex;
            }
         }
      }

      /// <summary>
      /// The grid need to display a drop down list for the specified column
      /// </summary>
      /// <param name="sender">The grid</param>
      /// <param name="e">Arguments that describe which cell will be eventually be drawn</param>
      private void grid_PrepareViewStyleInfo(object sender, GridPrepareViewStyleInfoEventArgs e)
      {
         // Runs for every cell the grid draws, so only cells of the configured column change the
         // shared column style.
         var selectedDataInfo = GridUtility.GetSelectedDataRowInfo(this.GridReference, e.RowIndex, e.ColIndex);
         if (selectedDataInfo.Table == null)
         {
            return;
         }
        
         if (selectedDataInfo.Row == null)
         {
            return;
         }
        
         if (selectedDataInfo.Column == null)
         {
            return;
         }
        
         if (selectedDataInfo.Column.ColumnName == _columnName)
         {
            var column = this.GridReference.Binder.InternalColumns[this._columnName];
            column.StyleInfo.CellType = "ComboBox";
            column.StyleInfo.DropDownStyle = _gridDropDownStyle;
            column.StyleInfo.ValueMember = _valueMember;
            column.StyleInfo.DisplayMember = _displayMember;
            // Restores the unfiltered table; the button click handler narrows it again for the row
            // being edited.
            column.StyleInfo.DataSource = _entityInformation;
            if (e.RowIndex == _filteredRowIndex && _filteredInformation != null)
            {
               e.Style.DataSource = _filteredInformation;
            }
         }
      }

      /// <summary>
      /// This is the name of the entity service in the workingSet
      /// </summary>
      /// <value>The name of the entity service.</value>
      [Category("Agent Properties")]
      [Description("This is the name of the entity service in the workingSet")]
      public string EntityService
      {
         get
         {
            return this._entityServiceName;
         }

         set
         {
            this._entityServiceName = value;
         }
      }

      /// <summary>
      /// Specify the mapping name for the column that requires a drop list
      /// </summary>
      /// <value>The mapping name of the column.</value>
      [Category("Agent Properties")]
      [Description("Specify the mapping name for the column that requires a drop list")]
      public string ColumnName
      {
         get
         {
            return this._columnName;
         }

         set
         {
            this._columnName = value;
         }
      }

      /// <summary>
      /// The name of the entity to query for
      /// </summary>
      /// <value>The name of the entity.</value>
      [Category("Agent Properties")]
      [Description("This is the name of the entity to use to populate the drop list")]
      public string EntityName
      {
         get
         {
            return this._entityName;
         }

         set
         {
            this._entityName = value;
         }
      }

      /// <summary>
      /// The display member for the grid.
      /// </summary>
      /// <value>The display member.</value>
      [Category("Agent Properties")]
      [Description("This is the DisplayMember to use in your grid (i.e. when the user choose a row from the drop grid, this is the member to use for display)")]
      public string DisplayMember
      {
         get
         {
            return this._displayMember;
         }

         set
         {
            this._displayMember = value;
         }
      }

      /// <summary>
      /// The value member for the grid
      /// </summary>
      /// <value>The value member.</value>
      [Category("Agent Properties")]
      [Description("This is the ValueMember to use in your grid (i.e. when the user choose a row from the drop grid, this is the member to use for the value)")]
      public string ValueMember
      {
         get
         {
            return this._valueMember;
         }

         set
         {
            this._valueMember = value;
         }
      }

      /// <summary>
      /// The operation set to use on the entity.
      /// </summary>
      /// <value>The name of the operation set.</value>
      [Category("Agent Properties")]
      [Description("This is the name of the operation set to use to populate the drop list")]
      public string OperationSet
      {
         get
         {
            return this._operationSet;
         }

         set
         {
            this._operationSet = value;
         }
      }

      /// <summary>
      /// The style drop down that should display in the grid.
      /// </summary>
      /// <value>The drop down style.</value>
      [Category("Agent Properties")]
      [Description("This is the style drop down that should display in the grid.  The default is AutoComplete.")]
      public GridDropDownStyle GridDropDownStyle
      {
         get
         {
            return this._gridDropDownStyle;
         }

         set
         {
            this._gridDropDownStyle = value;
         }
      }
   }
}
