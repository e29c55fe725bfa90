/*
 * Works with the estimating driver one level below the accessor, and checks that the cursor moves,
 * searches and writes back in key order. MakeDatabase creates a password-protected database and
 * writes CodeTable rows into the standards file through DataAccessor. Tests then open that file
 * directly, look up its record layout by the table's name and drive a TsioCursor over it, checking
 * results through a fresh DataAccessor. Other tests cover the open and password rules, a
 * marshalling conversion, zero padding of binary fields, and unmanaged memory growth on repeated
 * writes.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.Cursor;
using Sage.EstPervasiveDriver.Field;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 054: the estimating driver over the data store: records written through the accessor,
    /// then read, searched and changed through the cursor.
    /// </summary>
    public class EstDriverTests
    {
        /// <summary>A typed record table of the tests' own (standards file, keyed by CODE).</summary>
        private class CodeTable : DataTable, IPervasiveRecord
        {
            /// <summary>
            /// The table name is what FindRecord looks up below; CODE is limited to 10 characters
            /// and is the primary key that Rows.Find uses.
            /// </summary>
            public CodeTable() : base("TestCodeDataTable")
            {
                DataColumn code = Columns.Add("CODE", typeof(string));
                code.MaxLength = 10;
                Columns.Add("AMOUNT", typeof(double));
                Columns.Add("COUNT", typeof(uint));
                Columns.Add("NOTE", typeof(string));
                Columns.Add("DATA", typeof(byte[]));
                PrimaryKey = new[] { code };
            }

            public DataFileType FileType { get { return DataFileType.PeWinStandards; } }
            public TsioRecordType RecordType { get { return TsioRecordType.Record; } }
            public short RecordNumber { get { return 1; } }
        }

        private static string MakeDatabase(params string[] codes)
        {
            string folder = Path.Combine(Suite.TempFolder(), "Estimate");
            PervasiveDatabase.Create(folder, "secret");
            using (DataAccessor accessor = new DataAccessor(folder, TsioOpenMode.ReadWrite, "secret"))
            {
                CodeTable table = new CodeTable();
                uint count = 0;
                foreach (string code in codes)
                {
                    // Only CODE, AMOUNT and COUNT are given, so NOTE and DATA stay null. AMOUNT is
                    // 1.5 for each single-letter code, and COUNT is the 1-based position in the
                    // list: for B, D, A, C, code A gets 3.
                    table.Rows.Add(code, code.Length * 1.5, ++count);
                }
                accessor.UpdateFromDataTable(table, table);
            }
            return folder;
        }

        [Fact]
        public void CursorMovesAndSearchesInKeyOrderAndWritesBack()
        {
            // Written out of key order, so that reading A, B, C, D shows the cursor follows the
            // key.
            string folder = MakeDatabase("B", "D", "A", "C");
            using (PervasiveDataFile file = new PervasiveDataFile(PervasiveDataFileDefs.GetDataFilePath(folder, DataFileType.PeWinStandards), TsioOpenMode.ReadWrite, "secret"))
            {
                BaseRecord record = file.FindRecord("TestCodeDataTable");
                TsioCursor cursor = new TsioCursor(file, record);
                string seen = "";
                while (cursor.GetNext())
                {
                    seen += cursor["CODE"];
                }
                Assert.Equal("ABCD", seen);
                // After GetNext runs off the end, GetPrevious returns the last record, D.
                Assert.True(cursor.GetPrevious());
                Assert.Equal("D", cursor["CODE"]);

                uint total;
                Assert.True(cursor.GetRecordCount(out total));
                Assert.Equal(4u, total);

                cursor.Clear();
                cursor["CODE"] = "BB";
                // Searching for at least "BB" lands on the first greater key, C; its AMOUNT is
                // then changed to 99.5 and written.
                Assert.True(cursor.Search(SearchCriteria.GreaterThanEqual));
                Assert.Equal("C", cursor["CODE"]);
                cursor["AMOUNT"] = 99.5;
                cursor.Update();

                cursor.Clear();
                cursor["CODE"] = "Z";
                // No record has key Z, so both the search and GetEQ fail; B is then found with
                // AMOUNT 1.5, that is, 1 character × 1.5.
                Assert.False(cursor.Search(SearchCriteria.ExactMatch));
                Assert.False(cursor.GetEQ());
                cursor["CODE"] = "B";
                Assert.True(cursor.GetEQ());
                Assert.Equal(1.5, cursor["AMOUNT"]);
                cursor["CODE"] = "A";
                // A already exists, so inserting it again throws ConstraintException.
                Assert.Throws<ConstraintException>(() => cursor.Insert());
            }
            using (DataAccessor accessor = new DataAccessor(folder, TsioOpenMode.ReadOnly, "secret"))
            {
                // A separate read-only accessor confirms the write to C, and that A kept COUNT 3
                // from being third in MakeDatabase's list.
                DataTable filled = accessor.FillDataTable(new CodeTable());
                Assert.Equal(99.5, filled.Rows.Find("C")["AMOUNT"]);
                Assert.Equal(3u, filled.Rows.Find("A")["COUNT"]);
            }
        }

        [Fact]
        public void ACopiedFolderIsSeparateDataAndTheOpenRulesHold()
        {
            string folder = MakeDatabase("A", "B");
            string copy = Path.Combine(Suite.TempFolder(), "Copy");
            Directory.CreateDirectory(copy);
            // Copying the files gives a separate database: emptying the copy must leave the
            // original's two rows.
            foreach (string file in Directory.GetFiles(folder))
            {
                File.Copy(file, Path.Combine(copy, Path.GetFileName(file)));
            }
            using (DataAccessor accessor = new DataAccessor(copy, TsioOpenMode.ReadWrite, "secret"))
            {
                Assert.True(accessor.DeleteAll(new CodeTable()));
                Assert.Equal(0, accessor.FillDataTable(new CodeTable()).Rows.Count);
            }
            using (DataAccessor accessor = new DataAccessor(folder, TsioOpenMode.ReadOnly, "secret"))
            {
                Assert.Equal(2, accessor.FillDataTable(new CodeTable()).Rows.Count);
                // Deleting through a read-only open throws with status IoFileOpenedReadOnly; a
                // wrong password throws when opening, with status WrongPassword.
                TsioException readOnly = Assert.Throws<TsioException>(() => accessor.DeleteAll(new CodeTable()));
                Assert.Equal((short)TsioCriticalError.IoFileOpenedReadOnly, readOnly.Status);
            }
            TsioException wrong = Assert.Throws<TsioException>(() => new DataAccessor(folder, TsioOpenMode.ReadOnly, "guess"));
            Assert.Equal((short)TsioStatus.WrongPassword, wrong.Status);
            // A temporary folder holds no database, so opening it throws.
            Assert.Throws<TsioException>(() => new DataAccessor(Suite.TempFolder(), TsioOpenMode.ReadOnly, null));
        }

        [Fact]
        public void ASignedOneByteNumberAboveItsRangeReadsAsInt16()
        {
            TsioStructs.xio_fld_def def = new TsioStructs.xio_fld_def();
            def.type = (short)TsioDataTypes.Numeric;
            def.bytes = 1;
            def.sgned = 1;
            TsioStructs.x_value_def value = new TsioStructs.x_value_def();
            value.number = 200;
            // A one-byte signed field holds -128 to 127, so 200 comes back as Int16 200, while -5
            // fits and comes back as sbyte.
            Assert.Equal((short)200, PervasiveMarshaller.ValueDefToObject(new TsioField(1, def), ref value));
            value.number = -5;
            Assert.Equal((sbyte)-5, PervasiveMarshaller.ValueDefToObject(new TsioField(1, def), ref value));
        }

        [Fact]
        public void WritingTextAndBinaryFieldsFreesTheirUnmanagedCopies()
        {
            string folder = MakeDatabase("A");
            using (PervasiveDataFile file = new PervasiveDataFile(PervasiveDataFileDefs.GetDataFilePath(folder, DataFileType.PeWinStandards), TsioOpenMode.ReadWrite, "secret"))
            {
                BaseRecord record = file.FindRecord("TestCodeDataTable");
                TsioCursor cursor = new TsioCursor(file, record);
                Assert.True(cursor.GetNext());
                cursor["NOTE"] = new string('n', 3999);
                cursor["DATA"] = new byte[4000];
                // each write puts 8000 bytes in unmanaged memory: 40 MB over 5000 writes unless freed
                Assert.InRange(MemoryGrowth(() => cursor.Update(), 5000), long.MinValue, 16L << 20);
                // Runs the same check on TransferFieldsToBuffer directly with the cursor's data;
                // 16L << 20 is 16 MB, well under the 40 MB that leaked copies would add.
                Assert.InRange(MemoryGrowth(() => Assert.True(PervasiveMarshaller.TransferFieldsToBuffer(file.FileNumber, record.RecordNumber, record.Fields, cursor.Data)), 5000), long.MinValue, 16L << 20);
            }
        }

        [Fact]
        public void AShortBinaryValueIsWrittenPaddedWithZeros()
        {
            // With no codes, the standards file starts empty.
            string folder = MakeDatabase();
            using (DataAccessor accessor = new DataAccessor(folder, TsioOpenMode.ReadWrite, "secret"))
            {
                CodeTable table = new CodeTable();
                table.Rows.Add("A", 1.0, 1u, "note", new byte[] { 1, 2, 3 });
                accessor.UpdateFromDataTable(table, table);
                // The stored value is always XIO_BINARY_SIZE bytes long: the three given bytes
                // followed by zeros.
                byte[] expected = new byte[TsioConstants.XIO_BINARY_SIZE];
                expected[0] = 1;
                expected[1] = 2;
                expected[2] = 3;
                Assert.Equal(expected, accessor.FillDataTable(new CodeTable()).Rows.Find("A")["DATA"]);
            }
        }

        /// <summary>
        /// Collects garbage before and after so that managed garbage is not counted, and calls
        /// Refresh because Process caches its figures. Returns the change in private bytes, which
        /// can be negative, hence the long.MinValue lower bound in the callers.
        /// </summary>
        private static long MemoryGrowth(Action write, int times)
        {
            Process process = Process.GetCurrentProcess();
            GC.Collect();
            process.Refresh();
            long before = process.PrivateMemorySize64;
            for (int i = 0; i < times; i++)
            {
                write();
            }
            GC.Collect();
            process.Refresh();
            return process.PrivateMemorySize64 - before;
        }
    }
}
