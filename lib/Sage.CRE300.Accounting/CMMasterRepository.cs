using System.Collections.Generic;
using System.Linq;
using Sage.CRE300.Accounting.Domain;
using Sage.CRE300.AccountingCore;

namespace Sage.CRE300.Accounting
{
    /// <summary>The bank accounts of the cash management master file (CMM_MASTER_BANK_ACCOUNT) that AP may use.</summary>
    public interface ICMMasterRepository
    {
        IEnumerable<IBankAccountListItem> GetAPBankAccountListItems();
        IBankAccountListItem GetAPBankAccountListItemByBankAccount(string bankAccount);
    }

    public class CMMasterRepository : Repository, ICMMasterRepository
    {
        private const string BankAccountTable = "CMM_MASTER_BANK_ACCOUNT";

        public IEnumerable<IBankAccountListItem> GetAPBankAccountListItems()
        {
            return Read<BankAccountRecord>(BankAccountTable, "BAPVALD = true").Select(b => b.ToListItem()).OrderBy(b => b.BankAccount).ToList();
        }

        /// <summary>The account, or null when it is no account that AP may use.</summary>
        public IBankAccountListItem GetAPBankAccountListItemByBankAccount(string bankAccount)
        {
            BankAccountRecord record = ReadOne<BankAccountRecord>(BankAccountTable, "BANKACC = __param0 AND BAPVALD = true", bankAccount);
            return record == null ? null : record.ToListItem();
        }

        private class BankAccountRecord
        {
            public string BankAcc { get; set; }
            public string BDesc { get; set; }

            public BankAccountListItem ToListItem()
            {
                return new BankAccountListItem { BankAccount = BankAcc, Description = BDesc };
            }
        }
    }

    /// <summary>The companies of the address book master file (ABM_MASTER_COMPANY).</summary>
    public class ABMasterRepository : Repository
    {
        private const string CompanyTable = "ABM_MASTER_COMPANY";

        /// <summary>The company of the GUID; an empty one when the book holds none.</summary>
        public ABCompany GetABCompany(string companyGuid)
        {
            return ReadOne<ABCompany>(CompanyTable, "GUID = __param0", companyGuid) ?? new ABCompany { EmailAddress = string.Empty };
        }
    }
}
