using System.Data;
using Sage.AOF;
using Sage.Business.CRE;
using Sage.Data.AOF;
using Sage.Data.CRE;

namespace Sage.MINOVIO.AatrixQueryManager
{
    /// <summary>
    /// The base of a module's queries for its year-end forms: the session's company data, the company's
    /// formatting, and the payer records (the company, or the fiscal entities of the GL account
    /// prefixes).
    /// </summary>
    public class AatrixDataRetriever
    {
        private DataAccessor _data;
        private FormattingService _formatter;
        private DataTable _fiscalControls;

        /// <summary>The company data of the session.</summary>
        protected DataAccessor PervasiveData
        {
            get
            {
                if (_data == null)
                {
                    _data = new DataAccessor(CRESessionFactory.GetCRESession().CompanyDataFolderConnection);
                }
                return _data;
            }
        }

        public FormattingService Formatter
        {
            get
            {
                if (_formatter == null)
                {
                    _formatter = new FormattingService();
                }
                return _formatter;
            }
        }

        /// <summary>True when the payer is the company itself: its federal ID is the company's.</summary>
        public bool IsFiscalEntityAtDataFolder()
        {
            return !Sage.MINOVIO.ApplicationAccessor.ApplicationAccessor.IsApplicationInstalled("GL");
        }

        public string GetCompanyName()
        {
            return new CompanyInfoServices().GetCompanyInfo().CompanyName;
        }

        /// <summary>
        /// The record of a GL account prefix (level 2: prefix A, 3: AB, 4: ABC) in the table of its
        /// level, GLM_MASTER_ACCOUNT_PREFIX_&lt;A|AB|ABC&gt;, and the first letters of its fields'
        /// names (PA, PB, PC); no record for level 1 (no prefix) or a prefix without one.
        /// </summary>
        public void GetAccountPrefixTableAndID(string prefix, int level, out DataRow prefixRow, out string fieldPrefix)
        {
            prefixRow = null;
            fieldPrefix = level == 2 ? "PA" : level == 3 ? "PB" : level == 4 ? "PC" : string.Empty;
            if (fieldPrefix.Length == 0)
            {
                return;
            }
            WorkingSet values = new WorkingSet();
            values.AddValue("@__param0", prefix);
            string table = "GLM_MASTER_ACCOUNT_PREFIX_" + (level == 2 ? "A" : level == 3 ? "AB" : "ABC");
            DataTable rows = PervasiveData.GetDataTable("select * from " + table + " where " + fieldPrefix + "PRFX = [!String:@__param0]", values);
            if (rows.Rows.Count > 0)
            {
                prefixRow = rows.Rows[0];
            }
        }

        /// <summary>
        /// The record of a GL account prefix in the deepest level that holds it (ABC, AB, then A), and
        /// the first letters of its fields' names; none (null, "") when no level has it.
        /// </summary>
        public void GetAccountPrefixTableAndID(string prefix, out string fieldPrefix, out DataRow prefixRow)
        {
            for (int level = 4; level >= 2; level--)
            {
                GetAccountPrefixTableAndID(prefix, level, out prefixRow, out fieldPrefix);
                if (prefixRow != null)
                {
                    return;
                }
            }
            fieldPrefix = string.Empty;
            prefixRow = null;
        }

        /// <summary>
        /// The fiscal entity of a GL account prefix: the prefix itself and its level (2 to 4) when its
        /// record has a federal ID of its own; else none ("", level 1): the company is the payer.
        /// </summary>
        public void GetFiscalEntityFromPrefix(string prefix, out string fiscalEntity, out int level)
        {
            for (level = 4; level >= 2; level--)
            {
                DataRow row;
                string fieldPrefix;
                GetAccountPrefixTableAndID(prefix, level, out row, out fieldPrefix);
                if (row != null && !string.IsNullOrEmpty(row[fieldPrefix + "FEDID"] as string))
                {
                    fiscalEntity = prefix;
                    return;
                }
            }
            fiscalEntity = string.Empty;
            level = 1;
        }

        /// <summary>
        /// How many sections the GL account prefix has (1-3): the sections of the account field code
        /// (field code 1 of the company's formatting) less the last, the base account.
        /// </summary>
        public int GetNumberPrefixSections()
        {
            return System.Math.Max(new FormattingService().GetSectionCount(1) - 1, 0);
        }

        /// <summary>The GL account prefixes of the first level (GLM_MASTER_ACCOUNT_PREFIX_A).</summary>
        public DataTable GetFullPrefixATable()
        {
            return PervasiveData.GetDataTable("select * from GLM_MASTER_ACCOUNT_PREFIX_A");
        }

        /// <summary>The GL account prefixes of the second level (GLM_MASTER_ACCOUNT_PREFIX_AB).</summary>
        public DataTable GetFullPrefixBTable()
        {
            return PervasiveData.GetDataTable("select * from GLM_MASTER_ACCOUNT_PREFIX_AB");
        }

        /// <summary>The GL account prefixes of the third level (GLM_MASTER_ACCOUNT_PREFIX_ABC).</summary>
        public DataTable GetFullPrefixCTable()
        {
            return PervasiveData.GetDataTable("select * from GLM_MASTER_ACCOUNT_PREFIX_ABC");
        }

        /// <summary>The company's fiscal controls (GLM_MASTER_FISCAL_CONTROLS): its federal ID FEDID, foreign entity FORENT.</summary>
        public DataTable GetFiscalControlTable()
        {
            if (_fiscalControls == null)
            {
                _fiscalControls = PervasiveData.GetDataTable("select * from GLM_MASTER_FISCAL_CONTROLS");
            }
            return _fiscalControls;
        }
    }
}
