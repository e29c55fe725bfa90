namespace Sage.Windows.Forms.ActivitySecurity
{
    /// <summary>
    /// Implement IFormat to enable formatting.
    /// </summary>
    public interface IFormat
    {
        /// <summary>
        /// Format a string.
        /// </summary>
        /// <param name="text">The string to be formatted.</param>
        /// <returns>A copy of text, formatted.</returns>
        string FormatString(string text);
    }
}
