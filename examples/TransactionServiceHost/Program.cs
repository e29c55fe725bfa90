/*
 * Plays the transaction service's host for job-cost transactions (the transaction service program is not
 * in the tree): it loads the JC add-in from the shared folder, hands it the working set that the service
 * gives its add-ins (marked CalledByTransactionService, with the new and current JCT files, the company
 * connection and its entity service, the user's security manager and the desktop's factory manager), enters
 * the transactions given into a new batch through the add-in's rules and, when asked, posts the batch:
 *
 *   TransactionServiceHost [signin <user> <password> --] add <Column>=<value>... [-- add ...]... [-- post]
 *
 * Columns are those of a JC transaction (TRANTYP first, then TJOB, TEXTRA, TPHASE, TCAT, TAMOUNT...). A
 * transaction that the rules refuse is printed with the rules' message and left out. The company is the
 * session's (setting SAGE_COMPANY_FOLDER). The exit code is 0, or 1 when a step is refused or fails or the
 * batch is not posted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using Interop.tsAuthInterfaces;
using Interop.tsFactoryManager;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Configuration;
using Sage.Data.CRE;
using Sage.MINOVIO.TransactionService;
using Sage.Security.Cryptography;

namespace TransactionServiceHost
{
    internal static class Program
    {
        private const string AddinFile = "tspath://shared/Sage.MINOVIO.TransactionServiceJCAddin.dll";
        private const string AddinClass = "Sage.MINOVIO.TransactionServiceJCAddin.JobCostAddin";
        private const string Transactions = "JCT";
        private const long EntrySecurity = 1;
        private const long PostSecurity = 2;

        private static int Main(string[] args)
        {
            List<List<string>> steps = new List<List<string>> { new List<string>() };
            foreach (string arg in args)
            {
                if (arg == "--")
                {
                    steps.Add(new List<string>());
                }
                else
                {
                    steps[steps.Count - 1].Add(arg);
                }
            }
            try
            {
                ISession session = SessionFactoryLoader.GetSession();
                new WorkingSet().SetValue(Constants.Session, session, WorkingSetScope.Process);
                if (steps[0].Count == 3 && steps[0][0] == "signin")
                {
                    UserServices user = new UserServices();
                    user.SessionInfo = session;
                    user.UserIdentifier = steps[0][1];
                    user.ClearTextPassword = SecureStringHelper.MakeSecureString(steps[0][2]);
                    if (!user.AuthenticateSilent())
                    {
                        Console.WriteLine("signin refused: {0}", user.GetLastAuthenticationError());
                        return 1;
                    }
                    steps.RemoveAt(0);
                }

                ITransactionServiceAddin addin = (ITransactionServiceAddin)Assembly.LoadFrom(PathRegistrar.ResolveUrl(AddinFile)).CreateInstance(AddinClass);
                ISecurity security = new SecurityManagerClass();
                if (!addin.ValidateSecurity(security, EntrySecurity))
                {
                    Console.WriteLine("refused: the user may not enter JC transactions");
                    return 1;
                }
                Hashtable files = new Hashtable { { "@JCTNewFile", "new.jct" }, { "@JCTCurrentFile", "current.jct" } };
                WorkingSet workingSet = new WorkingSet();
                workingSet.AddValue("CalledByTransactionService", true);
                workingSet.AddValue(TransactionService.EntityParametersKey, files);
                AccountingConnectionInfo company = CRESessionFactory.GetCRESession().CompanyDataFolderConnection;
                workingSet.AddValue(WorkingSetConnectionKeys.AccountingConnection, company);
                workingSet.AddValue(EntityService.DefaultConnectionKey, WorkingSetConnectionKeys.AccountingConnection);
#pragma warning disable 618
                workingSet.AddValue(TransactionService.OldEntityObjectKey, new EntityService(company));
#pragma warning restore 618
                workingSet.AddValue(TransactionService.SecurityManagerObjectKey, security);
                workingSet.AddValue(TransactionService.FactoryManagerKey, new FactoryManagerClass());
                workingSet.AddValue(TransactionService.TransactionServiceObjectKey, addin);
                IEntityService entityService = EntityServiceFactory.Create(session);

                ((ILegacyFileManagement)addin).SetFiles(Transactions, workingSet);
                addin.Setup(Transactions, entityService, workingSet);
                IBatchInformation batch = ((ILegacyBatchManagement)addin).CreateNewBatch(workingSet, "JC", "Transaction service", DateTime.Today);
                DataSet entry = entityService.GetEntity("JctTransactions", "JctTransactions", files, workingSet, false);
                DataTable table = entry.Tables["JctTransactions"];
                bool post = false;
                foreach (List<string> step in steps)
                {
                    if (step.Count == 1 && step[0] == "post")
                    {
                        post = true;
                    }
                    else if (step.Count > 1 && step[0] == "add")
                    {
                        Add(table, step.GetRange(1, step.Count - 1));
                    }
                    else
                    {
                        throw new ArgumentException("unknown step: " + string.Join(" ", step.ToArray()));
                    }
                }
                addin.ProcessTransactions(entry, workingSet, batch);
                entityService.UpdateEntity(entry, files, workingSet);
                Console.WriteLine("batch {0} of {1}: {2} transaction(s) entered into {3}", batch.BatchId, batch.Origin, table.Rows.Count, files["@JCTNewFile"]);
                if (post)
                {
                    if (!addin.ValidateSecurity(security, PostSecurity))
                    {
                        Console.WriteLine("refused: the user may not post JC transactions");
                        return 1;
                    }
                    addin.PostTransactions(workingSet, batch);
                    if (StillInNewFile(batch, (string)files["@JCTNewFile"]))
                    {
                        Console.WriteLine("batch {0} not posted: it is still in {1}", batch.BatchId, files["@JCTNewFile"]);
                        return 1;
                    }
                    Console.WriteLine("batch {0} posted", batch.BatchId);
                }
                addin.ReleaseSchema(Transactions, workingSet);
                return 0;
            }
            catch (Exception e)
            {
                Console.WriteLine("stopped: {0}", e.GetBaseException().Message);
                return 1;
            }
        }

        // A posted batch leaves the new JCT file; the add-in says nothing of a batch that it did not post.
        private static bool StillInNewFile(IBatchInformation batch, string newFile)
        {
            using (DataBridge bridge = new DataBridge(CRESessionFactory.GetCRESession().CompanyDataFolder))
            {
                string table = "JCT_" + Path.GetFileNameWithoutExtension(newFile) + "_BATCH";
                Hashtable values = new Hashtable { { "__paramAppl", batch.Origin }, { "__paramBatch", batch.BatchId } };
                return bridge.ExecuteScan(table, "BAPPL = __paramAppl AND BATCH = __paramBatch", values, null, null, null).Rows.Count > 0;
            }
        }

        // Enters one transaction, its columns in the order given and typed, as a screen's grid would.
        private static void Add(DataTable table, List<string> values)
        {
            DataRow row = table.NewRow();
            try
            {
                foreach (string value in values)
                {
                    string[] pair = value.Split(new[] { '=' }, 2);
                    row[pair[0]] = Convert.ChangeType(pair[1], table.Columns[pair[0]].DataType, CultureInfo.InvariantCulture);
                }
                table.Rows.Add(row);
                Console.WriteLine("entered: {0}", string.Join(" ", values.ToArray()));
            }
            catch (Exception e)
            {
                Console.WriteLine("refused: {0}: {1}", string.Join(" ", values.ToArray()), e.GetBaseException().Message);
            }
        }
    }
}
