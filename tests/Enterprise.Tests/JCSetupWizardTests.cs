/*
 * Runs the JCSETUP wizard on a company database made just for each test. NewCompanyDatabase drops
 * and recreates a PostgreSQL database and runs every schema script into it; an environment
 * variable named after the company folder is set to that database's name, and the JC master is
 * then created and seeded through DataBridge. The wizard is walked with Click, Button and Find,
 * and the results are read back through the entity, formatting and configuration services. The
 * variable is cleared in a finally block, so later tests do not reach this database.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.CRE;
using Sage.Data.CRE;
using Sage.ELNETIA.JobCost.Public;
using Sage.Windows.Forms.CRE.SetupCentral;
using Sage.Windows.Forms.CRE.SetupCentral.WizardPages;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 065's JC setup sub-wizard (JCSETUP) of the setup-wizard host, on a new company with no jobs (a database of
    /// its own: the format pages show only while the company has no jobs and cost codes).
    /// </summary>
    // Apart from the other tests: it points the process-wide session at a company of its own database.
    [Collection("RunsAlone")]
    public class JCSetupWizardTests
    {
        [Fact]
        public void OnANewCompanyTheWizardSavesTheJobFormatAndTheReadyMadeCostCodes()
        {
            // The variable name is SAGE_COMPANY_DB_ followed by the folder's name in upper case;
            // for a folder named abc it would be SAGE_COMPANY_DB_ABC, set to the database name
            // that is returned.
            string folder = Suite.TempFolder();
            string setting = "SAGE_COMPANY_DB_" + Path.GetFileName(folder).ToUpperInvariant();
            Environment.SetEnvironmentVariable(setting, NewCompanyDatabase());
            try
            {
                // The configuration lists JC as the company's only application.
                File.WriteAllText(Path.Combine(folder, "DataFolderConfiguration.xml"), "<DataFolderConfiguration><Application Abbreviation=\"JC\" /></DataFolderConfiguration>");
                CRESessionFactory.GetCRESession().CompanyDataFolder = folder;
                AccountingConnectionInfo company = CRESessionFactory.GetCRESession().CompanyDataFolderConnection;
                EntityService service = new EntityService(company);
                // CreateJCM runs before any JC record is written through the bridge below.
                service.ExecuteAndReturn("JC_Entity_Commands:CreateJCM", null, new string[0]);
                using (DataBridge bridge = new DataBridge(folder))
                {
                    // the JC settings that the wizard reads: categories used, a GL prefix (the posting and default-account pages), accounts by the job
                    int updated;
                    // An empty filter updates every cost-controls row.
                    bridge.ExecuteNonQuery("JCM_MASTER_JC_COST_CONTROLS", string.Empty, new Hashtable(),
                        new Hashtable { { "CCATUSG", (short)1 }, { "CGLPRFX", true }, { "CGLRETM", (short)1 }, { "PBLEVEL", (short)1 } }, QueryType.Update, out updated);
                    // the company's job and cost code formats: two sections of 2 and 3
                    foreach (short fieldCode in new short[] { 16, 18 })
                    {
                        for (short section = 1; section <= 2; section++)
                        {
                            int count;
                            // Field codes 16 and 18 each get section 1 of length 2 and section 2
                            // of length 3, since FLEN is section + 1.
                            bridge.ExecuteNonQuery("CTL_TS_FORMAT_SECTION", string.Empty, new Hashtable(),
                                new Hashtable { { "FCODE", fieldCode }, { "FSECT", section }, { "FLEN", (short)(section + 1) } }, QueryType.Insert, out count);
                        }
                    }
                }
                WorkingSet host = new WorkingSet();
                host.SetValue("AccountingConnection", company);

                using (Form window = SetupWizards.CreateWindow("JCSETUP", host))
                {
                    window.Show();
                    Application.DoEvents();
                    // The first Next leads to the format page, where _334FormatRadioBtn is
                    // checked, and the next page's ready-made list gets its second entry.
                    Click(window, "Next");
                    Find<RadioButton>(window, "_334FormatRadioBtn").Checked = true;
                    Click(window, "Next");
                    Find<ComboBox>(window, "ReadyMadeComboBox").SelectedIndex = 1;
                    // Next is clicked until Finish becomes enabled, so the test does not depend on
                    // how many pages remain.
                    while (!Button(window, "Finish").Enabled)
                    {
                        Click(window, "Next");
                    }
                    // the last page, before Finish, says that the setup is not done yet
                    Label completion = SecurityScreensTests.All(window).OfType<SetupSubWizardCompletionPage>().Single().Controls.OfType<Label>().Single();
                    Assert.Equal("Click Finish to complete the Job Cost setup.", completion.Text);
                    Click(window, "Finish");
                }

                FormattingService formats = new FormattingService(company);
                // Lengths skips the first section row; the job format, field code 16, now reads
                // 3-3-4 instead of the 2-3 written above.
                Assert.Equal(new[] { 3, 3, 4 }, Lengths(formats, 16));
                // The cost code format, field code 18, now reads 2-4 instead of the 2-3 written
                // above.
                Assert.Equal(new[] { 2, 4 }, Lengths(formats, 18));
                // The standard cost codes come back in the data set named
                // JCServiceConstants.DataSetName, and exactly one ready-made code 031000,
                // described Concrete, must be among them.
                DataSet jc = (DataSet)service.ExecuteAndReturn("JC_Entity_Commands:GetStdCostCodesAndCategories", null, new[] { JCServiceConstants.DataSetName })[JCServiceConstants.DataSetName];
                DataRow concrete = Assert.Single(jc.Tables[JCServiceConstants.StandardCostCodeTableName].Select("SPHASE = '031000'"));
                Assert.Equal("Concrete", concrete["SPDESC"]);
                // The cost-code source chosen in the wizard is kept in the data folder settings
                // under JCSetup\CostCodeOptionsFields.
                Assert.Equal("ReadyMadeRadioButton", new ConfigurationService().DataFolderSettings.DataStore.GetValue(@"JCSetup\CostCodeOptionsFields", "CostCodeSource"));
                // Finish also marks the JCSETUP setup task as Completed.
                Assert.Equal(SetupTaskState.Completed, new ConfigurationService().GetSetupTaskState("JCSETUP"));
            }
            finally
            {
                // The variable is cleared even when the test fails, so the folder no longer leads
                // to this database.
                Environment.SetEnvironmentVariable(setting, null);
            }
        }

        [Fact]
        public void ACostCodesDescriptionAndWorkersCompTableEditedInTheGridsAreSavedOnFinish()
        {
            string folder = Suite.TempFolder();
            string setting = "SAGE_COMPANY_DB_" + Path.GetFileName(folder).ToUpperInvariant();
            // the connections kept to the database of the test before, which is made again, are ended
            NpgsqlConnection.ClearAllPools();
            // The database has the same name as in the other test and is dropped and made again.
            Environment.SetEnvironmentVariable(setting, NewCompanyDatabase());
            try
            {
                // a company with JC and payroll, a job and two standard cost codes (so no format pages)
                File.WriteAllText(Path.Combine(folder, "DataFolderConfiguration.xml"), "<DataFolderConfiguration><Application Abbreviation=\"JC\" /><Application Abbreviation=\"PR\" /></DataFolderConfiguration>");
                CRESessionFactory.GetCRESession().CompanyDataFolder = folder;
                AccountingConnectionInfo company = CRESessionFactory.GetCRESession().CompanyDataFolderConnection;
                EntityService service = new EntityService(company);
                service.ExecuteAndReturn("JC_Entity_Commands:CreateJCM", null, new string[0]);
                using (DataBridge bridge = new DataBridge(folder))
                {
                    int updated;
                    // This company uses no categories and no GL prefix, unlike the first test.
                    bridge.ExecuteNonQuery("JCM_MASTER_JC_COST_CONTROLS", string.Empty, new Hashtable(),
                        new Hashtable { { "CCATUSG", (short)0 }, { "CGLPRFX", false }, { "CGLRETM", (short)1 }, { "PBLEVEL", (short)1 } }, QueryType.Update, out updated);
                    PutIn(bridge, "JCM_MASTER_JOB", "JOB", "VC-101", "JSTATUS", (short)1);
                    PutIn(bridge, "JCM_MASTER_STANDARD_COST_CODE", "SPHASE", "03-100", "SPDESC", "Concrete");
                    PutIn(bridge, "JCM_MASTER_STANDARD_COST_CODE", "SPHASE", "05-200", "SPDESC", "Steel");
                    PutIn(bridge, "PRS_SYSTEM_COST_CODE_WORKERS_COMP", "WCGROUP", "WC-1", "WCDESC", "Carpentry");
                }
                WorkingSet host = new WorkingSet();
                host.SetValue("AccountingConnection", company);

                using (Form window = SetupWizards.CreateWindow("JCSETUP", host))
                {
                    window.Show();
                    Application.DoEvents();
                    Click(window, "Next");
                    // the last cost code's description typed, then Enter, which moves into the row for adding one
                    DataGridView codes = SecurityScreensTests.All(window).OfType<DataGridView>().Single(g => g.Parent.Name == "CostCodesWindow");
                    // Row 1 is the second code, 05-200; moving the current cell into the new row
                    // ends the edit and commits "Rebar steel" to it.
                    codes.CurrentCell = codes.Rows[1].Cells["SPDESC"];
                    codes.BeginEdit(true);
                    codes.EditingControl.Text = "Rebar steel";
                    codes.CurrentCell = codes.Rows[codes.NewRowIndex].Cells["SPDESC"];
                    Application.DoEvents();
                    Click(window, "Next");
                    // the first cost code's workers' comp table picked in its drop-down, then the next row clicked
                    DataGridView workersComp = SecurityScreensTests.All(window).OfType<DataGridView>().Single(g => g.Parent.Name == "CostCodeWorkersCompWindow");
                    // Cell 2 of row 0 is the first code's workers' comp column; the value is set
                    // through the combo editing control, and moving to row 1 commits it.
                    workersComp.CurrentCell = workersComp.Rows[0].Cells[2];
                    workersComp.BeginEdit(true);
                    ((ComboBox)workersComp.EditingControl).SelectedValue = "WC-1";
                    Assert.Equal("WC-1", workersComp.EditingControl.Text);
                    workersComp.CurrentCell = workersComp.Rows[1].Cells[1];
                    Application.DoEvents();
                    while (!Button(window, "Finish").Enabled)
                    {
                        Click(window, "Next");
                    }
                    Click(window, "Finish");
                }

                DataSet jc = (DataSet)service.ExecuteAndReturn("JC_Entity_Commands:GetStdCostCodesAndCategories", null, new[] { JCServiceConstants.DataSetName })[JCServiceConstants.DataSetName];
                // Sorting by SPHASE puts 03-100 at index 0 and 05-200 at index 1; the workers'
                // comp group comes back in SPOVRHT.
                DataRow[] costCodes = jc.Tables[JCServiceConstants.StandardCostCodeTableName].Select("", "SPHASE");
                Assert.Equal(new[] { "03-100", "05-200" }, costCodes.Select(r => (string)r["SPHASE"]));
                Assert.Equal("WC-1", costCodes[0]["SPOVRHT"]);
                Assert.Equal("Rebar steel", costCodes[1]["SPDESC"]);
            }
            finally
            {
                Environment.SetEnvironmentVariable(setting, null);
            }
        }

        /// <summary>A record with the fields given and the others empty, not null (a save matches a record on all its fields).</summary>
        private static void PutIn(DataBridge bridge, string table, params object[] values)
        {
            Hashtable fields = new Hashtable();
            // The scan with this filter is only used for its column list; strings get "", DateTime
            // gets a fixed early date, and other value types get their default, such as 0 or
            // false.
            foreach (DataColumn field in bridge.ExecuteScan(table, "_RNF_ = -1,-1", new Hashtable(), new Hashtable(), null, null).Columns)
            {
                fields[field.ColumnName] = field.DataType == typeof(string) ? string.Empty
                    : field.DataType == typeof(DateTime) ? (object)new DateTime(1900, 1, 1) : Activator.CreateInstance(field.DataType);
            }
            // values holds pairs, a field name and then its value, so "JOB", "VC-101", "JSTATUS",
            // 1 sets two fields; with an odd count, the last name has no value and the array read
            // goes out of range.
            for (int i = 0; i < values.Length; i += 2)
            {
                fields[values[i]] = values[i + 1];
            }
            int count;
            bridge.ExecuteNonQuery(table, string.Empty, new Hashtable(), fields, QueryType.Insert, out count);
        }

        /// <summary>A database of the store with every schema of the tree and no rows, as db/setup.sh makes one.</summary>
        private static string NewCompanyDatabase()
        {
            // The test database is named after the configured store's database with _jcsetup
            // added, and it is dropped and created over a connection to the configured database,
            // since PostgreSQL cannot drop the database a connection is using.
            NpgsqlConnectionStringBuilder store = new NpgsqlConnectionStringBuilder(DataBridge.ConnectionString(null));
            string name = store.Database + "_jcsetup";
            using (NpgsqlConnection connection = new NpgsqlConnection(store.ConnectionString))
            {
                connection.Open();
                // WITH (FORCE) ends other sessions on the old database so that the drop can go
                // ahead.
                Execute(connection, "DROP DATABASE IF EXISTS \"" + name + "\" WITH (FORCE)");
                Execute(connection, "CREATE DATABASE \"" + name + "\"");
            }
            store.Database = name;
            using (NpgsqlConnection connection = new NpgsqlConnection(store.ConnectionString))
            {
                connection.Open();
                string bin = Path.Combine(Suite.Root, "bin") + Path.DirectorySeparatorChar;
                // Every .sql file in a folder named schema under the suite root, except those
                // under bin, runs in ordinal path order, so the paths fix the scripts' order.
                foreach (string schema in Directory.GetFiles(Suite.Root, "*.sql", SearchOption.AllDirectories)
                    .Where(f => Path.GetFileName(Path.GetDirectoryName(f)) == "schema" && !f.StartsWith(bin)).OrderBy(f => f, StringComparer.Ordinal))
                {
                    Execute(connection, File.ReadAllText(schema));
                }
            }
            return name;
        }

        private static void Execute(NpgsqlConnection connection, string text)
        {
            using (NpgsqlCommand command = new NpgsqlCommand(text, connection))
            {
                command.ExecuteNonQuery();
            }
        }

        private static int[] Lengths(FormattingService formats, int fieldCode)
        {
            // The first row is skipped, and each Length is unboxed as ushort before the conversion
            // to int, because unboxing a ushort straight to int throws.
            return formats.GetSectionsForFieldCode(fieldCode).Rows.Cast<DataRow>().Skip(1).Select(r => (int)(ushort)r["Length"]).ToArray();
        }

        private static void Click(Control window, string text)
        {
            Button(window, text).PerformClick();
            Application.DoEvents();
        }

        private static Button Button(Control window, string text)
        {
            // Only visible buttons count, and the caption is matched by its start with ampersands
            // removed, so "Next" finds "Next >"; Single throws when no button or several buttons
            // match.
            return SecurityScreensTests.All(window).OfType<Button>().Single(b => b.Visible && b.Text.Replace("&", "").StartsWith(text));
        }

        private static T Find<T>(Control window, string name) where T : Control
        {
            return SecurityScreensTests.All(window).OfType<T>().Single(c => c.Name == name);
        }
    }
}
