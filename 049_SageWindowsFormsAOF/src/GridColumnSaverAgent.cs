/*
 * Saves and restores the layout of a Telerik RadGridView for each agent instance, through a
 * settings coordinator taken from the working set. Saving walks the columns and writes a GridState
 * holding each column's field name, width, index and hidden flag, plus the pinned count, header
 * height and sorted column. A save runs on the coordinator's Save event, on the grid's Validated
 * event and on the SaveSettings message. Loading reads a GridState back, and SetupFromState
 * reorders the columns and restores widths, visibility, pinning, sorting and header height.
 * _loading blocks saving while a state is being applied, and _gridStateLoaded lets a default
 * configuration apply only when no state was applied before.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Messaging;
using Sage.Windows.Forms.AOF.Internal;
using System.IO;
using System.Threading;
using System.Linq;
using Telerik.WinControls.UI;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// Saves column width, position, and frozen hidden/frozen state
    /// </summary>
    [Category("Grid")]
    [Description("Saves and loads: column width, position, and hide/show/frozen state")]
	[AgentTargets("SetDefaultConfiguration, LoadSettings, SaveSettings")]
    public class GridColumnSaverAgent : GridAgentBase
    {
        #region Members


        /// <summary>
        /// Set at the end of SetupFromState. Once it is true, SetDefaultConfiguration does nothing.
        /// </summary>
        bool _gridStateLoaded;
        /// <summary>
        /// True while a state is being applied. StoreStyles returns at once while it is set, so a
        /// half-applied layout is never written.
        /// </summary>
        bool _loading;
        SettingsCoordinator _settingsCoordinator;

        #endregion

        #region Agent methods

        protected override void OnActivate()
        {
            try
            {
                // The coordinator is looked up under the name in the SettingsCoordinator property.
                // It must be fetched before LoadStyles runs, because LoadStyles uses it.
                this._settingsCoordinator = (SettingsCoordinator)workingSet.GetValue(this.SettingsCoordinator);
                this._settingsCoordinator.Save += new EventHandler<SaveSettingsEventArgs>(coordinator_Save);
                this.LoadStyles();

                this.GridReference.Validated += new EventHandler(this.grid_Validated);
            }
            catch (Exception e)
            {

                // Any failure, including a missing coordinator or a failed cast, is rethrown as
                // ArgumentException carrying only the inner message.
                throw new ArgumentException(String.Format(System.Threading.Thread.CurrentThread.CurrentUICulture
                    , "GridColumnSaverAgent: Failed to activate: {0}", e.Message));
            }
        }

        #endregion

        #region Messages

        void SaveSettings(IMessageTypeDescriptorReader reader, Object argument)
        {
            StoreStyles();
        }

        void LoadSettings(IMessageTypeDescriptorReader reader, Object argument)
        {
            LoadStyles();
        }

        void SetDefaultConfiguration(IMessageTypeDescriptorReader reader, Object argument)
        {
            try
            {

                // A layout that was already applied from saved settings takes priority over the
                // default one.
                if (_gridStateLoaded == true)
                {
                    return;
                }

                _loading = true;

                // Cast it first in case simple command sends object, otherwise, load from stream
                GridState gs = argument as GridState;
                if (gs == null)
                {
                    // When argument is neither a GridState nor a Stream, the value checked here is
                    // null.
                    Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference(argument as Stream, "argument", "SetDefaultConfiguration");

                    gs = (GridState)_settingsCoordinator.LoadFromStream(argument as Stream, typeof(GridState));
                }

                if (gs == null)
                {
                    throw new InvalidDataException(Strings.InvalidGridState);
                }

                SetupFromState(gs);

            }
            finally
            {
                // Cleared even when loading throws, so a failed load does not block later saves.
                _loading = false;
            }
        }

        #endregion

        #region Save / Load Styles

        /// <summary>
        /// Store Styles
        /// </summary>
        void StoreStyles()
        {
            if (_loading)
            {
                return;
            }

            GridState settings = new GridState();
            // Only the number of pinned columns is recorded, not which ones. SetupFromState pins
            // that many columns from the left by position.
            settings.FrozenCount = this.GridReference.Columns.Where(x => x.IsPinned == true).Count();

            settings.RowHeaderHeight = this.GridReference.TableElement.TableHeaderHeight;

            for (int i = 0; i < this.GridReference.ColumnCount; i++)
            {
                // A column whose Tag holds a ListSortDirection is the sorted column, and
                // SetupFromState writes the Tag there. SortColumn is stored one-based so that 0
                // means no sort. If several columns carry such a Tag, the last one wins.
                if (this.GridReference.Columns[i].Tag is ListSortDirection)
                {
                    settings.SortColumn = i + 1;
                    settings.SortDirection = (ListSortDirection)this.GridReference.Columns[i].Tag;
                }

                GridViewDataColumn column = this.GridReference.Columns[i];

                ColState colState = new ColState();
                colState.DataName = column.FieldName; 
                colState.Hidden = !column.IsVisible;
                colState.Width = column.Width;
                colState.Location = column.Index;

                settings.Columns.Add(colState);

            }

            // The state is stored under this agent's InstanceName, the same key LoadStyles reads.
            _settingsCoordinator.Store(this.InstanceName, settings, true);
        }

        /// <summary>
        /// Load created / saved visual style from file for chosen object
        /// </summary>
        private void LoadStyles()
        {
            
            try
            {
                _loading = true;
                // A null result means nothing was stored for this instance. The grid is left as it
                // is and _gridStateLoaded stays false, so a later SetDefaultConfiguration can
                // still apply.
                GridState settings = (GridState)this._settingsCoordinator.Load(InstanceName, typeof(GridState), true);
                if (settings == null)
                {
                    return;
                }
                
                SetupFromState(settings);
                
            }
            catch (Exception)
            {
                // As columns are changing based on data object setup, this can happen. Time to reset the data in the store, 
                // then rebuild default style

                this._settingsCoordinator.Store(this.InstanceName, null, true);

            }
            finally
            {
                _loading = false;
            }
        }

        void SetColumnPositions(ColumnManager manager)
        {

            
            // Columns with saved state are sorted using the ColumnManager as the comparer. Columns
            // the state does not know keep their current relative order and go after them; for
            // example, saved A,B and a grid holding B,C,A gives A,B,C.
            List<GridViewDataColumn> orderedCols = new List<GridViewDataColumn>();

            List<GridViewDataColumn> notOrdered = new List<GridViewDataColumn>();

            foreach (GridViewDataColumn column in this.GridReference.Columns)
            {

                // Separate out columns that were not ordered
                if (manager.GetState(column.FieldName) == null)
                {
                    notOrdered.Add(column);
                }
                else
                {
                    orderedCols.Add(column);
                }
            }


            // Sort the column array with the column manager
            orderedCols.Sort(manager);

            // Add not ordered columns to end
            orderedCols.AddRange(notOrdered);

            // The collection is cleared and refilled with the same column objects in the new
            // order.
            this.GridReference.Columns.Clear();
            this.GridReference.Columns.AddRange(orderedCols.ToArray());
        }


        void SetupFromState(GridState state)
        {

            // Build a column manager to deal with ordering columns
            ColumnManager manager = new ColumnManager(state.Columns);

            // Ensure all columns are in proper order
            SetColumnPositions(manager);

            // Set visibility explicitly first for all columns, account for new columns
            foreach (GridViewDataColumn column in this.GridReference.Columns)
            {
                // Every column is made visible first, so columns missing from the saved state
                // show. Saved hidden flags are applied again in the next loop.
                column.IsVisible = true;
            }

            // Auto-sizing is turned off so the grid does not replace the widths set below.
            this.GridReference.AllowAutoSizeColumns = false;

            // Apply hidden, columns and widths based on the settings in column grid
            foreach (GridViewDataColumn column in this.GridReference.Columns)
            {
                // The state is matched by FieldName, so a column whose field name changed is
                // treated as new.
                ColState colState = manager.GetState(column.FieldName);
                if (colState == null)
                {
                    // We don't have column information stored, AKA new column, so calculate the width based on the label and apply that
                    using (Graphics textDraw = this.GridReference.CreateGraphics())
                    // The lookup by FieldName finds the same column the loop is on, because the
                    // loop runs over the grid's own columns. A column with no saved state gets its
                    // width from GridUtility.CalculateColWidth.
                    this.GridReference.Columns.Where(c => c.FieldName.Equals(column.FieldName)).First().Width = GridUtility.CalculateColWidth(this.GridReference, column, textDraw);
                }
                else
                {
                    // Column was found, so apply the saved width for the column restoration
                    int currentWidth = this.GridReference.Columns[column.FieldName].Width;
                    this.GridReference.Columns[column.FieldName].Width = manager.GetState(column.FieldName).Width;

                    // Sometimes the state has a 0 width, if so, ignore it and user our current width
                    if (this.GridReference.Columns[column.FieldName].Width == 0)
                    {
                        this.GridReference.Columns[column.FieldName].Width = currentWidth;
                    }

                    // Apply visibility changes based on state information
                    this.GridReference.Columns[column.FieldName].IsVisible = !colState.Hidden;
                }
            }

            // Apply any frozen columns
            if (state.FrozenCount > 0)
            {
                // Pins the columns at positions 0 to FrozenCount - 1 after reordering; for
                // example, FrozenCount 2 pins the first two columns.
                for (int i = 1; i < state.FrozenCount + 1; i++)
                {
                    this.GridReference.Columns[i - 1].IsPinned = true;
                }
            }

            // Restore sort order
            if (state.SortColumn > 0)
            {
                RadSortOrder sortOrder = RadSortOrder.None;
                sortOrder = ConvertSortDirection(state.SortDirection);

                // SortColumn is one-based and points into the saved column list, so a value of 3
                // names the third saved column. The direction is also written back to Tag so the
                // next save records the sort again.
                GridViewDataColumn sortColumn = this.GridReference.Columns[state.Columns[state.SortColumn - 1].DataName];
                if (sortColumn != null)
                {
                    sortColumn.Sort(sortOrder, false);
                    sortColumn.Tag = state.SortDirection;
                }
            }


            // Apply row header size, if applicable
            if (state.RowHeaderHeight > 0)
            {
                // A stored height of 0 or less keeps the current header height.
                this.GridReference.TableElement.TableHeaderHeight = state.RowHeaderHeight;
            }

            // Refresh grid display with new settings
            RefreshGrid();
            
            _gridStateLoaded = true;
        }

        private RadSortOrder ConvertSortDirection(System.ComponentModel.ListSortDirection direction)
        {
            // Any direction other than Ascending maps to Descending, so RadSortOrder.None never
            // comes back from here.
            if (direction == ListSortDirection.Ascending)
                return RadSortOrder.Ascending;
            else
                return RadSortOrder.Descending;
            
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets / Sets the flags that tell us which properties to store
        /// </summary>
        [Description("Use this property to determine which properties of the grid you would like to persist")]
        [Category("Agent Properties")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [RefreshProperties(RefreshProperties.All)]
        [Localizable(true)]
        public StoreFlags Storage
        {
            get;
            set;
        } = StoreFlags.All;

        /// <summary>
        /// The string representing the settings coordinator type
        /// </summary>
        [Description("The 'workingset' name of the settings coordinator")]
        [Category("Agent Properties")]
        public string SettingsCoordinator
        {
            get;
            set;
        } = "SettingsCoordinator";

        #endregion

        #region Events and Handlers

        void coordinator_Save(object sender, SaveSettingsEventArgs e)
        {
            StoreStyles();
        }

        #endregion

        #region helper methodss
        /// <summary>
        /// Handle Grid Validated event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grid_Validated(object sender, EventArgs e)
        {
            // The layout is saved every time the grid is validated.
            StoreStyles();
        }

        #endregion
    }

}
