/*
 * Builds estimate databases through EstimatingDbAccessor and checks opening, reading, changing and
 * deleting their phase and item tables, plus the formatting helpers for item rows and phase codes.
 * MakeEstimate creates a database in a temporary folder and writes two phases, three items and the
 * general, WBS and Windows-exclusive records. Each test calls it and then reopens that folder.
 * Judging by which updates succeed below, Open with true as its second argument opens read-only.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Sage.EstBusinessObjects;
using Sage.EstBusinessObjects.Pei;
using Sage.EstBusinessObjects.Pes;
using Sage.EstDataAccessor;
using Sage.EstPervasiveDriver;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 004 and 011: an estimate database on the data store, opened through the estimating
    /// accessor, with its typed phase and item tables.
    /// </summary>
    public class EstDataAccessorTests
    {
        /// <summary>A database with two phases and three items, written through the accessor.</summary>
        internal static string MakeEstimate(string password)
        {
            // PervasiveDatabase.Create takes the password as given; OpenAndWriteRulesOfTheAccessor
            // passes null.
            string folder = Path.Combine(Suite.TempFolder(), "Estimate");
            PervasiveDatabase.Create(folder, password);
            using (EstimatingDbAccessor accessor = new EstimatingDbAccessor())
            {
                Assert.True(accessor.Open(folder, false, password));
                // Building with false gives an empty table with the schema for new rows; with
                // true, the tests below get the stored rows back.
                PesPhaseDataTable phases = accessor.PesDbAccessor.BuildPesPhaseDataTable(false);
                AddPhase(phases, "01000000", "General");
                AddPhase(phases, "02000000", "Site work");
                Assert.True(accessor.Update(phases));

                PeiItemDataTable items = accessor.PeiDbAccessor.BuildPeiItemDataTable(false);
                AddItem(items, "01000000", "10", "Supervision");
                AddItem(items, "01000000", "20", "Temporary office");
                AddItem(items, "02000000", "10", "Excavation");
                Assert.True(accessor.Update(items));

                // the one-record tables every estimate holds
                PesGeneralDataTable general = accessor.PesDbAccessor.BuildPesGeneralDataTable(false);
                PesGeneralDataTable.GeneralRow settings = general.NewGeneralRow();
                settings.Suffix2 = 0;
                general.AddGeneralRow(settings);
                Assert.True(accessor.Update(general));
                PesWBSDataTable wbs = accessor.PesDbAccessor.BuildPesWBSDataTable(false);
                wbs.AddWBSRow(wbs.NewWBSRow());
                Assert.True(accessor.Update(wbs));
                PesWindowsExclusiveDataTable exclusive = accessor.PesDbAccessor.BuildPesWindowsExclusiveDataTable(false);
                exclusive.AddWindowsExclusiveRow(exclusive.NewWindowsExclusiveRow());
                Assert.True(accessor.Update(exclusive));
            }
            return folder;
        }

        private static void AddPhase(PesPhaseDataTable phases, string phase, string description)
        {
            PesPhaseDataTable.PhaseRow row = phases.NewPhaseRow();
            row.Phase = phase;
            row.Phdesc = description;
            phases.AddPhaseRow(row);
        }

        private static void AddItem(PeiItemDataTable items, string phase, string item, string description)
        {
            PeiItemDataTable.ItemRow row = items.NewItemRow();
            row.Phase = phase;
            row.Item = item;
            row.Meandsc = description;
            items.AddItemRow(row);
        }

        [Fact]
        public void AnEstimateOpensFillsAndKeepsAChange()
        {
            // The same password must be given to Open as was used to create the database.
            string folder = MakeEstimate("pw");
            using (EstimatingDbAccessor accessor = new EstimatingDbAccessor())
            {
                Assert.True(accessor.Open(folder, false, "pw"));
                PeiItemDataTable items = accessor.PeiDbAccessor.BuildPeiItemDataTable(true);
                Assert.Equal(3, items.Count);
                Assert.Equal(2, accessor.PesDbAccessor.BuildPesPhaseDataTable(true).Count);

                // The item table's key is phase plus item, so Find takes both values.
                PeiItemDataTable.ItemRow office = (PeiItemDataTable.ItemRow)items.Rows.Find(new object[] { "01000000", "20" });
                office.Meandsc = "Site office";
                items.Rows.Find(new object[] { "02000000", "10" }).Delete();
                Assert.True(accessor.Update(items));
                // Closing and reopening read-only makes the next read come from the database, not
                // from the edited table.
                accessor.Close();

                Assert.True(accessor.Open(folder, true, "pw"));
                items = accessor.PeiDbAccessor.BuildPeiItemDataTable(true);
                // Three items minus the deleted one leaves two.
                Assert.Equal(2, items.Count);
                Assert.Equal("Site office", ((PeiItemDataTable.ItemRow)items.Rows.Find(new object[] { "01000000", "20" })).Meandsc);
            }
        }

        [Fact]
        public void AnEstimateIsMadeWhereDatesReadDayFirst()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // en-GB reads dates day first. The culture is restored in finally, so a failure leaves
            // the thread as it was.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            try
            {
                string folder = MakeEstimate("pw");
                using (EstimatingDbAccessor accessor = new EstimatingDbAccessor())
                {
                    Assert.True(accessor.Open(folder, true, "pw"));
                    PesGeneralDataTable general = accessor.PesDbAccessor.BuildPesGeneralDataTable(true);
                    // MakeEstimate never sets Gldrfdt, yet it must come out as 29 December 2008
                    // under this culture.
                    Assert.Equal(new DateTime(2008, 12, 29), general[0].Gldrfdt);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void OpenAndWriteRulesOfTheAccessor()
        {
            string folder = MakeEstimate(null);
            using (EstimatingDbAccessor accessor = new EstimatingDbAccessor())
            {
                // Before any Open, building a table gives null rather than throwing.
                Assert.Null(accessor.PeiDbAccessor.BuildPeiItemDataTable(false));
                // An empty path throws ArgumentException, and a folder with no estimate throws
                // TsioException; after both failures the accessor is still invalid.
                Assert.Throws<ArgumentException>(() => accessor.Open(""));
                Assert.Throws<TsioException>(() => accessor.Open(Suite.TempFolder()));
                Assert.False(accessor.IsAccessorValid);

                Assert.True(accessor.Open(folder, true));
                PeiItemDataTable items = accessor.PeiDbAccessor.BuildPeiItemDataTable(true);
                items[0].Meandsc = "changed";
                // Opened read-only, Update returns false instead of throwing.
                Assert.False(accessor.Update(items));

                // Reopens without Close; the one-argument Open allows writing.
                Assert.True(accessor.Open(folder));
                items = accessor.PeiDbAccessor.BuildPeiItemDataTable(true);
                // Deleting a key and adding it again in the same table is accepted in one update.
                items.Rows.Find(new object[] { "01000000", "10" }).Delete();
                AddItem(items, "01000000", "10", "Supervisor");
                Assert.True(accessor.Update(items));
                PeiItemDataTable fresh = accessor.PeiDbAccessor.BuildPeiItemDataTable(false);
                AddItem(fresh, "02000000", "10", "again");
                // 02000000/10 already exists from MakeEstimate, so adding it through an unfilled
                // table fails.
                Assert.False(accessor.Update(fresh));
                // Clears the item table; the fresh read then finds no rows.
                Assert.True(accessor.DeleteAllRows(items));
                Assert.Equal(0, accessor.PeiDbAccessor.BuildPeiItemDataTable(true).Count);
            }
        }

        [Fact]
        public void ItemCodesAreFormattedAndGroupPhasesFound()
        {
            PeiItemDataTable items = new PeiItemDataTable();
            PeiItemDataTable.ItemRow row = items.NewItemRow();
            row.Phase = "1.2345";
            row.Item = "7";
            // Phase "1.2345" formats as "00012345" right-aligned in 20 characters; item "7" is
            // right-aligned in 15.
            Assert.Equal("00012345".PadLeft(20), row.FormatPhase(false, 0));
            Assert.Equal("7".PadLeft(15), row.FormatItem());
            row.SetPucValue("42", false);
            // Puc holds "4" followed by the value padded to 20, and GetPucValue returns only the
            // padded part.
            Assert.Equal("4" + "42".PadLeft(20), row.Puc);
            Assert.Equal("42".PadLeft(20), row.GetPucValue(false));
            // An empty value for level 3 still succeeds, and WBS03 takes the row's item "7"; level
            // 41 is refused.
            Assert.True(row.SetWbsValue(3, "", false));
            Assert.Equal("7", row["WBS03"]);
            Assert.False(row.SetWbsValue(41, "A", false));

            GroupPhaseFinder finder = new GroupPhaseFinder(new[] { "02000000", "01000000" }, false, 0);
            // Phases are given out of order; 01500000 lies between the two and maps to the lower
            // one, 01000000, while an exact match maps to itself.
            Assert.Equal("01000000".PadLeft(20), finder.Find("01500000"));
            Assert.Equal("02000000".PadLeft(20), finder.Find("02000000"));
            Assert.Equal("56100000".PadLeft(20), DataFormatFuncts.CreateMappedMf04Phase("06100000", 0, false, 0));
            Assert.Equal("67000003".PadLeft(20), DataFormatFuncts.CreateMappedMf04Phase("20100000", 3, false, 0));
        }

        [Fact]
        public void TheTotalCategoryIsDescribed()
        {
            // Total is described as "Total" in full and "Tot" in short.
            CategoryType total = new CategoryType(Category.Total);
            Assert.Equal("Total", total.Description);
            Assert.Equal("Tot", total.ShortDescription);
        }
    }
}
