/*
 * Edits one filter in a modal dialog. The constructor builds a display copy of the supplied filter
 * whose column names are swapped from grid mapping names to header texts, binds that copy's rows
 * to the editing grid, and fills the drop-downs with And/Or, the comparison operators and the
 * target grid's non-control columns. On OK, a new filter is built from the display copy, its
 * header texts are mapped back to mapping names, and it is cleaned. Callers read the result
 * through CurrentFilter after ShowDialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.AOF.Internal
{
	internal class FilterDialog : System.Windows.Forms.Form
	{
		private ArrayList _availableColumns = new ArrayList();
		private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid _targetGrid;
		private StringCollection _controlColumns;
		
		/// <summary>
		/// Holds filter rows with mapping names, while _displayFilter holds the same rows with
		/// header texts; only _displayFilter is bound to the editing grid.
		/// </summary>
		private Filter _currentFilter = new Filter();    // As stored by grid
		private Filter _displayFilter = new Filter();    // As displayed (name instead of field name)
		private System.Windows.Forms.Label FilterLabel;
		private System.Windows.Forms.Button cancelButton;
		private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid FilterGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn andOr;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn ColumnName;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn Test;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn Value;
		private System.Windows.Forms.TextBox FilterName;
		private System.Windows.Forms.Button okButton;

		// Required designer variable.
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// SetupDisplayFilter must run before UpdateDisplay, because it replaces _displayFilter and
		/// UpdateDisplay binds that object's rows to the grid.
		/// </summary>
		public FilterDialog(StringCollection controlColumns, GridDataBoundGrid grid, Filter currentFilter)
		{
			InitializeComponent();
			_targetGrid = grid;
			_controlColumns = controlColumns;
			_currentFilter = currentFilter;

			UpdateColumnList();

			FilterName.LostFocus += new EventHandler(this.FilterName_LostFocus);
			this.FilterGrid.PrepareViewStyleInfo += new GridPrepareViewStyleInfoEventHandler(this.FilterGrid_PrepareViewStyleInfo);
			SetupDisplayFilter();
			SetupColumns();
			UpdateDisplay();
		}

		/// <summary>
		/// Returns the filter passed to the constructor until OK is clicked, and the rebuilt filter
		/// in stored column names afterwards.
		/// </summary>
		public Filter CurrentFilter
		{
			get
			{
				return this._currentFilter;
			}
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.FilterLabel = new System.Windows.Forms.Label();
			this.cancelButton = new System.Windows.Forms.Button();
			this.FilterGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
			this.andOr = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.ColumnName = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.Test = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.Value = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.FilterName = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.FilterGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// FilterLabel
			// 
			this.FilterLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.FilterLabel.Location = new System.Drawing.Point(8, 16);
			this.FilterLabel.Name = "FilterLabel";
			this.FilterLabel.Size = new System.Drawing.Size(48, 16);
			this.FilterLabel.TabIndex = 1;
			this.FilterLabel.Text = "&Filter:";
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cancelButton.Location = new System.Drawing.Point(320, 168);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "&Cancel";
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// FilterGrid
			// 
			this.FilterGrid.AllowDragSelectedCols = true;
			this.FilterGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.FilterGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
																											   this.andOr,
																											   this.ColumnName,
																											   this.Test,
																											   this.Value});
			this.FilterGrid.Location = new System.Drawing.Point(8, 48);
			this.FilterGrid.Name = "FilterGrid";
			this.FilterGrid.OptimizeInsertRemoveCells = true;
			this.FilterGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
			this.FilterGrid.Size = new System.Drawing.Size(384, 104);
			this.FilterGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
			this.FilterGrid.TabIndex = 7;
			this.FilterGrid.Text = "gridDataBoundGrid1";
			this.FilterGrid.ThemesEnabled = true;
			this.FilterGrid.UseListChangedEvent = true;
			// 
			// andOr
			// 
			this.andOr.HeaderText = "And/Or";
			this.andOr.MappingName = "AndOr";
			this.andOr.StyleInfo.CellType = "ComboBox";
			this.andOr.StyleInfo.DropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive;
			// 
			// ColumnName
			// 
			this.ColumnName.HeaderText = "Column Name";
			this.ColumnName.MappingName = "ColumnName";
			this.ColumnName.StyleInfo.CellType = "ComboBox";
			this.ColumnName.StyleInfo.DropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive;
			// 
			// Test
			// 
			this.Test.HeaderText = "Test";
			this.Test.MappingName = "Test";
			this.Test.StyleInfo.CellType = "ComboBox";
			this.Test.StyleInfo.DropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive;
			// 
			// Value
			// 
			this.Value.HeaderText = "Criteria";
			this.Value.MappingName = "Value";
			// 
			// FilterName
			// 
			this.FilterName.Location = new System.Drawing.Point(64, 12);
			this.FilterName.Name = "FilterName";
			this.FilterName.Size = new System.Drawing.Size(328, 20);
			this.FilterName.TabIndex = 8;
			this.FilterName.Text = "";
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.okButton.Location = new System.Drawing.Point(240, 168);
			this.okButton.Name = "okButton";
			this.okButton.TabIndex = 4;
			this.okButton.Text = "&OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// FilterDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 197);
			this.Controls.Add(this.FilterName);
			this.Controls.Add(this.FilterGrid);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.FilterLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FilterDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Filter Dialog";
			((System.ComponentModel.ISupportInitialize)(this.FilterGrid)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// The filter is written before closing so CurrentFilter is ready when the caller sees
		/// ShowDialog return OK.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			WriteCurrentFilter();
			this.Close();
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void SetupColumns()
		{
			ArrayList andOrlist	   = new ArrayList();
			ArrayList oplist	   = new ArrayList();

			andOrlist.Add("And");
			andOrlist.Add("Or");
			oplist.Add("=");
			oplist.Add("<>");
			oplist.Add(">");
			oplist.Add("<");
			oplist.Add(">=");
			oplist.Add("<=");
			oplist.Add("LIKE");

			andOr.StyleInfo.DataSource		= andOrlist;
			Test.StyleInfo.DataSource		= oplist;
			// The drop-down shares the _availableColumns list itself, so its entries are header
			// texts, matching what the display filter holds.
			ColumnName.StyleInfo.DataSource = _availableColumns;
		}

		private void UpdateColumnList()
		{
			// Fills the list only while it is empty. A null control-column list offers every grid
			// column; otherwise columns whose mapping name is listed there are left out.
			if (_availableColumns.Count == 0)
			{
                foreach (GridBoundColumn col in _targetGrid.Binder.InternalColumns)
				{
					if ((_controlColumns == null) ||
						(_controlColumns != null && _controlColumns.Contains(col.MappingName) == false))
					{
						_availableColumns.Add(col.HeaderText);
					}
				}
			}
		}

		private void UpdateDisplay()
		{
			this.FilterGrid.DataSource = this._displayFilter.FilterRows;
			this.FilterName.Text = this._displayFilter.Name;
		}
 
		private void WriteCurrentFilter()
		{
			this._displayFilter.Name = this.FilterName.Text;
			_currentFilter = new Filter(_displayFilter);
			
			foreach (FilterRow filterRow in _currentFilter.FilterRows)
			{
				// A header text that matches no grid column becomes an empty string here.
				filterRow.ColumnName = DisplayToStore(filterRow.ColumnName);
			}

			_currentFilter.CleanFilter() ;
		}

		public void SetupDisplayFilter()
		{
			_displayFilter = new Filter(this._currentFilter);
			foreach (FilterRow filterRow in _displayFilter.FilterRows)
			{
				// A stored name that matches no grid column is shown as an empty string.
				filterRow.ColumnName = StoreToDisplay(filterRow.ColumnName);
			}
		}
		
		/// <summary>
		/// Scans the target grid's columns and returns the first header text whose mapping name
		/// matches. For example, mapping name "CustName" with header "Customer" gives "Customer";
		/// no match gives "".
		/// </summary>
		private string StoreToDisplay(string columnName)
		{
			String displayName = "";

            foreach (GridBoundColumn column in _targetGrid.Binder.InternalColumns)
			{
				if (column.MappingName == columnName)
				{
					displayName = column.HeaderText;
					break;
				}
			}

			return displayName;
		}
		
		/// <summary>
		/// Reverse of StoreToDisplay: the first column whose header text matches wins, so two
		/// columns sharing a header both map to the first one's mapping name.
		/// </summary>
		private string DisplayToStore(string columnName)
		{
			String storeName = ""; 

            foreach (GridBoundColumn column in _targetGrid.Binder.InternalColumns)
			{
				if (column.HeaderText == columnName)
				{
					storeName = column.MappingName;
					break;
				}
			}

			return storeName;
		}

		/// <summary>
		/// The typed name reaches the display filter through this handler and when the filter is written.
		/// </summary>
		private void FilterName_LostFocus(object sender, System.EventArgs e)
		{
			this._displayFilter.Name = this.FilterName.Text;
		}

		private void FilterGrid_PrepareViewStyleInfo(object sender, Syncfusion.Windows.Forms.Grid.GridPrepareViewStyleInfoEventArgs e)
		{
			// Row 1, column 1 is the first filter row's And/Or cell; it has no earlier row to
			// join, so it is shown as disabled static text.
			if (e.ColIndex == 1 && e.RowIndex == 1)
			{
				e.Style.ReadOnly = true;
				e.Style.Enabled = false;
				e.Style.CellType = "Static";
			}
		}
	}
}
