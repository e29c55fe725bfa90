/*
 * Sets up an entity service over a private copy of the application metadata and checks reads,
 * writes, rules, transactions, typed fills, list providers and named components against it, plus
 * the ordering done by SectionedComparer. EntityStore's static constructor copies the shipped
 * metadata into a temporary folder and appends rows that register DescriptionRequiredRule as an
 * update rule and as a post-retrieval rule on an extra operation set. It then points
 * TSPATH_ACCOUNTING_APPLICATIONDATA at the copy and stores the session at process scope. Each test
 * gets a fresh service from EntityStore.Service(), works on the FilterReference named LogViewer,
 * and checks the stored result with a second service through Description().
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.LS1.QueryBuilder;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The entity service over the test database: the shipped metadata, plus one rule of the tests'
    /// own (FilterReference needs a description), checked on update and, through an operation set of
    /// the tests' own, after retrieval; read from a copy that the setting
    /// TSPATH_ACCOUNTING_APPLICATIONDATA points at; the session at process scope, as a host sets it.
    /// </summary>
    internal static class EntityStore
    {
        /// <summary>
        /// Copying must come before AddRow, because AddRow reads each table's .sch schema from the
        /// copied folder; all rows are in place before the environment variable is set.
        /// </summary>
        static EntityStore()
        {
            string root = Suite.TempFolder();
            string metadata = Path.Combine(root, "metadata");
            Directory.CreateDirectory(metadata);
            foreach (string file in Directory.GetFiles(Suite.Bin(Path.Combine("config", "accounting.applicationdata", "metadata"))))
            {
                File.Copy(file, Path.Combine(metadata, Path.GetFileName(file)));
            }
            // Values come in column/value pairs: this registers the rule class as component R1 by
            // its assembly file and full type name.
            AddRow(metadata, "Components", "ID", "R1", "Name", "DescriptionRequiredRule", "ComponentAssembly", "Enterprise.Tests.dll",
                "ComponentType", typeof(DescriptionRequiredRule).FullName);
            // Binds R1 to entity E1's updates through operation set E1O1, so an update that leaves
            // a description empty is refused.
            AddRow(metadata, "EntityUpdateRules", "ID", "U1", "EntityId", "E1", "OperationSetID", "E1O1", "RulesComponentID", "R1");
            // Adds operation set E1O3, which calls the same stored procedure as
            // FilterReference__SelectByName with the @Name parameter; the post-retrieval rule
            // below hangs off it.
            AddRow(metadata, "EntityOperationSet", "ID", "E1O3", "EntityId", "E1", "Name", "FilterReference__SelectByNameChecked", "IsPublic", "true",
                "SelectCmd", "CALL [dbo].[FilterReference__SelectByName] [!String:@Name]");
            // Runs R1 after rows are retrieved through E1O3, with ApplyOnReadOnly set to 0.
            AddRow(metadata, "EntityPostGetRules", "ID", "P1", "EntityId", "E1", "OperationSetID", "E1O3", "RulesComponentID", "R1", "ApplyOnReadOnly", "0");
            Environment.SetEnvironmentVariable("TSPATH_ACCOUNTING_APPLICATIONDATA", root);
            new WorkingSet().SetValue(Constants.Session, SessionFactoryLoader.GetSession(), WorkingSetScope.Process);
        }

        /// <summary>
        /// Each call builds a new service over the current session; callers own it and dispose it,
        /// as the using blocks below do.
        /// </summary>
        public static IEntityService Service()
        {
            return EntityServiceFactory.Create(SessionFactoryLoader.GetSession());
        }

        /// <summary>
        /// Loads the table's schema from table.sch, loads its existing rows from table.dta when
        /// that file exists, appends one row and writes all rows back to table.dta. values must
        /// alternate column name and value: an odd count makes values[i + 1] run past the end and
        /// throw.
        /// </summary>
        private static void AddRow(string folder, string table, params string[] values)
        {
            DataTable data = new DataTable();
            data.ReadXmlSchema(Path.Combine(folder, table + ".sch"));
            if (File.Exists(Path.Combine(folder, table + ".dta")))
            {
                data.ReadXml(Path.Combine(folder, table + ".dta"));
            }
            DataRow row = data.NewRow();
            for (int i = 0; i < values.Length; i += 2)
            {
                row[values[i]] = values[i + 1];
            }
            data.Rows.Add(row);
            // WriteXml(string) writes data without the schema by default, so the schema stays only
            // in the .sch file.
            data.WriteXml(Path.Combine(folder, table + ".dta"));
        }
    }

    /// <summary>
    /// The tests' rule: refuses a filter reference without a description.
    /// </summary>
    public class DescriptionRequiredRule : EntityRulesAgent
    {
        /// <summary>
        /// Checks the rows in the inherited dataTable and throws at the first row that breaks the
        /// rule, so no later row is looked at.
        /// </summary>
        protected override void OnActivate()
        {
            foreach (DataRow row in dataTable.Rows)
            {
                // Deleted rows are skipped because reading a column of a deleted row throws; `as
                // string` turns DBNull into null, so null, DBNull and "" are all refused.
                if (row.RowState != DataRowState.Deleted && string.IsNullOrEmpty(row["Description"] as string))
                {
                    throw new RulesValidationException("A filter reference needs a description.");
                }
            }
        }
    }

    /// <summary>
    /// A pick list of the log viewer's filter values, as the parts' list providers are written.
    /// </summary>
    public class FilterValueListProvider : ListProvider
    {
        public FilterValueListProvider()
        {
            InputParams["@Name"] = "LogViewer";
        }

        /// <summary>
        /// Lists the FilterCriteriaTermValue entity through the operation set that selects by
        /// filter reference name, shows the Value column, and returns FilterCriteriaTermValueId as
        /// the selected value.
        /// </summary>
        public override string MetaDataTableName { get { return "FilterCriteriaTermValue"; } }
        protected override string VisibleColumns { get { return "Value"; } }
        public override string ValueMember { get { return "FilterCriteriaTermValueId"; } }
        public override string DisplayMember { get { return "Value"; } }
        public override string DisplayMemberVerbose { get { return "Value"; } }
        protected override string EntityName { get { return "FilterCriteriaTermValue"; } }
        protected override string OperationSet { get { return "FilterCriteriaTermValue__SelectByFilterReferenceName"; } }
    }

    public class SectionedComparerTests
    {
        [Fact]
        public void CodesSortSectionBySectionWithNumbersByValue()
        {
            // Sections are compared in order, with digits compared by value: "1.2" comes before
            // "1.10" because 2 < 10, and "10-20" before "10-100"; a plain string sort would put
            // "10-100" first.
            List<string> codes = new List<string> { "10-100", "2-3", "10-20", "2-10", "1.10", "1.2" };
            codes.Sort(new SectionedComparer(6).Compare);
            Assert.Equal(new[] { "1.2", "1.10", "2-3", "2-10", "10-20", "10-100" }, codes);
        }

        [Fact]
        public void ALetterFollowedByANumberSortsByTheNumber()
        {
            // A string sort gives t1, t12, t2; comparing the numbers after the letter gives t1,
            // t2, t12 because 2 < 12.
            List<string> codes = new List<string> { "t12", "t2", "t1" };
            codes.Sort(new SectionedComparer().Compare);
            Assert.Equal(new[] { "t1", "t2", "t12" }, codes);
        }
    }

    [Collection("EntityService")]
    public class EntityServiceTests
    {
        private static readonly Hashtable LogViewer = new Hashtable { { "@Name", "LogViewer" } };

        /// <summary>
        /// Creating one service forces EntityStore's static constructor, so the metadata copy and
        /// the session are in place before any test runs.
        /// </summary>
        static EntityServiceTests()
        {
            EntityStore.Service().Dispose();
        }

        /// <summary>
        /// Reads through a separate, freshly made service, so the result shows what was stored
        /// rather than what a test's DataSet holds in memory.
        /// </summary>
        private static string Description()
        {
            using (IEntityService service = EntityStore.Service())
            {
                return (string)service.GetScalarInfo("FilterReference", "FilterReference__SelectByName", "Description", LogViewer);
            }
        }

        [Fact]
        public void AnEntityReadByKeyIsChangedWrittenBackAndReadAgain()
        {
            // A new Guid in every run keeps a value left by an earlier run from passing the check.
            string description = "Log entries " + Guid.NewGuid().ToString("N");
            using (IEntityService service = EntityStore.Service())
            {
                DataSet entity = service.GetEntity("FilterReference", "FilterReference__SelectByName", LogViewer);
                Assert.Equal(1, entity.Tables[0].Rows.Count);
                entity.Tables[0].Rows[0]["Description"] = description;

                service.UpdateEntity(entity);
            }

            Assert.Equal(description, Description());
        }

        [Fact]
        public void AnUpdateThatBreaksARuleOrOfAReadOnlyEntityIsRefused()
        {
            // Taken before the two refused updates, to show afterwards that neither changed the
            // stored value.
            string before = Description();
            using (IEntityService service = EntityStore.Service())
            {
                DataSet entity = service.GetEntity("FilterReference", "FilterReference__SelectByName", LogViewer);
                // An empty description breaks DescriptionRequiredRule, which is attached to
                // updates through rule U1.
                entity.Tables[0].Rows[0]["Description"] = "";
                Assert.Throws<RulesValidationException>(() => service.UpdateEntity(entity));

                // The final argument true reads the entity read-only; updating such a DataSet
                // throws ReadOnlyEntityException even with a valid description.
                DataSet readOnly = service.GetEntity("FilterReference", "FilterReference__SelectByName", LogViewer, true);
                readOnly.Tables[0].Rows[0]["Description"] = "changed while read-only";
                Assert.Throws<ReadOnlyEntityException>(() => service.UpdateEntity(readOnly));
                // Neither refused update may leave a transaction open on the service.
                Assert.False(service.IsInTransaction);
            }
            Assert.Equal(before, Description());
        }

        [Fact]
        public void AWriteInsideARolledBackTransactionIsUndone()
        {
            string before = Description();
            using (IEntityService service = EntityStore.Service())
            {
                // The read and the update both run inside the transaction, so the rollback undoes
                // the write; Description() then checks with a new service.
                service.BeginTransaction(IsolationLevel.ReadCommitted);
                DataSet entity = service.GetEntity("FilterReference", "FilterReference__SelectByName", LogViewer);
                entity.Tables[0].Rows[0]["Description"] = "not kept";
                service.UpdateEntity(entity);
                Assert.True(service.IsInTransaction);
                service.RollbackTransaction();
            }
            Assert.Equal(before, Description());
        }

        [Fact]
        public void ATypedEntitySetIsFilledParentsFirst()
        {
            FilterReferenceDataSet filters = new FilterReferenceDataSet();
            using (IEntityService service = EntityStore.Service())
            {
                service.FillTypedEntitySet(filters, null, LogViewer);
            }
            Assert.Equal("LogViewer", filters.FilterReference[0].Name);
            // The filter reference has four child rows through the FilterReference_Filter
            // relation, and four term values; rows loaded by the fill stay Unchanged.
            Assert.Equal(4, filters.FilterReference[0].GetChildRows("FilterReference_Filter").Length);
            Assert.Equal(4, filters.FilterCriteriaTermValue.Count);
            Assert.Equal(DataRowState.Unchanged, filters.FilterCriteriaTermValue[0].RowState);
        }

        [Fact]
        public void ATypedEntitySetWithATableKeyedToItselfIsFilled()
        {
            FilterReferenceDataSet filters = new FilterReferenceDataSet();
            // Gives FilterReference a foreign key to itself: FilterReferenceId is the parent
            // column and the new ParentFilterReferenceId the child. Loaded rows leave the new
            // column null, which the constraint allows.
            DataColumn parent = filters.FilterReference.Columns.Add("ParentFilterReferenceId", typeof(int));
            filters.FilterReference.Constraints.Add(new ForeignKeyConstraint(filters.FilterReference.Columns["FilterReferenceId"], parent));
            using (IEntityService service = EntityStore.Service())
            {
                service.FillTypedEntitySet(filters, null, LogViewer);
            }
            Assert.Equal("LogViewer", filters.FilterReference[0].Name);
        }

        [Fact]
        public void ATypedEntityTableIsFilledThroughItsBuilder()
        {
            FilterReferenceDataSet filters = new FilterReferenceDataSet();
            using (IEntityService service = EntityStore.Service())
            {
                // Maps the FilterReference table to the component named FilterReferenceBuilder
                // instead of an operation set, and passes a new WorkingSet along.
                service.FillTypedEntitySet(filters, new Dictionary<string, string> { { "FilterReference", "FilterReferenceBuilder" } }, LogViewer, new WorkingSet());
            }
            Assert.Equal("LogViewer", filters.FilterReference[0].Name);
            Assert.Equal(4, filters.FilterCriteriaTermValue.Count);
        }

        [Fact]
        public void ATypedEntityTableWithRulesAfterRetrievalIsFilledWithoutASessionState()
        {
            FilterReferenceDataSet filters = new FilterReferenceDataSet();
            using (IEntityService service = EntityStore.Service())
            {
                // Uses operation set E1O3, which carries post-retrieval rule P1, and passes no
                // WorkingSet.
                service.FillTypedEntitySet(filters, new Dictionary<string, string> { { "FilterReference", "FilterReference__SelectByNameChecked" } }, LogViewer);
            }
            Assert.Equal("LogViewer", filters.FilterReference[0].Name);
        }

        [Fact]
        public void AnEntityReadBeforeTheMetadataIsRefreshedIsWrittenBack()
        {
            string description = "Log entries " + Guid.NewGuid().ToString("N");
            using (IEntityService service = EntityStore.Service())
            {
                DataSet entity = service.GetEntity("FilterReference", "FilterReference__SelectByName", LogViewer);
                // Refreshes the metadata between the read and the write; the DataSet read before
                // the refresh must still be accepted.
                new EntitySchemaHelper(SessionFactoryLoader.GetSession()).RefreshMetaData();
                entity.Tables[0].Rows[0]["Description"] = description;
                service.UpdateEntity(entity);
            }
            Assert.Equal(description, Description());
        }

        [Fact]
        public void AListProviderListsItsEntityForTheSessionOfTheTask()
        {
            FilterValueListProvider list = new FilterValueListProvider();
            int requeried = 0;
            list.DataSourceRequeried += (sender, e) => requeried++;

            // Four values, as in the typed fill above; Requery must raise DataSourceRequeried
            // exactly once.
            Assert.Equal(4, list.DataView.Count);
            list.Requery();
            Assert.Equal(1, requeried);
        }

        [Fact]
        public void ComponentsAreMadeByNameFromTheComponentsMetadata()
        {
            // Looks the name up in the Components metadata under the EntityBuilders category; a
            // name with no row throws ArgumentException.
            Assert.IsType<FilterReferenceBuilder>(ComponentFactory.CreateNamedComponent("FilterReferenceBuilder", Sage.Business.AOF.Constants.ComponentCategories.EntityBuilders));
            Assert.Throws<ArgumentException>(() => ComponentFactory.CreateNamedComponent("NoSuchComponent", Sage.Business.AOF.Constants.ComponentCategories.EntityBuilders));
        }
    }
}
