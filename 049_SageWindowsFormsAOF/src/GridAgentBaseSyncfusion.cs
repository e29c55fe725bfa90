/*
 * Follows the same pattern as GridAgentBase, but for a Syncfusion GridDataBoundGrid. Derived
 * agents reach the grid through GridReference and call RefreshGrid, which a host can disable
 * through GridRefreshEnabled.
 */
using System;
using System.ComponentModel;
using Sage.AOF;
using Syncfusion.Windows.Forms.Grid;


namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// Abstract base class for agents that perform custom processing on grids
    /// </summary>
    public abstract class GridAgentBaseSyncfusion : Agent, IRequireGridDataBoundGrid
	{
        /// <summary>
        /// The name of the grid object within the working set
        /// </summary>
        /// 
        [Browsable(false)]
        [Obsolete("This property is obsolete and you should remove it from your code.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Grid 
		{ 
			get { return this._gridName; } 
			set { this._gridName = value; } 
		}

        /// <summary>
        /// Reference to the assigned grid
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridDataBoundGrid GridReference
        {
            get { return this._grid;  }
            set { this._grid = value; }
        }

        /// <summary>
        /// True by default. When it is false, RefreshGrid leaves the grid untouched.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool GridRefreshEnabled
        {
            get { return _bGridRefreshEnabled; }
            set { _bGridRefreshEnabled = value; }
        }
		/// <summary>
		/// Refreshes the grid when grid refresh is enabled
		/// </summary>

        protected void RefreshGrid()
        {
            // With refresh enabled, GridReference must be set or this call throws.
            if (GridRefreshEnabled)
            {
                this.GridReference.Refresh();
            }
        }
        #region private

        /// <summary>
        /// Backs the obsolete Grid property and is used nowhere else.
        /// </summary>
        private string _gridName;
		private GridDataBoundGrid _grid;
        private bool _bGridRefreshEnabled = true;
		#endregion
	}
}
