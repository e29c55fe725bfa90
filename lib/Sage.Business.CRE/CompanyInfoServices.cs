using System;
using System.Data;
using Sage.Data.AOF;
using Sage.Data.CRE;

namespace Sage.Business.CRE
{
    /// <summary>
    /// The company information of a company (record CTL_TS_COMPANY_INFORMATION).
    /// </summary>
    public interface ICompanyInfo
    {
        string CompanyName { get; }

        /// <summary>The id that links the company's data folder to other data (DATAFID).</summary>
        string DataFolderID { get; }
    }

    /// <summary>
    /// Reads the company information of the session's company.
    /// </summary>
    public class CompanyInfoServices
    {
        public CompanyInfoServices()
        {
        }

        /// <summary>The session's company information; empty when its company has none.</summary>
        public ICompanyInfo GetCompanyInfo()
        {
            DataTable information = new DataAccessor(CurrentConnectionInfo.GetAccountingInfo())
                .GetDataTable("select CMPNAME, DATAFID from CTL_TS_COMPANY_INFORMATION");
            CompanyInfo company = new CompanyInfo();
            if (information.Rows.Count > 0)
            {
                company.CompanyName = Convert.ToString(information.Rows[0]["CMPNAME"]);
                company.DataFolderID = Convert.ToString(information.Rows[0]["DATAFID"]);
            }
            return company;
        }

        private sealed class CompanyInfo : ICompanyInfo
        {
            public string CompanyName { get; set; }

            public string DataFolderID { get; set; }
        }
    }
}
