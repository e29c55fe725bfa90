namespace Sage.Formatting
{
    /// <summary>
    /// Replaces the custom tokens of texts (the descriptions a company gives its terms).
    /// </summary>
    public interface IStringFormatter
    {
        /// <summary>The text with its custom tokens replaced by their descriptions.</summary>
        string ReplaceDescriptions(string text);
    }

    /// <summary>
    /// Helpers for texts shown to users.
    /// </summary>
    public static class StringFormatHelper
    {
        /// <summary>
        /// The text with its custom tokens replaced by the formatter.
        /// </summary>
        public static string ReplaceCustomTokens(string text, IStringFormatter formatter)
        {
            return text == null || formatter == null ? text : formatter.ReplaceDescriptions(text);
        }
    }
}
