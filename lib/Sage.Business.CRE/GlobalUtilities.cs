using Sage.Formatting;

namespace Sage.Business.CRE
{
    /// <summary>Texts of the screens with the company's terms.</summary>
    public static class GlobalUtilities
    {
        /// <summary>The text with its term codes ("[16]") replaced by the descriptions of the session's company.</summary>
        public static string ReplaceCustomTokens(string text)
        {
            return StringFormatHelper.ReplaceCustomTokens(text, new FormattingService());
        }
    }

    /// <summary>The replacement of a screen's field texts (063's cost-code form makes one).</summary>
    public class FieldReplacementService
    {
    }
}
