namespace Sage.CRE300.Accounting.Service
{
    /// <summary>
    /// The term-code replacement as an extension of texts (see CustomDescriptionsRepository).
    /// </summary>
    public static class CustomDescriptionsExtensions
    {
        public static string ReplaceCustomDescriptions(this string text)
        {
            return RepTermCodeWrapper.ReplaceCustomDescriptions(text);
        }
    }
}
