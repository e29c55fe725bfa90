using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Sage.CRE300.AccountingCore;
using Sage.Data.CRE;

namespace Sage.CRE300.Accounting
{
    /// <summary>
    /// The descriptions the company gives its terms (CTL_TS_CUSTOM_DESCRIPTION of the session's company):
    /// a text names a term by its code in brackets, "[16]", with P for the plural, I or F (where a label
    /// starts) for an initial capital ("[20PI]") and L (mid-sentence) for lower case. Codes the company
    /// has no description for stay as they are.
    /// </summary>
    public class CustomDescriptionsRepository : Repository
    {
        private const string DescriptionTable = "CTL_TS_CUSTOM_DESCRIPTION";
        private const string ListTable = "CTL_TS_CUSTOM_LIST";
        private static readonly Regex Code = new Regex(@"\[(?<code>\d+)(?<flags>[PIFL]*)\]");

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
                    if (flags.Contains("I") || flags.Contains("F"))
                    {
                        return char.ToUpper(term[0], CultureInfo.CurrentCulture) + term.Substring(1);
                    }
                    return flags.Contains("L") ? term.ToLower(CultureInfo.CurrentCulture) : term;
                });
            }
            finally
            {
                Dispose();
            }
        }

        /// <summary>
        /// The descriptions of a field code's custom list (CTL_TS_CUSTOM_LIST) by their IDs, and the one marked
        /// default (empty when none).
        /// </summary>
        public List<string> GetCustomList(int fieldCode, out string defaultItem)
        {
            OpenSession(CRESessionFactory.GetCRESession().CompanyDataFolder, 0);
            try
            {
                List<CustomListItem> items = Read<CustomListItem>(ListTable, "FCODE = __param0", (short)fieldCode);
                items.Sort((a, b) => a.Id.CompareTo(b.Id));
                CustomListItem marked = items.Find(i => i.IsDefault);
                defaultItem = marked == null ? string.Empty : marked.Description;
                return items.ConvertAll(i => i.Description);
            }
            finally
            {
                Dispose();
            }
        }

        private class CustomListItem
        {
            public short Id { get; set; }
            public string Description { get; set; }
            public bool IsDefault { get; set; }
        }
    }
}
