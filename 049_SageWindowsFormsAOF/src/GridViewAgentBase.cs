/*
 * Deprecated twin of GridAgentBase with the same members and behavior: a RadGridView reference, an
 * obsolete grid name, and a refresh switch that RefreshGrid checks. The Obsolete attribute directs
 * users to GridAgentBase.
 */
using System;
using System.ComponentModel;
using Telerik.WinControls.UI;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// Obsolete base class for agents working on a RadGridView
    /// FB 40272 changed name from GridViewAgentBase to GridAgentBase
    /// </summary>
    [Obsolete("Use GridAgentBase")]
    public abstract class GridViewAgentBase : Sage.AOF.Agent, IRequireRadGridView
    {
        #region Properties

        /// <summary>
        /// Only stored; nothing in this class reads it.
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
            get { return this._grid; }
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
        /// Does nothing while GridRefreshEnabled is false. Otherwise GridReference must already be
        /// assigned.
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
        /// <summary>
        /// Refresh stays enabled until a derived agent or the host turns it off.
        /// </summary>
        private bool _bGridRefreshEnabled = true;

        #endregion
    }
}
