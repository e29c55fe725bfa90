/*
 * Runs the modules' "_Entity_Commands:" commands through EntityService on a company folder and
 * checks their data. PutIn adds the rows a test needs, using keys from CompanyData.Key so the test
 * can pick out its own rows. Files written into Folder (a configuration listing applications,
 * empty master files) change what a command answers. Because xUnit makes a new instance for each
 * test, each test gets its own Folder, and such files never carry over. Commands that update take
 * back the DataSet a get returned, so tests read, edit, update and read again.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using Sage.Business.AOF;
using Sage.Business.CRE.SetupCentral;
using Sage.Data.CRE;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The modules' business agents as the screens reach them: "&lt;XX&gt;_Entity_Commands:&lt;Name&gt;" run by the
    /// entity service on a company folder, its factory found through the shipped agent-factory
    /// configuration, its rows in the test database.
    /// </summary>
    [Collection("CompanyData")]
    public class ModuleAgentsTests
    {
        /// <summary>
        /// A new temporary folder for each test, since xUnit builds a new instance of the class per
        /// test.
        /// </summary>
        private readonly string Folder = Suite.TempFolder();

#pragma warning disable 618
        /// <summary>
        /// Passes null instead of an empty array when no outputs are named; the result maps each
        /// output name to its value.
        /// </summary>
        private Hashtable Run(string command, Hashtable inputs, params string[] outputs)
        {
            return new EntityService(new AccountingConnectionInfo(Folder, "", "")).ExecuteAndReturn(command, inputs, outputs.Length > 0 ? outputs : null);
        }
#pragma warning restore 618

        /// <summary>
        /// Puts a record into the table as the record files hold them: the fields named get their
        /// values, the others the empty value of their type.
        /// </summary>
        internal static void PutIn(string table, params object[] values)
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                Hashtable fields = new Hashtable();
                // The scan is used only for its Columns, which give each field's name and type.
                foreach (DataColumn field in bridge.ExecuteScan(table, "_RNF_ = -1,-1", new Hashtable(), new Hashtable(), null, null).Columns)
                {
                    // Strings get "", dates 1 Jan 1900, and value types their default from
                    // Activator, e.g. 0 for numbers.
                    fields[field.ColumnName] = field.DataType == typeof(string) ? string.Empty
                        : field.DataType == typeof(DateTime) ? (object)new DateTime(1900, 1, 1)
                        : Activator.CreateInstance(field.DataType);
                }
                // The values alternate name and value, e.g. ("BDESC", "Operating") sets BDESC; an
                // odd count throws at the last name.
                for (int i = 0; i < values.Length; i += 2)
                {
                    fields[values[i]] = values[i + 1];
                }
                int count;
                bridge.ExecuteNonQuery(table, string.Empty, new Hashtable(), fields, QueryType.Insert, out count);
            }
        }

        private static DataRow[] Rows(object dataSet, string table, string keyField, string key)
        {
            // Filters the named table of the DataSet down to rows whose key field equals key.
            return ((DataSet)dataSet).Tables[table].Select(keyField + " = '" + key + "'");
        }

        [Fact]
        public void BillingInvoiceFormatsComeThroughTheEntityService()
        {
            string format = CompanyData.Key("F");
            PutIn("BLS_STANDARD_INVOICE_FORMAT", "IFORMAT", format, "IFBTYPE", (short)2);
            DataTable formats = (DataTable)Run("BL_Entity_Commands:GetBLInvoiceFormats", null, "BLInvoiceFormats")["BLInvoiceFormats"];
            Assert.Contains(format, formats.Rows.Cast<DataRow>().Select(r => (string)r["IFORMAT"]));
        }

        [Fact]
        public void CashManagementBankAccountsComeThroughTheEntityService()
        {
            string account = CompanyData.Key("B");
            PutIn("CMM_MASTER_BANK_ACCOUNT", "BANKACC", account, "BDESC", "Operating", "BGENCSH", "1010-00");
            object accounts = Run("CM_Entity_Commands:GetCMBankAccounts", null, "CMData")["CMData"];
            Assert.Equal("Operating", Assert.Single(Rows(accounts, "CMBankAccounts", "BANKACC", account))["BDESC"]);
        }

        [Fact]
        public void CashManagementGLAccountsComeFromTheSetupConfigurationUntilTheMasterFileExists()
        {
            // Without a master file, the GL accounts are read and updated through the setup
            // configuration; the second get shows the changed BTTRACT.
            DataSet cm = (DataSet)Run("CM_Entity_Commands:GetCMGLAccounts", null, "CMData")["CMData"];
            cm.Tables["CMGLAccounts"].Rows[0]["BTTRACT"] = "1050-00";
            Run("CM_Entity_Commands:UpdateCMGLAccounts", new Hashtable { { "CMData", cm } });
            DataSet configured = (DataSet)Run("CM_Entity_Commands:GetCMGLAccounts", null, "CMData")["CMData"];
            Assert.Equal("1050-00", configured.Tables["CMGLAccounts"].Rows[0]["BTTRACT"]);

            using (DataBridge bridge = CompanyData.Open())
            {
                int count;
                // Empties the settings table so PutIn leaves exactly one row.
                bridge.ExecuteNonQuery("CMM_MASTER_CM_SETTINGS", "", null, null, QueryType.Delete, out count);
            }
            PutIn("CMM_MASTER_CM_SETTINGS", "BTTRACT", "2000-00");
            // With MASTER.CMM present, the get returns the single settings row's 2000-00 rather
            // than the configured 1050-00.
            File.WriteAllText(Path.Combine(Folder, "MASTER.CMM"), string.Empty);
            DataSet fromFile = (DataSet)Run("CM_Entity_Commands:GetCMGLAccounts", null, "CMData")["CMData"];
            Assert.Equal("2000-00", Assert.Single(fromFile.Tables["CMGLAccounts"].Rows.Cast<DataRow>())["BTTRACT"]);
        }

        [Fact]
        public void ApplicationNotInstalledInTheCompanyIsAnsweredSo()
        {
            // With no configuration file, PR is answered as not installed (0); after the file
            // lists PR, the answer is 1.
            Assert.Equal(0, Run("CM_Entity_Commands:ShouldAutoAddPRBankAccount", null)["ApplicationInstalled"]);
            File.WriteAllText(Path.Combine(Folder, DataFolderConfiguration.FileName),
                "<DataFolderConfiguration><Application Abbreviation=\"PR\" /></DataFolderConfiguration>");
            Assert.Equal(1, Run("CM_Entity_Commands:ShouldAutoAddPRBankAccount", null)["ApplicationInstalled"]);
        }

        [Fact]
        public void ContractDataIsReadAndUpdatedInOneTransaction()
        {
            string contract = CompanyData.Key("C");
            PutIn("CNC_ACTIVE_CONTRACT", "CCC", contract, "CCDESC", "Tower");
            // Every stored amount starts at 1000, so the checks below can tell whether the update
            // reached each table.
            PutIn("CNC_ACTIVE_CONTRACT_ITEM", "IIC", contract, "IICI", "001", "IIOCNT", 1000.0);
            PutIn("CNA_ACTIVE_CONTRACT_DERIVED", "CC", contract, "COCN", 1000.0, "CRCN", 1000.0);
            PutIn("CNA_ACTIVE_CONTRACT_ITEM_DERIVED", "IC", contract, "ICI", "001", "IRCN", 1000.0);
            Hashtable inputs = new Hashtable { { "@contract", contract } };
            DataSet cn = (DataSet)Run("CN_Entity_Commands:GetContractDataByContractID", inputs, "CNData")["CNData"];
            Assert.Equal("Tower", cn.Tables["CNC_ACTIVE_CONTRACT"].Rows[0]["CCDESC"]);

            cn.Tables["CNC_ACTIVE_CONTRACT"].Rows[0]["CCDESC"] = "Tower and podium";
            cn.Tables["CNC_ACTIVE_CONTRACT_ITEM"].Rows[0]["IIOCNT"] = 1500.0;
            DataTable itemsDerived = cn.Tables["CNA_ACTIVE_CONTRACT_ITEM_DERIVED"];
            // With the item-derived table removed, the update throws. The reread then shows the
            // description and the derived total unchanged, so nothing from the failed update was
            // kept.
            cn.Tables.Remove(itemsDerived);
            inputs["CNData"] = cn;
            Assert.Throws<InvalidOperationException>(() => Run("CN_Entity_Commands:UpdateContractDataByContractID", inputs));
            DataSet unchanged = (DataSet)Run("CN_Entity_Commands:GetContractDataByContractID", new Hashtable { { "@contract", contract } }, "CNData")["CNData"];
            Assert.Equal("Tower", unchanged.Tables["CNC_ACTIVE_CONTRACT"].Rows[0]["CCDESC"]);
            Assert.Equal(1000.0, unchanged.Tables["CNA_ACTIVE_CONTRACT_DERIVED"].Rows[0]["COCN"]);

            // Put back, the same DataSet updates. The derived totals move to 1500, following the
            // item amount changed above.
            cn.Tables.Add(itemsDerived);
            Run("CN_Entity_Commands:UpdateContractDataByContractID", inputs);
            DataSet updated = (DataSet)Run("CN_Entity_Commands:GetContractDataByContractID", new Hashtable { { "@contract", contract } }, "CNData")["CNData"];
            Assert.Equal("Tower and podium", updated.Tables["CNC_ACTIVE_CONTRACT"].Rows[0]["CCDESC"]);
            Assert.Equal(1500.0, updated.Tables["CNC_ACTIVE_CONTRACT_ITEM"].Rows[0]["IIOCNT"]);
            Assert.Equal(1500.0, updated.Tables["CNA_ACTIVE_CONTRACT_DERIVED"].Rows[0]["COCN"]);
            Assert.Equal(1500.0, updated.Tables["CNA_ACTIVE_CONTRACT_ITEM_DERIVED"].Rows[0]["IRCN"]);
        }

        [Fact]
        public void PayablesVendorsAreListedAndUpdated()
        {
            string vendor = CompanyData.Key("V");
            PutIn("APM_MASTER_VENDOR", "VENDOR", vendor, "VNAME", "Acme Supply", "VCITY", "Portland");
            DataSet ap = (DataSet)Run("AP_Entity_Commands:GetAPVendors", null, "APData")["APData"];
            // Assert.Single returns the matching row, which is edited in place in ap before the
            // update.
            Assert.Single(Rows(ap, "APVendors", "VENDOR", vendor))["VCITY"] = "Eugene";
            Run("AP_Entity_Commands:UpdateAPVendors", new Hashtable { { "APData", ap } });
            DataSet updated = (DataSet)Run("AP_Entity_Commands:GetAPVendors", null, "APData")["APData"];
            Assert.Equal("Eugene", Assert.Single(Rows(updated, "APVendors", "VENDOR", vendor))["VCITY"]);
        }

        [Fact]
        public void JobCostJobsCostCodesAndCategoriesComeThroughTheEntityService()
        {
            string job = CompanyData.Key("J");
            PutIn("JCM_MASTER_JOB", "JOB", job, "JDESC", "Tower");
            PutIn("JCM_MASTER_COST_CODE", "PJOB", job, "PHASE", "01-100", "PDESC", "Concrete");
            PutIn("JCM_MASTER_CATEGORY", "CJOB", job, "CPHASE", "01-100", "CAT", "L", "CDESC", "Labor");
            DataTable jobs = (DataTable)Run("JC_Entity_Commands:GetAllJobs", null, "Table")["Table"];
            // Assert.Single also proves that the job key is unique among all jobs.
            Assert.Equal("Tower", Assert.Single(jobs.Select("JOB = '" + job + "'"))["JDESC"]);
            object jc = Run("JC_Entity_Commands:GetJobExtraCostCodeData", new Hashtable { { "@job", job } }, "JCData")["JCData"];
            Assert.Equal("Concrete", Assert.Single(Rows(jc, "JCM_MASTER_COST_CODE", "PJOB", job))["PDESC"]);
            Assert.Equal("Labor", Assert.Single(Rows(jc, "JCM_MASTER_CATEGORY", "CJOB", job))["CDESC"]);
        }

        [Fact]
        public void SavedJobGivesThePJJobOfItsNumberTheSharedFieldsWherePJIsInstalled()
        {
            string job = InstallPJWithJob("Old name");
            PutIn("JCM_MASTER_JOB", "JOB", job, "JDESC", "Tower", "JSTATUS", (short)1, "JBLEVEL", (short)2);
            // The JC commands read "@job" and the PJ commands "PJJobID"; both hold the same
            // number.
            Hashtable inputs = new Hashtable { { "@job", job }, { "PJJobID", job } };
            DataSet jc = (DataSet)Run("JC_Entity_Commands:GetJobExtraCostCodeData", inputs, "JCData")["JCData"];
            jc.Tables["JCM_MASTER_JOB"].Rows[0]["JDESC"] = "Tower B";
            jc.Tables["JCM_MASTER_JOB"].Rows[0]["JADDR1"] = "1 Dock St";
            inputs["JCData"] = jc;
            Run("JC_Entity_Commands:UpdateJobExtraCostCodeCatData", inputs, "JCData");

            // The PJ job now has the description and address saved on the JC job.
            DataRow pj = ((DataSet)Run("PJ_Entity_Commands:GetPJJob", inputs, "PJData")["PJData"]).Tables[0].Rows[0];
            Assert.Equal(new object[] { "Tower B", "1 Dock St" }, new[] { pj["JDESC"], pj["JADDR1"] });
            Assert.Equal(true, Run("JC_Entity_Commands:PJJobExists", inputs)["PJJobExists"]);
            // A fresh key has no PJ job, so the answer is false.
            Assert.Equal(false, Run("JC_Entity_Commands:PJJobExists", new Hashtable { { "PJJobID", CompanyData.Key("J") } })["PJJobExists"]);
        }

        [Fact]
        public void NewJobIsPrefilledFromThePJJob()
        {
            string job = InstallPJWithJob("Harbor offices");
            Hashtable inputs = new Hashtable { { "@job", job }, { "PJJobID", job } };
            DataSet jc = (DataSet)Run("JC_Entity_Commands:GetJobExtraCostCodeData", inputs, "JCData")["JCData"];
            // Rows.Add(job) puts the number in the first column. Prefill changes jc in place, so
            // the result is read from it directly.
            jc.Tables["JCM_MASTER_JOB"].Rows.Add(job);
            inputs["JCData"] = jc;
            Run("JC_Entity_Commands:PrefillFromPJJob", inputs);
            Assert.Equal("Harbor offices", jc.Tables["JCM_MASTER_JOB"].Rows[0]["JDESC"]);
        }

        /// <summary>A company with JC and PJ installed (their master files and PJ's document file), a PJ job in it.</summary>
        private string InstallPJWithJob(string description)
        {
            // The configuration lists JC and PJ, and the empty files make their master and
            // document files exist in the folder.
            File.WriteAllText(Path.Combine(Folder, DataFolderConfiguration.FileName),
                "<DataFolderConfiguration><Application Abbreviation=\"JC\" /><Application Abbreviation=\"PJ\" /></DataFolderConfiguration>");
            foreach (string file in new[] { "MASTER.JCM", "MASTER.PJM", "DOCUMENT.PJD" })
            {
                File.WriteAllText(Path.Combine(Folder, file), string.Empty);
            }
            string job = CompanyData.Key("J");
            PutIn("PJM_MASTER_JOB", "JOB", job, "JDESC", description);
            return job;
        }

        [Fact]
        public void CreatePMSMakesThePMSystemFileInTheCompanyFolder()
        {
            Run("PM_Entity_Commands:CreatePMS", null);
            // The command leaves SYSTEM.PMS in the company folder.
            Assert.True(File.Exists(Path.Combine(Folder, "SYSTEM.PMS")));
        }

        [Fact]
        public void CommandNoFactoryKnowsEndsInTheFrameworksError()
        {
            ArgumentException e = Assert.Throws<ArgumentException>(() => Run("BL_Entity_Commands:GetNoSuchRows", null));
            // A command that no factory knows throws an ArgumentException naming the command.
            Assert.Contains("did not provide agent for command 'GetNoSuchRows'", e.Message);
        }
    }
}
