/*
 * Tracks one session's database work. A pool fills as connections are requested and maps each
 * connection info to one DataAccessor. A reference-counted transaction state decides whether an
 * accessor handed out by GetAccessorFromPoolByConnectionType is enlisted in a transaction at the
 * session's isolation level. Nested BeginTransaction calls only raise the count: only the commit
 * made at a count of one commits, and any rollback ends the whole transaction at once. A second
 * count switches data file caching on for accessors handed out while it is positive, and off for
 * all of them when it returns to zero. An explicit Dispose rolls back any open transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;

using Sage.Diagnostics;
using Sage.Data.AOF;
using Sage.AOF;

namespace Sage.Business.AOF.Internal
{
	/// <summary>
	/// A class to manage sessions within AOF. This class will provide
	/// access to a collection of IDataAccessor objects and allows transactions
	/// to be initiated and terminated.
	/// </summary>
	internal sealed class EntityServiceSessionInfo : IDisposable
	{
        /// <summary>
        /// Source of the connection info objects, looked up by connection type name.
        /// </summary>
        private ISession _session;
        /// <summary>
        /// Nesting depth of open transactions; above zero means a transaction is open. The
        /// outermost commit or any rollback resets it to zero.
        /// </summary>
        private int _transactionReferenceCount;
        /// <summary>
        /// Number of BeginCacheFileHandles calls not yet matched by EndCacheFileHandles.
        /// </summary>
        private int _fileOptimizationReferenceCount;
		
		/// <summary>
		/// Holds one accessor per connection info for the life of the session, and also serves as
		/// the lock object for pool lookups.
		/// </summary>
		private Dictionary<IConnectionInfo, DataAccessor> _accessorPool = new Dictionary<IConnectionInfo, DataAccessor>();
		/// <summary>
		/// Level used when enlisting accessors. The first BeginTransaction(IsolationLevel) sets it
		/// while no transaction is open, and it returns to Unspecified when the transaction ends.
		/// </summary>
		private System.Data.IsolationLevel _transactionIsolationLevel = System.Data.IsolationLevel.Unspecified;
		/// <summary>
		/// Accessors that have a transaction started in the current session transaction; commit and
		/// rollback act only on these.
		/// </summary>
		private Dictionary<IConnectionInfo,DataAccessor> _transactionAccessors = new Dictionary <IConnectionInfo, DataAccessor>();
		/// <summary>
		/// Guards the transaction count, the isolation level and _transactionAccessors together.
		/// </summary>
		private object _transactionLock = new object();
		private object _fileOptimizationLock = new object();
		/// <summary>
		/// Accessors on which caching was switched on, so that EndCacheFileHandles switches it off
		/// on exactly these.
		/// </summary>
		private List<DataAccessor> _fileOptimizationAccessors = new List<DataAccessor>();


        /// <summary>
        /// Constructs a new EntityServiceSessionInfo
        /// </summary>
        /// <param name="session"></param>
		internal EntityServiceSessionInfo(ISession session)
		{
			this._session = session;
		}


		/// <summary>
		/// BeginTransaction should be called when the user wants to group a series of 
		/// data actions into one collective transaction.  This means that a BeginTransaction
		/// call will be followed by data manipulation calls (like executes and executeupdates)
		/// ending with either a CommitTransaction or a RollbackTransaction call.
		/// 
		/// BeginTransaction starts a transaction for all transactional resources within 
		/// the Agent Factory.  This includes the PrimaryDBConnection (if specified) as well as 
		/// all of the Secondary DB connections.
		/// </summary>
		/// <param name="isoLevel">Level of transaction isolation for all DataAccessors opened during transaction</param>
		/// <exception cref="System.InvalidOperationException">Thrown if this method is called with the transaction isolation level passed
		/// in if a transaction is already in progress using a different transaction isolation level.</exception>
		internal void BeginTransaction(IsolationLevel isoLevel)
		{
			lock (this._transactionLock)
			{
				// A nested begin must ask for the level already in use, because accessors already
				// enlisted run at it. A Serializable begin inside a ReadCommitted transaction
				// throws, while any level is accepted when no transaction is open.
				if ((this._transactionReferenceCount > 0) && (this._transactionIsolationLevel != isoLevel))
				{
					throw new InvalidOperationException(String.Format(Thread.CurrentThread.CurrentUICulture, StringTable.ISOLATION_LEVEL_CANT_CHANGE_DURING_TRANSACTION_FORMAT,
                        this._transactionIsolationLevel));
				}
				else
				{
					this._transactionIsolationLevel = isoLevel;
					this.IncrementTransactionReferenceCount();
				}
			}
		}


        /// <summary>
        /// Starts a transaction on all accessors
        /// </summary>
		internal void BeginTransaction()
		{
			lock (this._transactionLock)
			{
                // Nests without touching the isolation level, so a first begin through this
                // overload enlists accessors at Unspecified unless a level was left set.
                this.IncrementTransactionReferenceCount();
			}
		}


        /// <summary>
        /// Increments the transaction reference count
        /// </summary>
        private void IncrementTransactionReferenceCount()
        {
            // A negative count is treated as zero, so the next begin yields a count of one.
            if (this._transactionReferenceCount < 0)
            {
                this._transactionReferenceCount = 1;
            }
            else
            {
                this._transactionReferenceCount++;
            }
        }


		/// <summary>
		/// Commits transactions on all accessors if transaction has been started.
		/// </summary>
        /// <exception cref="System.InvalidOperationException">Thrown when this method is invoked without having an
		/// active transation.</exception>
        /// <exception cref="System.Data.DataException">Thrown if a data error occurs during the commit.</exception>
		internal void CommitTransaction()
		{
			lock (this._transactionLock)
			{
				if (!_IsInTransaction)
				{
					throw new InvalidOperationException(StringTable.UNABLE_TO_COMMIT_TRANSACTION_NOT_STARTED);
				}

                this._CommitTransaction();
			}
		}


        /// <summary>
        /// Applies the commit to all open transactions
        /// </summary>
		private void _CommitTransaction()
		{
            // Only the outermost commit does any work. After two begins, the first commit only
            // lowers the count to one and touches no connection.
            if (this._transactionReferenceCount == 1)
            {

                List<IConnectionInfo> commitList = new List<IConnectionInfo>();
                IConnectionInfo failedCommit = null;
                // Commits in dictionary order and stops at the first failure, so the connections
                // after it stay uncommitted and are rolled back below.
                foreach (IConnectionInfo conn in this._transactionAccessors.Keys)
                {
                    try
                    {
                        this._transactionAccessors[conn].CommitTransaction();
                        commitList.Add(conn);
                    }
                    catch
                    {
                        // commit fails, break out of loop and rollback on remaining connections
                        failedCommit = conn;
                        break;
                    }
                }

                // remove successfully committed connections so we don't attempt a rollback on them
                foreach (IConnectionInfo conn in commitList)
                {
                    // Removal waits until after the loop because the dictionary cannot change
                    // while its keys are being enumerated.
                    this._transactionAccessors.Remove(conn);
                }

                if (failedCommit != null)
                {
                    // remove failed connection, it should already be rolled back
                    this._transactionAccessors.Remove(failedCommit);

                    // The rollback of the remaining connections also clears the accessor list and
                    // resets the count and the level.
                    if (this._transactionAccessors.Count > 0)
                    {
                        // rollback on remaining connections
                        try
                        {
                            // _RollbackTransaction logs each failed connection and then throws a
                            // DataException; it is caught here so the commit failure is still
                            // reported below.
                            this._RollbackTransaction();
                        }
                        catch (Exception ex)
                        {
                            // message already logged, just clean up remaining accessors
                            try
                            {
                                // Logging runs in its own try so that a logging failure cannot
                                // hide the commit failure.
                                string msg = String.Format(Thread.CurrentThread.CurrentUICulture,
                                        StringTable.ROLLBACK_FAILED_AFTER_COMMIT_FAILED_FORMAT, ex.GetType().Name, ex.Message);
                                EventLogger.WriteMessage(StringTable.METHOD_ENTITYSERVICESESSIONINFO_COMMITTRANSACTION,
                                        msg, MessageType.Error, true);
                            }
                            catch
                            {
                                // ignore
                            }
                        }

                    }
                }

                // Reached whether or not a commit failed, so the session always leaves the
                // transaction here. On full success _transactionAccessors is already empty,
                // because every committed connection was removed.
                this._transactionReferenceCount = 0;
                this._transactionIsolationLevel = IsolationLevel.Unspecified;

                // throw exception if the commit failed
                if (failedCommit != null)
                {
                    // The message names the failed connection's DBType, then each already
                    // committed connection on its own tab-indented line. If the second of three
                    // connections fails, the first is listed as committed and the third has been
                    // rolled back.
                    StringBuilder commitSB = new StringBuilder();
                    commitSB.AppendFormat(Thread.CurrentThread.CurrentUICulture,
                            StringTable.COMMIT_TRANSACTION_FAILURE_MAY_REQUIRE_MANUAL_ROLLBACK_FORMAT, failedCommit.DBType);
                    foreach (IConnectionInfo conn in commitList)
                    {
                        commitSB.AppendFormat(Thread.CurrentThread.CurrentUICulture, "\n\t{0}", conn.DBType);
                    }

                    EventLogger.WriteMessage(StringTable.METHOD_ENTITYSERVICESESSIONINFO_COMMITTRANSACTION,
                            commitSB.ToString(), MessageType.Warning, true);
                    
                    throw new DataException(commitSB.ToString());
                }
            }
            else
            {
                // An inner commit only lowers the count; the enlisted accessors stay open for the
                // outer commit.
                this._transactionReferenceCount--;
            }
        }
		

		/// <summary>
		/// Rolls back successfully opened transactions if transaction has been started.
		/// </summary>
        /// <exception cref="System.InvalidOperationException">Thrown when this method is invoked without having an
		/// active transation.</exception>
		internal void RollbackTransaction()
		{
			lock (this._transactionLock)
			{
				if (!_IsInTransaction)
				{
                    throw new InvalidOperationException(StringTable.UNABLE_TO_ROLLBACK_TRANSACTION_NOT_STARTED);
				}

                this._RollbackTransaction();
			}
		}


        /// <summary>
        /// Rolls back all open transactions
        /// </summary>
        /// <exception cref="System.Data.DataException">Thrown if an error occurs during the rollback.</exception>
		private void _RollbackTransaction()
		{
            List<IConnectionInfo> failedConnections = new List<IConnectionInfo>();

			// Every accessor gets a rollback attempt even after earlier ones fail; each failure is
			// logged and collected.
			foreach (IConnectionInfo connInfo in this._transactionAccessors.Keys)
            {
                try
                {
                    this._transactionAccessors[connInfo].RollbackTransaction();
                }
                catch 
                {
                    // log and continue
                    failedConnections.Add(connInfo);
                    EventLogger.WriteMessage(
                        StringTable.METHOD_ENTITYSERVICESESSIONINFO_ROLLBACKTRANSACTION,
                        String.Format(Thread.CurrentThread.CurrentUICulture, StringTable.ROLLBACK_FAILED_FOR_CONNECTION_FORMAT, connInfo.DBType),
                        MessageType.Warning, true);
                }
            }

            // cleanup
            this._transactionAccessors.Clear();
            // Resets the count to zero whatever the nesting depth, so an inner rollback also ends
            // the outer transaction.
            this._transactionReferenceCount = 0;
            this._transactionIsolationLevel = IsolationLevel.Unspecified;

            // throw exception if there are any failures from the rollback
            if (failedConnections.Count > 0)
            {
                // Lists every connection whose rollback failed, one DBType per tab-indented line.
                StringBuilder failSB = new StringBuilder();
                failSB.Append(StringTable.ROLLBACK_FAILED_ON_CONNECTION);
                foreach (IConnectionInfo conn in failedConnections)
                {
                    failSB.AppendFormat(Thread.CurrentThread.CurrentUICulture, "\n\t{0}", conn.DBType);
                }
                throw new DataException(failSB.ToString());
            }
		}


		/// <summary>
		/// Determine if the session is currently in a transaction.
		/// </summary>
		internal bool IsInTransaction
		{
			get
			{
				lock (this._transactionLock)
				{
					return this._IsInTransaction;
				}
			}
		}

		/// <summary>
		/// Unlocked check for callers that already hold _transactionLock.
		/// </summary>
		private bool _IsInTransaction
		{
			get
			{
				return this._transactionReferenceCount > 0;
			}
		}

		
		/// <summary>
		/// Returns a DataAccessor for a connection type.
		/// </summary> 
		/// <param name="connectionType">The connection type.</param>
		/// <returns>A DataAccessor.</returns>
		internal DataAccessor GetAccessorFromPoolByConnectionType(string connectionType)
		{
            // The session supplies the connection info by type name; a missing entry, or an object
            // that is not an IConnectionInfo, gives an ArgumentException.
            IConnectionInfo conn = this._session.GetObject(connectionType) as IConnectionInfo;

            if (conn == null)
            {
                string msg = String.Format(Thread.CurrentThread.CurrentCulture,
                    StringTable.errMsgCouldNotGetConnectionFromSession, 
                    connectionType);

                throw new ArgumentException(msg);
            }

            return this.GetAccessorForConnection(conn);
		}

        /// <summary>
        /// Tries to retrieve/build a dataaccessor object for the
        /// specified connection from the internal pool.
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        private DataAccessor GetAccessorForConnection(IConnectionInfo conn)
        {
			ArgumentValidator.ValidateNonNullReference(conn, "conn", "EntityServiceSessionInfo.GetAccessorForConnection");

            DataAccessor accessor = null;

			lock (this._accessorPool)
			{
				// The same connection info always yields the same accessor, so all work on one
				// connection shares its transaction.
				if (this._accessorPool.ContainsKey(conn))
				{
					accessor = this._accessorPool[conn];
				}
				else
				{
					accessor = new DataAccessor(conn);
					this._accessorPool.Add(conn, accessor);
				}
				
				// Locks are taken pool first, then transaction.
				lock (this._transactionLock)
				{
					// An accessor is enlisted the first time it is requested during a transaction,
					// and one already enlisted is not begun twice. An accessor obtained before
					// BeginTransaction is enlisted only when it is requested again.
					if ((this._IsInTransaction) && (!this._transactionAccessors.ContainsKey(conn)))
					{
						accessor.BeginTransaction(this._transactionIsolationLevel);
						this._transactionAccessors.Add(conn, accessor);
					}
				}
			}

            // Runs on every request outside both locks; CacheFileHandles skips accessors already
            // switched on.
            this.CacheFileHandles(accessor);

            return accessor;
      }

        /// <summary>
        /// Notifies AOF to start optimizing connections for web server usage
        /// </summary>
		public void BeginCacheFileHandles()
		{
            lock (this._fileOptimizationLock)
            {
                // Only raises the count; caching is switched on per accessor as accessors are
                // requested.
                this._fileOptimizationReferenceCount++;
            }
		}

        /// <summary>
        /// Notifies AOF to stop optimizing connections, ie were done servicing requests
        /// </summary>
		public void EndCacheFileHandles()
		{
            lock (this._fileOptimizationLock)
            {
                // An unmatched End call is ignored, so the count never goes below zero here.
                if (this._fileOptimizationReferenceCount > 0)
                {
                    this._fileOptimizationReferenceCount--;
                    // Only the last End switches caching off, on every accessor recorded while it
                    // was on.
                    if (this._fileOptimizationReferenceCount == 0)
                    {
                        WorkingSet ws = new WorkingSet();
                        ws.AddValue("@On", false);

                        foreach (DataAccessor accessor in this._fileOptimizationAccessors)
                        {
                            // An exception from one accessor ends the loop there and skips the
                            // Clear below, with the count already at zero.
                            accessor.ExecuteNonQueryCommand("Call sp_DataFileCaching [!Boolean:@On]", ws);
                        }

                        this._fileOptimizationAccessors.Clear();
                    }
                }
            }
		}

        /// <summary>
        /// If a caller has requested AOF servers connection optimizations for web server
        /// this will apply the optimizations to the provided database accessor
        /// </summary>
        /// <param name="accessor"></param>
        private void CacheFileHandles(DataAccessor accessor)
        {
            lock (this._fileOptimizationLock)
            {
                // Caching is applied once per accessor while any caching request is open.
                if (this._fileOptimizationReferenceCount > 0 && !this._fileOptimizationAccessors.Contains(accessor))
                {
                    try
                    {
                        WorkingSet ws = new WorkingSet();
                        ws.AddValue("@On", true);

                        accessor.ExecuteNonQueryCommand("Call sp_DataFileCaching [!Boolean:@On]", ws);

                        // An accessor is recorded only after its command succeeds, so accessors
                        // that reject the call are never switched off later.
                        this._fileOptimizationAccessors.Add(accessor);
                    }
                    catch
                    {
                        // not supported, we will not cache for this connection type
                    }
                }
            }
        }


        #region disposal
        /// <summary>
        /// The finalizer path does no work, because Dispose(false) touches no other objects.
        /// </summary>
        ~EntityServiceSessionInfo()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Public implementation of Dispose pattern callable by consumers.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Clean up managed resources
        /// </summary>
        /// <param name="bDisposing"></param>
        private void Dispose(bool bDisposing)
        {
            // Only an explicit Dispose rolls back an open transaction; that rollback can throw a
            // DataException if a connection fails to roll back.
            if (bDisposing)
            {
                if (this.IsInTransaction)
                {
                    RollbackTransaction();
                }
            }
        }

        #endregion disposal
    }
}
