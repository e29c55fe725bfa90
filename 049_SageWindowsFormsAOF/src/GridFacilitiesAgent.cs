using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Security.Permissions;
using System.Threading;
using Sage.AOF;
using Sage.Data;
using Sage.Formatting;
using Sage.UI.Help;
using Sage.Windows.Forms.AOF.Internal;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.AOF
{
  [Category("Grid")]
  [Description("Sets up the grid with a default configuration and provides a host of services for downstream presentation processes")]
  [Designer(typeof(GridHelpDesigner))]
  public class GridFacilitiesAgent : GridAgentBaseSyncfusion, IGridFacilities, IMessageFilter
  {
    #region Member vars

    private bool _f1Pressed;
    private bool _sortingSet;

    private GridSortBehavior _sorting = GridSortBehavior.DoubleClick;
    private bool _fillLastColumn    = true;
    private bool _inQueryColumnWidth;
    private bool _resizeToFit       = true;

    private int _extraCapacityColumnMinimum = 0;

    private string _bufferColumn    = "";
    private string _gridHelpName    = "GridHelp";
    private string _controlColumnsName = "ControlColumns";
    private string _requiredColumnsName = "RequiredColumns";

    private StringCollection _controlColumns;
    private StringCollection _requiredColumns;
    private System.Windows.Forms.Timer _selectionTimer = new System.Windows.Forms.Timer();
    private GridSelectionState _currentGridState = GridSelectionState.All;
    private Dictionary<string, Dictionary<GridSelectionState, System.Windows.Forms.ContextMenu>> _dictContextMenu = new Dictionary<string, Dictionary<GridSelectionState, System.Windows.Forms.ContextMenu>>();

    private int _rowHeaderWidth = 20;
    private bool _selectAll = true;
    /// <summary>
    /// Flag used to make sure we size all the columns only once when starting
    /// </summary>
    private bool _resized = false;

    private GridHelp _gridHelp;

    GridRangeInfoList _list = new GridRangeInfoList();

    private int _lastVisibleColumn = -1;
    private int _extraCapacityColumn = -1;
    #endregion

    #region Constructors
    public GridFacilitiesAgent()
    {
      InitializesContextMenuDictionary(string.Empty);
    }
    #endregion

    #region Public Methods
    protected override void OnActivate()
    {
      try
      {
        //have to change value here or later override that property does nothing.
        this.GridReference.HScrollPixel = true;

        // The grid's default width becomes the floor for the column that takes the spare width.
        this._extraCapacityColumnMinimum = this.GridReference.DefaultColWidth;

        if (this.workingSet.Contains(_gridHelpName))
          _gridHelp= (GridHelp)workingSet.GetValue(_gridHelpName);
        #region get columns
        //get the columns
        try
        {
          // Captions from the data source are used only when no bound columns were declared, so
          // declared header text is never overwritten.
          if (this.GridReference.GridBoundColumns.Count == 0) //the developer hasn't provided columns
          {
            this.SetColumnsToCaption();
          }
          IStringFormatter sf = null;
          if (this.workingSet.Contains(Sage.AOF.Constants.StringFormatter))
          {
            sf = (IStringFormatter)this.workingSet.GetValue(Sage.AOF.Constants.StringFormatter);
          }

          // Custom tokens in every header are replaced with values from the string formatter, when
          // the working set holds one.
          if (sf != null)
          {
            foreach (GridBoundColumn gc in GridReference.Binder.InternalColumns)
            {
              string oldHeaderText = gc.HeaderText;
              string newHeaderText = StringFormatHelper.ReplaceCustomTokens(oldHeaderText,
                                                        sf);
              gc.HeaderText = newHeaderText;
            }
          }
        }
        catch { }
        #endregion
        #region get control Columns
        //get control columns
        if (this.workingSet.Contains(_controlColumnsName))
        {
          _controlColumns = (StringCollection)this.workingSet.GetValue(_controlColumnsName);
          GridUtility.HideControlColumns(this.GridReference, _controlColumns);
        }
        #endregion
        #region get required Columns
        //get required columns
        if (this.workingSet.Contains(_requiredColumnsName))
        {
          _requiredColumns = (StringCollection)this.workingSet.GetValue(_requiredColumnsName);
        }
        #endregion
        #region grid settings

        this.GridReference.Model.Options.WrapCell = true;
        this.GridReference.Model.Options.WrapCellBehavior = GridWrapCellBehavior.AutoSizeColumnToCell;

        AddEventHandlers();
        #endregion
        #region clean up
        //clean up
        this.workingSet.AddValue(string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture,
                                               Constants.GridConfiguration , this.GridReference.Name),this);

        //Poll the selection state of the grid to keep the context menu up to date
        this._selectionTimer.Tick += new EventHandler(_selectionTimer_Tick);
        // Selection state is polled every 100 ms because the grid gives no single event for every
        // kind of selection change.
        this._selectionTimer.Interval = 100;
        this._selectionTimer.Start();

        if (this.GridReference.Properties.RowHeaders)
        {
          // With row headers shown, resize-to-fit is turned off so it cannot override the fixed
          // row header width.
          this.GridReference.AllowResizeToFit = false;
          this.GridReference.Model.ColWidths[0] = _rowHeaderWidth;
        }

        GridUtility.ResizeColumnsToContent( this.GridReference, _resizeToFit);
        #endregion
      }
      catch (Exception e)
      {
        // Any activation failure comes back as an ArgumentException that keeps only the message of
        // the original exception.
        throw new ArgumentException(
          string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture,
                        "GridFacilities: Error attempting to retrieve or connect to grid component: {0}",
                        e.Message));
      }
    }

    private void Model_ColsHidden(object sender, GridRowColHiddenEventArgs e)
    {
      _lastVisibleColumn = -1;
      _extraCapacityColumn = -1;
    }

    private void Binder_GridBoundColumnsChanged(object sender, EventArgs e)
    {
      _lastVisibleColumn = -1;
      _extraCapacityColumn = -1;
    }

    #region Properties
    [Category("Agent Properties")]
    [Description("Set this to false if you do NOT want Ctrl+A to select All rows in the grid.  Set this to true if you do want this behavior.")]
    public bool SelectAll
    {
      get { return _selectAll; }
      set { _selectAll = value; }
    }

    [Category("Agent Properties")]
    [Description("Gets or sets the width of the row header (default is 20 pixels)")]
    public int RowHeaderWidth
    {
      get { return _rowHeaderWidth; }
      set { _rowHeaderWidth = value; }
    }

    [Category("Agent Properties")]
    [Description("Gets or sets the fill last column value")]
    public bool FillLastColumn
    {
      get { return _fillLastColumn; }
      set { _fillLastColumn = value; }
    }

    [Category("Agent Properties")]
    [Description("The MAPPINGNAME of the column to use when taking up extra space at the end of the grid.\r\nIf this is empty or the column is hidden, the last column will be used.")]
    public string BufferColumn
    {
      get { return _bufferColumn; }
      set { _bufferColumn = value; }
    }

    [Category("Agent Properties")]
    [Description("The workingset name of the ControlColumns StringCollection")]
    public string ControlColumns
    {
      get { return _controlColumnsName; }
      set { _controlColumnsName = value; }
    }

    [Category("Agent Properties")]
    [Description("The workingset name of the RequiredColumns StringCollection")]
    public string RequiredColumns
    {
      get { return _requiredColumnsName; }
      set { _requiredColumnsName = value; }
    }

    [Category("Agent Properties")]
    [Description("The workingset name of the GridHelp object")]
    public string GridHelp
    {
      get { return _gridHelpName; }
      set { _gridHelpName = value; }
    }

    public bool ResizeToFit
    {
      get { return _resizeToFit; }
      set { _resizeToFit = value; }
    }

    #endregion

    /// <summary>
    /// Returns the current selection state of the grid
    /// </summary>
    /// <returns>the selection state as an AOF.GridSelectionState enum</returns>
    public GridSelectionState GetSelectionState()
    {
      return _currentGridState;
    }

    /// <summary>
    /// Return the context menu for a particular selection state
    /// </summary>
    /// <param name="state">GridSelectionState enumeration</param>
    /// <returns>context meu if found, null otherwise</returns>
    public ContextMenu StateMenu(GridSelectionState state)
    {
      return this.StateMenu(state, string.Empty);
    }
    public ContextMenu StateMenu(GridSelectionState state, string colName)
    {
      //all is not an actual state, handle it as a special case
      if (state == GridSelectionState.All)
        return null;

      if (string.IsNullOrEmpty(colName))
        colName = Internal.Constants.DEFAULTCONTEXTMENUHASHNAME;

      //check if there exist any dictionary entry for that column name
      Dictionary<GridSelectionState, ContextMenu> dict;
      // A column with no menus of its own gives null, not the default menus. Every state except
      // All is always present in an entry's dictionary.
      if (_dictContextMenu.TryGetValue(colName, out dict) && dict != null)
        return dict[state];

      return null;
    }

    /// <summary>
    /// Adds a menu item to the given context menu
    /// </summary>
    /// <param name="state">GridSelectionState state of context menu to add to</param>
    /// <param name="item">new item to add</param>
    /// <param name="addSeparator">before adding, insert a separator between existing and new items</param>
    public void AddToMenu(GridSelectionState state, MenuItem item, bool addSeparator)
    {
      this.AddToMenu(null, state, item, addSeparator);
    }
    public void AddToMenu(GridSelectionState state, MenuItem item, bool addSeparator, string sParentText)
    {
      this.AddToMenu(null, state, item, addSeparator, sParentText);
    }

    /// <summary>
    /// Adds a menu item to the given context menu
    /// </summary>
    /// <param name="colName">column name of the context menu</param>
    /// <param name="state">GridSelectionState state of context menu to add to</param>
    /// <param name="item">new item to add</param>
    /// <param name="addSeparator">before adding, insert a separator between existing and new items</param>
    public void AddToMenu(string colName, GridSelectionState state, MenuItem item, bool addSeparator)
    {
      this.AddToMenu(colName, state, item, addSeparator, null);
    }
    public void AddToMenu(string colName, GridSelectionState state, MenuItem item, bool addSeparator, string sParentText)
    {
      if (item == null)
        return;

      // With no column name given, the item is added to the default menus and to every column's
      // menus, each as its own clone.
      if (string.IsNullOrEmpty(colName)) //we'll add the new item to all context menus (with or without column name)
      {
        foreach (String aColName in _dictContextMenu.Keys)
          this.AddToMenu(aColName, state, item, addSeparator, sParentText);
      }
      else
      {
        //check if there exists any dictionary entry for that column name
        if (_dictContextMenu.ContainsKey(colName) == false)
          this.InitializesContextMenuDictionary(colName);

        Dictionary<GridSelectionState, ContextMenu> dict = _dictContextMenu[colName];

        if (state == GridSelectionState.All) //new item to add to all context menus with this column name
        {
          foreach (GridSelectionState aGridSelState in dict.Keys)
            this.AddToMenu(colName, aGridSelState, item, addSeparator, sParentText);
        }
        else
        {
          ContextMenu menu = dict[state];

          if (menu != null)
          {
            //item is usable in one context menu only but we want to add it to more than one context menu
            //-> if we did NOT clone the item then at least one context menu items will be lost
            //(i.e. the item that we wanted to add in the first place)
            MenuItem clonedItem = item.CloneMenu();
            clonedItem.Tag = item.Tag;

            if (menu.MenuItems.Count > 0 && addSeparator == true)
              menu.MenuItems.Add(new MenuItem("-"));

            MenuItem parentMenuItem = null;
            if (!string.IsNullOrEmpty(sParentText))
            {
              foreach (MenuItem menuitem in menu.MenuItems)
              {
                if (menuitem.Text == sParentText)
                {
                  parentMenuItem = menuitem;
                  break;
                }
              }

              // A parent item is matched by its text among top-level items only. When none
              // matches, a new parent is made and added below.
              if (parentMenuItem == null)
                parentMenuItem = new MenuItem(sParentText);
            }

            if (parentMenuItem != null)
            {
              parentMenuItem.MenuItems.Add(clonedItem);

              if (!menu.MenuItems.Contains(parentMenuItem))
                menu.MenuItems.Add(parentMenuItem);
            }
            else
              menu.MenuItems.Add(clonedItem);
          }
        }
      }
    }

    /// <summary>
    /// Permits to enable or disable a menu item by passing its text and state
    /// </summary>
    /// <param name="text">Menu text to find</param>
    /// <param name="enabled">Value to set the enabled property</param>
    /// <param name="state">Gridselection state of the menu</param>
    public void SetEnabledState(string text, bool enabled, GridSelectionState state)
    {
      this.SetEnabledState(string.Empty, text, enabled, state);
    }
    public void SetEnabledState(string colName, string text, bool enabled, GridSelectionState state)
    {
      // An empty column name applies the change to the default menus and to every column's menus.
      if (string.IsNullOrEmpty(colName)) //we'll set the enabled state for all menu items with the given text
      {
        foreach (String aColName in _dictContextMenu.Keys)
          this.SetEnabledState(aColName, text, enabled, state);
      }
      else
      {
        Dictionary<GridSelectionState, ContextMenu> dict;
        if (_dictContextMenu.TryGetValue(colName, out dict) && dict != null)
        {
          if (state == GridSelectionState.All) //set enabled state for all menu items with the same text
          {
            foreach (ContextMenu menu in dict.Values)
              SetEnabledState(menu, text, enabled);
          }
          else //set enabled state for menu item as specified by the state
          {
            // Only the first top-level item with matching text changes; items inside submenus are
            // not searched.
            SetEnabledState(this.StateMenu(state, colName), text, enabled);
          }
        } //end -dict != null
      }
    }
    #endregion

    #region Protected Methods

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        RemoveEventHandlers();
        _selectionTimer.Stop();
        _selectionTimer.Dispose();
        DisposeContextMenus();
      }
      base.Dispose(disposing);
    }

    private void DisposeContextMenus()
    {
      if (_dictContextMenu != null && _dictContextMenu.Count > 0)
      {
        // Every menu in every state dictionary is disposed, including the default entry, and the
        // dictionaries are emptied.
        foreach (Dictionary<GridSelectionState, ContextMenu> dict in _dictContextMenu.Values)
        {
          if (dict != null && dict.Count > 0)
          {
            foreach (ContextMenu menu in dict.Values)
            {
              //dispose each menu individually, in preparation for future menu object ownership
              menu.Dispose();
            }
            dict.Clear();
          }
        }
      }
    }
    #endregion

    #region Event Hooks

    //View matrix options disables changing column width
    //The values of required columns [required values in grid declaration XML: can't be removed] and of control columns
    //must be checked for new grid layouts when the grid is loaded
    private void Model_ColsHiding(object sender, GridRowColHidingEventArgs e)
    {
      if (e.From == e.To)
      {
        int column = GridReference.Binder.ColIndexToField(e.From);
        // Only single column hides are checked. A column that does not map to a bound field, or
        // whose mapping name is in the required list, cannot be hidden.
        if (column < 0 || (_requiredColumns != null && _requiredColumns.Contains(GridReference.Binder.InternalColumns[column].MappingName)))
          e.Cancel = true;
      }
    }

    private void Model_RowsHiding(object sender, GridRowColHidingEventArgs e)
    {
      // Rows can never be hidden through the grid.
      e.Cancel = true;
    }

    private void Model_ColWidthsChanging(object sender, GridRowColSizeChangingEventArgs e)
    {
      // Column 0 is the row header and is kept at least 20 pixels wide.
      if (e.From == 0 && e.Values[e.From] < 20)
        e.Values[e.From] = 20;

      // Resize on last column causes whole grid to expland
      if (e.From == this._lastVisibleColumn && e.Values[0] < 45)
        e.Values[0] = 45;
    }

    private void grid_Resize(object sender, EventArgs e)
    {
      int extraCapacityColumn;
      int lastVisibleColumn;

      this.GetExtraCapacityAndLastVisibleColumns(out extraCapacityColumn, out lastVisibleColumn);

      int colCount = this.GridReference.Model.ColCount;
      if (_fillLastColumn && extraCapacityColumn == lastVisibleColumn)
      {
        // The bound simplifies to lastVisibleColumn - 1, so this totals the scrolled-in columns
        // before the last one. Example: client width 600, those columns total 500 and
        // DefaultColWidth 64, so the last column is set to 600 - 500 + 32 = 132.
        int width = (colCount <= 0 ? 0 : this.GridReference.Model.ColWidths.GetTotal(this.GridReference.LeftColIndex, colCount - (colCount - (lastVisibleColumn - 1))));

        this.GridReference.Model.ColWidths[extraCapacityColumn] = this.GridReference.ClientRectangle.Width - width
                                                                // Grid doesn't fit to table
                                                                // Bug: Delta above 0 doesn't stretch last column width.
                                                                + this.GridReference.DefaultColWidth / 2;

        // The column never shrinks below the grid's default width taken at activation, so a narrow
        // window gives a horizontal scrollbar instead of a collapsed column.
        if (this.GridReference.Model.ColWidths[extraCapacityColumn] < this._extraCapacityColumnMinimum)
          this.GridReference.Model.ColWidths[extraCapacityColumn] = this._extraCapacityColumnMinimum;

        RefreshGrid();
      }
      else if (_fillLastColumn && extraCapacityColumn != lastVisibleColumn)
      {
        //get the needed columns the consolidated way

        int currentWidth = this.GridReference.Model.ColWidths[extraCapacityColumn];
        int left = this.GridReference.LeftColIndex;
        // The bound simplifies to lastVisibleColumn. The buffer column's own current width is
        // subtracted next, so only the other visible columns count against the client width.
        int right = colCount - (colCount - lastVisibleColumn);
        int width = (this.GridReference.Model.ColCount <= 0 ? 0 : this.GridReference.Model.ColWidths.GetTotal(left, right));

        width -= currentWidth;
        this.GridReference.Model.ColWidths[extraCapacityColumn] = this.GridReference.ClientRectangle.Width - width;
        if (this.GridReference.Model.ColWidths[extraCapacityColumn] < this._extraCapacityColumnMinimum)
          this.GridReference.Model.ColWidths[extraCapacityColumn] = this._extraCapacityColumnMinimum;
      }
    }

    private void Model_QueryColWidth(object sender, GridRowColSizeEventArgs e)
    {
      // Reading ColWidths here can raise QueryColWidth again, and this flag stops that re-entry
      // from recursing.
      if (this._inQueryColumnWidth) return;

      this._inQueryColumnWidth = true;

      int extraCapacityColumn;
      int lastVisibleColumn;

      this.GetExtraCapacityAndLastVisibleColumns(out extraCapacityColumn, out lastVisibleColumn);

      int colCount = this.GridReference.Model.ColCount;
      if (_fillLastColumn && e.Index == extraCapacityColumn && extraCapacityColumn == lastVisibleColumn)
      {
        // Same arithmetic as grid_Resize but without the half default width, so the width reported
        // here and the width stored on resize can differ by DefaultColWidth / 2.
        int width = (colCount <= 0 ? 0 : this.GridReference.Model.ColWidths.GetTotal(this.GridReference.LeftColIndex, colCount - (colCount - (lastVisibleColumn - 1))));
        e.Size = this.GridReference.ClientRectangle.Width - width;

        if (e.Size < this._extraCapacityColumnMinimum)
          e.Size = this._extraCapacityColumnMinimum;

        // Only the extra capacity column is answered; every other column keeps the width stored in
        // the model.
        e.Handled = true;
      }
      else if (_fillLastColumn && e.Index == extraCapacityColumn && extraCapacityColumn != lastVisibleColumn)
      {
        //get the needed columns the consolidated way

        int currentWidth = this.GridReference.Model.ColWidths[extraCapacityColumn];
        int left = this.GridReference.LeftColIndex;
        int right = colCount - (colCount - lastVisibleColumn);
        int width = (this.GridReference.Model.ColCount <= 0 ? 0 : this.GridReference.Model.ColWidths.GetTotal(left, right));

        width -= currentWidth;
        e.Size = this.GridReference.ClientRectangle.Width - width;
        if (e.Size < this._extraCapacityColumnMinimum)
          e.Size = this._extraCapacityColumnMinimum;
        e.Handled = true;
      }

      this._inQueryColumnWidth = false;
    }

    private void _selectionTimer_Tick(object sender, EventArgs e)
    {
      GridSelectionState  newState = GridUtility.CheckState(this.GridReference);

      if (_currentGridState != newState)
      {
        this.UpdateContextMenu(0);
      }

      if (!this._resized)
      {
        this._resized = true;
      }
    }

    private void grid_MouseDown(object sender, MouseEventArgs e)
    {
      //at least show the context menu
      if (e.Button == MouseButtons.Right)
      {
        //restore selection as how it was before the right click
        //otherwise selection Ctrl+Shift+Right Arrow wouldn't work as the single cell
        //that we right-clicked would highlighted to give the impression it is the current cell
        int row = 0;
        int col = 0;
        GridReference.PointToRowCol(new Point(e.X, e.Y), out row, out col);
        GridRangeInfo info = GridRangeInfo.Cell(row, col);
        bool isContained = false;

        // _list holds the selection as it was at the last mouse move. When the right-clicked cell
        // lies inside it, that selection is put back so the right-click does not shrink it to one
        // cell.
        foreach (GridRangeInfo oldInfo in this._list)
        {
          if (oldInfo.Contains(info))
          {
            isContained = true;
            break;
          }
        }
        if (isContained)
        {
          GridReference.Selections.Ranges.Clear();
          foreach (GridRangeInfo oldInfo in this._list)
            GridReference.Selections.Ranges.Add(oldInfo);

        }
        // The menu is chosen from the column under the pointer, so a column with its own menus
        // shows them.
        this.UpdateContextMenu(col);
      }
    }

    private void grid_MouseMove(object sender, MouseEventArgs e)
    {
      if (this.GridReference == null)
        return;

      // The selection is copied on every move so that a right button press can put it back
      // afterwards.
      this._list.Clear();
      foreach (GridRangeInfo info in this.GridReference.Selections.Ranges)
      {
        this._list.Add(info);
      }
      int row=0;
      int col=0;
      this.GridReference.PointToRowCol(new Point(e.X,e.Y),out row,out col);
      this.UpdateContextMenu(col);
    }

    private void grid_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        //restore selection as how it was before the right click
        //otherwise selection Ctrl+Shift+Right Arrow wouldn't work as the single cell
        //that we right-clicked would highlighted to give the impression it is the current cell
        int row = 0;
        int col = 0;
        GridReference.PointToRowCol(new Point(e.X, e.Y), out row, out col);
        GridRangeInfo info = GridRangeInfo.Cell(row, col);
        bool isContained = false;

        foreach (GridRangeInfo oldInfo in this._list)
        {
          if (oldInfo.Contains(info))
          {
            isContained = true;
            break;
          }
        }
        if (isContained)
        {
          GridReference.Selections.Ranges.Clear();
          foreach (GridRangeInfo oldInfo in this._list)
            GridReference.Selections.Ranges.Add(oldInfo);
          
        }
        
      }

    }

    private void grid_CurrentCellStartEditing(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (this.GridReference != null &&
          this.GridReference.CurrentCell != null &&
          this.GridReference.CurrentCell.Renderer != null &&
          this.GridReference.CurrentCell.Renderer.Control != null)
      {
        // The editing control hosted in the cell gets the grid's current context menu, so
        // right-clicking while editing shows the same menu.
        this.GridReference.CurrentCell.Renderer.Control.ContextMenu = this.GridReference.ContextMenu;
      }
    }

    private void Model_ColWidthsChanged(object sender, GridRowColSizeChangedEventArgs e)
    {
      if (_fillLastColumn)
        this.RefreshGrid();
    }

    private void grid_HorizontalScroll(object sender, ScrollEventArgs e)
    {
      if (_fillLastColumn)
        this.RefreshGrid();
    }

    /// <summary>
    /// Handler method for the Ctrl-A keypress.  This is used to enable a behavior where the control
    /// will extend the range of selected rows to the maximum possible range.  Note that this selection
    /// behavior is always for rows even if the selection actives have been set to columns.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void grid_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F1)
      {
        _f1Pressed = true;
        return;
      }

      // Ctrl+A selects all rows only when no cell is being edited. While editing, it selects the
      // editor's text instead.
      if (e.KeyCode == Keys.A && e.Control && this._selectAll && !this.GridReference.CurrentCell.IsEditing)
      {
        GridUtility.SelectAllRows(this.GridReference);
        this.RefreshGrid();
      }
      else if (e.KeyCode == Keys.A && e.Control && this.GridReference.CurrentCell.IsEditing && this.GridReference.CurrentCell.Renderer != null)
      {
        Control control = this.GridReference.CurrentCell.Renderer.Control;

        // Reflection is used so that any editor with SelectionStart and SelectionLength works. The
        // large length stands for the whole text, and these controls clamp it.
        PropertyInfo selectionStart = control.GetType().GetProperty("SelectionStart");
        PropertyInfo selectionLength = control.GetType().GetProperty("SelectionLength");

        if (selectionStart != null && selectionLength != null)
        {
          selectionStart.SetValue(control, 0, null);
          selectionLength.SetValue(control, 10000000, null);
        }
      }
    }

    private void grid_CurrentCellKeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F1)
      {
        _f1Pressed = true;
        return;
      }
    }

    private void grid_CurrentCellKeyDownHandleDeleteKey(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete &&
          this.GridReference.CurrentCell.Renderer != null)
      {
        // before: SetValue in GridCurrencyCellRenderer throws an exception if there's nothing or '' is in the cell and hitting
        // the delete-key, because it failes to parse the empty string
        // now: skip deleting currency value if editor is active
        if (this.GridReference.CurrentCell.Renderer.Control is GridCurrencyTextBox &&
          this.GridReference.CurrentCell.IsEditing)
        {
          e.Handled = true;
          return;
        }

        // checkboxes: pressing delete keeps previous state instead of setting it to "false"
        if (this.GridReference.CurrentCell.Renderer is GridCheckBoxCellRenderer)
        {
          e.Handled = true;
          // Delete on a check box cell sets it to false, not empty.
          this.GridReference.Model[this.GridReference.CurrentCell.RowIndex, this.GridReference.CurrentCell.ColIndex].CellValue = false;
        }
      }
    }

    /// <summary>
    /// Handler method for overridden grid help.  This method should eventually orchestrate
    /// the  process of displaying help available for the grid in the TSHelpProvider viewer.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="hlpevent"></param>
    private void grid_HelpRequested(object sender, HelpEventArgs hlpevent)
    {
      if (this._gridHelp != null)
      {
        int colIndex = -1;
        // F1 uses the current cell's column. Other help requests use the header column under the
        // mouse. The flag is cleared either way, so one F1 press counts once.
        if (this._f1Pressed)
        {
          colIndex = this.GridReference.CurrentCell.ColIndex;
        }
        else
        {
          colIndex = this.GetColumnIndex(hlpevent.MousePos);
        }
        if (this._f1Pressed)
          this._f1Pressed = false;

        if (colIndex == -1)
          return;

        foreach (ColumnHelp col in this._gridHelp.ColumnHelp)
        {
          // Every ColumnHelp entry mapped to this column is checked. Only Htm entries open a page,
          // but any match marks the request handled.
          if (colIndex == this.GridReference.DataBoundGridModel.NameToColIndex(col.ColumnName))
          {
            if (col.HelpType == ColumnHelpType.HTMLHelp)
            {
              Sage.UI.Help.HelpProvider help = new Sage.UI.Help.HelpProvider();
              help.ShowHelpPage((sender as Control), col.HelpFile, col.HelpPage);
            }
            //end the help request to keep the searc from happening
            hlpevent.Handled = true;
          }
        }
      }
    }

    /// <summary>
    /// For header cells, disable wrapping and trim the text with an ellipsis
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void GridReference_PrepareViewStyleInfo(object sender, GridPrepareViewStyleInfoEventArgs e)
    {
      // Row 0 is the header row, and column 0 is the row header, which is left unchanged.
      if (e.RowIndex == 0 && e.ColIndex > 0)
      {
        e.Style.WrapText = false;
        e.Style.Trimming = StringTrimming.EllipsisCharacter;
      }
    }

    private void Binder_DataSourceChanged(object sender, EventArgs e)
    {
      GridUtility.ResizeColumnsToContent(this.GridReference, this._resizeToFit);
    }

    private void grid_CellClick(object sender, GridCellClickEventArgs e)
    {
      // The grid's own sort behavior is saved only while no right-click override is in effect, so
      // a second right-click cannot save None.
      if (_sortingSet == false)
      {
        this._sorting = this.GridReference.SortBehavior;
      }
      if (e.MouseEventArgs.Button == MouseButtons.Right)
      {
        // Sorting is off during a right-click so opening a context menu on a header does not sort.
        // The next other click restores it.
        this.GridReference.SortBehavior = GridSortBehavior.None;
        this._sortingSet = true;
      }
      else
      {
        this.GridReference.SortBehavior = this._sorting;
        this._sortingSet = false;
      }

    }
    #endregion

    #region Private Methods

    private void InitializesContextMenuDictionary(string sColName)
    {
      Dictionary<GridSelectionState, ContextMenu> dict = new Dictionary<GridSelectionState, ContextMenu>();

      #region do NOT show other cells/rows/... only for new context menu only
      //always add a new empty context menu for the nothing selected state
      //because we never show the default context menu (which contains all cells/rows/... context menus)
      //if nothing is selected
      dict.Add(GridSelectionState.Nothing, new ContextMenu());

      //always add a new empty context menu for the single cell state
      //because we never show the default context menu (which contains all cells/rows/... context menus) for
      //the current cell
      dict.Add(GridSelectionState.SingleCell, new ContextMenu());

      //always add a new empty context menu for the remaining states
      //because we never show the default context menu (which contains all cells/rows/... context menus) for
      //multiple rows,one row,grid section,multiple column,...

      dict.Add(GridSelectionState.MultipleRows, new ContextMenu());
      dict.Add(GridSelectionState.OneRow, new ContextMenu());
      dict.Add(GridSelectionState.GridSection, new ContextMenu());
      dict.Add(GridSelectionState.MultipleColumns, new ContextMenu());
      dict.Add(GridSelectionState.OneColumn, new ContextMenu());
      dict.Add(GridSelectionState.CellsInColumn, new ContextMenu());
      dict.Add(GridSelectionState.Editing, new ContextMenu());
      dict.Add(GridSelectionState.EntireTable, new ContextMenu());
      #endregion

      //default column name?
      if (string.IsNullOrEmpty(sColName))
        sColName = Internal.Constants.DEFAULTCONTEXTMENUHASHNAME;
      else
      { //specific context menu for a column - add the menuItems fromt the default context menu to the specific one
        // A column-specific entry needs the default entry to already exist; the constructor
        // creates it first.
        Dictionary<GridSelectionState, ContextMenu> defDict = _dictContextMenu[Internal.Constants.DEFAULTCONTEXTMENUHASHNAME];
        foreach (GridSelectionState gridSelState in defDict.Keys)
        {
          int count = defDict[gridSelState].MenuItems.Count;

          MenuItem[] arrMenuItems = new MenuItem[count];
          defDict[gridSelState].MenuItems.CopyTo(arrMenuItems, 0);
          // Default items are cloned, because a MenuItem cannot sit in two menus.
          for (int i = 0; i < count; i++)
            dict[gridSelState].MenuItems.Add(((MenuItem)arrMenuItems.GetValue(i)).CloneMenu());
        }
      }
      _dictContextMenu.Add(sColName, dict);
    }

    /// <summary>
    /// Determine context menu by state
    /// </summary>
    private void UpdateContextMenu(int colIndex)
    {
      GridSelectionState curState = GridUtility.CheckState(this.GridReference);
      // CheckState is called before the null check, so GridReference has to be set before this
      // runs.
      if (this.GridReference != null)
      {
        this._currentGridState = curState;

        string sColName = string.Empty;
        if (colIndex > 0)
          sColName = GridUtility.GetColumnName(this.GridReference, colIndex);

        // Columns without their own menus fall back to the default menus.
        if (string.IsNullOrEmpty(sColName) || !_dictContextMenu.ContainsKey(sColName))
          sColName = Internal.Constants.DEFAULTCONTEXTMENUHASHNAME;

        Dictionary<GridSelectionState, ContextMenu> dict = _dictContextMenu[sColName];

        this.GridReference.ContextMenu = dict[_currentGridState];
      }
    }

    private static void SetEnabledState(ContextMenu menu, string text, bool enabled)
    {
      // Only top-level items are searched, and only the first match changes.
      foreach (MenuItem item in menu.MenuItems)
      {
        if (item.Text == text)
        {
          item.Enabled = enabled;
          return;
        }
      }
    }

    /// <summary>
    /// Sets the grid columns to the corresponding datacolumn headertext based on
    /// data available in the grids datasource
    /// </summary>
    private void SetColumnsToCaption()
    {
      object ds = this.GridReference.DataSource;
      if (ds != null)
      {
        #region DataTable
        DataTable dt = ds as DataTable;
        SortableDataView sortableView = ds as SortableDataView;
        DataView dv = ds as DataView;
        #endregion

        if (dt != null)
        {
          foreach (DataColumn dc in dt.Columns)
          {
            // Every column in the data source has to have a bound column with the same name.
            this.GridReference.Binder.InternalColumns[dc.ColumnName].HeaderText = dc.Caption;
          }
        }
        else if (sortableView != null)
        {
          // For a SortableDataView, captions come from the table behind its underlying view.
          foreach (DataColumn dc in sortableView.UnderlyingDataView.Table.Columns)
          {
            this.GridReference.Binder.InternalColumns[dc.ColumnName].HeaderText = dc.Caption;
          }
        }
        else if (dv != null)
        {
          foreach (DataColumn dc in dv.Table.Columns)
          {
            this.GridReference.Binder.InternalColumns[dc.ColumnName].HeaderText = dc.Caption;
          }
        }
      }
    } //end method

    //Resize on last column causes whole grid to expland
    private void GetExtraCapacityAndLastVisibleColumns(out int extraCapacityColumn, out int lastVisibleColumn)
    {
        // Both cached indexes are reset to -1 whenever columns are hidden or the bound columns
        // change, so the scan below reruns only after such a change and the result is reused
        // otherwise.
        if (this._lastVisibleColumn == -1 || this._extraCapacityColumn == -1)
        { //shouldn't happen if OnActivate is used to call AddEventHandlers - but just in case
            //well, actually it does happen for some grids but those are other problems to be fixed
            this._extraCapacityColumn = this._lastVisibleColumn = this.GridReference.Model.ColCount;
            int extraCapacity = this._extraCapacityColumn;
            // With no buffer column set, extraCapacity stays at ColCount, and the scan makes the
            // extra capacity column the same as the last visible one.
            if (this._bufferColumn.Length != 0)
                extraCapacity = this.GridReference.DataBoundGridModel.NameToColIndex(this._bufferColumn);

            bool lastVisibleColFound = false;
            bool extraCapacityColFound = false;
            GridModelHideRowColsIndexer hideCols = this.GridReference.Model.HideCols;

            //in the line below we should decrement the starting value by one, but the ColCount seems to be off by
            //one. Normally you'd like to scan all the columns indexed by arrays of entries 0-ColCount - 1, not 
            //1-ColCount
            for (int i = this.GridReference.Model.ColCount; i > 0; i--)
            {
                //once the last visible column is found, skip the columns after extraCapacity
                if (lastVisibleColFound && i > extraCapacity)
                    continue;

                //full may need i - 1
                if (hideCols[i] == false)
                {
                    if (lastVisibleColFound == false)
                    {
                        lastVisibleColFound = true;
                        this._lastVisibleColumn = i;   //full may need i - 1
                    }
                    // The first unhidden column at or left of the buffer index takes the extra
                    // width, so a hidden buffer column falls back to the nearest visible column on
                    // its left.
                    if (i <= extraCapacity)
                    {
                        extraCapacityColFound = true;
                        this._extraCapacityColumn = i; //full may need i - 1
                    }
                }
                //found both columns, no need to search through the rest
                if (lastVisibleColFound && extraCapacityColFound)
                    break;
            }
        }

        lastVisibleColumn = this._lastVisibleColumn;
        extraCapacityColumn = this._extraCapacityColumn;
    }

    /// <summary>
    /// Permits syncing up of tags that are dynamically created through AOP with existing
    /// column collections.
    /// </summary>
    /// <param name="pt"></param>
    /// <returns></returns>
    private int GetColumnIndex(Point pt)
    {
      // find the column of the help request
      Point ptgrid = this.GridReference.GridPointToClient(pt);
      // Y is set to 1 so the hit test always uses the header row, wherever the mouse is
      // vertically.
      ptgrid.Y = 1;
      // Columns 0 to ColCount are tested, including the row header; -1 means no header lies under
      // the point.
      for (int i = 0; i < this.GridReference.Model.ColCount + 1; ++i)
      {
        Rectangle rect = this.GridReference.GetCellRenderer(0, i).GetCellClientRectangle(0, i, this.GridReference.Model.ColStyles[i], true);
        if (rect.Contains(ptgrid))
        {
            return i;
        }
      }
      return -1;
    }

    #endregion

    private void AddEventHandlers()
    {
      this.GridReference.CellClick += new GridCellClickEventHandler(this.grid_CellClick);
      this.GridReference.CurrentCellStartEditing += new System.ComponentModel.CancelEventHandler(this.grid_CurrentCellStartEditing);
      this.GridReference.MouseDown += new MouseEventHandler(this.grid_MouseDown);
      this.GridReference.MouseUp += new MouseEventHandler(this.grid_MouseUp);
      this.GridReference.MouseMove += new MouseEventHandler(this.grid_MouseMove);

      this.GridReference.HelpRequested += new HelpEventHandler(this.grid_HelpRequested);
      //when user touches control, examine for F1 help or Ctrl+A behavior
      this.GridReference.KeyDown += new KeyEventHandler(this.grid_KeyDown);
      this.GridReference.CurrentCellKeyDown += new KeyEventHandler(this.grid_CurrentCellKeyDown);
      // Two handlers sit on CurrentCellKeyDown; the second deals only with Delete.
      this.GridReference.CurrentCellKeyDown += new KeyEventHandler(this.grid_CurrentCellKeyDownHandleDeleteKey);

      //Handle header cell painting
      this.GridReference.PrepareViewStyleInfo += new GridPrepareViewStyleInfoEventHandler(GridReference_PrepareViewStyleInfo);

      this.GridReference.Binder.DataSourceChanged += new EventHandler(this.Binder_DataSourceChanged);

      this.GridReference.Model.QueryColWidth += new GridRowColSizeEventHandler(this.Model_QueryColWidth);
      this.GridReference.Model.ColWidthsChanging += new GridRowColSizeChangingEventHandler(this.Model_ColWidthsChanging);

      this.GridReference.Resize += new System.EventHandler(this.grid_Resize);
      this.GridReference.Model.ColWidthsChanged += new GridRowColSizeChangedEventHandler(this.Model_ColWidthsChanged);
      this.GridReference.HorizontalScroll += new ScrollEventHandler(this.grid_HorizontalScroll);


      //View matrix options disable changing column width
      //The values of required columns [required values in grid declaration XML: can't be removed] and of control columns
      //must be checked for new grid layouts when the grid is loaded
      this.GridReference.Model.ColsHiding += new GridRowColHidingEventHandler(Model_ColsHiding);
      this.GridReference.Model.RowsHiding += new GridRowColHidingEventHandler(Model_RowsHiding);

      this.GridReference.Model.ColsHidden += new GridRowColHiddenEventHandler(this.Model_ColsHidden);
      this.GridReference.Binder.GridBoundColumnsChanged += new EventHandler(this.Binder_GridBoundColumnsChanged);

      // The agent filters messages for the whole application until RemoveEventHandlers takes it
      // out.
      Application.AddMessageFilter(this);
    }

    private void RemoveEventHandlers()
    {
      // Grid events are unhooked only when a grid is set, but the message filter is always
      // removed.
      if (this.GridReference != null)
      {
        this.GridReference.CellClick -= new GridCellClickEventHandler(this.grid_CellClick);
        this.GridReference.CurrentCellStartEditing -= new System.ComponentModel.CancelEventHandler(this.grid_CurrentCellStartEditing);
        this.GridReference.MouseDown -= new MouseEventHandler(this.grid_MouseDown);
        this.GridReference.MouseUp -= new MouseEventHandler(this.grid_MouseUp);
        this.GridReference.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.grid_MouseMove);

        this.GridReference.HelpRequested -= new HelpEventHandler(this.grid_HelpRequested);
        this.GridReference.KeyDown -= new KeyEventHandler(this.grid_KeyDown);
        this.GridReference.CurrentCellKeyDown -= new KeyEventHandler(this.grid_CurrentCellKeyDown);
        this.GridReference.CurrentCellKeyDown -= new KeyEventHandler(this.grid_CurrentCellKeyDownHandleDeleteKey);
        this.GridReference.PrepareViewStyleInfo -= new GridPrepareViewStyleInfoEventHandler(GridReference_PrepareViewStyleInfo);
        this.GridReference.Binder.DataSourceChanged -= new EventHandler(this.Binder_DataSourceChanged);
        this.GridReference.Model.QueryColWidth -= new GridRowColSizeEventHandler(this.Model_QueryColWidth);
        this.GridReference.Model.ColWidthsChanging -= new GridRowColSizeChangingEventHandler(this.Model_ColWidthsChanging);
        this.GridReference.Resize -= new System.EventHandler(this.grid_Resize);
        this.GridReference.Model.ColWidthsChanged -= new GridRowColSizeChangedEventHandler(this.Model_ColWidthsChanged);
        this.GridReference.HorizontalScroll -= new ScrollEventHandler(this.grid_HorizontalScroll);
        this.GridReference.Model.ColsHiding -= new GridRowColHidingEventHandler(Model_ColsHiding);
        this.GridReference.Model.ColsHidden -= new GridRowColHiddenEventHandler(this.Model_ColsHidden);
        this.GridReference.Model.RowsHiding -= new GridRowColHidingEventHandler(Model_RowsHiding);
        this.GridReference.Binder.GridBoundColumnsChanged -= new EventHandler(this.Binder_GridBoundColumnsChanged);
      }

      Application.RemoveMessageFilter(this);
    }

    #region IMessageFilter Members

    #region constants

    public const int WM_KEYDOWN = 256; // For adding message filter
    public const int F1 = 112;

    #endregion
    [SecurityPermission(SecurityAction.LinkDemand, UnmanagedCode = true)]
    public bool PreFilterMessage(ref System.Windows.Forms.Message m)
    {
      try
      {
        // A handle with no managed control gives null here, and the catch below swallows the
        // resulting exception so message pumping is never disturbed.
        Control control = Control.FromHandle(m.HWnd);
        // Keys pressed inside an editing control hosted by the grid are seen here before the grid,
        // so F1 is flagged even when the grid's own key events never fire. Returning false always
        // lets the message through unchanged.
        if (m.Msg == WM_KEYDOWN && control.Parent == this.GridReference)
        {
          if ((int)m.WParam == F1)
            this._f1Pressed = true;
        }
      }
      catch { }
      return false;
    }

    #endregion
  }
}
