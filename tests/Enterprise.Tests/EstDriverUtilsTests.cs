/*
 * Tests the estimate-database utilities, each against a fresh estimate folder from
 * EstDataAccessorTests.MakeEstimate. The utilities covered are copying a folder with exclusions
 * and lock-file checks, finding databases on disk, blanking the serial stamps, and writing the
 * tables out as a SQL script. Every test makes its own folder, so the tests share no state.
 */
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using Sage.EstBusinessObjects.Pei;
using Sage.EstBusinessObjects.Pes;
using Sage.EstDataAccessor;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriverUtils;
using Sage.EstPervasiveDriverUtils.DataFileTool;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 055: copying, finding, unlocking and scripting estimate databases.
    /// </summary>
    public class EstDriverUtilsTests
    {
        [Fact]
        public void ADatabaseFolderIsCopiedWithoutItsBackupUnlessALockFileIsThere()
        {
            // A new estimate folder whose item table holds three rows, as the count on the source
            // below shows.
            string source = EstDataAccessorTests.MakeEstimate(null);
            Directory.CreateDirectory(Path.Combine(source, "Backup"));
            File.WriteAllText(Path.Combine(source, "Backup", "old.dat"), "old");
            string destination = Path.Combine(Suite.TempFolder(), "Converted");
            Directory.CreateDirectory(destination);
            // A file already in the destination, so the test can see that CleanupDestinationPath
            // empties the folder before the copy.
            File.WriteAllText(Path.Combine(destination, "stale.txt"), "stale");

            CopyPervasiveDb copy = new CopyPervasiveDb(source, destination);
            bool sourceLocked, destinationLocked;
            // Checked before any .LOC file exists, so neither side reports a lock.
            copy.CheckForLockFiles(out sourceLocked, out destinationLocked);
            Assert.False(sourceLocked || destinationLocked);
            Assert.True(copy.CleanupDestinationPath());
            // The Backup folder is excluded by its full path, which keeps it and its old.dat out
            // of the copy.
            copy.AddExcludeDirectory(Path.Combine(source, "Backup"));
            Assert.True(copy.Execute());

            Assert.False(File.Exists(Path.Combine(destination, "stale.txt")));
            Assert.False(Directory.Exists(Path.Combine(destination, "Backup")));
            using (EstimatingDbAccessor accessor = new EstimatingDbAccessor())
            {
                Assert.True(accessor.Open(destination));
                // Deleting every item row in the copy and then finding the source's three rows
                // still there shows that the copy is a separate set of files.
                Assert.True(accessor.DeleteAllRows(accessor.PeiDbAccessor.BuildPeiItemDataTable(true)));
                Assert.True(accessor.Open(source, true));
                Assert.Equal(3, accessor.PeiDbAccessor.BuildPeiItemDataTable(true).Count);
            }

            // An empty file with the .LOC extension in the source is enough for CheckForLockFiles
            // to report the source locked; the destination still has none.
            File.WriteAllText(Path.Combine(source, "user.LOC"), "");
            copy.CheckForLockFiles(out sourceLocked, out destinationLocked);
            Assert.True(sourceLocked);
            Assert.False(destinationLocked);
        }

        [Fact]
        public void DatabasesAreFoundOnDiskAndInstallableOnesKnown()
        {
            string estimate = EstDataAccessorTests.MakeEstimate(null);
            FileScanner scanner = new FileScanner();
            // Searches the estimate's parent folder; a positive count means at least one database
            // was found.
            Assert.True(scanner.Search(Path.GetDirectoryName(estimate)) > 0);
            PervasiveDatabaseInfo found = scanner.Results.Find("Estimate");
            Assert.Equal(estimate, found.FullPathDatabaseFolder);
            // The one database found is listed both when InstallableDatabaseType.None is asked for
            // and when no type is given.
            Assert.Single(scanner.Results.GetPeWinDatabases(InstallableDatabaseType.None));
            Assert.Single(scanner.Results.GetPeWinDatabases());

            // The folder-name check is made per type, so a name can be installable for one
            // InstallableDatabaseType and not for another.
            Assert.True(InstallableDatabaseUtility.IsInstallableDatabaseFolderName("ext commercial gc", InstallableDatabaseType.Sample));
            Assert.False(InstallableDatabaseUtility.IsInstallableDatabaseFolderName("Ext Commercial GC", InstallableDatabaseType.Means));
        }

        [Fact]
        public void UnlockBlanksTheSerialStampsAndScriptingWritesTheTables()
        {
            string folder = EstDataAccessorTests.MakeEstimate(null);
            using (EstimatingDbAccessor accessor = new EstimatingDbAccessor())
            {
                Assert.True(accessor.Open(folder));
                PeiItemSerialDataTable serial = accessor.PeiDbAccessor.BuildPeiItemSerialDataTable(false);
                serial.Rows.Add("SN-1", "N", "(c) owner");
                Assert.True(accessor.Update(serial));
                PeiItemDataTable items = accessor.PeiDbAccessor.BuildPeiItemDataTable(true);
                // A price with a fraction, to see how the script writes a double under a culture
                // whose decimal separator is a comma.
                items[0].Lprice = 12.5;
                Assert.True(accessor.Update(items));
                PesStreamDataTable streams = accessor.PesDbAccessor.BuildPesStreamDataTable(false);
                // A stream row whose bytes 0x01 and 0xAB the script must write as the hex literal
                // 0x01AB.
                streams.Rows.Add(1u, 1u, new byte[] { 0x01, 0xAB });
                Assert.True(accessor.Update(streams));
            }

            string error;
            // Exec reports failure through its return value and the error text; the text is not
            // looked at when it succeeds.
            Assert.True(new UnlockPervasiveDb(folder).Exec(out error));
            using (EstimatingDbAccessor accessor = new EstimatingDbAccessor())
            {
                Assert.True(accessor.Open(folder, true));
                PeiItemSerialDataTable serial = accessor.PeiDbAccessor.BuildPeiItemSerialDataTable(true);
                // The unlock empties SERIAL and CPYRGHT but leaves CHGPSWD as it was written.
                Assert.Equal("", serial.Rows[0]["SERIAL"]);
                Assert.Equal("", serial.Rows[0]["CPYRGHT"]);
                Assert.Equal("N", serial.Rows[0]["CHGPSWD"]);
            }

            // scripted where the decimal separator is a comma
            StringBuilder script = new StringBuilder();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German culture writes 12.5 as 12,5, so any culture-dependent number formatting in
            // the script builder would show up in the asserts below.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.True(SqlScriptBuilder.BuildScript(PervasiveDataFileDefs.GetDataFiles(folder), folder, "Est", false, script));
            }
            finally
            {
                // Restored in finally, so a failed build can't leave the thread's culture changed
                // for later tests.
                Thread.CurrentThread.CurrentCulture = culture;
            }
            string text = script.ToString();
            Assert.Contains("CREATE TABLE [dbo].[pewinitem_PeiItemDataTable]", text);
            Assert.Contains("'Temporary office'", text);
            // An empty default expression would not be valid SQL, so no column may be given one.
            Assert.DoesNotContain("DEFAULT (())", text);
            Assert.Contains("[LPRICE] [float]", text);
            // The price is written with a point although the current culture's separator was a
            // comma.
            Assert.Contains("'12.5'", text);
            Assert.Contains(",0x01AB", text);
        }
    }
}
