// Stand-in for the interop assembly of the native desktop's job cost business layer
// (Interop.JCCOMBusinessLayer): the object that posts a JC batch of the company's JCT files, as 026's
// posting service and batch-posting agent call it. The native layer is not here; this one does the posting
// on the data store of the session's company (CurrentConnectionInfo): in one transaction it moves the
// batch's transactions of the new JCT file whose job exists into the current JCT file (the jobs' posted
// history), and once none is left it moves the batch record there too (a batch of the current file is
// posted); a transaction of an unknown job stays in the new file and the batch is then not fully posted.
// Each post writes its journal, a text file in the company folder. The object is made through the
// object factory (Interop.tsObjectFactory), which refuses it until its library key is accepted.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using Sage.Data.CRE;

namespace Interop.JCCOMBusinessLayer
{
    public interface IJCPostFromDesktop
    {
        /// <summary>True when the last post ran.</summary>
        bool PostSucceeded { get; }

        /// <summary>True when the last post posted the whole batch.</summary>
        bool BatchFullyPosted { get; }

        /// <summary>Posts a batch of an application from a batch source of the current and new JCT files.</summary>
        void Post(string application, string batch, short batchSource, string currentJCTFileName, string newJCTFileName);

        /// <summary>Posts as <see cref="Post"/>, printing the post journal when asked.</summary>
        void Post2(string application, string batch, short batchSource, string currentJCTFileName, string newJCTFileName, bool printJournal);

        /// <summary>The error text of the last post that did not run.</summary>
        string GetLastError();

        /// <summary>The path of the last post's journal.</summary>
        string GetJCPostJournalPath();
    }

    public class JCPostFromDesktopClass : IJCPostFromDesktop
    {
        private const string BatchWhere = "BAPPL = __paramAppl AND BATCH = __paramBatch AND BSOURCE = __paramSource";
        private const string TransactionWhere = "TAPPL = __paramAppl AND TBATCH = __paramBatch AND TSOURCE = __paramSource";

        private bool _postSucceeded;
        private bool _batchFullyPosted;
        private string _lastError = "";
        private string _journalPath = "";

        public bool PostSucceeded
        {
            get { return _postSucceeded; }
        }

        public bool BatchFullyPosted
        {
            get { return _batchFullyPosted; }
        }

        public void Post(string application, string batch, short batchSource, string currentJCTFileName, string newJCTFileName)
        {
            Post2(application, batch, batchSource, currentJCTFileName, newJCTFileName, false);
        }

        /// <summary>
        /// Posts the batch; the journal is written to its file either way (there is no printer to
        /// print it on here).
        /// </summary>
        public void Post2(string application, string batch, short batchSource, string currentJCTFileName, string newJCTFileName, bool printJournal)
        {
            _postSucceeded = false;
            _batchFullyPosted = false;
            _lastError = "";
            _journalPath = "";
            try
            {
                AccountingConnectionInfo company = CurrentConnectionInfo.GetAccountingInfo();
                using (tsDbConnection connection = new tsDbConnection())
                {
                    connection.ConnectionString = company.ConnectionString;
                    connection.Open();
                    StringBuilder journal = new StringBuilder();
                    using (IDbTransaction transaction = connection.BeginTransaction())
                    {
                        _batchFullyPosted = PostBatch(connection.DataBridge, application, batch, batchSource,
                            FileName(currentJCTFileName), FileName(newJCTFileName), journal);
                        transaction.Commit();
                    }
                    _journalPath = Path.Combine(company.Database.Replace('\\', Path.DirectorySeparatorChar),
                        string.Format(CultureInfo.InvariantCulture, "JCPOST_{0}_{1}_{2}.txt", application, batch, batchSource));
                    File.WriteAllText(_journalPath, journal.ToString());
                }
                _postSucceeded = true;
            }
            catch (Exception e)
            {
                _lastError = e.Message;
            }
        }

        public string GetLastError()
        {
            return _lastError;
        }

        public string GetJCPostJournalPath()
        {
            return _journalPath;
        }

