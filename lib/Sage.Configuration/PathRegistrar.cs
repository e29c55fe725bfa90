using System;
using System.Configuration;
using System.IO;

namespace Sage.Configuration
{
    /// <summary>
    /// Resolves the suite's <c>tspath://&lt;root&gt;/&lt;path&gt;</c> URLs to file-system paths.
    /// The folder of a root is a setting: the environment variable <c>TSPATH_&lt;ROOT&gt;</c> (dots as
    /// underscores, e.g. TSPATH_ACCOUNTING_APPLICATIONDATA), else the appSettings key
    /// <c>tspath:&lt;root&gt;</c>; the root "shared" defaults to the folder holding the suite's assemblies,
    /// any other root to a folder of that name under <see cref="LibraryManager.SharedConfigLocation"/>.
    /// </summary>
    public static class PathRegistrar
    {
        private const string Scheme = "tspath://";

        /// <summary>
        /// Returns the path a tspath URL names; any other text is returned as it is.
        /// </summary>
        public static string ResolveUrl(string url)
        {
            if (url == null || !url.StartsWith(Scheme, StringComparison.OrdinalIgnoreCase))
            {
                return url;
            }
            string rest = url.Substring(Scheme.Length);
            int slash = rest.IndexOfAny(new[] { '/', '\\' });
            string root = slash < 0 ? rest : rest.Substring(0, slash);
            string relative = slash < 0 ? string.Empty : rest.Substring(slash + 1).Replace('\\', '/');
            string folder = RootFolder(root);
            return relative.Length == 0 ? folder : Path.Combine(folder, relative.Replace('/', Path.DirectorySeparatorChar));
        }

        internal static string RootFolder(string root)
        {
            string key = root.ToLowerInvariant();
            string folder = Environment.GetEnvironmentVariable("TSPATH_" + key.Replace('.', '_').ToUpperInvariant());
            if (string.IsNullOrEmpty(folder))
            {
                folder = ConfigurationManager.AppSettings["tspath:" + key];
            }
            if (string.IsNullOrEmpty(folder))
            {
                folder = key == "shared"
                    ? LibraryManager.SharedLibrariesLocation
                    : Path.Combine(LibraryManager.SharedConfigLocation, key);
            }
            return folder;
        }
    }
}
