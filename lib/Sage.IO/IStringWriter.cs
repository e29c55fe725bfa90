namespace Sage.IO
{
    /// <summary>
    /// Takes lines of text for the user or a log (an installation's progress, a check's trace).
    /// </summary>
    public interface IStringWriter
    {
        /// <summary>Writes an empty line.</summary>
        void WriteLine();

        /// <summary>Writes the text as one line.</summary>
        void WriteLine(string value);

        /// <summary>Writes the formatted text as one line.</summary>
        void WriteLine(string format, params object[] args);
    }
}
