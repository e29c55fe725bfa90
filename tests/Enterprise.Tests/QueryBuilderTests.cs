/*
 * Builds a QueryBuilder over the FilterCriteriaTermValue entity for the filter reference named
 * LogViewer, which has four values. Search returns all four rows in its data set, while
 * EntityRefreshed gets only the view left after the search terms. With thresholds on, ExecuteQuery
 * reports a violation and returns null when the rows outnumber MaxRows. Criteria added under the
 * same name form one group of the where clause. The last test renames the values with
 * UpdateFilter96 and reads them back in order.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Sage.Business.AOF;
using Sage.LS1.QueryBuilder;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("EntityService")]
    public class QueryBuilderTests
    {
        /// <summary>
        /// The parameters of the select-by-name operation, used by the last test to read the values
        /// directly.
        /// </summary>
        private static readonly Hashtable LogViewer = new Hashtable { { "@Name", "LogViewer" } };

        /// <summary>
        /// Runs once before any test of the class: a service is opened from EntityStore and
        /// disposed.
        /// </summary>
        static QueryBuilderTests()
        {
            EntityStore.Service().Dispose();
        }

        private static QueryBuilder LogViewerValues()
        {
            QueryBuilder builder = new QueryBuilder("FilterReference", "FilterCriteriaTermValue",
                "FilterCriteriaTermValue__SelectByFilterReferenceName", "CoreConnection", "UseEntityConnectionType");
            builder.EntityOperationParameters["@Name"] = "LogViewer";
            return builder;
        }

        [Fact]
        public void ASearchWithTwoQuotedTermsKeepsOnlyTheRowsMatchingBoth()
        {
            QueryBuilder builder = LogViewerValues();
            // One term in double quotes and one in single quotes. Only rows holding both pass, so
            // of the four rows just one, starting "Task", reaches EntityRefreshed.
            builder.SearchTarget = "\"Task\" 'Summary'";
            List<string> found = new List<string>();
            builder.EntityRefreshed += (sender, e) =>
            {
                foreach (DataRowView row in e.View)
                {
                    found.Add((string)row["Value"]);
                }
            };

            DataSet all = builder.Search();

            Assert.Equal(4, all.Tables[0].Rows.Count);
            Assert.Single(found);
            Assert.StartsWith("Task", found[0]);
        }

        [Fact]
        public void QuotedTermsWrittenSideBySideAreTwoTerms()
        {
            QueryBuilder builder = LogViewerValues();
            List<string> found = new List<string>();
            builder.EntityRefreshed += (sender, e) =>
            {
                foreach (DataRowView row in e.View)
                {
                    found.Add((string)row["Value"]);
                }
            };

            // Both targets write their two quoted terms with no space between them. A single found
            // row shows that both terms were applied.
            foreach (string target in new[] { "\"Task\"\"Summary\"", "'Task''Summary'" })
            {
                found.Clear();
                builder.SearchTarget = target;
                builder.Search();
                Assert.StartsWith("Task", Assert.Single(found));
            }
        }

        [Fact]
        public void ASearchTermThatNoSearchableColumnCanHoldFindsNoRows()
        {
            QueryBuilder builder = LogViewerValues();
            // With FilterCriteriaTermId given as a searchable column, "Task" matches none of the
            // four rows, though Search still returns them all.
            builder.ProvideSearchableColumns += (sender, e) => e.Columns.Add("FilterCriteriaTermId");
            int found = -1;
            builder.EntityRefreshed += (sender, e) => found = e.View.Count;
            builder.SearchTarget = "Task";

            DataSet all = builder.Search();

            Assert.Equal(4, all.Tables[0].Rows.Count);
            Assert.Equal(0, found);
        }

        [Fact]
        public void AQueryOverTheMaximumRowsReportsTheThreshold()
        {
            QueryBuilder builder = LogViewerValues();
            builder.EnforceThresholds = true;
            builder.MaxRows = 3;
            ThresholdViolationEventArgs violation = null;
            builder.ThresholdViolated += (sender, e) => violation = e;

            builder.ExecuteQuery();

            // Four rows against MaxRows 3: the violation carries both counts.
            Assert.Equal(4, violation.SelectedRows);
            Assert.Equal(3, violation.MaxRows);
        }

        [Fact]
        public void AQueryOverTheMaximumRowsReadsNoRows()
        {
            QueryBuilder builder = LogViewerValues();
            builder.EnforceThresholds = true;
            builder.MaxRows = 3;
            builder.ThresholdViolated += (sender, e) => { };
            bool refreshed = false;
            builder.EntityRefreshed += (sender, e) => refreshed = true;

            // Over the limit, ExecuteQuery returns null and never raises EntityRefreshed.
            Assert.Null(builder.ExecuteQuery());
            Assert.False(refreshed);
        }

        [Fact]
        public void CriteriaFromANamedFilterReferenceMakeTheWhereClause()
        {
            QueryBuilder builder = LogViewerValues();
            builder.AddCriteria("type", "LogViewer", "LogType", FilterReferenceDataSet.ComparisonOperator.EqualTo, "O'Brien");
            builder.AddCriteria("type", "LogViewer", "Task", FilterReferenceDataSet.ComparisonOperator.In, new[] { "Post", "", "Setup" });
            builder.AddCriteria("message", "LogViewer", "Message", FilterReferenceDataSet.ComparisonOperator.Between, "a", "m");

            // The two "type" criteria are joined with AND in one group, and "message" forms its
            // own group. The apostrophe in O'Brien is doubled, and the empty string is left out of
            // the IN list.
            Assert.Equal("(LogType.Name = 'O''Brien' AND Log.Task IN ('Post', 'Setup')) AND (Log.Message BETWEEN 'a' AND 'm')", builder.WhereClause());
        }

        [Fact]
        public void TheLogViewerFilterValuesAreRenamed()
        {
            UpdateFilter96.UpdateFilters();

            List<string> values = new List<string>();
            using (IEntityService service = EntityStore.Service())
            {
                foreach (DataRow row in service.GetEntity("FilterCriteriaTermValue", "FilterCriteriaTermValue__SelectByFilterReferenceName", LogViewer).Tables[0].Rows)
                {
                    values.Add((string)row["Value"]);
                }
            }
            Assert.Equal(new[] { "AuditSetup", "FieldReport", "TaskSummary", "PostingRecap" }, values);
        }
    }
}
