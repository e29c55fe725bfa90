using System;
using System.Data;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Diagnostics;
using Sage.Windows.Forms.EntityActions;

namespace Sage.Logging.UI
{
    /// <summary>
    /// The <see cref="ActionSettings"/> class defines the action to perform
    /// when the user selects the Log Type Settings action.
    /// </summary>
    public class ActionSettings : BaseActionWithEvents, ILogSettingsAction
    {
        #region Methods
        /// <summary>
		/// Determine whether this action is available.
		/// </summary>
		/// <param name="dr">DataRow of the currently selected LogType.</param>
		/// <param name="dc">DataColumn containing the LogType ID.</param>
		/// <param name="ts">A TaskSession instance.</param>
		/// <returns>True if this action is available.</returns>
        protected override bool IsAvailable(DataRow dr, DataColumn dc, TaskSession ts)
        {
            return true;
        }

        #endregion
        
        #region Event Handlers

        /// <summary>
        /// Called when the action is invoked.  Opens the 
        /// <see cref="LogTypeSetupForm"/> form.
        /// </summary>
        /// <param name="args">Event args info</param>
        protected override void OnPerform(ActionEventArgs args)
        {
            ArgumentValidator.ValidateNonNullReference(args, "args", typeof(ActionSettings).FullName);
			
			LogTypeSetupForm form = new LogTypeSetupForm();
			
			form.ShowDialog();
			form.Dispose();
        }
        #endregion
    }
}
