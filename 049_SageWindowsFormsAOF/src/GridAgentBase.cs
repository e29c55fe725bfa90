/*
 * Base class for agents that act on a Telerik RadGridView. It holds the grid reference they work
 * on and a switch that lets RefreshGrid skip refreshing.
 */
using System;
using System.ComponentModel;
using Telerik.WinControls.UI;

namespace Sage.Windows.Forms.AOF
{
    public abstract class GridAgentBase : Sage.AOF.Agent, IRequireRadGridView
    {
        #region Properties

        /// <summary>
        /// Only stored as a name; nothing in this class reads it.
        /// </summary>
        [Browsable(false)]
        [Obsolete("This property is obsolete and you should remove it from your code.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Grid
        {
            get { return this._gridName; }
            set { this._gridName = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RadGridView GridReference
        {
            get { return this._grid;  }
            set { this._grid = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool GridRefreshEnabled
        {
            get { return _bGridRefreshEnabled; }
            set { _bGridRefreshEnabled = value; }
        }
        #endregion

        /// <summary>
        /// Refreshes only while GridRefreshEnabled is true, which is the default. In that case
        /// GridReference must already be set.
        /// </summary>
        protected void RefreshGrid()
        {
            if (GridRefreshEnabled)
            {
                this.GridReference.Refresh();
            }
        }

        #region private

        private string _gridName;
        private RadGridView _grid;
        private bool _bGridRefreshEnabled = true;

        #endregion
    }
}
