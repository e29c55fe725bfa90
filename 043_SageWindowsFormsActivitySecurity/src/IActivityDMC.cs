using System;

namespace Sage.Windows.Forms.ActivitySecurity
{
    /// <summary>
    /// Extensions meant to be implemented by other modules that wish to be included
    /// in the Customization and Change Reports security workgroup.
    /// </summary>
    public interface IActivityDMC
    {
        /// <summary>
        /// Capture data from the non-DMC controls on the form and update it accordingly.
        /// </summary>
        /// <param name="sender">The caller.</param>
        /// <param name="e">Event argument</param>
        void UpdateActivityData(object sender, EventArgs e);

        /// <summary>
        /// Update any required information in the reports grid.
        /// </summary>
        void RefreshBrowserData();
    }
}
