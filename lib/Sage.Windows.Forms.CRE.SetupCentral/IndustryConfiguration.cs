using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Windows.Forms.CRE.SetupCentral;

namespace Sage.Business.CRE.SetupCentral
{
    /// <summary>
    /// What setup offers ready made for the construction industry (files of setup's supporting files
    /// folder, read as DataSets): lists of accounts (a chart of accounts with its default accounts) and
    /// lists of cost codes with their formats; and the formats of job, cost code and contract codes,
    /// written to the company's code formatting (CTL_TS_FORMAT_SECTION). Its callers know it in the
    /// namespace of setup's business types.
    /// </summary>
    public class IndustryConfiguration
    {
        private const short JobFieldCode = 16;
        private const short CostCodeFieldCode = 18;
        private const short ContractFieldCode = 303;
        private const short JobCodeLength = 10;

        /// <summary>Tables AccountList (Name), Account and DefaultValue, linked by AccountList_Id.</summary>
        public DataSet AccountLists
        {
            get { return Read("AccountLists.xml"); }
        }

        /// <summary>Tables CostCodeList (Name), CostCode and CostCodeFormat, linked by CostCodeList_Id.</summary>
        public DataSet CostCodeLists
        {
            get { return Read("CostCodeLists.xml"); }
        }

        /// <summary>Formats job codes: "OneSection", or the section lengths in the name ("Two23Section": 2 and 3).</summary>
        public void ApplyJobFormat(IConnectionInfo connection, string format)
        {
            ApplyFormat(connection, JobFieldCode, format);
        }

        public void ApplyCostCodeFormat(IConnectionInfo connection, string format)
        {
            ApplyFormat(connection, CostCodeFieldCode, format);
        }

        public void ApplyContractFormat(IConnectionInfo connection, string format)
        {
            ApplyFormat(connection, ContractFieldCode, format);
        }

        private static DataSet Read(string file)
        {
            DataSet lists = new DataSet();
            lists.ReadXml(Path.Combine(ConfigurationService.SupportingFilesFolder, "Industry", file));
            return lists;
        }

        /// <summary>Replaces the sections of the field code by those the format names.</summary>
        private static void ApplyFormat(IConnectionInfo connection, short fieldCode, string format)
        {
            List<short> lengths = new List<short>();
            foreach (char digit in Regex.Match(format, @"\d+").Value)
            {
                lengths.Add((short)(digit - '0'));
            }
            if (lengths.Count == 0)
            {
                lengths.Add(JobCodeLength);
            }
            using (DataBridge bridge = new DataBridge(((AccountingConnectionInfo)connection).Database))
            {
                int records;
                Hashtable parameters = new Hashtable();
                parameters["__paramFCODE"] = fieldCode;
                bridge.ExecuteNonQuery("CTL_TS_FORMAT_SECTION", "FCODE = __paramFCODE", parameters, new Hashtable(), QueryType.Delete, out records);
                for (int section = 0; section < lengths.Count; section++)
                {
                    Hashtable values = new Hashtable();
                    values["FCODE"] = fieldCode;
                    values["FSECT"] = (short)(section + 1);
                    values["FLEN"] = lengths[section];
                    bridge.ExecuteNonQuery("CTL_TS_FORMAT_SECTION", string.Empty, new Hashtable(), values, QueryType.Insert, out records);
                }
            }
        }
    }
}
