using System;
using System.IO;
using Sage.Configuration;

namespace Sage.Business.Reporting
{
    /// <summary>
    /// The applications' report menus: an application's menu is Reports.mnu in its folder of the
    /// reports folder (tspath root "accounting.reports", e.g. &lt;reports&gt;\AP); the other .mnu files
    /// there are the users' own copies.
    /// </summary>
    public static class MnuServices
    {
        /// <summary>
        /// Deletes the users' own report menus of the application, so that they are made again from
        /// the application's menu.
        /// </summary>
        public static void CleanUserMnuFiles(string applicationAbbreviation)
        {
            string folder = Path.Combine(PathRegistrar.ResolveUrl("tspath://accounting.reports"), applicationAbbreviation);
            if (!Directory.Exists(folder))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(folder))
            {
                if (string.Equals(Path.GetExtension(file), ".mnu", StringComparison.OrdinalIgnoreCase)
                    && !string.Equals(Path.GetFileName(file), "Reports.mnu", StringComparison.OrdinalIgnoreCase))
                {
                    File.Delete(file);
                }
            }
        }
    }
}
