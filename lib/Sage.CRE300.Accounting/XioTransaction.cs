using System.Data;
using Sage.CRE300.AccountingCore;
using Sage.Data.CRE;

namespace Sage.CRE300.Accounting
{
    /// <summary>
    /// A transaction on the data of a company folder: what the folder's repositories write from its
    /// start is kept by Commit and undone by Rollback. The store keeps one transaction per folder, so
    /// it covers every file of the folder whatever file number it is given (0: all).
    /// </summary>
    public class XioTransaction
    {
        private readonly tsDbConnection _connection;
        private readonly IDbTransaction _transaction;

        public XioTransaction(int fileNumber, string dataFolder)
        {
            _connection = Repository.OpenCompanyData(dataFolder);
            _transaction = _connection.BeginTransaction();
        }

        public void Commit()
        {
            _transaction.Commit();
            _connection.Close();
        }

        public void Rollback()
        {
            _transaction.Rollback();
            _connection.Close();
        }
    }
}
