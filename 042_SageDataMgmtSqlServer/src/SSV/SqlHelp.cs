using System.Security;

namespace Sage.DataMgmtSqlServer.SSV
{
    /// <summary>
    /// Help links of the SQL Server checks.
    /// </summary>
    internal static class SqlHelp
    {
        /// <summary>An HTML link to an external help page, opened in a new window.</summary>
        internal static string CreateExternalSqlHyperlink(string uri, string text)
        {
            return string.Format("<a target='_blank' href=\"{0}\">{1}</a>", SecurityElement.Escape(uri), SecurityElement.Escape(text));
        }
    }
}
