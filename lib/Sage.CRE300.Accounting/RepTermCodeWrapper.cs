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

        /// <summary>The text with its term codes replaced, cut to at most <paramref name="maxLength"/> characters.</summary>
        public static string ReplaceCustomDescriptions(int maxLength, string text)
        {
            string replaced = ReplaceCustomDescriptions(text);
            return replaced != null && replaced.Length > maxLength ? replaced.Substring(0, maxLength) : replaced;
        }

        /// <summary>The items of one of the company's custom lists, and its default item.</summary>
        public static System.Collections.Generic.List<string> GetCustomList(int listId, out string defaultItem)
        {
            return new CustomDescriptionsRepository().GetCustomList(listId, out defaultItem);
        }
    }
}
