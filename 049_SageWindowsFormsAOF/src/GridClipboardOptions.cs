using System;
using Syncfusion.Windows.Forms.Grid;
using System.Windows.Forms;
using Sage.Messaging;
using Sage.AOF;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// Base Object for Clipboard Operations (Cut, Copy, Paste) in a Grid
    /// </summary>
    /// <remarks>An object that holds the configuration structure for a 
    /// Cut, Copy, or Paste handler in a Grid Agent</remarks>
    public abstract class GridClipboardOptions
    {

        private ClipboardEnabledOptions _enabled;

        /// <summary>
        /// Sets whether the command is in the routing for that state
        /// </summary>
        public ClipboardEnabledOptions EnabledOption
        {
            get { return this._enabled; }
            set { this._enabled = value; }
        }

        private bool _show = true;

        /// <summary>
        /// Sets whether the menu item is shown in the ContextMenuStrip
        /// </summary>
        public bool Show
        {
            get { return this._show; }
            set { this._show = value; }
        }

        #region Internal Methods

        /// <summary>
        /// Runs first in each override and only ever vetoes: it sets Handled with Result false, and
        /// leaves the event untouched when the operation is allowed. A handler that already set
        /// Handled is respected.
        /// </summary>
        internal virtual void EnableClipboardOperation(GridDataBoundGrid grid, GridSelectionState state, GridCutPasteEventArgs e)
        {
            if (e.Handled == true)
                return;

            if (this.EnabledOption == ClipboardEnabledOptions.Disabled)
            {
                e.Handled = true;
                e.Result = false;
                return;
            }

            // CurrentCellOnly allows the operation only while editing or with a single cell
            // selected; any wider selection is refused.
            if (this.EnabledOption == ClipboardEnabledOptions.CurrentCellOnly)
            {
                if (state != GridSelectionState.Editing && state != GridSelectionState.SingleCell)
                {
                    e.Handled = true;
                    e.Result = false;
                }
            }
        }
        #endregion
    }


}
