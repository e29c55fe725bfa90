using System.Text;

namespace Sage.Windows.Forms.CRE.ArchiveWizard
{
    /// <summary>
    /// What the wizard's review page shows of an archive utility's criteria (working-set value
    /// "IReviewPage", set by the utility's pages).
    /// </summary>
    public interface IReviewPage
    {
        /// <summary>The criteria chosen, in lines of at most the length given.</summary>
        string GetCriteriaDescription(int lineLength);
    }

    /// <summary>The review data's way of laying out its text.</summary>
    public static class ReviewText
    {
        /// <summary>Appends the text in lines of at most the length given, words kept whole.</summary>
        public static void AppendWrapped(StringBuilder text, string part, int lineLength)
        {
            string line = string.Empty;
            foreach (string word in part.Split(' '))
            {
                if (line.Length > 0 && line.Length + 1 + word.Length > lineLength)
                {
                    text.AppendLine(line);
                    line = string.Empty;
                }
                line = line.Length == 0 ? word : line + " " + word;
            }
            text.AppendLine(line);
        }
    }
}
