using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Grid;
using Sage.Windows.Forms.AOF.Internal;
using Sage.AOF;
using System.Reflection;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// This class provides a user control for an enduser to select from several saved filters and to modify and save those filters.
    /// </summary>
    public class FilterControl : UserControl, ISupportInitialize
    {
        private System.Windows.Forms.ComboBox FilterList;
        private System.Windows.Forms.Button ModifyButton;

        /// <summary>
        /// Needed By Designer
        /// </summary>
        private System.ComponentModel.Container components = null;

        // our localized reference to the settings coordinator
        private SettingsCoordinator _settingsCoordinator;

        // our localized reference to the target grid.
        private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid _targetGrid;

        // our localized reference to the current filter.
        private Filter _currentFilter;

        // our localized reference to a filter collection.
        private Filters _filters;

        // the settings file name
        private string _fileName = "";

        // the selected control columns hash.
        private StringCollection _controlColumns = new StringCollection();

        // do we have a pending load?
        private bool _pendingLoad;


        /// <summary>
        /// A class that implmenets a control for the filter manager
        /// </summary>
        public FilterControl()
        {
            InitializeComponent();

            // we want to know if filters are launched
            Filters.FiltersChanged += new Filters.FiltersChangedHandler(Filters_FiltersChanged);

            // we also need to know if filters are applied
            Filters.FilterApplied += new Filters.FilterAppliedHandler(Filters_FilterApplied);
        }

        /// <summary>
        /// The settings coordinator file name (without any path).  By default, this is assumed to be
        /// in the current application directory.
        /// </summary>
        [
        Description("The file name to where filters will be saved and loaded.  This should coordinate with the instance name of any filter agent whose data you need to coordinate.")
        ]							
        public string FilterLocation
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;

                // if we have made the load pending (because the filtera agent's load might have run
				// after ours) then load the settings now.
				if (_pendingLoad)
				{
					LoadSettings();
				}
            }
        }


        /// <summary>
        /// The grid to whose data we want to bind our filter
        /// </summary>					
        [
        Description("The grid on which you are applying these filters")]
        public Syncfusion.Windows.Forms.Grid.GridDataBoundGrid TargetGrid
        {
            get
            {
                return _targetGrid;
            }
            set
            {
                _targetGrid = value;
            }
        }


        /// <summary>
        /// For storing the list of control columns (columns you don't want to be categorized as field
        /// columns in this control.
        /// </summary>
        [
        Browsable(false),
        Description("The set of control columns for this grid (columns you don't want available in any lists or dialogs)")
        ]						
        public StringCollection ControlColumns
        {
            get
            {
                return _controlColumns;
            }
            set
            {
                _controlColumns = value;
            }
        }

        /// <summary>
        /// The settings coordinator
        /// </summary>
        [
        Browsable(false)
        ]
        public SettingsCoordinator Coordinator
        {
            get
            {
				return _settingsCoordinator;
            }
            set
            {
                _settingsCoordinator = value;

                if (_settingsCoordinator != null)
				{
					// if we have a pending load, then load now that we have a settings coordinator
					if (_pendingLoad)
					{
						LoadSettings();
					}

					// add save capability
					_settingsCoordinator.Save += new EventHandler<SaveSettingsEventArgs>(_settingsCoordinator_Save);
				}
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                Filters.FiltersChanged -= new Filters.FiltersChangedHandler(Filters_FiltersChanged);
                Filters.FilterApplied -= new Filters.FilterAppliedHandler(Filters_FilterApplied);
            }
            
			base.Dispose(disposing);
        }

        #region Designer-Generated Code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.FilterList = new System.Windows.Forms.ComboBox();
            this.ModifyButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // FilterList
            // 
            this.FilterList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FilterList.Location = new System.Drawing.Point(8, 4);
            this.FilterList.Name = "FilterList";
            this.FilterList.Size = new System.Drawing.Size(212, 21);
            this.FilterList.TabIndex = 0;
            this.FilterList.SelectedIndexChanged += new System.EventHandler(this.FilterList_SelectedIndexChanged);
            // 
            // ModifyButton
            // 
            this.ModifyButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ModifyButton.Location = new System.Drawing.Point(224, 4);
            this.ModifyButton.Name = "ModifyButton";
            this.ModifyButton.Size = new System.Drawing.Size(88, 23);
            this.ModifyButton.TabIndex = 1;
            this.ModifyButton.Text = "Modify Filters...";
            this.ModifyButton.Click += new System.EventHandler(this.ModifyButton_Click);
            // 
            // FilterControl
            // 
            this.Controls.Add(this.ModifyButton);
            this.Controls.Add(this.FilterList);
            this.Name = "FilterControl";
            this.Size = new System.Drawing.Size(319, 31);
            this.ResumeLayout(false);
        }
        #endregion


        /// <summary>
        /// Launch the filter manager dialog.
        /// </summary>
		private void ModifyButton_Click(object sender, System.EventArgs e)
		{
            if (_settingsCoordinator == null)
            {
                throw new ArgumentException(Properties.Resources.FilterControlNeedsSettingsCoordinator);
            }
			FilterManagerDialog fm = new FilterManagerDialog(_settingsCoordinator, _fileName, _controlColumns, _targetGrid);
			if (fm.ShowDialog() == DialogResult.OK)
			{
				_currentFilter = fm.CurrentFilter;
				ApplyFilter();
			}

            // retrieve filters recently modified new set of filters (in case some filter was modified) 
            Filters f = (Filters)_settingsCoordinator.Load(_fileName, typeof(Filters), true);
            if (f != null)
            {
                _filters = f;
            }
            UpdateList();
		}


        /// <summary>
        /// Apply the selected filter to the target grid
        /// </summary>
        private void FilterList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (FilterList.SelectedIndex == -1)
            {
                return;
            }

			// select this filter as the current one.
			if (FilterList.SelectedIndex == 0)
			{
				_currentFilter = null;
			}
			else
			{
				_currentFilter = (Filter)_filters.FilterList[FilterList.SelectedIndex-1];
			}
			ApplyFilter();
		}


        /// <summary>
        /// if our settings coordinator indicates a change in filters, then we need to update the filter list.
        /// </summary>
        private void Filters_FiltersChanged()
        {
            if (_settingsCoordinator == null)
            {
                throw new ArgumentException(Properties.Resources.FilterControlNeedsSettingsCoordinator);
            }

            _filters = (Filters)_settingsCoordinator.Load(_fileName, typeof(Filters), true);

			UpdateList();
		}


        /// <summary>
        /// When we need to save, include the current filters as being in there.
        /// </summary>
		private void _settingsCoordinator_Save(object sender, SaveSettingsEventArgs e)
		{
			// store the current filter (which could be null)
			_settingsCoordinator.Store("currentFilter" + _fileName, _currentFilter, true);
		}


		/// <summary>
		/// the filter has been applied (but not neccessarily from our control) so we should select that as the
		/// current filter so it is saved.
		/// </summary>
		/// <param name="filter">The filter that was applied.</param>
		private void Filters_FilterApplied(Filter filter)
		{
			_currentFilter = filter;
			UpdateList();
			ApplyFilter();
		}


		/// <summary>
		/// update the list of filters in the visible combobox
		/// </summary>
		private void UpdateList()
		{
			FilterList.Items.Clear();
			FilterList.Items.Add("<<No Filter>>");

			if (_filters == null || _filters.FilterList.Count == 0)
			{
                return;
			}

			foreach (Filter f in _filters.FilterList)
			{
				FilterList.Items.Add(f.Name);
			}

			if (_currentFilter == null)
			{
				FilterList.Text = "<<No Filter>>";
				return;
			}
			FilterList.Text = _currentFilter.Name;
		}


		/// <summary>
		/// Load the filters and current filter if there are any
		/// </summary>
		private void LoadSettings()
		{
			
			if (_settingsCoordinator != null && _fileName.Length > 0)
			{			
				// load the filters if any
				_filters = (Filters) _settingsCoordinator.Load(_fileName, typeof(Filters), true);
				if (_filters == null)
				{
					_filters = new Filters();
				}

				// load the current filter
				_currentFilter = (Filter)_settingsCoordinator.Load("currentFilter" + _fileName, typeof(Filter), true);

				// update the list.
				UpdateList();
			}
		}

		#region ApplyFilterMethods

		/// <summary>
		/// execute the current filter
		/// </summary>
		private void ApplyFilter()
		{
			if (_targetGrid == null)
			{
				return;
			}

			if (_targetGrid.Binder.DataSource != null && 
                !(_targetGrid.Binder.DataSource is DataTable ||
                  _targetGrid.Binder.DataSource is DataView ||
                  _targetGrid.Binder.DataSource is SortableDataView))
			{
				throw new ArgumentException(Properties.Resources.BadGridType);
			}

			string filter = "";
			if (_currentFilter != null)
			{
				filter = _currentFilter.GetSelectionCriteria();
			}

			DataTable table = null;
			object dataSource = _targetGrid.Binder.DataSource;
			if (_targetGrid.Binder.DataSource is DataTable)
				table = (DataTable)_targetGrid.Binder.DataSource;

			if (table != null)
			{
                table.DefaultView.RowFilter = filter;
            }
            else if (_targetGrid.Binder.DataSource is DataView)
            {
                ((DataView)_targetGrid.Binder.DataSource).RowFilter = filter;
            }
            else if (_targetGrid.Binder.DataSource is SortableDataView)
            {
                // Wrapped dataview to do sorting and filtering at once
                ((SortableDataView)_targetGrid.Binder.DataSource).UnderlyingDataView.RowFilter = filter;
            }
            _targetGrid.Binder.DataSource = dataSource;
        }

		#endregion

		#region ISupportInitialize Members

		/// <summary>
		/// BeginInit
		/// </summary>
		public void BeginInit()
		{
		}

		
		/// <summary>
		/// EndInit
		/// </summary>
		public void EndInit()
		{
			// set a flag to load in case the FilterLocation property is set later than when we are initialized.
			_pendingLoad = true;
		}

		#endregion
    }//FilterControl


} //namespace
