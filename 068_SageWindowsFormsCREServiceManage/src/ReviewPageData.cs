/*
 * Builds the work-order archive criteria text for the review page and journal. It lists the
 * folders, the statuses chosen and any date or number range, one sentence each. Each sentence has
 * its descriptions replaced and is then wrapped to the line length given.
 */
using System.Collections.Generic;
using System.Text;
using Sage.Business.CRE;
using Sage.Business.CRE.ServiceManagement.Archive;
using Sage.Windows.Forms.CRE.ArchiveWizard;

namespace Sage.Windows.Forms.CRE.ServiceManagement.ArchiveWizard
{
    /// <summary>
    /// The criteria of the work-order archive as the review page and the journal show them.
    /// </summary>
    public class ReviewPageData : IReviewPage
    {
        private readonly ArchiveCriteria _criteria;

        public ReviewPageData(ArchiveCriteria criteria)
        {
            _criteria = criteria;
        }

        public string GetCriteriaDescription(int lineLength)
        {
            // Set flags are joined with "or", so closed and canceled read "Status is closed or
            // canceled."
            List<string> statuses = new List<string>();
            if (_criteria.MoveClosed)
            {
                statuses.Add("closed");
            }
            if (_criteria.MoveCanceled)
            {
                statuses.Add("canceled");
            }
            if (_criteria.MoveExpiredQuote)
            {
                statuses.Add("expired quote");
            }
            List<string> parts = new List<string>();
            parts.Add(string.Format("Move [706P] from {0} to {1}.", _criteria.SourceFolderName, _criteria.DestinationFolderName));
            parts.Add(string.Format("Status is {0}.", string.Join(" or ", statuses.ToArray())));
            // The range sentences appear only when their range is in use.
            if (_criteria.UseDateRange)
            {
                parts.Add(string.Format("Date is between {0:d} and {1:d}.", _criteria.FromDate, _criteria.ToDate));
            }
            if (_criteria.UseWONumberRange)
            {
                parts.Add(string.Format("Number is between {0} and {1}.", _criteria.FromWONumber, _criteria.ToWONumber));
            }
            StringBuilder text = new StringBuilder();
            foreach (string part in parts)
            {
                // A new FormattingService is made for each sentence, which is then wrapped on its
                // own.
                ReviewText.AppendWrapped(text, new FormattingService().ReplaceDescriptions(part), lineLength);
            }
            return text.ToString();
        }
    }
}
