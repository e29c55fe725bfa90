using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace Sage.Configuration
{
    /// <summary>
    /// Where the suite's shared assemblies and shared configuration lie, and extra folders that
    /// assemblies are resolved from.
    /// </summary>
    public static class LibraryManager
    {
        private static readonly List<string> s_resolveDirectories = new List<string>();

        /// <summary>
        /// The folder of the suite's shared assemblies: the setting SAGE_SHARED_LIBRARIES
        /// (environment, else appSettings), else the folder of this assembly.
        /// </summary>
        public static string SharedLibrariesLocation
        {
            get
            {
                return Setting("SAGE_SHARED_LIBRARIES")
                    ?? Path.GetDirectoryName(new Uri(typeof(LibraryManager).Assembly.CodeBase).LocalPath);
            }
        }

        /// <summary>
        /// The folder of the suite's shared configuration files: the setting SAGE_SHARED_CONFIG
        /// (environment, else appSettings), else the folder "config" beside the shared assemblies.
        /// </summary>
        public static string SharedConfigLocation
        {
            get { return Setting("SAGE_SHARED_CONFIG") ?? Path.Combine(SharedLibrariesLocation, "config"); }
        }

        /// <summary>
        /// Lets the assemblies in the folder be found when the runtime can't resolve one.
        /// </summary>
        public static void AddSupplementaryResolveDirectory(string directory)
        {
            lock (s_resolveDirectories)
            {
                if (s_resolveDirectories.Count == 0)
                {
                    AppDomain.CurrentDomain.AssemblyResolve += ResolveFromSupplementaryDirectories;
                }
                if (!s_resolveDirectories.Contains(directory))
                {
                    s_resolveDirectories.Add(directory);
                }
            }
        }

        private static Assembly ResolveFromSupplementaryDirectories(object sender, ResolveEventArgs args)
        {
            string fileName = new AssemblyName(args.Name).Name;
            lock (s_resolveDirectories)
            {
                foreach (string directory in s_resolveDirectories)
                {
                    foreach (string extension in new[] { ".dll", ".exe" })
                    {
                        string candidate = Path.Combine(directory, fileName + extension);
                        if (File.Exists(candidate))
                        {
                            return Assembly.LoadFrom(candidate);
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A setting of the suite: the environment variable of that name, else the appSettings key;
        /// null when neither is set.
        /// </summary>
        public static string Setting(string name)
        {
            string value = Environment.GetEnvironmentVariable(name);
            if (string.IsNullOrEmpty(value))
            {
                value = ConfigurationManager.AppSettings[name];
            }
            return string.IsNullOrEmpty(value) ? null : value;
        }
    }
}
