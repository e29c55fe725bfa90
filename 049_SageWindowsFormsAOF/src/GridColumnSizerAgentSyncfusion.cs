/*
 * Sets Syncfusion grid column widths from field metadata. For each bound column it finds a
 * character count and measures a string of that many "W" characters in the column's font to get
 * pixels. The count comes from the header text, or from the field's DefaultWidth when a metadata
 * loader and source table names are set. Widths are applied on activation and again from
 * context-menu items that reset all columns or the selected ones. Those items are added only when
 * grid facilities are found in the working set and ShowMenus is true. A width-changing handler
 * caps any new column width so the column stays narrower than the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Data.MetaData;
using Sage.Windows.Forms.AOF.Properties;
using Sage.Windows.Forms.AOF.Internal;
using Syncfusion.Windows.Forms.Grid;
using SF=Syncfusion.Windows.Forms;
using Sage.Diagnostics;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// Initializes the grid column widths using the max lengths specified in the dataservice
    /// </summary>
    public class GridColumnSizerAgentSyncfusion : GridAgentBaseSyncfusion
    {
        #region Members

        private string _metadataLoaderName = "MetaDataLoader";
        private IGridFacilities _gridFacilities = null;
        /// <summary>
        /// Read once in AddMenuItems during activation, so changing it afterwards does not affect
        /// the menus.
        /// </summary>
        private bool _bShowMenus = true;
        private IMetaDataLoader _metadataLoader = null;
        private string _DataSourceTableNames = null;
        /// <summary>
        /// Maps a grid column's MappingName to the field name used in the metadata lookup. Columns
        /// not in the map are looked up under their own MappingName.
        /// </summary>
        private Dictionary<string, string> _columnNameMap = new Dictionary<string, string>();
        /// <summary>
        /// Get/Set whether or not to show the menus
        /// </summary>
        [Description("True to show the menu that allows resetting the column widths to the default size as set in the field metadata.\nFalse to not show the menus")]
        public bool ShowMenus
        {
            get
            {
                return this._bShowMenus;
            }
            set
            {
                this._bShowMenus = value;
            }
        }

        /// <summary>
        /// Get/Set the name of the Metadata loader
        /// </summary>
        [Description("Name of the key to look into working set for the instance of IMetadataLoader. \nInstance of IMetaDataLoader object will be used to get the field metadata info to determine the column widths.")]
        public string MetaDataLoaderName
        {
            get
            {
                return _metadataLoaderName;
            }
            set
            {
                _metadataLoaderName = value;
            }
        }

        /// <summary>
        /// Get/Set the name of the source table
        /// </summary>
        [Description("Source Table name for which the field metadata is to be looked up. Sometimes the data for the grid comes from multiple source tables. If that's the case specify each table separated by a comma. You can leave this blank if you don't have any Field metadata.")]
        public string DataSourceTableName
        {
            get
            {
                return _DataSourceTableNames;
            }
            set
            {
                _DataSourceTableNames = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<string, string> ColumnNamesMap
        {
            get
            {

                return _columnNameMap;
            }
        }
        #endregion
        #region Private helper methods

        /// <summary>
        /// Get an instance of the MetaDataLoader
        /// </summary>
        private IMetaDataLoader LoaderInstance
        {
            get
            {
                // First, attempt to retrieve the loader from the working set
                if (_metadataLoader == null)
                {
                    // The loader is cached after the first successful lookup. While the key is
                    // missing or holds another type, the result is null and the lookup runs again
                    // on the next call.
                    if (workingSet.Contains(_metadataLoaderName))
                        _metadataLoader = workingSet.GetValue(_metadataLoaderName) as IMetaDataLoader;
                }

                return _metadataLoader;
            }
        }

        #endregion
        #region AgentBase Overrides

        /// <summary>
        /// Initialization
        /// </summary>
        protected override void OnActivate()
        {
            // The facilities must be fetched before AddMenuItems, which checks them.
            this.InitializeNecessaryObjects();
            this.AddMenuItems();
            this.RegisterEvents();
            this.InitializeColumnWidths();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.UnRegisterEvents();
            base.Dispose(disposing);
        }

        #endregion

        #region Helper methods

        private void InitializeNecessaryObjects()
        {
          //Use the working set to fetch the Grid Facility
            _gridFacilities = (IGridFacilities)workingSet.GetValue(string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture,
                Constants.GridConfiguration, this.GridReference.Name));
        }

        private void AddMenuItems()
        {
            if (this._gridFacilities != null && this.ShowMenus)
            {
                MenuItem resetAllMenu = new MenuItem(Resources.RestAllColumnWidths, new EventHandler(OnAllReset));
                // The single-column and multiple-column items both call OnSelectedReset, which
                // handles any number of selected columns.
                MenuItem resetMultipleMenu = new MenuItem(Resources.ResetWidthForMultipleColumns, new EventHandler(this.OnSelectedReset));
                MenuItem resetSingleMenu = new MenuItem(Resources.ResetWidthForSingleColumn, new EventHandler(this.OnSelectedReset));

                _gridFacilities.AddToMenu(GridSelectionState.All, resetAllMenu, true);
                _gridFacilities.AddToMenu(GridSelectionState.OneColumn, resetSingleMenu, false);
                _gridFacilities.AddToMenu(GridSelectionState.MultipleColumns, resetMultipleMenu, false);
            }
        }
        /// <summary>
        /// Register for the Grid events we want to work with.
        /// </summary>
        private void RegisterEvents()
        {
            this.GridReference.Model.ColWidthsChanging +=new GridRowColSizeChangingEventHandler(Model_ColWidthsChanging);
        }

        /// <summary>
        /// UnRegister for the events
        /// </summary>
        private void UnRegisterEvents()
        {
            GridDataBoundGrid gd = this.GridReference;
           
        }
        /// <summary>
        /// Initialize all the column widths to the values that we got.
        /// </summary>
        private void InitializeColumnWidths()
        {
            int iColSize;
            foreach (GridBoundColumn gbc in this.GridReference.Binder.InternalColumns)
            {
                iColSize = CalculateWidth(gbc);
                // A result of 0, which hidden columns get, leaves the current width.
                if (iColSize > 0)
                {
                    // Widths are set by MappingName.
                    this.GridReference.Model.ColWidths[gbc.MappingName] = iColSize;

                }
            }
            this.GridReference.Invalidate();
        }
        /// <summary>
        /// Calculate Column Width for the given grid column
        /// </summary>
        /// <param name="gbc">Grid column</param>
        /// <returns>calculated column width</returns>
        private int CalculateWidth(Syncfusion.Windows.Forms.Grid.GridBoundColumn gbc)
        {
            
            // Hidden columns get 0, which every caller reads as "leave unchanged".
            if (this.GridReference.Model.HideCols[gbc.MappingName]) return 0;

            string columnName = gbc.MappingName;

            // This stays the result if anything below throws.
            int iColSize = GridReference.DefaultColWidth;

            int iColumnWidth = gbc.HeaderText.Length;

            try
            {
#pragma warning disable S6966 // Awaitable method should be used
                System.Drawing.Graphics graphics = GridReference.Model.GetGraphicsProvider().Graphics;
#pragma warning restore S6966 // Awaitable method should be used
                Syncfusion.Windows.Forms.Grid.GridStyleInfo cell = GridReference.Binder.InternalColumns[gbc.MappingName].StyleInfo;

                // Evaluating LoaderInstance here is what fills _metadataLoader, which the loop
                // below uses directly.
                if ((this.LoaderInstance != null) && (!String.IsNullOrEmpty(this.DataSourceTableName)))
                {
                    if (this._columnNameMap.ContainsKey(gbc.MappingName))
                    {
                        columnName = this._columnNameMap[gbc.MappingName];

                    }

                    IDataField field = null;

                    // Table names are tried in listed order, and the first one with metadata for
                    // "table.column" wins. Names are used exactly as split, so spaces around
                    // commas stay part of them.
                    foreach (string tableName in DataSourceTableName.Split(','))
                    {
                        field = _metadataLoader.GetMetaDataField(tableName + "." + columnName);
                        if (field != null)
                        {
                            break;
                        }
                    }

                    if (field != null)
                    {
                        // When no table has the field, the header text length remains the
                        // character count.
                        iColumnWidth = field.DefaultWidth;
                    }
                }

                String strlabel = "";
                // Builds a string of iColumnWidth "W" characters, so a header "Name" with no
                // metadata gives "WWWW". A negative count makes the array constructor throw, and
                // the catch below then returns the default width. A count of 0 measures an empty
                // string and gives 0, which callers skip.
                string[] s = new string[iColumnWidth];

                for (int i = 0; i < iColumnWidth; s.SetValue("W", i++))
                    ;
                strlabel = String.Concat(s);

                // MeasureString returns a float width, and Convert.ToInt32 rounds it to the
                // nearest integer.
                iColSize = System.Convert.ToInt32(graphics.MeasureString(strlabel, cell.GdipFont).Width);

            }
            catch (Exception)
            {
            }

            // Any exception in the block above is swallowed and DefaultColWidth is returned.
            return iColSize;
        }

        /// <summary>
        /// Column Width Reset Operation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedReset(object sender, EventArgs e)
        {
            // When null comes back, only the repaint below happens.
            List<int> selectedColIndexes = GridUtility.GetSelectedColumns(this.GridReference);
            if (selectedColIndexes != null)
            {
                foreach (int icolumnIndex in selectedColIndexes)
                {
                    // Each selected index is turned into a column name, because bound columns are
                    // looked up by name.
                    string columnName = GridUtility.GetColumnName(this.GridReference, icolumnIndex);
                    GridBoundColumn column = this.GridReference.Binder.InternalColumns[columnName];
                    if (column != null)
                    {
                        int iColSize = CalculateWidth(column);
                        if (iColSize > 0)
                        {
                            this.GridReference.Model.ColWidths[column.MappingName] = iColSize;
                        }
                    }
                }
            }
            this.GridReference.Invalidate();
        }

        /// <summary>
        /// Column Width Reset Operation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAllReset(object sender, EventArgs e)
        {
            InitializeColumnWidths();
        }

        private void Model_ColWidthsChanging(object sender, GridRowColSizeChangingEventArgs e)
        {
            int width = e.Values[0];
            // For a client area 800 pixels wide and a DefaultColWidth of 65, the largest allowed
            // width is 735. Only the first entry of e.Values is checked.
            int MaxWidth = this.GridReference.ClientRectangle.Width - this.GridReference.DefaultColWidth;

            //We need to restrict the maximum width of a column to the width of the grid - default col width. Otherwise it would show the exception
            //while changing width of columns on the designer
            if (width > MaxWidth)
                e.Values[0] = MaxWidth;
        }
        #endregion
    }



}
