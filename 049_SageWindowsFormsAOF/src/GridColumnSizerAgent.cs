/*
 * Sets each bound column's width from field metadata and lets the user reset widths from the
 * grid's context menu. On activation it fetches the grid's facilities object from the working set,
 * adds reset menu items when ShowMenus is true, hooks column width changes, then sizes every
 * column. CalculateWidth looks the column up in each listed source table and takes the field's
 * DefaultWidth as a character count, falling back to the header length. It then measures that many
 * W characters in the column font. Width changes the model reports are capped at the client width
 * minus DefaultColWidth.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

using Sage.AOF;
using Sage.Data.MetaData;

using Syncfusion.Drawing;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// This agent manages the drawing, and hence the "sizing", behavior of columns in a grid. 
    /// When activated, this agent calculates the width to be drawn on screen for all the columns 
    /// in the grid based on the values stored in the metadata store. 
    /// It can also be configured to provide the user with the ability to restore all or some of 
    /// the columns in the grid back to the sizes specified in the metadata store by providing 
    /// pop-menu options. Also, the user can drag the edge of the column headers to manually 
    /// adjust the width, but the value will only be temporary.
    /// </summary>
    /// <remarks>
    /// XML Usage:
    ///    <Grid>
    ///      <Name>MyGridName</Name>
    ///      <Layout>MyGridLayout</Layout>
    ///        <Initialization>
    ///          <GridColumnSizerAgent>
    ///            <Name>myColumnSizer</Name>
    ///            <MetaDataLoaderName>MetaDataLoader<MetaDataLoaderName>
    ///            <ShowMenus>false</ShowMenus>
    ///            <DataSourceTableName>MySourceTable1, MySourceTable2</DataSourceTableName>
    ///            <ColumnNamesMap>
    ///                <ColumnNamesMapPair>
    ///                    <Key>MyMappingName1</Key>
    ///                    <Value>MyMetaDataMappingName1</Value>
    ///                </ColumnNamesMapPair>
    ///                <ColumnNamesMapPair>
    ///                    <Key>MyMappingName2</Key>
    ///                    <Value>MyMetaDataMappingName2</Value>
    ///                </ColumnNamesMapPair>
    ///            </ColumnNamesMap>
    ///          </GridColumnSizerAgent>
    ///        </Initialization>
    ///      </Layout>
    ///      <Control type="Sage.Windows.Forms.Grids.GridControl" id="123">
    ///      </Control>
    ///    </Grid>
    /// </remarks>
    public class GridColumnSizerAgent : GridAgentBase
    {
        #region Private Members

        /// <summary>
        /// Fetched in InitializeNecessaryObjects; while it is null, no menu items are added.
        /// </summary>
        private IGridFacilities _gridFacilities = null;
        /// <summary>
        /// Cached by LoaderInstance on its first successful lookup.
        /// </summary>
        private IMetaDataLoader _metadataLoader = null;
        private string _metadataLoaderName = "MetaDataLoader";
        private bool _bShowMenus = true;
        /// <summary>
        /// Comma-separated table names; each one is trimmed and tried in order when looking up a
        /// field.
        /// </summary>
        private string _DataSourceTableNames;
        /// <summary>
        /// Maps a grid MappingName to the field name used for the metadata lookup; columns that are
        /// not listed use their own MappingName.
        /// </summary>
        private Dictionary<string, string> _columnNameMap = new Dictionary<string, string>();

        #endregion

        #region Public Members

        /// <summary>
        /// Allows the agent to specify whether it will expose items on the right-click menu that will
        /// allow the user to restore column size to metadata defaults.
        /// </summary>
        [Description("True to show the menu that allows resetting the column widths to the default size as set in the field metadata.\nFalse to not show the menus")]
        public bool ShowMenus
        {
            get { return _bShowMenus; }
            set { _bShowMenus = value; }
        }

        /// <summary>
        /// Returns or sets the metadata loader.
        /// </summary>
        [Description("Name of the key to look into working set for the instance of IMetadataLoader. \nInstance of IMetaDataLoader object will be used to get the field metadata info to determine the column widths.")]
        public string MetaDataLoaderName
        {
            get { return _metadataLoaderName; }
            set { _metadataLoaderName = value; }
        }

        /// <summary>
        /// Returns or sets the source table names associated with the grid.
        /// </summary>
        [Description("Source Table name for which the field metadata is to be looked up. Sometimes the data for the grid comes from multiple source tables. If that's the case specify each table separated by a comma. You can leave this blank if you don't have any Field metadata.")]
        public string DataSourceTableName
        {
            get { return _DataSourceTableNames; }
            set { _DataSourceTableNames = value; }
        }

        /// <summary>
        /// Returns the dictionary mapping all the unknown grid column mapping names to known colums in the metadata. 
        /// This will mainly be used when we run into a situation where we have a grid column thats initialized 
        /// runtime using the SmartParts initialization.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Dictionary<string, string> ColumnNamesMap
        {
            get { return _columnNameMap; }
        }

        #endregion

        #region Read-Only Properties

        private IMetaDataLoader LoaderInstance
        {
            get
            {
                // The loader is cached only once it is found, so one added to the working set
                // later is still picked up; until then the property returns null and metadata
                // sizing is skipped.
                if (_metadataLoader == null && workingSet.Contains(_metadataLoaderName))
                {
                    _metadataLoader = workingSet.GetValue(_metadataLoaderName) as IMetaDataLoader;
                }

                return _metadataLoader;
            }
        }

        #endregion

        #region GridAgentBase Members

        protected override void OnActivate()
        {
            // The facilities object must be fetched before AddMenuItems, which checks it for null.
            InitializeNecessaryObjects();
            AddMenuItems();
            RegisterEvents();
            InitializeColumnWidths();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UnRegisterEvents();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methdos

        private void InitializeNecessaryObjects()
        {
            //We depend on the grid menu service to get us the gridMenu instance, so we can 
            //add items to it
            _gridFacilities = (IGridFacilities)workingSet.GetValue(string.Format(CultureInfo.CurrentUICulture, Constants.GridConfiguration, GridReference.Name));
        }

        private void AddMenuItems()
        {
            if (_gridFacilities != null && this.ShowMenus)
            {
                // The first item resets every column, while the other two share OnSelectedReset,
                // which works on whatever columns are currently selected.
                MenuItem resetAllMenu = new MenuItem(Properties.Resources.RestAllColumnWidths, new EventHandler(OnAllReset));
                MenuItem resetMultipleMenu = new MenuItem(Properties.Resources.ResetWidthForMultipleColumns, new EventHandler(OnSelectedReset));
                MenuItem resetSingleMenu = new MenuItem(Properties.Resources.ResetWidthForSingleColumn, new EventHandler(OnSelectedReset));

                _gridFacilities.AddToMenu(GridSelectionState.All, resetAllMenu, true);
                _gridFacilities.AddToMenu(GridSelectionState.OneColumn, resetSingleMenu, false);
                _gridFacilities.AddToMenu(GridSelectionState.MultipleColumns, resetMultipleMenu, false);
            }
        }

        private void RegisterEvents()
        {
            GridReference.Model.ColWidthsChanging += new GridRowColSizeChangingEventHandler(Model_ColWidthsChanging);
        }

        private void UnRegisterEvents()
        {
            if (GridReference != null && GridReference.Model != null)
            {
                GridReference.Model.ColWidthsChanging -= new GridRowColSizeChangingEventHandler(Model_ColWidthsChanging);
            }
        }

        private void InitializeColumnWidths()
        {
            // Hidden columns get 0 from CalculateWidth and are skipped, which leaves their stored
            // widths untouched.
            foreach (GridBoundColumn gbc in GridReference.Binder.InternalColumns)
            {
                int width = CalculateWidth(gbc);
                if (width > 0)
                {
                    GridReference.Model.ColWidths[gbc.MappingName] = width;
                }
            }
            // The grid is repainted once, after all widths are set.
            GridReference.Invalidate();
        }

        /// <summary>
        /// Calculate width of the column based on the default field metadata.
        /// </summary>
        private int CalculateWidth(GridBoundColumn gbc)
        {
            //If the column is hidden, we dont need to calculate the width - just return 0
            if (GridReference.Model.HideCols[gbc.MappingName])
                return 0;

            string columnName = gbc.MappingName;
            // DefaultColWidth is returned only when something in the try block throws; otherwise
            // it is replaced by the measured width.
            int width = GridReference.DefaultColWidth;
            // Without metadata, the header text length is the character count; a header "Name"
            // gives 4.
            int maxchars = gbc.HeaderText.Length;

            try
            {
                IGraphicsProvider ip = GridReference.Model.GetGraphicsProvider();
                Graphics g = ip.Graphics;

                GridStyleInfo style = GridReference.Binder.InternalColumns[gbc.MappingName].StyleInfo;

                // Metadata is consulted only when a loader exists and at least one table name is
                // set.
                if (LoaderInstance != null && !string.IsNullOrEmpty(DataSourceTableName))
                {
                    if (_columnNameMap.ContainsKey(gbc.MappingName))
                    {
                        columnName = _columnNameMap[gbc.MappingName];
                    }

                    IDataField field = null;
                    string[] sourceTableNames = DataSourceTableName.Split(',');
                    foreach (string sourceTableName in sourceTableNames)
                    {
                        // The key is Table.Field, so " Orders" and "Total" give "Orders.Total";
                        // the first table that has the field wins. The field reads the cache that
                        // LoaderInstance filled just above.
                        field = _metadataLoader.GetMetaDataField(sourceTableName.Trim() + "." + columnName);
                        if (field != null)
                            break;
                    }

                    // A found field's DefaultWidth replaces the header length, so a field with
                    // DefaultWidth 10 is sized for 10 characters even when its header is longer.
                    if (field != null)
                        maxchars = field.DefaultWidth;
                }

                string headerText = "";
                // Builds a string of maxchars W characters, a wide glyph, so the column can hold
                // that many characters of typical text; maxchars 4 gives "WWWW".
                string[] chars = new string[maxchars];
                for (int i = 0; i < maxchars; i++)
                    chars.SetValue("W", i);
                headerText = string.Concat(chars);
                // The text is measured in the column style's font, so a larger font gives a wider
                // column for the same character count.
                float textWidth = g.MeasureString(headerText, style.GdipFont).Width;
                // Convert.ToInt32 rounds to the nearest integer, so 57.6 becomes 58.
                width = Convert.ToInt32(textWidth);
            }
            catch (Exception)
            {
                //dont dd anything
            }

            // Returns the measured width, or DefaultColWidth if lookup or measurement threw.
            return width;
        }

        private void OnSelectedReset(object sender, EventArgs e)
        {
            // Selected column indexes are turned into names and then into bound columns; indexes
            // with no bound column are skipped.
            List<int> selected = GridUtility.GetSelectedColumns(GridReference);
            if (selected != null)
            {
                foreach (int c in selected)
                {
                    string colName = GridUtility.GetColumnName(GridReference, c);
                    GridBoundColumn gbc = GridReference.Binder.InternalColumns[colName];
                    if (gbc != null)
                    {
                        int width = CalculateWidth(gbc);
                        if (width > 0)
                        {
                            GridReference.Model.ColWidths[gbc.MappingName] = width;
                        }
                    }
                }
            }

            // Repaints even when nothing is selected.
            GridReference.Invalidate();
        }

        private void OnAllReset(object sender, EventArgs e)
        {
            // Reset-all reruns the activation sizing over every bound column.
            InitializeColumnWidths();
        }

        private void Model_ColWidthsChanging(object sender, GridRowColSizeChangingEventArgs e)
        {
            // to avoid a horizontal scroll issue when column widths are set to something greater than the grid control width, change the size
            // to grid control width - default column width (or size of row header, etc)
            int newColumnSize = e.Values[0];
            // The cap leaves room equal to DefaultColWidth; with a 600-pixel client area and
            // DefaultColWidth 65, no column can exceed 535.
            int maxColSize = GridReference.ClientRectangle.Width - GridReference.DefaultColWidth;
            if (newColumnSize > maxColSize)
            {
                // Only the first entry of e.Values is checked, so when several columns change at
                // once the others keep their requested sizes.
                e.Values[0] = maxColSize;
            }
        }

        #endregion
    }
}
