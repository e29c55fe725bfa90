/*
 * Tests the text-file helpers, word wrap, the numeric string helpers and three kinds of printed
 * report. Each printing test sends a job to the default printer and then polls the PDF folder
 * under the user's profile for a new file. It reads that file back with pdftotext to check its
 * text. The validation-report test answers its dialogs with a Windows Forms timer that clicks
 * buttons on the topmost modal form, because Show blocks until the dialogs close. The other two
 * reports use random tokens to pick their own PDF out of any other jobs in the folder.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZenmeZa;
using ZenmeZa.ComCallableWrappers;
using ZenmeZa.Reports;

namespace Enterprise.Tests
{
    /// <summary>
    /// 059: text files, word wrap, numeric helpers and the standard status texts; a report printed on the default
    /// printer (CUPS's PDF printer, which writes each job to ~/PDF).
    /// </summary>
    public class EstUtilitiesTests
    {
        [Fact]
        public void TextFileIsSavedWithLineBreaksAndReadBackLineByLine()
        {
            // The sub folder does not exist yet, so SaveStringCollection has to create it.
            string file = Path.Combine(Suite.TempFolder(), "sub", "report.txt");
            StringCollection text = new StringCollection { "first", "second" };
            Assert.True(StringFileUtils.SaveStringCollection(text, file));
            // Every line, the last included, ends with Environment.NewLine.
            Assert.Equal("first" + Environment.NewLine + "second" + Environment.NewLine, File.ReadAllText(file));

            BufferedStringWriter writer = StringFileUtils.GetStringWriter(file);
            // Read back with one entry per line of the file.
            Assert.Equal(2, writer.Count);
            writer.WriteLine("third");
            // Without the flag the stored lines run together and only the line just written ends
            // with a break; with the flag, every line ends with Environment.NewLine.
            Assert.Equal("firstsecondthird" + Environment.NewLine, StringFileUtils.ConvertStringWriter(writer));
            Assert.Equal("first" + Environment.NewLine + "second" + Environment.NewLine + "third" + Environment.NewLine,
                StringFileUtils.ConvertStringWriter(writer, true));
            // A null path makes the save return false.
            Assert.False(StringFileUtils.SaveStringWriter(writer, null));
        }

        [Fact]
        public void WordWrapBreaksOnWordsOrCutsAtTheWidth()
        {
            // At width 5 every word keeps its trailing space, so the lines are "aa ", "bb " and
            // "cc".
            Assert.Equal(new[] { "aa ", "bb ", "cc" }, WordWrapper.WordWrapArray("aa bb cc", 5));
            // With false a line breaks only between words, so "aa bb " fits the width of 6 and the
            // break string goes before "cc".
            Assert.Equal("aa bb |cc", WordWrapper.WordWrap("aa bb cc", 6, false, "|"));
            // With true a word longer than the width is cut every 3 characters.
            Assert.Equal("abc|def|g", WordWrapper.WordWrap("abcdefg", 3, true, "|"));
        }

        [Fact]
        public void NumericTextIsIncrementedAndRightJustified()
        {
            string value = "A9";
            // The last character rolls over from 9 to 0 and carries into the one before it, so A9
            // becomes B0.
            NumericFuncts.AutoIncrementString(ref value);
            Assert.Equal("B0", value);
            value = "99";
            // A carry out of the first place adds a character, so 99 becomes 100.
            NumericFuncts.AutoIncrementString(ref value);
            Assert.Equal("100", value);

            bool isNumeric;
            // " 3 " counts as numeric and comes back padded on the left to width 3.
            Assert.Equal("  3", NumericFuncts.RightJustifyIfNumeric(" 3 ", 3, out isNumeric));
            Assert.True(isNumeric);
            // Text that is not numeric comes back unchanged, even though it is shorter than the
            // width.
            Assert.Equal("3a", NumericFuncts.RightJustifyIfNumeric("3a", 5, out isNumeric));
            Assert.False(isNumeric);
        }

        // The estimating export's validation report, printed as a user does: Print in its window, Yes.
        [Fact]
        public void TheValidationReportIsPrintedAsAPdfOnTheDefaultPrinter()
        {
            // These column names become the printed headers; the first row's long texts must wrap
            // across lines in the PDF.
            DataTable problems = new DataTable();
            problems.Columns.Add("CostCode_Category");
            problems.Columns.Add("Problem");
            problems.Columns.Add("Resolution");
            string problem = "The cost code is not in the job or the standard cost codes, so its line is not exported until one of them holds it.";
            string resolution = "Add the cost code to the job, then continue the export to resolve the issue.";
            problems.Rows.Add("77-777 [L]", problem, resolution);
            problems.Rows.Add("02-200 [Q]", "The category is not in the job or the standard categories", "Add it");
            TableOptions options = new TableOptions();
            options.TableCaption = "Transaction Audit Log";
            DataGridReporter report = new DataGridReporter(problems, options);

            // The folder the PDF printer writes to; the files already there are noted so that only
            // a new one counts.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            string[] before = Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
            bool printed = false;
            // A forms timer ticks on the UI thread inside the modal loop Show runs, so it can act
            // on the dialogs while Show blocks.
            using (System.Windows.Forms.Timer user = new System.Windows.Forms.Timer { Interval = 200 })
            {
                user.Tick += delegate
                {
                    // The last visible modal form in OpenForms is taken as the one a user would
                    // see on top.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    // A message box: answering it marks the report as printed, so the next tick
                    // presses OK in the report window.
                    if (top != null && top.GetType().Name == "MessageBoxForm")
                    {
                        printed = true;
                        // Yes to print; OK would close the message that there is no printer
                        Button yes = SecurityScreensTests.All(top).OfType<Button>().First(b => b.Text == "Yes" || b.Text == "OK");
                        // BeginInvoke defers the click until the tick handler has returned,
                        // instead of closing the box from inside the tick.
                        top.BeginInvoke((Action)yes.PerformClick);
                    }
                    else if (top != null)
                    {
                        // Print first; once a message box has been answered, OK closes the report
                        // window.
                        top.BeginInvoke((Action)APScreensTests.Button(top, printed ? "OK" : "Print").PerformClick);
                    }
                };
                user.Start();
                report.Show("Log_Report", "Audit Log Report");
            }

            // CUPS writes the job's PDF a moment later.
            string pdf = null;
            // Polls every half second for at most 60 tries, about 30 seconds, for a PDF that was
            // not there before.
            for (int i = 0; i < 60 && pdf == null; i++, Thread.Sleep(500))
            {
                pdf = Directory.Exists(folder)
                    ? Directory.GetFiles(folder, "*.pdf").Except(before).FirstOrDefault() : null;
            }
            Assert.NotNull(pdf);
            // A pause so CUPS can finish writing the file before pdftotext reads it.
            Thread.Sleep(1000);
            ProcessStartInfo info = new ProcessStartInfo("pdftotext", "-raw \"" + pdf + "\" -");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            // -raw keeps the text in content-stream order, and - sends it to standard output.
            string text = Process.Start(info).StandardOutput.ReadToEnd();
            Assert.Contains("Transaction Audit Log", text);
            Assert.Contains("Problem", text);
            Assert.Contains("Page", text);
            Assert.Contains("77-777", text);
            Assert.Contains("02-200", text);
            // The report names the user who printed it after "by".
            Assert.Contains("by " + Environment.UserName, text);
            // Each cell whole, however many lines it wraps to.
            text = System.Text.RegularExpressions.Regex.Replace(text, @"\s+", " ");
            Assert.Contains(problem, text);
            Assert.Contains(resolution, text);
        }

        // A table report prints a number and a date as the report prints them elsewhere, not as blank cells.
        [Fact]
        public void ATableReportPrintsItsNumbersAndDates()
        {
            // A random eight-character token that picks this job's PDF out of any other PDFs the
            // printer writes.
            string token = Guid.NewGuid().ToString("N").Substring(0, 8);
            DateTime date = new DateTime(2024, 3, 15);
            DataTable table = new DataTable();
            table.Columns.Add("Item");
            table.Columns.Add("Quantity", typeof(int));
            table.Columns.Add("Due", typeof(DateTime));
            // An int column and a DateTime column, so the report has to print cells that are not
            // strings.
            table.Rows.Add(token, 4217, date);
            TableReportDocument report = new TableReportDocument(table);

            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            string[] before = Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
            report.Print("Table_Report", PrintMode.Print);

            string text = null;
            for (int i = 0; i < 60 && text == null; i++, Thread.Sleep(500))
            {
                // Every new PDF is read until one holds the token; the PDFs of other jobs are
                // skipped.
                foreach (string pdf in Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").Except(before) : new string[0])
                {
                    Thread.Sleep(1000);
                    ProcessStartInfo info = new ProcessStartInfo("pdftotext", "-raw \"" + pdf + "\" -");
                    info.UseShellExecute = false;
                    info.RedirectStandardOutput = true;
                    string pdfText = Process.Start(info).StandardOutput.ReadToEnd();
                    if (pdfText.Contains(token))
                    {
                        text = pdfText;
                    }
                }
            }
            Assert.NotNull(text);
            Assert.Contains("4217", text);
            // The date must appear as DateTime.ToString writes it in the current culture;
            // whitespace is collapsed because the value may wrap.
            Assert.Contains(date.ToString(), System.Text.RegularExpressions.Regex.Replace(text, @"\s+", " "));
        }

        // A text report of several pages: each row is printed once, the row that fills a page included.
        [Fact]
        public void ATextReportOfSeveralPagesPrintsEachRowOnce()
        {
            string token = Guid.NewGuid().ToString("N").Substring(0, 8);
            StringCollection body = new StringCollection();
            // 150 rows, meant to span several pages; the zero-padded number makes each row's text
            // unique.
            for (int i = 1; i <= 150; i++)
            {
                body.Add("Row " + i.ToString("000") + " of " + token);
            }
            TextReportDocument report = new TextReportDocument();
            report.SetBodyByText(body);

            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            string[] before = Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
            report.Print("Text_Report", PrintMode.Print);

            // CUPS writes the job's PDF a moment later; the PDF printer may also hold other jobs'.
            string text = null;
            for (int i = 0; i < 60 && text == null; i++, Thread.Sleep(500))
            {
                foreach (string pdf in Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").Except(before) : new string[0])
                {
                    Thread.Sleep(1000);
                    ProcessStartInfo info = new ProcessStartInfo("pdftotext", "-raw \"" + pdf + "\" -");
                    info.UseShellExecute = false;
                    info.RedirectStandardOutput = true;
                    string pdfText = Process.Start(info).StandardOutput.ReadToEnd();
                    if (pdfText.Contains(token))
                    {
                        text = pdfText;
                    }
                }
            }
            Assert.NotNull(text);
            for (int i = 1; i <= 150; i++)
            {
                // Exactly one match per row, so a row at a page break that was printed twice or
                // left out fails here.
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(text, "Row " + i.ToString("000") + " of " + token).Cast<object>());
            }
        }
    }
}
