using System.Diagnostics;

namespace Sage.Diagnostics
{
    /// <summary>
    /// Writes error trace lines, under the category "Error".
    /// </summary>
    public static class ErrorTrace
    {
        /// <summary>
        /// Writes one line for the source object (may be null); the text is formatted with the arguments.
        /// </summary>
        public static void WriteLine(object source, string format, params object[] args)
        {
            TraceWriter.WriteLine("Error", source, format, args);
        }
    }

    /// <summary>
    /// Writes informational trace lines, under the category "Info".
    /// </summary>
    public static class InfoTrace
    {
        /// <summary>
        /// Writes one line for the source object (may be null); the text is formatted with the arguments.
        /// </summary>
        public static void WriteLine(object source, string format, params object[] args)
        {
            TraceWriter.WriteLine("Info", source, format, args);
        }
    }

    /// <summary>
    /// Writes warning trace lines, under the category "Warning".
    /// </summary>
    public static class WarningTrace
    {
        /// <summary>
        /// Writes one line for the source object (may be null); the text is formatted with the arguments.
        /// </summary>
        public static void WriteLine(object source, string format, params object[] args)
        {
            TraceWriter.WriteLine("Warning", source, format, args);
        }
    }

    /// <summary>
    /// Writes detailed trace lines, under the category "Verbose".
    /// </summary>
    public static class VerboseTrace
    {
        /// <summary>
        /// Writes one line for the source object (may be null); the text is formatted with the arguments.
        /// </summary>
        public static void WriteLine(object source, string format, params object[] args)
        {
            TraceWriter.WriteLine("Verbose", source, format, args);
        }
    }

    internal static class TraceWriter
    {
        internal static void WriteLine(string category, object source, string format, params object[] args)
        {
            string message = args == null || args.Length == 0 ? format : string.Format(format, args);
            if (source != null)
            {
                message = string.Format("{0}: {1}", source is string ? source : source.GetType().FullName, message);
            }
            Trace.WriteLine(message, category);
        }
    }
}
