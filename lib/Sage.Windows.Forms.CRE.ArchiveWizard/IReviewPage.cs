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
}
