using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Sage.Windows.Forms.AOF.Properties;
using Telerik.WinControls.UI;

namespace Sage.Windows.Forms.AOF
{
    [Category("Grid")]
    [Description("Adds confirmation prompt when deleting the selected rows.")]
    public class GridRowCommandsAgent : GridAgentBase
    {
        /// <summary>
        /// The delete prompt is hooked only when AllowDelete is true at activation, so changing
        /// AllowDelete later has no effect on an already active agent.
        /// </summary>
        protected override void OnActivate()
        {
            try
            {
                if (AllowDelete)
                {
                    GridReference.UserDeletingRow += delegate(object _, GridViewRowCancelEventArgs e)
                    {
                        if (!ConfirmDelete())
                        {
                            // Cancelling the event keeps the row; any answer other than Yes
                            // cancels.
                            e.Cancel = true;
                        }
                    };
                }
            }
            catch (Exception ex)
            {
                // Any failure while hooking the grid is rethrown as an ArgumentException carrying
                // only the inner message, so the original stack trace is lost.
                throw new ArgumentException(
                    string.Format(Thread.CurrentThread.CurrentUICulture,
                                  "ShowHideColumnCaps: Error attempting to retrieve or connect to grid component or the grid configuration component: {0}.  This process works only with DataBoundGrids",
                                  ex.Message));
            }
        }

        /// <summary>
        /// Button2 is the default, so pressing Enter on the prompt answers No and the row is kept.
        /// </summary>
        private bool ConfirmDelete()
        {
            var result = MessageBox.Show(GridReference, ConfirmDeletePrompt, ConfirmDeleteCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,MessageBoxDefaultButton.Button2);

            // The grid is repainted and refreshed whatever the answer, before the result is
            // returned to the handler.
            GridReference.Invalidate();
            RefreshGrid();
            return result == DialogResult.Yes;
        }

        /// <summary>
        /// Enables or disables the ability to perform a row delete action.
        /// If you don't want to allow that ability, set this to false.
        /// </summary>
        public bool AllowDelete { get; set; } = true;

        /// <summary>
        /// Defines the confirmation dialog titlebar caption.
        /// </summary>
        public string ConfirmDeleteCaption { get; set; } = Resources.ConfirmDeleteCaption;

        /// <summary>
        /// Defines the confirmation dialog prompt.
        /// </summary>
        public string ConfirmDeletePrompt { get; set; } = Resources.ConfirmDeletePrompt;
    } // class GridRowCommandsAgent
} // namespace
