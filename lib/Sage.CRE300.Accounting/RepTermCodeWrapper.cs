namespace Sage.CRE300.Accounting
{
    /// <summary>
    /// Replaces the term codes of texts with the company's descriptions (see CustomDescriptionsRepository).
    /// </summary>
    public static class RepTermCodeWrapper
    {
        public static string ReplaceCustomDescriptions(string text)
        {
            return new CustomDescriptionsRepository().ReplaceCustomDescriptions(text);
        }
    }
}
