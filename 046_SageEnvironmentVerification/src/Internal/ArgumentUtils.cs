/*
 * Builds the key an argument is stored under. Private names are prefixed with the check's Id and a
 * hyphen, while any other scope uses the fixed prefix "Global-", so all checks share those
 * arguments.
 */
using System.Globalization;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// This class contain common utilities used for implementing IArgument capabilities.
    /// </summary>
    internal static class ArgumentUtils
    {
        /// <summary>
        /// Returns a scope qualified version of the provided argument name using the appropriate seperator character and the appropriate format.
        /// </summary>
        public static string GetScopeQualifiedArgumentName(string contextId, Sage.Environment.Verification.ObjectModel.ArgumentScope scope, string argumentName)
        {
            string qualifiedName;

            // e.g. contextId "A.B.PortCheck" with "Port" gives "A.B.PortCheck-Port"; the global
            // form gives "Global-Port" and ignores contextId.
            if (Sage.Environment.Verification.ObjectModel.ArgumentScope.Private == scope)
            {
                qualifiedName = string.Format(CultureInfo.InvariantCulture, "{0}-{1}", contextId, argumentName);
            }
            else
            {
                qualifiedName = string.Format(CultureInfo.InvariantCulture, "Global-{0}", argumentName);
            }

            return qualifiedName;
        }
    }
}
