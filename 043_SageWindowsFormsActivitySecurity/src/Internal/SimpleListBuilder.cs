/*
 * A grid-based list editor bound to a DataTable. The host binds the table with InitializeList,
 * defines the visible columns with AddColumn, and reacts to the events raised as the user works.
 * Changes to the grid selection set whether Remove is enabled and raise SelectedIndexChanged,
 * which also records the first selected DataRow for use after an Add. Adding is left entirely to
 * AddItem subscribers. Removal is done here once each selected row passes a cancellable RemoveItem
 * check, and DataChanged follows any successful add or delete. A read-only flag hides the buttons
 * and blocks the Delete key.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Syncfusion.Windows.Forms.Grid;
using Sage.AOF;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.Design;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
   
    /// <summary>
    /// Carries the DataRow an event concerns. Row is null when no row is selected or the list has
    /// been emptied.
    /// </summary>
    internal class SimpleListBuilderEventArgs : EventArgs
    {
        #region Members

        private DataRow _row;

        #endregion

        #region Constructor

        public SimpleListBuilderEventArgs(DataRow row)
        {
            _row = row;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the row associated with the event
        /// </summary>
        public DataRow Row
        {
            get 
            {
                return this._row; 
            }
            set 
            { 
                this._row = value; 
            }
        }        

        #endregion
    }

    /// <summary>
    /// Lets each RemoveItem subscriber stop the deletion of one row by setting Cancel. Cancel
    /// starts false, so a row is deleted unless a subscriber stops it.
    /// </summary>
    internal class SimpleListBuilderCancelEventArgs : SimpleListBuilderEventArgs
    {
        #region Members

        private bool _cancel;

        #endregion

        #region Constructor

        public SimpleListBuilderCancelEventArgs(DataRow row) : base(row)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the cancel state for the event
        /// </summary>
        public bool Cancel
        {
            get
            {
                return this._cancel;
            }
            set
            {
                this._cancel = value;
            }
        }        

        #endregion
    }

    /// <summary>
    /// A user control that allows the user to manage a list of objects
    /// </summary>
    internal class SimpleListBuilder : UserControl
    {
        #region Members
        /// <summary>
        /// Is the list builder in a read-only state?
        /// </summary>
		private bool _readOnly = false;
        /// <summary>
        /// Stores the selected data row
        /// </summary>
        private DataRow _drSelected;
        private IContainer components;
        private Panel buttonPanel;
        private Button removeButton;
        private Panel addButtonSpacerPanel;
        private Button addButton;
        private GridDataBoundGrid gridDataBoundGrid;
        private GridFacilitiesAgent gridFacilitiesAgent;
        private GridReadOnlyAgent gridReadOnlyAgent;
        private WorkingSet workingSet;
        private GridAgentOrganizer gridAgentOrganizer;
        #endregion

        #region Constructor

        /// <summary>
        /// The constructor that initializes the grid and ensures the list managed by the 
        /// control has focus when the cells are navigated to using the keyboard
        /// </summary>
		public SimpleListBuilder() 
        {
		    InitializeComponent();
		    // With these off, the grid does not handle Enter and Escape, which leaves them to the
		    // hosting form.
		    this.gridDataBoundGrid.WantEnterKey = false;
		    this.gridDataBoundGrid.WantEscapeKey = false;
            // The organizer is built with DelayActivation set, so its agents take effect only
            // here, after InitializeComponent has wired them to the grid.
            this.gridAgentOrganizer.Activate();
            // This subscription is the only path that enables Remove on selection and that fills
            // _drSelected. Dispose removes it.
            this.gridDataBoundGrid.Model.SelectionChanged += new GridSelectionChangedEventHandler(Model_SelectionChanged);
        }

        #endregion

        #region Cleanup
        /// <summary>
        /// Dispose of this control.
        /// </summary>
        /// <param name="disposing">True if control is disposing.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                if (this.gridDataBoundGrid != null)
                {
                    if (this.gridDataBoundGrid.Model != null)
                    {
                        // Detached before components are disposed, so the grid model no longer
                        // calls back into this control.
                        this.gridDataBoundGrid.Model.SelectionChanged -= new GridSelectionChangedEventHandler(Model_SelectionChanged);
                    }
                }
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Q-Event Handling
        /// <summary>
        /// Raised when the data displayed in the list is changed.
        /// </summary>
        public event System.EventHandler DataChanged;
        
        /// <summary>
        /// Raised when the SelectedIndex property of the list changes
        /// </summary>
        public event System.EventHandler<SimpleListBuilderEventArgs> SelectedIndexChanged;

        /// <summary>
        /// Raised when the add button is clicked on the list
        /// </summary>
        public event System.ComponentModel.CancelEventHandler AddItem;

        /// <summary>
        /// Raised when the User decides to remove a row 
        /// </summary>
        public event System.EventHandler<SimpleListBuilderCancelEventArgs> RemoveItem;
        #endregion

        #region Public

        /// <summary>
        /// Adds a column to the list
        /// </summary>
        /// <param name="displayMember"></param>
        /// <param name="columnHeading"></param>
        public void AddColumn(string displayMember, string columnHeading)
        {
            GridBoundColumn column = new GridBoundColumn();
            column.MappingName = displayMember;
            column.HeaderText = columnHeading;
            this.gridDataBoundGrid.GridBoundColumns.Add(column);
            // Headers appear only once there are two or more columns. The first AddColumn leaves
            // one column without a header, and the second turns headers on.
            if (this.gridDataBoundGrid.GridBoundColumns.Count > 1)
            {
                this.gridDataBoundGrid.Properties.ColHeaders = true;
            }
            else
            {
                this.gridDataBoundGrid.Properties.ColHeaders = false;
            }
        }

        /// <summary>
        /// Initializes the list with items
        /// </summary>
        /// <param name="dataSource"></param>
        public void InitializeList(DataTable dataSource)
        {
            // Cleared first so that no selection from the previous table carries over to the new
            // one.
            this.gridDataBoundGrid.Selections.Clear();
            this.gridDataBoundGrid.DataSource = dataSource;
            // Remove starts enabled only when the new table has rows, and an empty table disables
            // it. A null table throws at Rows.
            if (dataSource.Rows.Count == 0)
            {
                this.removeButton.Enabled = false;
            }
            else
            {
                this.removeButton.Enabled = true;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the DataSource of the list builder
        /// </summary>
        public DataTable DataSource
        {
            get
            {
                // Returns null when the bound source is not a DataTable or nothing is bound.
                return this.gridDataBoundGrid.DataSource as DataTable;
            }
        }

        /// <summary>
        /// Gets or sets the SelectedIndex of the list
        /// </summary>
        public int SelectedRowIndex
        {
            get
            {
                // Returns the grid row index, taken as the Bottom of the first selected range. It
                // returns -1 when the grid has no rows or nothing is selected.
                int ret = -1;

                if (this.gridDataBoundGrid.Model.RowCount > 0)
                {
                    GridRangeInfoList selectedRows = this.gridDataBoundGrid.Selections.GetSelectedRows(true, true);
                    if (selectedRows.Count > 0)
                    {
                        return selectedRows[0].Bottom;
                    }                    
                }
                return ret;
            }
            set
            {
                // Ignored while the grid is empty. Otherwise it replaces the selection with the
                // whole given row and moves the binder's current position to match.
                if (gridDataBoundGrid.Model.RowCount > 0)
                {
                    gridDataBoundGrid.Selections.Clear();
                    gridDataBoundGrid.Selections.SelectRange(GridRangeInfo.Row(value), true);
                    gridDataBoundGrid.Binder.CurrentPosition = gridDataBoundGrid.Binder.RowIndexToPosition(value);
                }
            }
        }

        /// <summary>
        /// Sets whether the list builder is read only
        /// </summary>
		public bool ReadOnly
		{
			set
			{
				_readOnly = value;
				// Hides the add and remove buttons. Through _readOnly it also stops the Delete key
				// and keeps a selection change from enabling Remove.
				this.buttonPanel.Visible = !_readOnly;
			}
		}

		/// <summary>
		/// Sets whether available buttons are visible
		/// </summary>
		public bool AllowAddRemove
		{
			set 
			{
				// Uses the same button panel as ReadOnly but leaves _readOnly unchanged. Whichever
				// setter runs last decides visibility, while the Delete key still follows
				// ReadOnly.
				buttonPanel.Visible = value;
			}
		}
        #endregion

        #region Event Handlers

        private void addButton_Click(object sender, EventArgs e)
        {
            // The control adds no row itself; subscribers do. DataChanged is raised only when a
            // subscriber exists and leaves Cancel false.
            if (this.AddItem != null)
            {
                System.ComponentModel.CancelEventArgs args = new CancelEventArgs();
                this.AddItem(sender, args);
                if (!args.Cancel)
                {
                    FireRowChanged();
                }
            }

            // Select the added row
            int addedRowIndex = GridUtility.GetRowIndexFromDataRow(this.gridDataBoundGrid, this._drSelected);
            // The row looked up is _drSelected, the last row recorded by Model_SelectionChanged.
            // Selection is skipped when the lookup returns 0.
            if (addedRowIndex != 0)
            {
                GridUtility.SelectSingleRow(this.gridDataBoundGrid, addedRowIndex);
            }
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            RemoveSelectedItems();
        }

        //note this can only be called when grid is in cell edit mode
        private void gridDataBoundGrid_CurrentCellKeyDown(object sender, KeyEventArgs e)
		{
			// Delete removes the selected rows from the keyboard unless the list is read-only.
			if (e.KeyCode == Keys.Delete && !_readOnly)
			{
				RemoveSelectedItems();
			}
		}

        private void Model_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
        {
            // While rows are present, Remove is enabled only when the list is editable. It is
            // disabled when the grid has no rows.
            if (gridDataBoundGrid.Model.RowCount > 0)
            {
                if (!_readOnly)
                {
                    removeButton.Enabled = true;
                }
            }
            else
            {
                removeButton.Enabled = false;
            }

            // Handle the SelectedIndexChanged event passing back the selected row,
            // then store the selected data row
            if (this.SelectedIndexChanged != null && !e.Range.IsEmpty)
            {
                // Runs only when SelectedIndexChanged has subscribers and the changed range is not
                // empty, so _drSelected is not refreshed otherwise. The first selected row becomes
                // the event's Row, or null when no DataRow is found.
                List<DataRow> list = GridUtility.GetSelectedDataRowCollection(gridDataBoundGrid); 
                if (list != null && list.Count > 0)
                {
                    this._drSelected = list[0];
                    this.SelectedIndexChanged(sender, new SimpleListBuilderEventArgs(this._drSelected));
                }
                else
                {
                    this.SelectedIndexChanged(sender, new SimpleListBuilderEventArgs(null));
                }
            }
        }

        #endregion

        #region Private
        private void RemoveSelectedItems()
        {
            // Captured before deletion so that selection can return to the same grid row index
            // once the rows are gone.
            int selectedIndex = this.SelectedRowIndex;
            
            // BeginUpdate and EndUpdate surround the deletes, so the grid repaints once after all
            // of them.
            this.gridDataBoundGrid.BeginUpdate();
            List<DataRow> list = GridUtility.GetSelectedDataRowCollection(gridDataBoundGrid);
            ArrayList toDelete = new ArrayList();
            // Every selected row is offered to RemoveItem before any row is deleted, and with no
            // subscriber Cancel stays false, so all of them are removed. For example, three
            // selected rows with one stopped give two deletions and a single DataChanged.
            for(int i = 0; i < list.Count; i++)
            {
                DataRow row = list[i];
                SimpleListBuilderCancelEventArgs args = new SimpleListBuilderCancelEventArgs(row);
                if (this.RemoveItem != null)
                {
                    this.RemoveItem(this, args);
                }

                if (!args.Cancel)
                {
                    toDelete.Add(row);
                }
            }

            foreach (DataRow row in toDelete)
            {
                // DataRow.Delete removes a newly added row at once and marks any other row as
                // Deleted, to be removed when changes are accepted.
                row.Delete();
            }

            this.gridDataBoundGrid.EndUpdate();

            // If rows remain, the captured index is selected again. If the grid is now empty,
            // Remove is disabled and subscribers receive a null row.
            if (this.gridDataBoundGrid.Model.RowCount > 0)
            {
                this.gridReadOnlyAgent.SelectRow(selectedIndex);
            }
            else
            {
                this.removeButton.Enabled = false;
                if (this.SelectedIndexChanged != null)
                {
                    this.SelectedIndexChanged(this, new SimpleListBuilderEventArgs(null));
                }
            }

            // DataChanged fires once per removal pass, and only if some row was actually deleted.
            if (toDelete.Count > 0)
            {
                FireRowChanged();
            }
        }

        private void FireRowChanged()
        {
            if (this.DataChanged != null)
            {
                this.DataChanged(this, new System.EventArgs());
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The grid fills the space above the button panel docked at the bottom. Its own add-new
        /// and remove are turned off, so every change goes through this control's buttons, the
        /// Delete key and its events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.buttonPanel = new Panel();
            this.removeButton = new Button();
            this.addButtonSpacerPanel = new Panel();
            this.addButton = new Button();
            this.gridDataBoundGrid = new GridDataBoundGrid();
            this.gridFacilitiesAgent = new GridFacilitiesAgent();
            this.gridReadOnlyAgent = new GridReadOnlyAgent();
            this.workingSet = new WorkingSet();
            this.gridAgentOrganizer = new GridAgentOrganizer(this.components);
            this.buttonPanel.SuspendLayout();
            ((ISupportInitialize)this.gridDataBoundGrid).BeginInit();
            ((ISupportInitialize)this.gridAgentOrganizer).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.removeButton);
            this.buttonPanel.Controls.Add(this.addButtonSpacerPanel);
            this.buttonPanel.Controls.Add(this.addButton);
            this.buttonPanel.Dock = DockStyle.Bottom;
            this.buttonPanel.Location = new Point(0, 168);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Padding = new Padding(0, 3, 0, 0);
            this.buttonPanel.Size = new Size(255, 26);
            this.buttonPanel.TabIndex = 2;
            // 
            // removeButton
            // 
            this.removeButton.BackColor = SystemColors.Control;
            this.removeButton.Dock = DockStyle.Left;
            this.removeButton.Enabled = false;
            this.removeButton.ImeMode = ImeMode.NoControl;
            this.removeButton.Location = new Point(81, 3);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new Size(75, 23);
            this.removeButton.TabIndex = 5;
            this.removeButton.Text = "&Remove";
            this.removeButton.UseVisualStyleBackColor = false;
            this.removeButton.Click += new EventHandler(this.removeButton_Click);
            // 
            // addButtonSpacerPanel
            // 
            this.addButtonSpacerPanel.Dock = DockStyle.Left;
            this.addButtonSpacerPanel.Location = new Point(75, 3);
            this.addButtonSpacerPanel.Name = "addButtonSpacerPanel";
            this.addButtonSpacerPanel.Size = new Size(6, 23);
            this.addButtonSpacerPanel.TabIndex = 4;
            // 
            // addButton
            // 
            this.addButton.BackColor = SystemColors.Control;
            this.addButton.Dock = DockStyle.Left;
            this.addButton.ImeMode = ImeMode.NoControl;
            this.addButton.Location = new Point(0, 3);
            this.addButton.Name = "addButton";
            this.addButton.Size = new Size(75, 23);
            this.addButton.TabIndex = 3;
            this.addButton.Text = "&Add...";
            this.addButton.UseVisualStyleBackColor = false;
            this.addButton.Click += new EventHandler(this.addButton_Click);
            // 
            // gridDataBoundGrid
            // 
            this.gridDataBoundGrid.AllowDragSelectedCols = true;
            this.gridDataBoundGrid.BorderStyle = BorderStyle.FixedSingle;
            this.gridDataBoundGrid.Dock = DockStyle.Fill;
            this.gridDataBoundGrid.EnableAddNew = false;
            this.gridDataBoundGrid.EnableRemove = false;
            this.gridDataBoundGrid.Location = new Point(0, 0);
            this.gridDataBoundGrid.Name = "gridDataBoundGrid";
            this.gridDataBoundGrid.OptimizeInsertRemoveCells = true;
            this.gridDataBoundGrid.Properties.BackgroundColor = SystemColors.Window;
            this.gridDataBoundGrid.Properties.RowHeaders = false;
            this.gridDataBoundGrid.ShowCurrentCellBorderBehavior = (GridShowCurrentCellBorder)4;
            this.gridDataBoundGrid.Size = new Size(255, 168);
            this.gridDataBoundGrid.SmartSizeBox = false;
            this.gridDataBoundGrid.SortBehavior = (GridSortBehavior)1;
            this.gridDataBoundGrid.TabIndex = 1;
            this.gridDataBoundGrid.UseListChangedEvent = true;
            this.gridDataBoundGrid.CurrentCellKeyDown += new KeyEventHandler(this.gridDataBoundGrid_CurrentCellKeyDown);
            // 
            // gridFacilitiesAgent
            // 
            this.gridFacilitiesAgent.BufferColumn = "";
            this.gridFacilitiesAgent.ControlColumns = "ControlColumns";
            this.gridFacilitiesAgent.FillLastColumn = true;
            this.gridFacilitiesAgent.GridHelp = "GridHelp";
            this.gridFacilitiesAgent.InstanceName = "GridFacilitiesAgent";
            this.gridFacilitiesAgent.RequiredColumns = "RequiredColumns";
            this.gridFacilitiesAgent.RowHeaderWidth = 20;
            this.gridFacilitiesAgent.SelectAll = true;
            // 
            // gridReadOnlyAgent
            // 
            this.gridReadOnlyAgent.BestFitInterval = 1500;
            this.gridReadOnlyAgent.ControlExtender = "ControlExtender";
            this.gridReadOnlyAgent.InstanceName = "GridReadOnlyAgent";
            this.gridReadOnlyAgent.RowSelectionMode = (RowSelectionModes)1;
            // 
            // gridAgentOrganizer
            // 
            this.gridAgentOrganizer.ActivationPipeline.Add(this.gridFacilitiesAgent);
            this.gridAgentOrganizer.ActivationPipeline.Add(this.gridReadOnlyAgent);
            this.gridAgentOrganizer.BucketName = "";
            this.gridAgentOrganizer.ControlColumnsName = "ControlColumns";
            this.gridAgentOrganizer.DelayActivation = true;
            this.gridAgentOrganizer.Grid = this.gridDataBoundGrid;
            this.gridAgentOrganizer.GridName = "gridDataBoundGrid";
            this.gridAgentOrganizer.RequiredColumnsName = "RequiredColumns";
            this.gridAgentOrganizer.SettingsCoordinatorName = "";
            this.gridAgentOrganizer.workingSet = this.workingSet;
            // 
            // SimpleListBuilder
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridDataBoundGrid);
            this.Controls.Add(this.buttonPanel);
            this.Name = "SimpleListBuilder";
            this.Size = new Size(255, 194);
            this.buttonPanel.ResumeLayout(false);
            ((ISupportInitialize)this.gridDataBoundGrid).EndInit();
            ((ISupportInitialize)this.gridAgentOrganizer).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