        // Posts the batch's transactions whose job exists; true when the whole batch is posted.
        private static bool PostBatch(IDataBridge bridge, string application, string batch, short batchSource,
            string currentFile, string newFile, StringBuilder journal)
        {
            Hashtable keys = new Hashtable();
            keys.Add("__paramAppl", application);
            keys.Add("__paramBatch", batch);
            keys.Add("__paramSource", batchSource);
            string newBatches = bridge.GetTableName(newFile, "BATCH");
            string newTransactions = bridge.GetTableName(newFile, "TRANSACTION");
            string currentBatches = bridge.GetTableName(currentFile, "BATCH");
            string currentTransactions = bridge.GetTableName(currentFile, "TRANSACTION");

            DataTable batchRecord = bridge.ExecuteScan(newBatches, BatchWhere, keys, null, null, null);
            if (batchRecord.Rows.Count == 0)
            {
                throw new InvalidOperationException(string.Format("Batch {1} of {0} (source {2}) is not in the file {3}.", application, batch, batchSource, newFile));
            }

            journal.AppendFormat(CultureInfo.InvariantCulture, "JC post journal {0:yyyy-MM-dd HH:mm}: batch {1} of {2}, source {3}, from {4} to {5}",
                DateTime.Now, batch, application, batchSource, newFile, currentFile).AppendLine();
            int posted = 0;
            double amount = 0;
            int left = 0;
            int recordsAffected;
            Dictionary<string, bool> jobs = new Dictionary<string, bool>();
            foreach (DataRow transaction in bridge.ExecuteScan(newTransactions, TransactionWhere, keys, null, null, null).Rows)
            {
                string job = Convert.ToString(transaction["TJOB"]);
                if (!jobs.ContainsKey(job))
                {
                    Hashtable jobKey = new Hashtable();
                    jobKey.Add("__paramJob", job);
                    jobs.Add(job, bridge.ExecuteScan("JCM_MASTER_JOB", "JOB = __paramJob", jobKey, null, null, null).Rows.Count > 0);
                }
                string line = string.Format(CultureInfo.InvariantCulture, "{0,-10} {1,-6} {2,-12} {3,-4} type {4,2} {5:yyyy-MM-dd} {6,14:N2}  {7}",
                    job, transaction["TEXTRA"], transaction["TPHASE"], transaction["TCAT"], transaction["TRANTYP"], transaction["TRANDAT"], transaction["TAMOUNT"], transaction["TDESC"]);
                if (!jobs[job])
                {
                    journal.Append("Not posted (the job does not exist): ").AppendLine(line);
                    left++;
                    continue;
                }
                Hashtable values = new Hashtable();
                foreach (DataColumn column in transaction.Table.Columns)
                {
                    values.Add(column.ColumnName, transaction[column]);
                }
                bridge.ExecuteNonQuery(currentTransactions, null, null, values, QueryType.Insert, out recordsAffected);
                Hashtable record = (Hashtable)keys.Clone();
                record.Add("__paramRun", transaction["TRUN"]);
                record.Add("__paramSeq", transaction["TSEQ"]);
                bridge.ExecuteNonQuery(newTransactions, TransactionWhere + " AND TRUN = __paramRun AND TSEQ = __paramSeq", record, null, QueryType.Delete, out recordsAffected);
                journal.Append("Posted: ").AppendLine(line);
                posted++;
                amount += transaction["TAMOUNT"] == DBNull.Value ? 0 : Convert.ToDouble(transaction["TAMOUNT"]);
            }
            journal.AppendFormat(CultureInfo.InvariantCulture, "{0} transactions posted, amount {1:N2}; {2} not posted.", posted, amount, left).AppendLine();
            if (left > 0)
            {
                return false;
            }

            // The whole batch is in the current file: its record goes there too.
            Hashtable batchValues = new Hashtable();
            foreach (DataColumn column in batchRecord.Columns)
            {
                batchValues.Add(column.ColumnName, batchRecord.Rows[0][column]);
            }
            bridge.ExecuteNonQuery(currentBatches, null, null, batchValues, QueryType.Insert, out recordsAffected);
            bridge.ExecuteNonQuery(newBatches, BatchWhere, keys, null, QueryType.Delete, out recordsAffected);
            journal.AppendLine("The batch is posted.");
            return true;
        }

        // A JCT file named without its extension ("new") is the file new.jct.
        private static string FileName(string jctFileName)
        {
            return Path.HasExtension(jctFileName) ? jctFileName : jctFileName + ".jct";
        }
    }
}
