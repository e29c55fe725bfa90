using System;
using System.Collections;
using System.Data;
using System.Reflection;
using Interop.tsAuthInterfaces;
using Interop.tsFactoryManager;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Configuration;
using Sage.Data.CRE;

namespace Sage.MINOVIO.TransactionService
{
    /// <summary>
    /// Opens the transaction service on a company for a program whose transaction-service ID it
    /// accepts. The IDs given to the suite's SDK developers are not in the tree, so no ID can be
    /// verified here and every request is refused.
    /// </summary>
    public static class TransactionServiceFactory
    {
        public static TransactionService CreateTransactionService(CRESession session, string transactionServiceId)
        {
            throw new UnauthorizedAccessException(string.Format("The transaction-service ID \"{0}\" can't be verified, so the transaction service is not opened.", transactionServiceId));
        }
    }

    public partial class TransactionService
    {
        // The add-ins of the transactions that the tree holds, by transaction abbreviation.
        private static readonly Hashtable AddinFiles = new Hashtable
        {
            { "JCT", new[] { "tspath://shared/Sage.MINOVIO.TransactionServiceJCAddin.dll", "Sage.MINOVIO.TransactionServiceJCAddin.JobCostAddin" } }
        };

        private readonly CRESession _session;
        private readonly Hashtable _addins = new Hashtable();

        internal TransactionService(CRESession session)
        {
            _session = session;
        }

        /// <summary>The add-in of the transactions puts the files it works with in the working set (see <see cref="FileNameHashTableKey"/>).</summary>
        public void RequestSchemaFiles(string transactionAbbr, WorkingSet workingSet)
        {
            ((ILegacyFileManagement)Addin(transactionAbbr)).SetFiles(transactionAbbr, workingSet);
        }

        /// <summary>
        /// A new batch of the transactions, for a task of the add-in's security (1 enter, 2 post) that
        /// the signed-in user must be allowed; the working set holds the entity parameters (files).
        /// </summary>
        public TransactionBatch CreateTransactionBatch(string transactionAbbr, long taskSecurityId, WorkingSet workingSet, string applicationOfOrigin, string sourceDescription)
        {
            ITransactionServiceAddin addin = Addin(transactionAbbr);
            ISecurity security = new SecurityManagerClass();
            if (!addin.ValidateSecurity(security, taskSecurityId))
            {
                throw new UnauthorizedAccessException(string.Format("The user may not run the {0} task {1}.", transactionAbbr, taskSecurityId));
            }
            AccountingConnectionInfo company = _session.CompanyDataFolderConnection;
            workingSet.AddValue("CalledByTransactionService", true);
            workingSet.AddValue(WorkingSetConnectionKeys.AccountingConnection, company);
            workingSet.AddValue(EntityService.DefaultConnectionKey, WorkingSetConnectionKeys.AccountingConnection);
#pragma warning disable 618
            workingSet.AddValue(OldEntityObjectKey, new EntityService(company));
#pragma warning restore 618
            workingSet.AddValue(SecurityManagerObjectKey, security);
            workingSet.AddValue(FactoryManagerKey, new FactoryManagerClass());
            workingSet.AddValue(TransactionServiceObjectKey, this);
            IEntityService entityService = EntityServiceFactory.Create(_session);
            addin.Setup(transactionAbbr, entityService, workingSet);
            IBatchInformation batch = ((ILegacyBatchManagement)addin).CreateNewBatch(workingSet, applicationOfOrigin, sourceDescription, DateTime.Today);
            return new TransactionBatch(transactionAbbr, taskSecurityId, addin, entityService, workingSet, batch);
        }

        private ITransactionServiceAddin Addin(string transactionAbbr)
        {
            if (!_addins.Contains(transactionAbbr))
            {
                string[] file = (string[])AddinFiles[transactionAbbr];
                if (file == null)
                {
                    throw new ArgumentException("No add-in serves the transactions " + transactionAbbr + ".");
                }
                _addins[transactionAbbr] = Assembly.LoadFrom(PathRegistrar.ResolveUrl(file[0])).CreateInstance(file[1]);
            }
            return (ITransactionServiceAddin)_addins[transactionAbbr];
        }
    }

    /// <summary>
    /// A batch of transactions: the caller adds rows to <see cref="Transactions"/>; processing enters
    /// them through the add-in's rules into the company's file and, for the posting task, posts the batch.
    /// </summary>
    public class TransactionBatch : IDisposable
    {
        private const long PostTask = 2;

        private readonly string _transactionAbbr;
        private readonly long _taskSecurityId;
        private readonly ITransactionServiceAddin _addin;
        private readonly IEntityService _entityService;
        private readonly WorkingSet _workingSet;
        private readonly IBatchInformation _batch;
        private readonly Hashtable _parameters;

        internal TransactionBatch(string transactionAbbr, long taskSecurityId, ITransactionServiceAddin addin, IEntityService entityService, WorkingSet workingSet, IBatchInformation batch)
        {
            _transactionAbbr = transactionAbbr;
            _taskSecurityId = taskSecurityId;
            _addin = addin;
            _entityService = entityService;
            _workingSet = workingSet;
            _batch = batch;
            _parameters = (Hashtable)workingSet.GetValue(TransactionService.EntityParametersKey);
            // the entity of the transactions: "JCT" -> "JctTransactions"
            string entity = transactionAbbr.Substring(0, 1).ToUpperInvariant() + transactionAbbr.Substring(1).ToLowerInvariant() + "Transactions";
            Transactions = entityService.GetEntity(entity, entity, _parameters, workingSet, false);
        }

        public DataSet Transactions { get; private set; }

        public IBatchInformation BatchInformation
        {
            get { return _batch; }
        }

        public void ProcessTransactions()
        {
            _addin.ProcessTransactions(Transactions, _workingSet, _batch);
            _entityService.UpdateEntity(Transactions, _parameters, _workingSet);
            if (_taskSecurityId == PostTask)
            {
                _addin.PostTransactions(_workingSet, _batch);
            }
        }

        public void Dispose()
        {
            _addin.ReleaseSchema(_transactionAbbr, _workingSet);
        }
    }
}
