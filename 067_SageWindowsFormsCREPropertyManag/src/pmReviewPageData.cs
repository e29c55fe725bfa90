/*
 * Turns the archive-leases criteria into the review text. The text holds the cutoff-date rule,
 * then the properties, then one line per chosen lease when asked. Every line goes through
 * AppendLine, so bracketed field codes are replaced and the text is wrapped to the line length
 * given.
 */
using System.Collections.Specialized;
using System.Data;
using System.Text;
using Sage.Business.CRE.PropertyManagement;
using Sage.Business.CRE.PropertyManagement.ArchiveLeases;
using Sage.Windows.Forms.CRE.ArchiveWizard;

namespace Sage.Windows.Forms.CRE.PropertyManagement.ArchiveLeases
{
    /// <summary>
    /// The criteria of the archive-leases utility as the review page and the journal show them: the
    /// cutoff date, the properties and, where asked, the leases chosen (the criteria's review table).
    /// </summary>
    public class pmReviewPageData : IReviewPage
    {
        private readonly pmArchiveLeaseMoveDataCriteria _criteria;
        private readonly PMBusinessResources _resources = new PMBusinessResources();

        public pmReviewPageData(pmArchiveLeaseMoveDataCriteria criteria)
        {
            _criteria = criteria;
        }

        /// <summary>
        /// The one-argument form always includes the lease lines.
        /// </summary>
        public string GetCriteriaDescription(int lineLength)
        {
            return GetCriteriaDescription(lineLength, true);
        }

        /// <summary>The criteria, in lines of at most the length given; with the leases chosen when asked.</summary>
        public string GetCriteriaDescription(int lineLength, bool listLeases)
        {
            StringBuilder text = new StringBuilder();
            // Only one date sentence appears: none, lease end or move-out, with lease end
            // preferred when both are set.
            if (!_criteria.UseDateCriteria)
            {
                AppendLine(text, "No cutoff date.", lineLength);
            }
            else if (_criteria.UseLeaseEnd)
            {
                AppendLine(text, string.Format("Actual [403I] End on or before {0:d}.", _criteria.LeaseEndDate), lineLength);
            }
            else
            {
                AppendLine(text, string.Format("Actual Move Out on or before {0:d}.", _criteria.MoveOutDate), lineLength);
            }
            // An empty filter means every property. Otherwise the filter expression becomes a
            // list, so "LPROP = A OR LPROP = B" reads "A, B".
            AppendLine(text, _criteria.PropertyFilter.Length == 0
                ? "All [400P]."
                : string.Format("[400P]: {0}.", _criteria.PropertyFilter.Replace("LPROP = ", string.Empty).Replace(" OR ", ", ")), lineLength);
            // Without a lease list the lease lines are left out even when asked for.
            if (listLeases && _criteria.LeaseList != null)
            {
                NameValueCollection columns;
                foreach (DataRow lease in _criteria.ReviewPageLeasesTable(out columns).Rows)
                {
                    StringBuilder line = new StringBuilder();
                    foreach (string column in columns.AllKeys)
                    {
                        // Each column of the review table adds "name: value " to the lease's line.
                        // The trailing space is trimmed before wrapping.
                        line.AppendFormat("{0}: {1} ", column, lease[column]);
                    }
                    AppendLine(text, line.ToString().TrimEnd(), lineLength);
                }
            }
            return text.ToString();
        }

        /// <summary>
        /// All parts, including the fixed texts, pass the field-code replacement before wrapping.
        /// </summary>
        private void AppendLine(StringBuilder text, string part, int lineLength)
        {
            ReviewText.AppendWrapped(text, _resources.ReplaceTSFieldCodesWithBrackets(part), lineLength);
        }
    }
}
