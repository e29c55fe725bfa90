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

    /// <summary>
    /// Turns a screen's data-table validation (the validator agents watching its tables' column and row
    /// changes) off and on while the screen sets values itself.
    /// </summary>
    public class DataTableValidationController
    {
        public DataTableValidationController()
        {
            EnableColumnChangingValidation = true;
            EnableRowChangingValidation = true;
        }

        public bool EnableColumnChangingValidation { get; set; }

        public bool EnableRowChangingValidation { get; set; }
    }

    /// <summary>The replacement of a screen's field texts (063's cost-code form makes one).</summary>
    public class FieldReplacementService
    {
    }
}
