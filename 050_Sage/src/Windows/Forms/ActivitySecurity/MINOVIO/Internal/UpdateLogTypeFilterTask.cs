/*
 * Updates the log type table for four log types, then updates the stored filters so that they
 * match those types.
 */
using Sage.Logging;
using Sage.MINOVIO.Security.Upgrade;
using Sage.LS1.QueryBuilder;

/// <summary>
/// Internal classes, not meant for public use.
/// </summary>
namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal
{
    /// <summary>
    /// A program task to update the log type queries of the Query Builder expressions to newly introduced Log types.
    /// </summary>
    internal class UpdateLogTypeFilterTask : SecurableTask
    {
        protected override void UpdateLogTypeFilter()
        {
            Log.UpdateLogTypeTable(LogType.Inquiry);
            Log.UpdateLogTypeTable(LogType.FrontEnd);
            Log.UpdateLogTypeTable(LogType.Schedule);
            Log.UpdateLogTypeTable(LogType.Utility);

            // Runs after every log type table update, so the filters see all four types.
            UpdateFilter96.UpdateFilters();
        }
    }
}
