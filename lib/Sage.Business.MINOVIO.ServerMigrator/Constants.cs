using System.Drawing;

namespace Sage.Business.MINOVIO.ServerMigrator
{
    /// <summary>
    /// Values the migrators' screens share.
    /// </summary>
    public static class Constants
    {
        /// <summary>The background of grid cells the user can't change.</summary>
        public static readonly Color ReadOnlyCellBackgroundColor = SystemColors.Control;
    }
}
