/*
 * Static helpers for the job cost setup wizard that read and apply the number formats for jobs,
 * contracts and cost codes, and keep wizard choices in a configuration store. Reading a format
 * asks the formatting service in the working set for the field's section rows and builds an
 * "X"/dash pattern, which the string-to-enum maps turn into an enum value. Writing a format maps
 * the enum or pattern to a preset name and hands it, with the accounting connection, to the
 * configuration service's industry object. Wizard choices go to and from the same service's data
 * store as path/key pairs. Every method silently does nothing, or returns an empty string, when
 * the working set is null or lacks the service it needs.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Sage.AOF;

using Sage.Business.CRE;
using Sage.Business.CRE.SetupCentral;
using Sage.Data.AOF;
using Sage.Windows.Forms.CommonLayoutControls;
using Sage.Windows.Forms.CRE.SetupCentral;

namespace Sage.Windows.Forms.CRE.JobCost.SetupWizard
{
    /// <summary>
    /// This class provides agents and methods that many of the panels in this
    /// wizard will use.
    /// </summary>
    public sealed class JCShared
    {
        // ===================================================================
        // Constants
        // -------------------------------------------------------------------
        // Configuration constants used to access the state of controls that
        // are available for configuration.
        private const string _sCCPrefixPath          = @"JCSetup\CostCodeOptionsFields";
        /// <summary>
        /// Keys under the cost code options path; each getter/setter pair below reads and writes
        /// one key, so a value written with one key is only seen by the getter using the same path
        /// and key.
        /// </summary>
        private const string _sCostCodeSource        = "CostCodeSource";
        private const string _sReadyMadeSelectionKey = "ReadyMadeSelectionKey";
        private const string _sCustomSelectionKey    = "CustomSelectionKey";

        /// <summary>
        /// Path and key for the stored job format choice, kept as a pattern string such as "XX-XXX"
        /// rather than as an enum name.
        /// </summary>
        private const string _sJobPrefixPath         = @"JCSetup\JobFormatFields";
        private const string _sJobFormatSelection    = "JobFormatSelection" ;

        /// <summary>
        /// Path and key for the stored GL account grouping choice; the value is whatever string the
        /// caller passes to SetAccountGroupingSelection.
        /// </summary>
        private const string _sGLAccountsGroupingPath      = @"JCSetup\GLAccountsGroupingFields";
        private const string _sGLAccountsGroupingSelection = "AccountsGroupingSelection";

        // Field codes of the formatted fields.
        private const int _iJobNumberFieldCode      = 16;
        /// <summary>
        /// Each code is passed to the formatting service's GetSectionsForFieldCode to fetch that
        /// field's section rows.
        /// </summary>
        private const int _iCostCodeNoFieldCode     = 18;
        private const int _iContractNumberFieldCode = 303;


        public const string CostCodeSourceWSString     = "CostCodeSource";  
        public const string ReadyMadeDataSourceWSString = "ReadyMadeDataSource";
        public const string ReadyMadeSelectionWSString = "ReadyMadeSelection";

        
        // ===================================================================
        // Enums

        public enum JobFormat {JF_NONE=1, JF_23_2SECTION, JF_24_2SECTION,
            JF_334_3SECTION, JF_UNKNOWN};
        /// <summary>
        /// Like JobFormat, these enums start at 1, so an uninitialised value (0) is not a named
        /// member and every switch below sends it to its default branch.
        /// </summary>
        public enum CostCodeFormat {CCF_NONE = 1, CCF_4NONE, CCF_5NONE,
            CCF_23_2SECTION, CCF_24_2SECTION, CCF_222_3SECTION,
            CCF_223_3SECTION, CCF_UNKNOWN}
        /// <summary>
        /// Not referenced by the conversion methods here; the stored cost code source is handled as
        /// a plain string by CostCodeSource and SetCostCodeSource.
        /// </summary>
        public enum CostCodeSourceEnum {CCS_READY_MADE = 1, CCS_CUSTOM,
            CCS_UNKNOWN}
        /// <summary>
        /// Has two separate string encodings below: IDStringToCostAccountGroupOption and
        /// CostAcctGrpOptionToIDString use "1"-"4", while CostAcctGrpOptionToAcctListID uses
        /// "0"-"3" in a different order.
        /// </summary>
        public enum CostAccountGroupOption {CAGO_JOB = 1, CAGO_COST_CODE,
            CAGO_CATEGORY, CAGO_DEFAULT, CAGO_UNKNOWN }

        // -------------------------------------------------------------------
        // FORMAT METHODS ACCESSING THE WORKING SET

        public static JCShared.JobFormat GetJobFormat (WorkingSet ws)
        {
            // Reads the live format from the formatting service, not the wizard choice kept by
            // JobFormatSelection; a pattern with no matching case, or an empty string when the
            // service is absent, gives JF_UNKNOWN.
            string strFormat = FormatString (ws, _iJobNumberFieldCode);
            return StringToJobFormat (strFormat);
        }
        /// <summary>
        /// Contract numbers share the JobFormat enum and its pattern table, so a contract layout
        /// outside the four job patterns comes back as JF_UNKNOWN.
        /// </summary>
        public static JCShared.JobFormat GetContractFormat (WorkingSet ws)
        {
            string strFormat = FormatString (ws, _iContractNumberFieldCode);
            return StringToJobFormat (strFormat);
        }
        /// <summary>
        /// For example, section lengths of 2 and 3 build "XX-XXX", which maps to CCF_23_2SECTION.
        /// </summary>
        public static JCShared.CostCodeFormat GetCostCodeFormat (WorkingSet ws)
        {
            string strFormat = FormatString (ws, _iCostCodeNoFieldCode);
            return StringToCostCodeFormat (strFormat);
        }
        // -------------------------------------------------------------------
        public static string GetJobFormatString (WorkingSet ws)
        {
            // Returns the raw pattern, so callers can see layouts that GetJobFormat would report
            // only as JF_UNKNOWN.
            return FormatString (ws, _iJobNumberFieldCode);
        }
        public static string GetCostCodeFormatString (WorkingSet ws)
        {
            return FormatString (ws, _iCostCodeNoFieldCode);
        }
        public static string GetCostCodeFormatDisplayString (WorkingSet ws)
        {
            // FormatDisplayString builds its pattern by the same steps as FormatString.
            return FormatDisplayString (ws, _iCostCodeNoFieldCode);
        }
        // -------------------------------------------------------------------
        public static void SetJobFormat (WorkingSet ws, JCShared.JobFormat jfFormat)
        {
            // Applies the layout to the company data through the configuration service; JF_UNKNOWN
            // applies nothing.
            WriteJobFormat (ws, jfFormat);
        }

        public static void SetContractFormat (WorkingSet ws, JCShared.JobFormat cnFormat)
        {
            // Uses the same JobFormat-to-preset mapping as the job field, but calls
            // ApplyContractFormat.
            WriteContractFormat (ws, cnFormat);
        }

        public static void SetCostCodeFormat (WorkingSet ws, string ccFormat)
        {
            // The pattern is parsed inside WriteCostCodeFormat, so a pattern with no matching case
            // applies nothing.
            WriteCostCodeFormat (ws, ccFormat);
        }

        public static void SetJobFormat (WorkingSet ws, string jfFormat)
        {
            // A pattern not in the job table, such as "XXXX", parses to JF_UNKNOWN, and
            // WriteJobFormat then applies nothing.
            JCShared.JobFormat jfEnum = StringToJobFormat (jfFormat);
            WriteJobFormat (ws, jfEnum);
        }
        public static void SetCostCodeFormat (WorkingSet ws, JCShared.CostCodeFormat ccFormat)
        {
            // Converted to a pattern first because WriteCostCodeFormat takes a string; CCF_UNKNOWN
            // becomes "" and applies nothing.
            string strFormat = CostCodeFormatToString (ccFormat);
            WriteCostCodeFormat (ws, strFormat);

        }
        // -------------------------------------------------------------------
        // Functions that access the configuration service

        public static string CostCodeSource (WorkingSet ws)
        {
            // Returns an empty string when the working set or its configuration service is
            // missing.
            return ConfigurationString (ws, _sCCPrefixPath, 
                                        _sCostCodeSource);
        }

        public static void SetCostCodeSource (WorkingSet ws, string sSource)
        {
            // Ignored without a configuration service, so the value is not kept anywhere and a
            // later read returns an empty string.
            SetConfigurationString (ws, _sCCPrefixPath, _sCostCodeSource, sSource);
        }

        public static string ReadyMadeSelectionKey (WorkingSet ws)
        {
            return ConfigurationString (ws, _sCCPrefixPath, 
                                        _sReadyMadeSelectionKey);
        }
        public static void SetReadyMadeSelectionKey (WorkingSet ws, string sKey)
        {
            SetConfigurationString (ws, _sCCPrefixPath,
                                    _sReadyMadeSelectionKey, sKey);
        }
        public static string CustomSelectionKey (WorkingSet ws)
        {
            return ConfigurationString (ws, _sCCPrefixPath, 
                                        _sCustomSelectionKey);
        }
        public static void SetCustomSelectionKey (WorkingSet ws, string sKey)
        {
            SetConfigurationString (ws, _sCCPrefixPath,
                                    _sCustomSelectionKey, sKey);
        }
        // -------------------------------------------------------------------
        public static JCShared.JobFormat JobFormatSelection (WorkingSet ws)
        {
            // A missing service gives an empty string, which maps to JF_UNKNOWN, as does any
            // stored text outside the four job patterns.
            string strSelection = ConfigurationString (
                ws, _sJobPrefixPath, _sJobFormatSelection);
            return StringToJobFormat (strSelection); 
        }
        public static void SetJobFormatSelection (WorkingSet ws, JCShared.JobFormat selection)
        {
            // JF_UNKNOWN converts to an empty string, which is stored as is; reading it back gives
            // JF_UNKNOWN again.
            string strSelection = JobFormatToString (selection);
            SetConfigurationString (
                ws, _sJobPrefixPath, _sJobFormatSelection, strSelection);
        }
        // -------------------------------------------------------------------
        public static string AccountGroupingSelection (WorkingSet ws)
        {
            // The stored string can be passed to IDStringToCostAccountGroupOption when it holds
            // "1" to "4"; other text maps to CAGO_UNKNOWN.
            return ConfigurationString (
                ws, _sGLAccountsGroupingPath, _sGLAccountsGroupingSelection);
        }
        public static void SetAccountGroupingSelection (WorkingSet ws, string selectedIndex)
        {
            SetConfigurationString (ws, _sGLAccountsGroupingPath, 
                                    _sGLAccountsGroupingSelection, selectedIndex);
        }
        // -------------------------------------------------------------------
        public static JCShared.JobFormat StringToJobFormat (string jobFormat)
        {
            // A null string matches no case and falls to the default branch, so null and unknown
            // patterns both give JF_UNKNOWN.
            switch (jobFormat)
            {
                case "XXXXXXXXXX":
                    return JCShared.JobFormat.JF_NONE;
                case "XX-XXX":
                    return JCShared.JobFormat.JF_23_2SECTION;
                case "XX-XXXX":
                    return JCShared.JobFormat.JF_24_2SECTION;
                case "XXX-XXX-XXXX":
                    return JCShared.JobFormat.JF_334_3SECTION;
                default:
                    // This should not occur, but we need to watch out
                    // for possible exception predicated by invalid format.
                    return JCShared.JobFormat.JF_UNKNOWN;
            }
        }
        public static string JobFormatToString (JCShared.JobFormat jobFormat)
        {
            // Inverse of StringToJobFormat for the four named formats, so each survives a round
            // trip; JF_UNKNOWN becomes an empty string, which maps back to JF_UNKNOWN.
            switch (jobFormat)
            {
                case JCShared.JobFormat.JF_NONE:
                    return "XXXXXXXXXX";
                case JCShared.JobFormat.JF_23_2SECTION:
                    return "XX-XXX";
                case JCShared.JobFormat.JF_24_2SECTION:
                    return "XX-XXXX";
                case JCShared.JobFormat.JF_334_3SECTION:
                    return "XXX-XXX-XXXX";
                default:
                    // This should never occur
                    return "";
            }
        }

        // -------------------------------------------------------------------

        public static JCShared.CostCodeFormat StringToCostCodeFormat (string ccFormat)
        {
            // Some patterns, such as "XX-XXX" and "XX-XXXX", also appear in the job table, so the
            // same string maps to a job or a cost code format depending on which method reads it.
            switch (ccFormat)
            {
                case "XXXXXXXXXXXX":
                    return JCShared.CostCodeFormat.CCF_NONE;
                case "XXXX":
                    return JCShared.CostCodeFormat.CCF_4NONE;
                case "XXXXX":
                    return JCShared.CostCodeFormat.CCF_5NONE;
                case "XX-XXX":
                    return JCShared.CostCodeFormat.CCF_23_2SECTION;
                case "XX-XXXX":
                    return JCShared.CostCodeFormat.CCF_24_2SECTION;
                case "XX-XX-XX":
                    return JCShared.CostCodeFormat.CCF_222_3SECTION;
                case "XX-XX-XXX":
                    return JCShared.CostCodeFormat.CCF_223_3SECTION;
                default:
                    // This should not occur, but we need to watch out
                    // for possible exception predicated by invalid format.
                    return JCShared.CostCodeFormat.CCF_UNKNOWN;
            }
        }
        public static string CostCodeFormatToString (JCShared.CostCodeFormat ccFormat)
        {
            // Inverse of StringToCostCodeFormat for the seven named formats; CCF_UNKNOWN and
            // unnamed values give an empty string.
            switch (ccFormat)
            {
                case JCShared.CostCodeFormat.CCF_NONE:
                    return "XXXXXXXXXXXX";
                case JCShared.CostCodeFormat.CCF_4NONE:
                    return "XXXX";
                case JCShared.CostCodeFormat.CCF_5NONE:
                    return "XXXXX";
                case JCShared.CostCodeFormat.CCF_23_2SECTION:
                    return "XX-XXX";
                case JCShared.CostCodeFormat.CCF_24_2SECTION:
                    return "XX-XXXX";
                case JCShared.CostCodeFormat.CCF_222_3SECTION:
                    return "XX-XX-XX";
                case JCShared.CostCodeFormat.CCF_223_3SECTION:
                    return "XX-XX-XXX";
                default:
                    // This should never occur.
                    return "";
            }
        }
        public static JCShared.CostCodeFormat EquivalentCCFormat 
            (JCShared.JobFormat jobFormat)
        {
            // Suggests a cost code layout to go with a job layout: the 3-3-4 job format pairs with
            // the 2-2-3 cost code, and both JF_NONE and unknown formats fall back to the
            // four-character single section.
            switch (jobFormat)
            {
                case JobFormat.JF_NONE:
                    return CostCodeFormat.CCF_4NONE;
                case JobFormat.JF_23_2SECTION:
                    return CostCodeFormat.CCF_23_2SECTION;
                case JobFormat.JF_24_2SECTION:
                    return CostCodeFormat.CCF_24_2SECTION;
                case JobFormat.JF_334_3SECTION:
                    return CostCodeFormat.CCF_223_3SECTION;
                default:
                    return CostCodeFormat.CCF_4NONE;
            }
        }
        public static JCShared.CostAccountGroupOption IDStringToCostAccountGroupOption(string id)
        {
        // Exact match only: " 1" or "01" gives CAGO_UNKNOWN.
        switch ( id )
            {
                case "1":
                    return JCShared.CostAccountGroupOption.CAGO_JOB;
                case "2":
                    return JCShared.CostAccountGroupOption.CAGO_COST_CODE;
                case "3":
                    return JCShared.CostAccountGroupOption.CAGO_CATEGORY;
                case "4":
                    return JCShared.CostAccountGroupOption.CAGO_DEFAULT;
                default:
                    return JCShared.CostAccountGroupOption.CAGO_UNKNOWN;
            }
        }
        public static string CostAcctGrpOptionToIDString
            (JCShared.CostAccountGroupOption option)
        {
            // Inverse of IDStringToCostAccountGroupOption; CAGO_UNKNOWN gives an empty string,
            // which parses back to CAGO_UNKNOWN.
            switch (option)
            {
                case JCShared.CostAccountGroupOption.CAGO_JOB:
                    return "1";
                case JCShared.CostAccountGroupOption.CAGO_COST_CODE:
                    return "2";
                case JCShared.CostAccountGroupOption.CAGO_CATEGORY:
                    return "3";
                case JCShared.CostAccountGroupOption.CAGO_DEFAULT:
                    return "4";
                default:
                    return "";
            }
        }
        public static string CostAcctGrpOptionToAcctListID(
            JCShared.CostAccountGroupOption option)
        {
        // The numbering differs from the ID strings: CAGO_JOB is "1" as an ID but "3" here, and
        // CAGO_CATEGORY is "3" as an ID but "0" here.
        switch (option)
            {
                case JCShared.CostAccountGroupOption.CAGO_CATEGORY:
                    return "0";
                case JCShared.CostAccountGroupOption.CAGO_COST_CODE:
                    return "1";
                case JCShared.CostAccountGroupOption.CAGO_DEFAULT:
                    return "2";
                case JCShared.CostAccountGroupOption.CAGO_JOB:
                    return "3";
                default:
                    return "";
            }
        }
        // ===================================================================
        // Helper functions

        private JCShared ()
        {
        }
        /// <summary>
        /// Looks up the configuration service by name in the working set and reads one key under a
        /// path from its data folder data store.
        /// </summary>
        private static string ConfigurationString (
            WorkingSet ws, string sPath, string sKey)
        {
            string sReturnValue = "";
            if (ws != null && ws.Contains ("ConfigurationService"))
            {
                ConfigurationService _ConfigurationSvc =
                    (ConfigurationService)ws.GetValue ("ConfigurationService");
                sReturnValue = _ConfigurationSvc.DataFolderSettings.DataStore.
                    GetValue (sPath, sKey);
            }
            return sReturnValue;
        }
        private static void SetConfigurationString (
            WorkingSet ws, string sPath, string sKey, string sValue)
        {
            // Writes straight through to the data store with no check on the value; without a
            // configuration service the write is dropped.
            if (ws != null && ws.Contains ("ConfigurationService"))
            {
                ConfigurationService _ConfigurationSvc =
                    (ConfigurationService)ws.GetValue ("ConfigurationService");
                _ConfigurationSvc.DataFolderSettings.DataStore.
                    SetValue (sPath, sKey, sValue);
            }
        }
        /// <summary>
        /// Builds a pattern with one run of 'X' per section, joined by dashes, from the section
        /// rows the formatting service returns for a field code.
        /// </summary>
        private static string FormatString (WorkingSet ws, int fieldCode)
        {
            string formatString = "";
            if (ws != null && ws.Contains(Constants.StringFormatter))
            {
                FormattingService svc = (FormattingService)
                    ws.GetValue(Constants.StringFormatter);

                // Each row carries a "Length" column; the loops below read it from each row.
                DataTable sections = svc.GetSectionsForFieldCode(fieldCode);

                int sectionCt = sections.Rows.Count;
                // An empty table returns an empty string, which the string-to-enum maps turn into
                // an unknown format.
                if (sectionCt > 0)                  // MUST be true if exists.
                {
                    if (sectionCt > 1)
                    {
                        // With several rows the loop starts at row 1, so row 0's length is used
                        // only in the fallback below; lengths [10, 2, 3] give "XX-XXX".
                        for (int i = 1; i < sectionCt; ++i)
                        {
                            // Unboxing a boxed value to ushort throws InvalidCastException unless
                            // the column really holds ushort values.
                            ushort len = (ushort)sections.Rows[i]["Length"];

                            // A zero-length section adds no 'X' but still adds a dash.
                            formatString = formatString.PadRight(
                                formatString.Length + len, 'X');
                            formatString += "-";
                        }
                        // Trims the trailing dash, along with any dashes left by zero-length
                        // sections: lengths [5, 0, 0] build "--", which trims to "".
                        formatString = formatString.TrimEnd(new char [] {'-'});
                        // remove the XXXX- we assumed there was more than 1 item
                        // in the format list.
                        if (formatString.Length == 0)
                        {
                            // Fallback when rows 1 and up give nothing: lengths [5, 0, 0] return
                            // "XXXXX". If row 0 is also zero, the empty string is returned.
                            ushort len = (ushort)sections.Rows[0]["Length"];
                            if (len > 0)
                            {
                                return formatString.PadRight(len, 'X');
                            }
                        }
                    }
                    else
                    {
                        // A single row gives one run of 'X', such as "XXXX" for length 4, or an
                        // empty string for length 0.
                        ushort len = (ushort)sections.Rows[0]["Length"];

                        if (len > 0)
                        {
                            return formatString.PadRight(len, 'X');
                        }
                    }
                }
            }
            return formatString;
        }
        private static string FormatDisplayString (WorkingSet ws, int fieldCode)
        {
            string formatString = "";
            if (ws != null && ws.Contains(Constants.StringFormatter))
            {
                FormattingService svc = (FormattingService)
                    ws.GetValue(Constants.StringFormatter);

                DataTable sections = svc.GetSectionsForFieldCode(fieldCode);

                int sectionCt = sections.Rows.Count;
                if (sectionCt > 0)                  // MUST be true if exists.
                {
                    if (sectionCt > 1)
                    {
                        for (int i = 1; i < sectionCt; ++i)
                        {
                            ushort len = (ushort)sections.Rows[i]["Length"];

                            formatString = formatString.PadRight(
                                formatString.Length + len, 'X');
                            formatString += "-";
                        }
                        formatString = formatString.TrimEnd(new char [] {'-'});
                        // remove the XXXX- we assumed there was more than 1 item
                        // in the format list.
                        if (formatString.Length == 0)
                        {
                            ushort len = (ushort)sections.Rows[0]["Length"];
                            if (len > 0)
                            {
                                return formatString.PadRight(len, 'X');
                            }
                        }
                    }
                    else
                    {
                        ushort len = (ushort)sections.Rows[0]["Length"];

                        if (len > 0)
                        {
                            return formatString.PadRight(len, 'X');
                        }
                    }
                }
            }
            return formatString;
        }
        private static void WriteJobFormat (WorkingSet ws, JCShared.JobFormat jobFormat)
        {
            if (ws != null && ws.Contains ("ConfigurationService"))
            {
                ConfigurationService _ConfigurationSvc =
                    (ConfigurationService)ws.GetValue ("ConfigurationService");

                string applyFormat = "";
                // Translates the enum into the preset name passed to the industry service;
                // JF_UNKNOWN and unnamed values leave the name empty.
                switch (jobFormat)
                {
                    case JobFormat.JF_NONE:
                        applyFormat = "OneSection";
                        break;
                    case JobFormat.JF_23_2SECTION:
                        applyFormat = "Two23Section";
                        break;
                    case JobFormat.JF_24_2SECTION:
                        applyFormat = "Two24Section";
                        break;
                    case JobFormat.JF_334_3SECTION:
                        applyFormat = "Three334Section";
                        break;
                }
                // An empty preset name skips the call, so an unknown format never reaches the
                // accounting data.
                if (applyFormat.Length > 0)
                {
                    // The connection comes from SharedStaticHelpers.GetAccountingConnection for
                    // the same working set and is cast to IConnectionInfo.
                    _ConfigurationSvc.Industry.ApplyJobFormat 
                        ((IConnectionInfo)SharedStaticHelpers.GetAccountingConnection (ws), 
                         applyFormat);
                }
            }
        }
        private static void WriteCostCodeFormat (WorkingSet ws, string strFormat)
        {
            if (ws != null && ws.Contains ("ConfigurationService"))
            {
                ConfigurationService _ConfigurationSvc =
                    (ConfigurationService)ws.GetValue ("ConfigurationService");

                string applyFormat = "";
                // The pattern is parsed first; CCF_NONE ("XXXXXXXXXXXX") and unknown patterns have
                // no case here and leave the preset name empty.
                switch (StringToCostCodeFormat (strFormat))
                {
                    case CostCodeFormat.CCF_4NONE:
                        applyFormat = "One4Section";
                        break;
                    case CostCodeFormat.CCF_5NONE:
                        applyFormat = "One5Section";
                        break;
                    case CostCodeFormat.CCF_23_2SECTION:
                        applyFormat = "Two23Section";
                        break;
                    case CostCodeFormat.CCF_24_2SECTION:
                        applyFormat = "Two24Section";
                        break;
                    case CostCodeFormat.CCF_222_3SECTION:
                        applyFormat = "Three222Section";
                        break;
                    case CostCodeFormat.CCF_223_3SECTION:
                        applyFormat = "Three223Section";
                        break;
                }
                // Nothing is applied when the pattern had no preset, so such a call leaves the
                // cost code format unchanged.
                if (applyFormat.Length > 0)
                {
                    _ConfigurationSvc.Industry.ApplyCostCodeFormat 
                        ((IConnectionInfo)SharedStaticHelpers.GetAccountingConnection (ws), 
                         applyFormat);
                }
            }
        }
        private static void WriteContractFormat 
            (WorkingSet ws, JCShared.JobFormat cnFormat)
        {
            if (ws != null && ws.Contains ("ConfigurationService"))
            {
                ConfigurationService _ConfigurationSvc =
                    (ConfigurationService)ws.GetValue ("ConfigurationService");

                string applyFormat = "";
                // Same mapping as WriteJobFormat, sent to ApplyContractFormat; JF_UNKNOWN leaves
                // the name empty.
                switch (cnFormat)
                {
                    case JobFormat.JF_NONE:
                        applyFormat = "OneSection";
                        break;
                    case JobFormat.JF_23_2SECTION:
                        applyFormat = "Two23Section";
                        break;
                    case JobFormat.JF_24_2SECTION:
                        applyFormat = "Two24Section";
                        break;
                    case JobFormat.JF_334_3SECTION:
                        applyFormat = "Three334Section";
                        break;
                }
                // Skips the call when no preset matched, leaving the contract format as it was.
                if (applyFormat.Length > 0)
                {
                    _ConfigurationSvc.Industry.ApplyContractFormat 
                        ((IConnectionInfo)SharedStaticHelpers.GetAccountingConnection (ws), 
                         applyFormat);
                }
            }
        }
    }
}
