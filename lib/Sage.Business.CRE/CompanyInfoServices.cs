using System;
using System.Collections;
using System.Data;
using Sage.Data.AOF;
using Sage.Data.CRE;

namespace Sage.Business.CRE
{
    /// <summary>
    /// How a company records its income and expenses: the field ACTMTHD of its company information.
    /// </summary>
    public enum AccountingMethodEnum
    {
        Unspecified = 0,
        Accrual = 1,
        Cash = 2,
        Both = 3
    }

    /// <summary>
    /// The company information of a company (record CTL_TS_COMPANY_INFORMATION).
    /// </summary>
    public interface ICompanyInfo
    {
        string CompanyName { get; }

        /// <summary>The id that links the company's data folder to other data (DATAFID).</summary>
        string DataFolderID { get; }

        /// <summary>The company's accounting method (ACTMTHD).</summary>
        AccountingMethodEnum AccountingMethod { get; set; }
    }

    /// <summary>
    /// Reads and writes the company information of the session's company, or of a company connection.
    /// </summary>
    public class CompanyInfoServices
    {
        private readonly IConnectionInfo _connection;

        public CompanyInfoServices()
        {
        }

        public CompanyInfoServices(IConnectionInfo connection)
        {
            _connection = connection;
        }

        private IConnectionInfo Connection
        {
            get { return _connection ?? CurrentConnectionInfo.GetAccountingInfo(); }
        }

        /// <summary>The company information; empty when its company has none.</summary>
        public CompanyInfo GetCompanyInfo()
        {
            DataTable information = new DataAccessor(Connection)
                .GetDataTable("select CMPNAME, DATAFID, ACTMTHD from CTL_TS_COMPANY_INFORMATION");
            CompanyInfo company = new CompanyInfo();
            if (information.Rows.Count > 0)
            {
                company.CompanyName = Convert.ToString(information.Rows[0]["CMPNAME"]);
                company.DataFolderID = Convert.ToString(information.Rows[0]["DATAFID"]);
                company.AccountingMethod = information.Rows[0].IsNull("ACTMTHD")
                    ? AccountingMethodEnum.Unspecified
                    : (AccountingMethodEnum)Convert.ToInt16(information.Rows[0]["ACTMTHD"]);
            }
            return company;
        }

        /// <summary>Writes the company's accounting method to its company information.</summary>
        public void SaveCompanyInfo(ICompanyInfo info)
        {
            using (DataBridge bridge = new DataBridge(((AccountingConnectionInfo)Connection).Database))
            {
                Hashtable values = new Hashtable();
                values["ACTMTHD"] = (short)info.AccountingMethod;
                int records;
                bridge.ExecuteNonQuery("CTL_TS_COMPANY_INFORMATION", string.Empty, new Hashtable(), values, QueryType.Update, out records);
            }
        }
    }

    /// <summary>The company information of a company, as <see cref="CompanyInfoServices"/> reads it.</summary>
    public class CompanyInfo : ICompanyInfo
    {
        public string CompanyName { get; set; }

        public string DataFolderID { get; set; }

        public AccountingMethodEnum AccountingMethod { get; set; }
    }
}
