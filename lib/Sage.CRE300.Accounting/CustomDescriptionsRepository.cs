using System.Globalization;
using System.Text.RegularExpressions;
using Sage.CRE300.AccountingCore;
using Sage.Data.CRE;

namespace Sage.CRE300.Accounting
{
    /// <summary>
    /// The descriptions the company gives its terms (CTL_TS_CUSTOM_DESCRIPTION of the session's company):
    /// a text names a term by its code in brackets, "[16]", with P for the plural and I for an initial
    /// capital ("[20PI]"). Codes the company has no description for stay as they are.
    /// </summary>
    public class CustomDescriptionsRepository : Repository
    {
        private const string DescriptionTable = "CTL_TS_CUSTOM_DESCRIPTION";
        private static readonly Regex Code = new Regex(@"\[(?<code>\d+)(?<flags>[PI]*)\]");

        public string ReplaceCustomDescriptions(string text)
        {
            if (string.IsNullOrEmpty(text) || !Code.IsMatch(text))
            {
                return text;
            }
            OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, 0);
            try
            {
                return Code.Replace(text, match =>
                {
                    string flags = match.Groups["flags"].Value;
                    object description = ReadValue(DescriptionTable, flags.Contains("P") ? "PLURAL" : "DESCRIPTION", "CODE = __param0",
                        int.Parse(match.Groups["code"].Value, CultureInfo.InvariantCulture));
                    string term = description as string;
                    if (string.IsNullOrEmpty(term))
                    {
                        return match.Value;
                    }
                    return flags.Contains("I") ? char.ToUpper(term[0], CultureInfo.CurrentCulture) + term.Substring(1) : term;
                });
            }
            finally
            {
                Dispose();
            }
        }
    }
}
