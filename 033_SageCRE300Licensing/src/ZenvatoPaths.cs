/*
 * Resolves the application data folder through the configuration path registrar.
 */
namespace Sage.CRE300.Licensing
{
    public class ZenvatoPaths
    {
        public static string DataPath
        {
            get
            {
                // The separator is appended so that callers can concatenate file names directly.
                return Sage.Configuration.PathRegistrar.ResolveUrl("tspath://accounting.applicationdata/") + System.IO.Path.DirectorySeparatorChar;
            }
        }
    }
}
