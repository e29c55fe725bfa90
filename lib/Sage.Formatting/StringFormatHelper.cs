using System.Globalization;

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

        /// <summary>
        /// The plural of an English noun (or of the last word of a phrase): "activity" gives
        /// "activities", "box" "boxes", "user" "users".
        /// </summary>
        public static string Pluralize(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            string lower = text.ToLowerInvariant();
            if (lower.EndsWith("y") && text.Length > 1 && "aeiou".IndexOf(lower[lower.Length - 2]) < 0)
            {
                return text.Substring(0, text.Length - 1) + (char.IsUpper(text[text.Length - 1]) ? "IES" : "ies");
            }
            string suffix = lower.EndsWith("s") || lower.EndsWith("x") || lower.EndsWith("z") || lower.EndsWith("ch") || lower.EndsWith("sh") ? "es" : "s";
            return text + (char.IsUpper(text[text.Length - 1]) ? suffix.ToUpperInvariant() : suffix);
        }

        /// <summary>The text with the first letter of each word in upper case.</summary>
        public static string InitialCaps(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            char[] letters = text.ToCharArray();
            for (int i = 0; i < letters.Length; i++)
            {
                if (i == 0 || char.IsWhiteSpace(letters[i - 1]))
                {
                    letters[i] = char.ToUpper(letters[i], CultureInfo.CurrentCulture);
                }
            }
            return new string(letters);
        }

        /// <summary>The text with its first letter in upper case.</summary>
        public static string FirstCaps(string text)
        {
            return string.IsNullOrEmpty(text) ? text : char.ToUpper(text[0], CultureInfo.CurrentCulture) + text.Substring(1);
        }
    }
}
