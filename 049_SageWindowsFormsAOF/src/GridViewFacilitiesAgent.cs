using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Security.Permissions;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Formatting;
using Sage.Messaging;
using Sage.Windows.Forms.AOF.Internal;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Provides functions applicable to a Telerik GridView.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Class inherits from many Windows.Forms event handlers.")]
	[Category("Grid")]
	[Description("Sets up the grid with a default configuration and provides a host of services for downstream presentation processes")]
	[Designer(typeof(GridHelpDesigner))]
	public class GridViewFacilitiesAgent : GridAgentBase, IGridFacilities, IMessageFilter
	{
		#region Members
		public const int WM_KEYDOWN = 0x100;
		public const int F1 = 112;		// Help Topic

		private Timer _selectionTimer = new Timer();
		private bool _f1Pressed = false;
		private int _lastVisibleColumn = -1;
		private int _extraCapacityColumn = -1;
		private int _extraCapacityColumnMinimum;
		private StringCollection _controlColumns = null;
		private StringCollection _requiredColumns = null;
		private GridSelectionState _currentGridState;
		private Dictionary<string, Dictionary<GridSelectionState, ContextMenu>> _dictContextMenu = new Dictionary<string, Dictionary<GridSelectionState, ContextMenu>>();
		private bool _resized = false;
		private GridHelp _gridHelp = null;
		#endregion

		#region Agent Properties

		/// <summary>
		/// Set this to false if you do NOT want Ctrl+A to select All rows in the grid.
		/// Set this to true if you do want this behavior.
		/// </summary>
		[DescriptionAttribute("Set this to false if you do NOT want Ctrl+A to select All rows in the grid.  Set this to true if you do want this behavior.")]
		[CategoryAttribute("Agent Properties")]
		public bool SelectAll { get; set; } = true;

		/// <summary>
		/// Gets or sets the width of the row header (default is 20 pixels)
		/// </summary>
		[Description("Gets or sets the width of the row header (default is 20 pixels)")]
		[CategoryAttribute("Agent Properties")]
		public int RowHeaderWidth { get; set; } = 20;

		/// <summary>
		/// Gets or sets the fill last column value
		/// </summary>
		[Description("Gets or sets the fill last column value")]
		[CategoryAttribute("Agent Properties")]
		public bool FillLastColumn { get; set; } = true;

		/// <summary>
		/// The MAPPINGNAME of the column to use when taking up extra space at the end of the grid.
		/// If this is empty or the column is hidden, the last column will be used.
		/// </summary>
		[Description("The MAPPINGNAME of the column to use when taking up extra space at the end of the grid.\r\nIf this is empty or the column is hidden, the last column will be used.")]
		[CategoryAttribute("Agent Properties")]
		public string BufferColumn { get; set; } = "";

		/// <summary>
		///	The workingset name of the ControlColumns StringCollection
		/// </summary>
		[Description("The workingset name of the ControlColumns StringCollection")]
		[CategoryAttribute("Agent Properties")]
		public string ControlColumns { get; set; } = "ControlColumns";

		/// <summary>
		///	The workingset name of the RequiredColumns StringCollection
		/// </summary>
		[Description("The workingset name of the RequiredColumns StringCollection")]
		[CategoryAttribute("Agent Properties")]
		public string RequiredColumns { get; set; } = "RequiredColumns";

		/// <summary>
		/// The workingset name of the GridHelp object
		/// </summary>
		[Description("The workingset name of the GridHelp object")]
		[CategoryAttribute("Agent Properties")]
		public string GridHelp { get; set; } = "GridHelp";

		/// <summary>
		/// Resizes grid to fit columns
		/// </summary>
		public bool ResizeToFit { get; set; } = true;

		#endregion
		/// <summary>
		/// Ctor
		/// </summary>
		public GridViewFacilitiesAgent()
		{
			// The default menu set must exist before any column-specific set, because
			// InitializesContextMenuDictionary copies a new column's items from the default set.
			InitializesContextMenuDictionary(string.Empty);
		}

		/// <summary>
		/// Sets up the grid for manipulation.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		protected override void OnActivate()
		{
			try
			{
				// The help object is optional; when absent, grid_HelpRequested does nothing.
				if (workingSet.Contains(GridHelp))
					_gridHelp = (GridHelp)workingSet.GetValue(GridHelp);

				// Caption and token replacement failures are swallowed so that column hiding,
				// handlers and the timer below are still set up.
				try
				{
					// Captions are only copied from the data source once the grid has columns,
					// since each caption is applied to its column by name.
					if (GridReference.ColumnCount > 0)
					{
						SetColumnsToCaption();
					}
				
					IStringFormatter f = null;
					if (workingSet.Contains(Sage.AOF.Constants.StringFormatter))
						f = (IStringFormatter)workingSet.GetValue(Sage.AOF.Constants.StringFormatter);

					if (f != null)
					{
						foreach (GridViewDataColumn col in GridReference.Columns)
						{
							string s = StringFormatHelper.ReplaceCustomTokens(col.HeaderText, f);
							col.HeaderText = s;
						}
					}
				}
				catch {}

				// Control columns are hidden before the resize to content below, so hidden columns
				// do not take part in sizing.
				if (workingSet.Contains(ControlColumns))
				{
					_controlColumns = (StringCollection)workingSet.GetValue(ControlColumns);
					GridUtility.HideControlColumns(GridReference, _controlColumns);
				}

				if (workingSet.Contains(RequiredColumns))
					_requiredColumns = (StringCollection)workingSet.GetValue(RequiredColumns);

				// Handlers are attached before the grid is published to the working set, so any
				// later user of that entry sees a grid that already reacts to keys, help and
				// resizing.
				AddEventHandlers();

				workingSet.AddValue(string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, Constants.GridConfiguration, GridReference.Name), this);

				// The 100 ms timer polls the selection state and swaps the context menu when it
				// changes; the grid raises no single event for that here.
				_selectionTimer.Tick += new EventHandler(_selectionTimer_Tick);
				_selectionTimer.Interval = 100;
				_selectionTimer.Start();

				GridUtility.ResizeColumnsToContent(GridReference, ResizeToFit);
			}
			catch (System.Exception ex)
			{
				// Any setup failure is rethrown as ArgumentException carrying only the inner
				// message, so the original stack trace is not kept.
				throw new ArgumentException(string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, "GridFacilities: Error attempting to retrieve or connect to grid component: {0}", ex.Message));
			}
		}

		private void Binder_GridBoundColumnsChanged(object sender, System.EventArgs e)
		{
			// Resetting both indexes to -1 makes the next GetExtraCapacityAndLastVisibleColumns
			// call recompute them from the current columns.
			_lastVisibleColumn = -1;
			_extraCapacityColumn = -1;
		}

		#region IGridFacilities Members
		/// <summary>
		/// Retrieves the enumerated value of the current grid selection state.
		/// </summary>
		/// <returns>An enumerated GridSelectionState value.</returns>
		public GridSelectionState GetSelectionState()
		{
			return _currentGridState;
		}

		/// <summary>
		/// Returns a context menu based on the state of that grid
		/// </summary>
		/// <param name="state">The grid selection state</param>
		/// <returns>The a context menu, or null if the selection state is All</returns>
		public ContextMenu StateMenu(GridSelectionState state)
		{
			return StateMenu(state, string.Empty);
		}

		/// <summary>
		/// Returns a context menu based on the state of that grid
		/// </summary>
		/// <param name="state">The grid selection state</param>
		/// <param name="colName">The column name</param>
		/// <returns>The a context menu, or null if the selection state is All</returns>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "If there is an error, we want to continue processing")]
		public ContextMenu StateMenu(GridSelectionState state, string colName)
		{
			switch (state)
			{
				// All is only a broadcast value for AddToMenu and SetEnabledState; it has no menu
				// of its own, so null is returned.
				case GridSelectionState.All:
					return null;
			}
			if (string.IsNullOrEmpty(colName))
				colName = Internal.Constants.DEFAULTCONTEXTMENUHASHNAME;

			// The indexer throws KeyNotFoundException for a column that has no menu set; it does
			// not fall back to the default set.
			var conMenu = _dictContextMenu[colName];
			if (conMenu != null)
				return conMenu[state];
			return null;
		}

		///	<summary>
		///	Add a menu item to the ContextMenu specified in the GridSelectionState.
		///	</summary>
		///	<param name="state">The GridSelectionState.</param>
		/// <param name="item">
		/// If the GridSelectionState is "All", this menu item will added to all other GridSelectionStates
		/// </param>
		/// <param name="addSeparator">bool add separator</param>
		public void AddToMenu(GridSelectionState state, MenuItem item, bool addSeparator)
		{
			AddToMenu(null, state, item, addSeparator);
		}

		/// <summary>
		/// Add a menu item to the ContextMenu specified in the GridSelectionState.
		/// </summary>
		/// <param name="state">The GridSelectionState.</param>
		/// <param name="item">
		/// If the GridSelectionState is "All", this menu item will added to all other GridSelectionStates
		/// </param>
		/// <param name="addSeparator">bool add separator</param>
		/// <param name="sParentText">Optional. New MenuItem with submenus</param>
		public void AddToMenu(GridSelectionState state, MenuItem item, bool addSeparator, string sParentText)
		{
			AddToMenu(null, state, item, addSeparator, sParentText);
		}

		///	<summary>
		///	Add a menu item to the ContextMenu specified in the GridSelectionState.
		///	</summary>
		///	<param name="colName">The column name.</param>
		///	<param name="state">The GridSelectionState.</param>
		///	<param name="item">
		///	If the GridSelectionState is "All", this menu item will added to all other GridSelectionStates
		///	</param>
		///	<param name="addSeparator">bool add separator</param>
		public void AddToMenu(string colName, GridSelectionState state, MenuItem item, bool addSeparator)
		{
			AddToMenu(colName, state, item, addSeparator, null);
		}

		/// <summary>
		/// Add a menu item to the ContextMenu specified in the GridSelectionState.
		/// </summary>
		/// <param name="colName">The column name.</param>
		/// <param name="state">The GridSelectionState.</param>
		/// <param name="item">
		/// If the GridSelectionState is "All", this menu item will added to all other GridSelectionStates
		/// </param>
		/// <param name="addSeparator">bool add separator</param>
		/// <param name="sParentText">Optional. New MenuItem with submenus</param>
		public void AddToMenu(string colName, GridSelectionState state, MenuItem item, bool addSeparator, string sParentText)
		{
			if (item == null)
				return;

			if (string.IsNullOrEmpty(colName))
			{
				// An empty column name applies the item to every menu set, the default one
				// included.
				foreach (string key in _dictContextMenu.Keys)
					AddToMenu(key, state, item, addSeparator, sParentText);
			}
			else
			{
				// A column's first item creates its menu set as a copy of the current default set,
				// so items added to the default set later do not reach it.
				if (!_dictContextMenu.ContainsKey(colName))
					InitializesContextMenuDictionary(colName);

				var dictContextMenu = _dictContextMenu[colName];

				if (state == GridSelectionState.All)
				{
					// All expands into one call per state of this column, so every state menu gets
					// its own clone.
					foreach (var key in dictContextMenu.Keys)
						AddToMenu(colName, key, item, addSeparator, sParentText);
				}
				else
				{
					ContextMenu conMenu = dictContextMenu[state];
					if (conMenu != null)
					{
						// Each menu gets its own clone because a MenuItem can belong to only one
						// menu at a time; the Tag is copied by hand after cloning.
						var newItem = item.CloneMenu();

						newItem.Tag = item.Tag;
						// The separator is added only after existing items, so a menu never starts
						// with one; the non-short-circuit & has no effect here since both operands
						// are plain values.
						if (conMenu.MenuItems.Count > 0 & addSeparator) 
							conMenu.MenuItems.Add(new MenuItem("-"));

						MenuItem parentItem = null;

						if (!string.IsNullOrEmpty(sParentText))
						{
							// An existing top-level item with the same text becomes the parent, so
							// repeated calls with one parent text gather their items under one
							// submenu.
							foreach (MenuItem menuitem in conMenu.MenuItems)
							{
								if (menuitem.Text == sParentText)
								{
									parentItem = menuitem;
									break;
								}
							}
							if (parentItem == null)
								parentItem = new MenuItem(sParentText);
						}

						if (parentItem != null)
						{
							parentItem.MenuItems.Add(newItem);
							if (!conMenu.MenuItems.Contains(parentItem))
								conMenu.MenuItems.Add(parentItem);
						}
						else
							conMenu.MenuItems.Add(newItem);

					}
				}
			}
		}

		/// <summary>
		/// Set the enabled state of a menu item in the context menu of a specific state.
		/// </summary>
		/// <param name="text">The text of the MenuItem</param>
		/// <param name="enabled">The enabled state of the MenuItem</param>
		/// <param name="state">The grid selection state</param>
		public void SetEnabledState(string text, bool enabled, GridSelectionState state)
		{
			this.SetEnabledState(string.Empty, text, enabled, state);
		}

		/// <summary>
		/// Set the enabled state of a menu item in the context menu of a specific state.
		/// </summary>
		/// <param name="colName">The column name.</param>
		/// <param name="text">The text of the MenuItem</param>
		/// <param name="enabled">The enabled state of the MenuItem</param>
		/// <param name="state">The grid selection state</param>
		public void SetEnabledState(string colName, string text, bool enabled, GridSelectionState state)
		{
			if (string.IsNullOrEmpty(colName))
			{
				foreach (string key in _dictContextMenu.Keys)
					this.SetEnabledState(key, text, enabled, state);
			}
			else
			{
				// Unlike AddToMenu, an unknown column name here throws instead of creating a menu
				// set.
				var dictContextMenu = _dictContextMenu[colName];
				if (dictContextMenu != null)
				{
					if (state == GridSelectionState.All)
					{
						// Only top-level items are searched, so items placed under a parent
						// submenu are not matched by text.
						foreach (ContextMenu conMenu in dictContextMenu.Values)
							SetEnabledState(conMenu, text, enabled);
					}
					else
						SetEnabledState(StateMenu(state, colName), text, enabled);
				}
			}
		}
		#endregion

		#region IDisposable Members
		/// <summary>
		/// Clean up.
		/// </summary>
		/// <param name="disposing">True when called from Dispose</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Handlers and the message filter are removed first so no event reaches the menus
				// or timer after they are disposed.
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
				foreach (var item in _dictContextMenu.Values)
				{
					if (item != null && item.Count > 0)
					{
						foreach (var menu in item.Values)
							menu.Dispose();

						item.Clear();
					}
				}
			}
		}
		#endregion

		#region Event Handlers
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Ignoring since sender could come from the Grid or the grid RowHeader")]
		private void Model_ColWidthsChanging(object sender, System.Windows.Forms.ColumnWidthChangingEventArgs e)
		{
			// Column 0 is held at a minimum of 20 pixels and the last visible column at 45, so
			// neither can be dragged to near zero width.
			if (e.ColumnIndex == 0 && e.NewWidth < 20)
				e.NewWidth = 20;
			if (e.ColumnIndex == _lastVisibleColumn && e.NewWidth < 45)
				e.NewWidth = 45;
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Ignoring since state could come from the Grid or not.")]
		private void grid_Resize(object sender, EventArgs e)
		{
			GetExtraCapacityAndLastVisibleColumns(out var extraCapacityColumn, out var lastVisibleColumn);

			int cntCols = GridReference.ColumnCount;

			if (FillLastColumn && extraCapacityColumn == lastVisibleColumn)
			{
				// The used width is that of the visible columns before the fill column. Example: with
				// a client width of 800, those columns 500 wide and Columns[0].MinWidth of 20, the
				// fill column is set to 800 - 500 + 10 = 310, then raised to
				// _extraCapacityColumnMinimum if that is larger.
				int stateWidth = cntCols > 0 ? GridReference.Columns.Where(c => c.IsVisible && c.Index < lastVisibleColumn).Sum(c => c.Width) : 0;
				GridReference.Columns[extraCapacityColumn].Width = GridReference.ClientRectangle.Width - stateWidth + GridReference.Columns[0].MinWidth / 2;
				if (GridReference.Columns[extraCapacityColumn].Width < _extraCapacityColumnMinimum)
					GridReference.Columns[extraCapacityColumn].Width = _extraCapacityColumnMinimum;
				RefreshGrid();
			}
			else if (FillLastColumn && extraCapacityColumn != lastVisibleColumn)
			{
				// The fill column's own width is taken out of the used width (the visible columns'
				// widths) first, so it is given what is left of the client width.
				int tempColWidth = GridReference.Columns[extraCapacityColumn].Width;
				int stateWidth = cntCols > 0 ? GridReference.Columns.Where(c => c.IsVisible).Sum(c => c.Width) : 0;
				stateWidth -= tempColWidth;
				GridReference.Columns[extraCapacityColumn].Width = GridReference.ClientRectangle.Width - stateWidth;
				if (GridReference.Columns[extraCapacityColumn].Width < _extraCapacityColumnMinimum)
					GridReference.Columns[extraCapacityColumn].Width = _extraCapacityColumnMinimum;
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Since this is a timer event, we do not want to crash the app.")]
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Complexity is needed here.")]
		private void _selectionTimer_Tick(object sender, EventArgs e)
		{
			var gridCurState = GridUtility.CheckState(GridReference);
			// The timer only notes the change; UpdateContextMenu reads the state again itself and
			// stores it in _currentGridState.
			if (_currentGridState != gridCurState)
				UpdateContextMenu(0);

			if (!_resized)
				_resized = true;
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Ignoring since e is a null object")]
		private void Model_ColWidthsChanged(object sender, System.Windows.Forms.ColumnWidthChangedEventArgs e)
		{
			if (FillLastColumn)
				RefreshGrid();
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Ignoring since e is a null object")]
		private void grid_HorizontalScroll(object sender, ScrollEventArgs e)
		{
			if (FillLastColumn)
				RefreshGrid();
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Ignoring since e is a null object")]
		private void grid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				_f1Pressed = true;
			}
			else if (e.KeyCode == Keys.A && e.Control && SelectAll && !GridReference.IsInEditMode)
			{
				GridReference.SelectAll();
				RefreshGrid();
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Ignoring since e is a null object")]
		private void grid_CurrentCellKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
				_f1Pressed = true;
		}

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Complexity is needed here.")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Ignoring since sender could come from the Grid")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Ignoring since e is a null object")]
		private void grid_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			if (_gridHelp != null)
			{
				int colIndex = -1;

				// After F1 the help is for the current cell; after a mouse help request it is for
				// the cell under the pointer. The flag is cleared after either so the next request
				// starts fresh.
				if (_f1Pressed)
				{
					colIndex = GridReference.CurrentCell != null ? ((GridCellElement)GridReference.CurrentCell).ColumnIndex : -1;
				}
				else
				{
					colIndex = GetColumnIndex(hlpevent.MousePos);
				}
				_f1Pressed = false;

				if (colIndex == -1)
					return;

				// Every entry matching the column is handled, so duplicate entries for one column
				// open help more than once; non-CHM entries still mark the event handled.
				foreach (ColumnHelp ch in _gridHelp.ColumnHelp)
				{
					// If the column is the one that was clicked...
					if (colIndex == GridReference.Columns[ch.ColumnName].Index)
					{
						if (ch.HelpType == ColumnHelpType.HTMLHelp)
						{
							Sage.UI.Help.HelpProvider helpProv = new Sage.UI.Help.HelpProvider();
							helpProv.ShowHelpPage(sender as Control, ch.HelpFile, ch.HelpPage);
						}
						hlpevent.Handled = true;
					}
				}
			}
		}

		private void Binder_DataSourceChanged(object sender, System.EventArgs e)
		{
			GridUtility.ResizeColumnsToContent(GridReference, ResizeToFit);
		}
		#endregion

		#region Private methods

		private void InitializesContextMenuDictionary(string sColName)
		{
			var dictContextMenu = new Dictionary<GridSelectionState, ContextMenu>
			{
				{ GridSelectionState.Nothing, new ContextMenu() },
				{ GridSelectionState.SingleCell, new ContextMenu() },
				{ GridSelectionState.MultipleRows, new ContextMenu() },
				{ GridSelectionState.OneRow, new ContextMenu() },
				{ GridSelectionState.GridSection, new ContextMenu() },
				{ GridSelectionState.MultipleColumns, new ContextMenu() },
				{ GridSelectionState.OneColumn, new ContextMenu() },
				{ GridSelectionState.CellsInColumn, new ContextMenu() },
				{ GridSelectionState.Editing, new ContextMenu() },
				{ GridSelectionState.EntireTable, new ContextMenu() }
			};
			if (string.IsNullOrEmpty(sColName))
				sColName = Internal.Constants.DEFAULTCONTEXTMENUHASHNAME;
			else
			{

				// The default set must already exist; the constructor creates it before any column
				// set.
				var defaultContextMenuDict = _dictContextMenu[Internal.Constants.DEFAULTCONTEXTMENUHASHNAME];
				foreach (var state in defaultContextMenuDict.Keys)
				{
					// The items are copied into an array and cloned one by one, so the column
					// menus never share MenuItem objects with the default menus.
					int menuItemCount = defaultContextMenuDict[state].MenuItems.Count;
					var copyMenu = new MenuItem[menuItemCount];
					defaultContextMenuDict[state].MenuItems.CopyTo(copyMenu, 0);
					for (int i = 0; i < menuItemCount; i++)
						dictContextMenu[state].MenuItems.Add(((MenuItem)copyMenu.GetValue(i)).CloneMenu());
				}
			}
			_dictContextMenu.Add(sColName, dictContextMenu);
		}

		private void UpdateContextMenu(int colIndex)
		{
			if (GridReference != null)
			{
				_currentGridState = GridUtility.CheckState(GridReference);
				string sColName = string.Empty;
				// Index 0 and below always map to the default menu set, as does a column name with
				// no menu set of its own.
				if (colIndex > 0)
					sColName = GridReference.Columns[colIndex].Name;

				if (string.IsNullOrEmpty(sColName) || !_dictContextMenu.ContainsKey(sColName))
					sColName = Internal.Constants.DEFAULTCONTEXTMENUHASHNAME;

				var dictContextMenu = _dictContextMenu[sColName];

				((Control)GridReference).ContextMenu = dictContextMenu[_currentGridState];
			}
		}

		private static void SetEnabledState(ContextMenu menu, string text, bool enabled)
		{
			foreach (MenuItem item in menu.MenuItems)
			{
				if (item.Text == text)
				{
					item.Enabled = enabled;
					break;
				}
			}
		}

		private void SetColumnsToCaption()
		{
			object obj = GridReference.DataSource;
			if (obj != null)
			{
				// SortableDataView is tested before DataView, so a value that is both has captions
				// read through its UnderlyingDataView.
				var dataTable = obj as DataTable;
				var dataViewSortable = obj as SortableDataView;
				var dataView = obj as DataView;

				if (dataTable != null)
				{
					foreach (DataColumn dc in dataTable.Columns)
					{
						// Every data column name must also exist in the grid's Columns, since the
						// indexer is used by name.
						GridReference.Columns[dc.ColumnName].HeaderText = dc.Caption;
					}
				}
				else if (dataViewSortable != null )
				{
					foreach (DataColumn dc in dataViewSortable.UnderlyingDataView.Table.Columns)
					{
						GridReference.Columns[dc.ColumnName].HeaderText = dc.Caption;
					}
				}
				else if (dataView != null)
				{
					foreach (DataColumn dc in dataView.Table.Columns)
					{
						GridReference.Columns[dc.ColumnName].HeaderText = dc.Caption;
					}
				}
			}
		}

		private void GetExtraCapacityAndLastVisibleColumns(out int extraCapacityColumn, out int lastVisibleColumn)
		{
			extraCapacityColumn = -1;
			lastVisibleColumn = -1;
			if (_lastVisibleColumn == -1 || _extraCapacityColumn == -1)
			{
				// ColumnCount is one past the last index, so it stands for no column found until
				// the scan below replaces it.
				_lastVisibleColumn = _extraCapacityColumn = GridReference.ColumnCount;

				int bufferIndex = _extraCapacityColumn;
				// An empty BufferColumn leaves the buffer bound at ColumnCount, so the search
				// accepts any column as the fill column.
				if (BufferColumn.Length != 0)
					bufferIndex = GridReference.Columns[BufferColumn].Index;

				bool foundlast = false;
				bool foundbuffer = false;
				for (int c = GridReference.ColumnCount - 1; c >= 0; c--)
				{
					if (!foundlast || c <= bufferIndex)
					{
						if (GridReference.Columns[c].IsVisible)
						{
							if (!foundlast)
							{
								foundlast = true;
								_lastVisibleColumn = c;
							}
							if (c <= bufferIndex)
							{
								foundbuffer = true;
								_extraCapacityColumn = c;
							}
						}
					}
					if (foundlast && foundbuffer)
						break;
				}
			}
			lastVisibleColumn = _lastVisibleColumn;
			extraCapacityColumn = _extraCapacityColumn;
		}

		private int GetColumnIndex(Point pt)
		{
			// HelpEventArgs.MousePos is in screen coordinates, so it is converted to grid client
			// coordinates before hit-testing.
			var clientPoint = GridReference.PointToClient(pt);
			var res = GridReference.ElementTree.GetElementAtPoint(clientPoint);

			if(res is GridCellElement)
			{
				return ((GridCellElement) res).ColumnIndex;
			}

			return -1;
		}

		private void AddEventHandlers()
		{
			GridReference.HelpRequested += new HelpEventHandler(grid_HelpRequested);
			GridReference.KeyDown += new KeyEventHandler(grid_KeyDown);
			GridReference.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(Model_ColWidthsChanging);
			GridReference.Resize += new EventHandler(grid_Resize);
			GridReference.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(Model_ColWidthsChanged);
			GridReference.Scroll += new ScrollEventHandler(grid_HorizontalScroll);
			// The message filter sees F1 key-downs sent to child controls of the grid, such as a
			// cell editor, that the grid's own KeyDown does not receive.
			Application.AddMessageFilter(this);
		}

		private void RemoveEventHandlers()
		{
			if (GridReference != null)
			{
				GridReference.HelpRequested -= new HelpEventHandler(grid_HelpRequested);
				GridReference.KeyDown -= new KeyEventHandler(grid_KeyDown);
				GridReference.ColumnWidthChanging -= new System.Windows.Forms.ColumnWidthChangingEventHandler(Model_ColWidthsChanging);
				GridReference.Resize -= new EventHandler(grid_Resize);
				GridReference.ColumnWidthChanged -= new System.Windows.Forms.ColumnWidthChangedEventHandler(Model_ColWidthsChanged);
				GridReference.Scroll -= new ScrollEventHandler(grid_HorizontalScroll);
			}
			// The filter is removed even when the grid is already gone, since it was registered
			// with the application, not the grid.
			Application.RemoveMessageFilter(this);
		}
		#endregion

		#region IMessageFilter Members
		/// <summary>
		/// Fires when a message filter is run
		/// </summary>
		/// <param name="m">The message</param>
		/// <returns>Always false</returns>
		[SecurityPermissionAttribute(SecurityAction.LinkDemand, UnmanagedCode = true)]
		[SuppressMessage("Microsoft.Security", "CA1805:Do not initialize unnecessarily", Justification = "Compiler requires booleans defaults to be written out.")]
		public bool PreFilterMessage(ref System.Windows.Forms.Message m)
		{
			try
			{
				// Control.FromHandle returns null for windows that are not managed controls; the
				// resulting exception is swallowed by the empty catch.
				var ctl = Control.FromHandle(m.HWnd);
				if (m.Msg == WM_KEYDOWN && ctl.Parent == GridReference && (int)m.WParam == F1)
				{
					_f1Pressed = true;
				}
			}
			catch { }
			// Returning false lets every message continue to its target; the filter only records
			// F1.
			return false;
		}
		#endregion
	}
}
