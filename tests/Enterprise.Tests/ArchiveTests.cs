/*
 * Runs the archive moves through MoveEngine, which gets its criteria under IMoveData and its
 * journal under IJournal in a working set. The lease test puts in four expired leases of one
 * property. One is left out by its status, one has a current open item and one has a new
 * transaction. Only the first of these may reach the archive tables, while the two with
 * transactions are kept and named in the journal. The work-order test moves closed and cancelled
 * orders from the current database to the history one, then brings one back.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using Sage.AOF;
using Sage.Business.CRE;
using Sage.Business.CRE.MoveService;
using Sage.Business.CRE.PropertyManagement.ArchiveLeases;
using Sage.Business.CRE.ServiceManagement.Archive;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The archive utilities' moves: the criteria of a part and its agents, run by the move engine on
    /// the test database.
    /// </summary>
    [Collection("CompanyData")]
    public class ArchiveTests
    {
        /// <summary>
        /// Keeps each journal line in memory so the tests can look for the messages the move engine
        /// writes; the two properties are only stored.
        /// </summary>
        private sealed class Journal : IJournal
        {
            public readonly List<string> Lines = new List<string>();

            public string FilePath { get; set; }

            public string CriteriaDescription { get; set; }

            public void WriteLine(string text)
            {
                Lines.Add(text);
            }
        }

        /// <summary>
        /// Counts the rows of table whose field equals key. It binds key by the parameter name
        /// __paramKey and scans only that field, and each call opens and disposes its own bridge.
        /// </summary>
        private static int Count(string table, string field, string key)
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                return bridge.ExecuteScan(table, " " + field + " = __paramKey ", new System.Collections.Hashtable { { "__paramKey", key } },
                    null, new StringCollection { field }, null).Rows.Count;
            }
        }

        [Fact]
        public void ExpiredLeasesWithoutOpenItemsMoveToTheArchiveFiles()
        {
            string folder = Suite.TempFolder();
            // Empty transaction files are created in the temp folder that the session then uses as
            // its company data folder.
            File.WriteAllText(Path.Combine(folder, "CURRENT.PMT"), string.Empty);
            File.WriteAllText(Path.Combine(folder, "NEW.PMT"), string.Empty);
            CRESessionFactory.GetCRESession().CompanyDataFolder = folder;
            string property = CompanyData.Key("P");
            string moved = CompanyData.Key("L"), withOpenItem = CompanyData.Key("L"), inPlace = CompanyData.Key("L"), withNewTransaction = CompanyData.Key("L");
            ModuleAgentsTests.PutIn("PMP_PROPERTY_PROPERTY", "PROP", property, "PNAME", "Main Street");
            foreach (string lease in new[] { moved, withOpenItem, inPlace, withNewTransaction })
            {
                // All four leases are revision 1 of unit U1, with an actual term end earlier than
                // the LeaseEndDate set below; only inPlace gets LSTATUS 1, the rest 2.
                ModuleAgentsTests.PutIn("PML_LEASE_LEASE", "LEASE", lease, "LREV", 1, "LPROP", property, "LUNIT", "U1",
                    "LSTATUS", (short)(lease == inPlace ? 1 : 2), "LACTTRM", new DateTime(2020, 6, 30));
                ModuleAgentsTests.PutIn("PML_LEASE_LEASE_DEPOSIT", "LDLEASE", lease, "LDREV", 1);
                ModuleAgentsTests.PutIn("PMP_PROPERTY_UNIT_LEASE", "LUPROP", property, "LUUNIT", "U1", "LULEASE", lease, "LUREV", 1);
            }
            ModuleAgentsTests.PutIn("PMT_CURRENT_OPEN_ITEM", "OILEASE", withOpenItem, "OILSREV", 1);
            ModuleAgentsTests.PutIn("PMT_NEW_TRANSACTION", "CFLEASE", withNewTransaction, "CFLREV", 1);

            pmArchiveLeaseMoveDataCriteria criteria = new pmArchiveLeaseMoveDataCriteria();
            criteria.UseDateCriteria = true;
            criteria.UseLeaseEnd = true;
            criteria.LeaseEndDate = new DateTime(2021, 1, 1);
            // The filter text holds this run's property key, so leases of other runs stay out of
            // the list.
            criteria.PropertyFilter = "LPROP = '" + property + "'";
            criteria.PMT_CurrentFileName = "current.pmt";
            criteria.PMT_NewFileName = "new.pmt";
            criteria.LeaseList = criteria.LeaseTableForArchiveLeases.Rows.Cast<DataRow>().ToList();
            // inPlace is the one lease left out of the candidate table; both sides are sorted so
            // the table's row order does not matter.
            Assert.Equal(new[] { moved, withOpenItem, withNewTransaction }.OrderBy(l => l), criteria.LeaseList.Select(r => (string)r["LEASE"]).OrderBy(l => l));

            Journal journal = new Journal();
            WorkingSet workingSet = new WorkingSet();
            workingSet.SetValue("IMoveData", criteria);
            workingSet.SetValue("IJournal", journal);
            // Of the three listed leases only moved ends up archived, and Run is expected to
            // return 1.
            Assert.Equal(1, new MoveEngine(workingSet).Run());

            Assert.Equal(0, Count("PML_LEASE_LEASE", "LEASE", moved));
            Assert.Equal(1, Count("PML_ARCHIVE_LEASE", "LEASE", moved));
            Assert.Equal(1, Count("PML_ARCHIVE_LEASE_DEPOSIT", "LDLEASE", moved));
            Assert.Equal(0, Count("PMP_PROPERTY_UNIT_LEASE", "LULEASE", moved));
            Assert.Equal(1, Count("PMP_ARCHIVE_UNIT_LEASE", "LULEASE", moved));
            Assert.Equal(1, Count("PML_ARCHIVE_ARCHIVED_LEASE", "ALEASE", moved));
            using (DataBridge bridge = CompanyData.Open())
            {
                // Call with no named values gives every parameter before the bridge an empty
                // value. Single then needs exactly one registered row for moved, and its ALNUMRV
                // must be the uint 1, since a boxed int would not equal it.
                DataRow registered = CompanyData.Call(typeof(Sage.Data.CRE.PropertyManagement.StoredProcedures), "spArchivedLeaseInLeasePML", bridge)
                    .Rows.Cast<DataRow>().Single(r => (string)r["ALEASE"] == moved);
                Assert.Equal(1u, registered["ALNUMRV"]);
            }
            Assert.Equal(1, Count("PML_LEASE_LEASE", "LEASE", withOpenItem));
            Assert.Equal(0, Count("PML_LEASE_ARCHIVED_LEASE", "ALEASE", withOpenItem));
            // Each kept lease must be named in a journal line saying which transaction file holds
            // its activity.
            Assert.Contains(journal.Lines, line => line.Contains(withOpenItem) && line.Contains("transaction activity exists for [403I]/Rev " + withOpenItem + "/1 in the current transaction file"));
            Assert.Equal(1, Count("PML_LEASE_LEASE", "LEASE", withNewTransaction));
            Assert.Contains(journal.Lines, line => line.Contains("transaction activity exists for [403I]/Rev " + withNewTransaction + "/1 in the new transaction file"));
        }

        /// <summary>
        /// Reads the whole table and keeps only this run's three work-order numbers, first to first
        /// + 2, in ascending order; for first 9300 that is 9300, 9301 and 9302 where present.
        /// </summary>
        private static int[] WorkOrders(DataAccessor database, string table, int first)
        {
            return database.GetDataTable("Select * from " + table).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["WRKORDNBR"]))
                .Where(n => n >= first && n < first + 3).OrderBy(n => n).ToArray();
        }

        /// <summary>
        /// Each move gets a fresh working set and journal, so nothing carries from the archive run
        /// to the restore run.
        /// </summary>
        private static int Move(ArchiveCriteria criteria)
        {
            WorkingSet workingSet = new WorkingSet();
            workingSet.SetValue("IMoveData", criteria);
            workingSet.SetValue("IJournal", new Journal());
            return new MoveEngine(workingSet).Run();
        }

        [Fact]
        public void ClosedAndCancelledWorkOrdersMoveToTheHistoryAndOneComesBack()
        {
            CRESessionFactory.GetCRESession().CompanyDataFolder = Suite.TempFolder();
            SMConnectionInfo smDatabase = (SMConnectionInfo)CurrentConnectionInfo.GetSMConnectionInfo();
            DataAccessor current = new DataAccessor(smDatabase);
            // The history database is reached on the same server through the DSN with H appended.
            DataAccessor history = new DataAccessor(new SMConnectionInfo(smDatabase.ServerName, smDatabase.ServerDSN + "H"));
            // closed is 9000 plus a multiple of 3 below 2700. Each run therefore owns a block of
            // three numbers that another run shares either wholly or not at all; if Next returns
            // 100 the block is 9300, 9301, 9302.
            int closed = 9000 + new Random().Next(900) * 3, cancelled = closed + 1, open = closed + 2;
            // The negative-number filter is used for its columns, giving an empty table to which
            // rows are added by position.
            DataTable workOrders = current.GetDataTable("Select * from WRKORDER where WRKORDNBR < 0");
            workOrders.Rows.Add(closed, "Boiler", (int)WOStatus.CLOSED, 0, 0, new DateTime(2023, 1, 10), new DateTime(2023, 2, 1));
            workOrders.Rows.Add(cancelled, "Visit", (int)WOStatus.CANCELLED, 0, 0, new DateTime(2023, 3, 5));
            workOrders.Rows.Add(open, "Roof", (int)WOStatus.OPEN, 0, 0, new DateTime(2023, 3, 6));
            current.UpdateFromDataTable("Select * from WRKORDER", workOrders);
            DataTable items = current.GetDataTable("Select * from WOITEMS where WRKORDNBR < 0");
            foreach (int workOrder in new[] { closed, cancelled, open })
            {
                items.Rows.Add(workOrder, 1, "Line", 1.0, 0);
            }
            current.UpdateFromDataTable("Select * from WOITEMS", items);

            ArchiveCriteria archive = new ArchiveCriteria();
            archive.MoveClosed = archive.MoveCanceled = true;
            archive.UseWONumberRange = true;
            archive.FromWONumber = closed;
            archive.ToWONumber = open;
            // The range covers all three, but only the closed and cancelled orders qualify, so 2
            // move and open stays.
            Assert.Equal(2, Move(archive));
            Assert.Equal(new[] { open }, WorkOrders(current, "WRKORDER", closed));
            Assert.Equal(new[] { open }, WorkOrders(current, "WOITEMS", closed));
            Assert.Equal(new[] { closed, cancelled }, WorkOrders(history, "WRKORDER", closed));
            Assert.Equal(new[] { closed, cancelled }, WorkOrders(history, "WOITEMS", closed));
            // The archive also leaves a note in the history NOTES for the closed order whose
            // subject ends with Archived.
            Assert.Contains(history.GetDataTable("Select * from NOTES").Rows.Cast<DataRow>(),
                r => Convert.ToInt32(r["TRANSNBR"]) == closed && ((string)r["SUBJECTLINE"]).EndsWith(" Archived"));

            // The restore reverses the folders and narrows the range to the closed order alone, so
            // 1 comes back and cancelled stays in history.
            ArchiveCriteria restore = new ArchiveCriteria();
            restore.SourceFolderName = "History";
            restore.DestinationFolderName = "Current";
            restore.MoveClosed = true;
            restore.UseWONumberRange = true;
            restore.FromWONumber = restore.ToWONumber = closed;
            Assert.Equal(1, Move(restore));
            Assert.Equal(new[] { closed, open }, WorkOrders(current, "WOITEMS", closed));
            Assert.Equal(new[] { cancelled }, WorkOrders(history, "WRKORDER", closed));
        }
    }
}
