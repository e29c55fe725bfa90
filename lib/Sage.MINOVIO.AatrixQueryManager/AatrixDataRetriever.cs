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
        /// names (the level's letters); no record for level 1 (no prefix) or a prefix without one.
        /// </summary>
        public void GetAccountPrefixTableAndID(string prefix, int level, out DataRow prefixRow, out string fieldPrefix)
        {
            prefixRow = null;
            fieldPrefix = level == 2 ? "A" : level == 3 ? "AB" : level == 4 ? "ABC" : string.Empty;
            if (fieldPrefix.Length == 0)
            {
                return;
            }
            WorkingSet values = new WorkingSet();
            values.AddValue("@PREFIX", prefix);
            DataTable table = PervasiveData.GetDataTable("select * from GLM_MASTER_ACCOUNT_PREFIX_" + fieldPrefix + " where " + fieldPrefix + "PREFIX = [!String:@PREFIX]", values);
            if (table.Rows.Count > 0)
            {
                prefixRow = table.Rows[0];
            }
        }
    }
}
