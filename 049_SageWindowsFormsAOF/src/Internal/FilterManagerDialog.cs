/*
 * Lists a grid's saved filters and lets the user create, edit, copy, delete and choose one. The
 * constructor loads the Filters stored under the instance name through the settings coordinator.
 * Every change goes through SaveData, which stores the whole collection and fires the
 * filters-changed notification, and then UpdateDisplay rebuilds the list. List entry 0 is always
 * "<<No Filter>>", so list index i refers to stored filter i-1 throughout. New and Edit open a
 * FilterDialog and take its CurrentFilter only when it returns OK.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.AOF.Internal
{
	internal class FilterManagerDialog : System.Windows.Forms.Form
	{
		private Sage.AOF.SettingsCoordinator _settingsCoordinator;
		private string _instanceName = "";
		private Filters _filters = new Filters();
		private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid _targetGrid;
		private StringCollection _controlColumns;
		
		private System.Windows.Forms.Label AvailableFiltersLabel;
		private System.Windows.Forms.ListBox FilterList;
		private System.Windows.Forms.Button NewButton;
		private System.Windows.Forms.Button EditButton;
		private System.Windows.Forms.Button CopyButton;
		private System.Windows.Forms.Button DeleteButton;
		private System.Windows.Forms.Button ApplyButton;
		private System.Windows.Forms.Button CloseButton;
		
		private System.ComponentModel.Container components = null;

		public FilterManagerDialog(Sage.AOF.SettingsCoordinator settingsCoordinator, 
			string instanceName,
			StringCollection controlColumns,
			GridDataBoundGrid grid)
		{
			this._instanceName = instanceName;
			this._settingsCoordinator = settingsCoordinator;
			this._controlColumns = controlColumns;
			this._targetGrid = grid;

			// The grid is checked before any controls are built, so a null grid fails with
			// ArgumentException.
			if (_targetGrid == null)
			{
				throw new ArgumentException("Target grid is null.");
			}
			
			InitializeComponent();

            _filters = (Filters)_settingsCoordinator.Load(_instanceName, typeof(Filters), true);
			// A missing stored collection starts as an empty one, so later code can assume
			// _filters is never null.
			if (_filters == null)
			{
				_filters = new Filters();
			}
			UpdateDisplay();
			// The handler is attached after the first fill, so the initial list build does not run
			// it.
			FilterList.SelectedIndexChanged += new EventHandler(this.FilterList_SelectedIndexChanged);
		}

		/// <summary>
		/// Returns null when "&lt;&lt;No Filter&gt;&gt;" is selected; otherwise, for example, list
		/// index 3 gives stored filter 2.
		/// </summary>
		public Filter CurrentFilter
		{
			get
			{
				if (FilterList.SelectedIndex == 0)
				{
					return null;
				}
				return (Filter)_filters.FilterList[FilterList.SelectedIndex - 1];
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
			this.FilterList = new System.Windows.Forms.ListBox();
			this.AvailableFiltersLabel = new System.Windows.Forms.Label();
			this.NewButton = new System.Windows.Forms.Button();
			this.EditButton = new System.Windows.Forms.Button();
			this.CopyButton = new System.Windows.Forms.Button();
			this.DeleteButton = new System.Windows.Forms.Button();
			this.ApplyButton = new System.Windows.Forms.Button();
			this.CloseButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// FilterList
			// 
			this.FilterList.Location = new System.Drawing.Point(8, 40);
			this.FilterList.Name = "FilterList";
			this.FilterList.Size = new System.Drawing.Size(208, 186);
			this.FilterList.TabIndex = 0;
			// 
			// AvailableFiltersLabel
			// 
			this.AvailableFiltersLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.AvailableFiltersLabel.Location = new System.Drawing.Point(8, 13);
			this.AvailableFiltersLabel.Name = "AvailableFiltersLabel";
			this.AvailableFiltersLabel.Size = new System.Drawing.Size(100, 11);
			this.AvailableFiltersLabel.TabIndex = 1;
			this.AvailableFiltersLabel.Text = "Available Filters";
			// 
			// NewButton
			// 
			this.NewButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.NewButton.Location = new System.Drawing.Point(232, 40);
			this.NewButton.Name = "NewButton";
			this.NewButton.TabIndex = 2;
			this.NewButton.Text = "&New...";
			this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
			// 
			// EditButton
			// 
			this.EditButton.Enabled = false;
			this.EditButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.EditButton.Location = new System.Drawing.Point(232, 72);
			this.EditButton.Name = "EditButton";
			this.EditButton.TabIndex = 3;
			this.EditButton.Text = "&Edit...";
			this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
			// 
			// CopyButton
			// 
			this.CopyButton.Enabled = false;
			this.CopyButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CopyButton.Location = new System.Drawing.Point(232, 104);
			this.CopyButton.Name = "CopyButton";
			this.CopyButton.TabIndex = 4;
			this.CopyButton.Text = "Co&py";
			this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
			// 
			// DeleteButton
			// 
			this.DeleteButton.Enabled = false;
			this.DeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.DeleteButton.Location = new System.Drawing.Point(232, 136);
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.TabIndex = 5;
			this.DeleteButton.Text = "&Delete";
			this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
			// 
			// ApplyButton
			// 
			this.ApplyButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ApplyButton.Enabled = false;
			this.ApplyButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ApplyButton.Location = new System.Drawing.Point(232, 168);
			this.ApplyButton.Name = "ApplyButton";
			this.ApplyButton.TabIndex = 6;
			this.ApplyButton.Text = "&Apply";
			// 
			// CloseButton
			// 
			this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CloseButton.Location = new System.Drawing.Point(232, 200);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.TabIndex = 7;
			this.CloseButton.Text = "&Close";
			// 
			// FilterManagerDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(320, 237);
			this.Controls.Add(this.CloseButton);
			this.Controls.Add(this.ApplyButton);
			this.Controls.Add(this.DeleteButton);
			this.Controls.Add(this.CopyButton);
			this.Controls.Add(this.EditButton);
			this.Controls.Add(this.NewButton);
			this.Controls.Add(this.AvailableFiltersLabel);
			this.Controls.Add(this.FilterList);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FilterManagerDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Manage Filters";
			this.ResumeLayout(false);
		}

		private void UpdateDisplay()
		{
			// Rebuilding the list leaves nothing selected, which is why the selection-dependent
			// buttons are turned off at the end.
			FilterList.Items.Clear();
	
			// Every dialog has this as the first row, so we need to handle here
			FilterList.Items.Add("<<No Filter>>");
			
			// Now add in the list of stored filters if any
			if (_filters.FilterList.Count == 0)
			{
				ApplyButton.Enabled = false;
				EditButton.Enabled = false;
				CopyButton.Enabled = false;
				DeleteButton.Enabled = false;
				return;
			}
			foreach (Filter filter in _filters.FilterList)
			{
				FilterList.Items.Add(filter.Name);
			}

			ApplyButton.Enabled = false;
			EditButton.Enabled = false;
			CopyButton.Enabled = false;
			DeleteButton.Enabled = false;
		}

		private void SaveData()
		{
			// The whole collection is written under this dialog's instance name on every change,
			// not just the edited filter.
			_settingsCoordinator.Store(_instanceName, _filters, true);
			Filters.FireFiltersChanged();
		}

		private void NewButton_Click(object sender, System.EventArgs e)
		{
			// A new filter starts named "<<New Filter>>"; if the dialog is cancelled, nothing is
			// added or saved.
			FilterDialog filterDialog = new FilterDialog(_controlColumns, _targetGrid, new Filter("<<New Filter>>"));
			if (filterDialog.ShowDialog() == DialogResult.OK)
			{
				_filters.FilterList.Add(filterDialog.CurrentFilter);
				SaveData();
				UpdateDisplay();
			}
			filterDialog.Dispose();
		}

		private void EditButton_Click(object sender, System.EventArgs e)
		{
			// Do nothing if the user has not selected a filter or if the user
			// has selected the default <<No Filter>> filter
			if (FilterList.SelectedIndex < 1)
			{
				return;
			}
			Filter filter = (Filter)_filters.FilterList[FilterList.SelectedIndex - 1];
			FilterDialog filterDialog = new FilterDialog(_controlColumns, _targetGrid, filter);
			if (filterDialog.ShowDialog() == DialogResult.OK)
			{
				// Replaces the filter in the same slot, so it keeps its place in the list.
				_filters.FilterList[FilterList.SelectedIndex - 1] = filterDialog.CurrentFilter;
				SaveData();
				UpdateDisplay();
			}
			filterDialog.Dispose();
		}

		private void CopyButton_Click(object sender, System.EventArgs e)
		{
			// Do nothing if the user has not selected a filter or if the user
			// has selected the default <<No Filter>> filter
			if (FilterList.SelectedIndex < 1)
			{
				return;
			}
			// The copy is appended at the end, with "(Copy)" added directly after the name, so
			// "Overdue" becomes "Overdue(Copy)". It is saved at once without opening the editor.
			Filter filter = new Filter((Filter)_filters.FilterList[FilterList.SelectedIndex - 1]);
			filter.Name += "(Copy)";
			_filters.FilterList.Add(filter);
			SaveData();
			UpdateDisplay();
		}

		private void DeleteButton_Click(object sender, System.EventArgs e)
		{
			// Do nothing if the user has not selected a filter or if the user
			// has selected the default <<No Filter>> filter
			if (FilterList.SelectedIndex < 1)
			{
				return;
			}
			_filters.FilterList.RemoveAt(FilterList.SelectedIndex - 1);
			SaveData();
			UpdateDisplay();
		}

		private void FilterList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Apply is enabled for any selection, including "<<No Filter>>", which lets the user
			// clear filtering. Edit, Copy and Delete need a stored filter, meaning an index of 1
			// or more.
			ApplyButton.Enabled  = (FilterList.SelectedIndex == -1) ? false : true;
			EditButton.Enabled   = (FilterList.SelectedIndex < 1)   ? false : true;
			CopyButton.Enabled   = (FilterList.SelectedIndex < 1)   ? false : true;
			DeleteButton.Enabled = (FilterList.SelectedIndex < 1)   ? false : true;
		}

	}
}
