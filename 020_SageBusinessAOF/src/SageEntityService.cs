/*
 * Gives access to entity data over one data session: fetching entities into data sets, filling
 * typed data sets the caller supplies, counting, reading single values, saving changes, and
 * transaction control. Each public family is a chain of overloads that fills in defaults and ends
 * at one full overload, which hands everything to the implementation object. Transactions live in
 * the session info that this service shares with that implementation, so begin, commit and
 * rollback here govern its work. Separate helpers snapshot and restore the name and extended
 * properties of a data set or table. Dispose releases the implementation and, when this instance
 * owns it, the session.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Resources;

using Sage.AOF;

using Sage.Business.AOF.Internal;


namespace Sage.Business.AOF
{
	/// <summary>
	/// Entity Service.
	/// Provides programmatic access to the complete range of server-based entity services. 
	/// </summary>
	/// <remarks>
	/// Several factors determine what type of object is returned by Entity Service methods. It may be an
	/// ADO.NET dataset or an XML document depending on the client’s needs.  Every attempt should be made that this service is leveraged in a 
	/// stateless fashion.  Intended lifetime: one business method.
	/// </remarks>
	public sealed class SageEntityService : IEntityService, Sage.Business.AOF.ITransaction, System.IDisposable, IEntityServiceUtilities
	{
        /// <summary>
        /// Holds the session and its transaction state. The implementation object works through
        /// this same instance, so a transaction begun here covers its reads and writes.
        /// </summary>
        Internal.EntityServiceSessionInfo _sessionInfo;
        /// <summary>
        /// Set only by the session constructor; when true, Dispose also disposes the session info.
        /// </summary>
        bool _bDisposeSession;
        /// <summary>
        /// Does every fetch, fill, count, scalar read and save. The public methods here only choose
        /// defaults and delegate.
        /// </summary>
        EntityServiceImpl _impl;

        #region constructors

		/// <summary>
        /// Creates an entity service that owns the given session.
		/// </summary>
		/// <param name="session"></param>
		internal SageEntityService(ISession session)
		{
			// The session is wrapped here, so this instance made the wrapper and owns its
			// lifetime.
			_sessionInfo = new Internal.EntityServiceSessionInfo(session);
            // The other constructor leaves this false, so ownership depends on which constructor
            // ran.
            _bDisposeSession = true;
			// The implementation gets the same session info, so the two never hold separate
			// transaction states. Its second argument is passed as false.
			_impl = new EntityServiceImpl(_sessionInfo, false);
		}

        /// <summary>
        /// Builds a service over an existing implementation, so more than one service can work on
        /// one implementation and its session.
        /// </summary>
        internal SageEntityService(EntityServiceImpl impl)
        {
            // Reuses the implementation's session info and leaves the ownership flag false.
            // Dispose then disposes the implementation but leaves the session to whoever created
            // it.
            _sessionInfo = impl.SessionInfo;
            _impl = impl;
        }


        #endregion

        ~SageEntityService()
		{
			// The managed branch of Dispose runs only when given true, so finalization releases
			// nothing. The implementation and the session are released only through an explicit
			// Dispose.
			Dispose(false);
		}

		#region Transaction Methods

		/// <summary>
		/// Begins a new database transaction.
		/// </summary>
		/// <param name="isoLevel">isolation level to use (suggested value is Serializable.)</param>
		/// <returns></returns>
		public void BeginTransaction(IsolationLevel isoLevel)
		{
			// The level is passed on unchanged. Fetches with useLocks set expect a serializable
			// transaction to be open before they run.
			this._sessionInfo.BeginTransaction(isoLevel);
		}

		/// <summary>
		/// Begins a new database transaction.
		/// </summary>
		public void BeginTransaction()
		{
            // The isolation level is left to the session info.
            _sessionInfo.BeginTransaction();
		}

		/// <summary>
		/// Commits the current database transaction.
		/// </summary>
		public void CommitTransaction()
		{
			// Commits whatever transaction the shared session info holds, including one begun
			// through another service built on the same implementation.
			_sessionInfo.CommitTransaction();
		}

		/// <summary>
		/// Rolls back the current database transaction.
		/// </summary>
		public void RollbackTransaction()
		{
			// Acts on the shared session info, so a transaction begun through any service that
			// shares it is the one rolled back.
			_sessionInfo.RollbackTransaction();
		}

		/// <summary>
		/// Is an application-level database transaction in force?  Used for EntityService
		/// inter-method transaction control.
		/// </summary>
		public bool IsInTransaction
		{
			// Read from the session info on every access and never cached here, so it reflects
			// begin, commit and rollback made by any holder of that session info.
			get => _sessionInfo.IsInTransaction;
		}
		#endregion

		#region Typed Entity Methods

		/// <summary>
		/// Fills a data set with typed entity using the specified table-to-method associations and dynamic parameters.
		/// </summary>
		/// <param name="typedEntity"></param>
		/// <param name="typedEntityTableToEntityOperationSetName">The data set's DataTable name(s).</param>
		/// <param name="parameters">Dynamic parameters passed to the underlying operations.</param>
		public void FillTypedEntitySet(DataSet typedEntity, System.Collections.Generic.Dictionary<string, string> typedEntityTableToEntityOperationSetName, Hashtable parameters)
		{
			// Defaults: no session state, change tracking on, no locks, entity builders in use,
			// full data rather than schema only, and a null connection type.
			FillTypedEntitySet(typedEntity, typedEntityTableToEntityOperationSetName, parameters, null, false, false, false, false, null);
		}

		/// <summary>
		/// Fills a data set with typed entity using the specified table-to-method associations and dynamic parameters.
		/// </summary>
		/// <param name="typedEntity"></param>
		/// <param name="typedEntityTableToEntityOperationSetName">The data set's DataTable name(s).</param>
		/// <param name="sessionState">
		/// A working set that contains session state that can be accessed by the implementation of the I/O methods 
		/// during method execution.
		/// </param>
		public void FillTypedEntitySet(DataSet typedEntity, System.Collections.Generic.Dictionary<string, string> typedEntityTableToEntityOperationSetName, Hashtable parameters, WorkingSet sessionState)
		{
			// Same defaults as the shortest overload, but with the caller's session state.
			FillTypedEntitySet(typedEntity, typedEntityTableToEntityOperationSetName, parameters, sessionState, false, false, false, false, null);
		}

		/// <summary>
		/// Fills a data set with typed entity using the specified table-to-method associations and dynamic parameters.
		/// </summary>
		/// <param name="typedEntity"></param>
		/// <param name="typedEntityTableToEntityOperationSetName">The data set's DataTable name(s).</param>
		/// <param name="sessionState">
		/// A working set that contains session state that can be accessed by the implementation of the I/O methods 
		/// during method execution.
		/// </param>
		/// <param name="readOnly">
		/// Indicates whether the data set is read-only or read-write. Specify true if Entity Service should not track 
		/// changes. Specify false if Entity Service should track changes.
		/// </param>
		/// <remarks>
		/// The readOnly version of the method is for use by reporting and other read-only lookup applications. It 
		/// instructs the library not to maintain ToDelete, AsIs, or ToSave tables nor ChangeOperation columns. Attempts 
		/// to update a dataset retrieved using this method throws an exception.
		/// </remarks>
		public void FillTypedEntitySet(DataSet typedEntity, System.Collections.Generic.Dictionary<string, string> typedEntityTableToEntityOperationSetName, Hashtable parameters, WorkingSet sessionState, bool readOnly)
		{
			// Only readOnly comes from the caller; locks stay off and entity builders stay in use.
			FillTypedEntitySet(typedEntity, typedEntityTableToEntityOperationSetName, parameters, sessionState, readOnly, false, false, false, null);
		}

		/// <summary>
		/// Fills a data set with typed entity using the specified table-to-method associations and dynamic parameters.
		/// </summary>
		/// <param name="typedEntity"></param>
		/// <param name="typedEntityTableToEntityOperationSetName">The data set's DataTable name(s).</param>
		/// <param name="sessionState">
		/// A working set that contains session state that can be accessed by the implementation of the I/O methods 
		/// during method execution.
		/// </param>
		/// <param name="readOnly">
		/// Indicates whether the data set is read-only or read-write. Specify true if Entity Service should not track 
		/// changes. Specify false if Entity Service should track changes.
		/// </param>
		/// <param name="useLocks">
		/// Indicates whether the returned data should be locked if possible.  If set to the true, a serializable transaction must already
		/// be in place, usually in conjunction with BeginTransaction().
		/// </param>
		/// <remarks>
		/// The readOnly version of the method is for use by reporting and other read-only lookup applications. It 
		/// instructs the library not to maintain ToDelete, AsIs, or ToSave tables nor ChangeOperation columns. Attempts 
		/// to update a dataset retrieved using this method throws an exception.
		/// </remarks>
		public void FillTypedEntitySet(DataSet typedEntity, System.Collections.Generic.Dictionary<string, string> typedEntityTableToEntityOperationSetName, Hashtable parameters, WorkingSet sessionState, bool readOnly, bool useLocks)
		{
            // Goes through the seven-argument overload, which supplies schemaOnly false and a null
            // connection type.
            this.FillTypedEntitySet(typedEntity, typedEntityTableToEntityOperationSetName, parameters, sessionState, readOnly, useLocks, false);
		}

		/// <summary>
		/// Fills a data set with typed entity using the specified table-to-method associations and dynamic parameters.
		/// </summary>
		/// <param name="typedEntity"></param>
		/// <param name="typedEntityTableToEntityOperationSetName">The data set's DataTable name(s).</param>
		/// <param name="sessionState">
		/// A working set that contains session state that can be accessed by the implementation of the I/O methods 
		/// during method execution.
		/// </param>
		/// <param name="readOnly">
		/// Indicates whether the data set is read-only or read-write. Specify true if Entity Service should not track 
		/// changes. Specify false if Entity Service should track changes.
		/// </param>
		/// <param name="useLocks">
		/// Indicates whether the returned data should be locked if possible.  If set to the true, a serializable transaction must already
		/// be in place, usually in conjunction with BeginTransaction().
		/// </param>
		/// <param name="ignoreEntityBuilders">
		/// Bypasses normal custom logic - typically used for bootstrapping operations like loading the system mappings.
		/// </param>
		/// <remarks>
		/// The readOnly version of the method is for use by reporting and other read-only lookup applications. It 
		/// instructs the library not to maintain ToDelete, AsIs, or ToSave tables nor ChangeOperation columns. Attempts 
		/// to update a dataset retrieved using this method throws an exception.
		/// </remarks>
		public void FillTypedEntitySet(DataSet typedEntity, System.Collections.Generic.Dictionary<string, string> typedEntityTableToEntityOperationSetName, Hashtable parameters, WorkingSet sessionState, bool readOnly, bool useLocks, bool ignoreEntityBuilders)
		{
			// Every shorter fill overload reaches the full overload either through here or
			// directly, and schemaOnly is false on all of those routes.
			this.FillTypedEntitySet(typedEntity, typedEntityTableToEntityOperationSetName, parameters, sessionState, readOnly, useLocks, ignoreEntityBuilders, false, null);
		}

        /// <summary>
        /// Fills a data set with typed entity using the specified table-to-method associations and dynamic parameters.
        /// </summary>
        /// <param name="typedEntity"></param>
        /// <param name="typedEntityTableToEntityOperationSetName">The data set's DataTable name(s).</param>
        /// <param name="sessionState">
        /// A working set that contains session state that can be accessed by the implementation of the I/O methods 
        /// during method execution.
        /// </param>
        /// <param name="readOnly">
        /// Indicates whether the data set is read-only or read-write. Specify true if Entity Service should not track 
        /// changes. Specify false if Entity Service should track changes.
        /// </param>
        /// <param name="useLocks">
        /// Indicates whether the returned data should be locked if possible.  If set to the true, a serializable transaction must already
        /// be in place, usually in conjunction with BeginTransaction().
        /// </param>
        /// <param name="ignoreEntityBuilders">
        /// Bypasses normal custom logic - typically used for bootstrapping operations like loading the system mappings.
        /// </param>
        /// <remarks>
        /// The readOnly version of the method is for use by reporting and other read-only lookup applications. It 
        /// instructs the library not to maintain ToDelete, AsIs, or ToSave tables nor ChangeOperation columns. Attempts 
        /// to update a dataset retrieved using this method throws an exception.
        /// </remarks>
        public void FillTypedEntitySet(DataSet typedEntity, System.Collections.Generic.Dictionary<string, string> typedEntityTableToEntityOperationSetName, Hashtable parameters, WorkingSet sessionState, bool readOnly, bool useLocks, bool ignoreEntityBuilders, bool schemaOnly, string connectionType)
        {
            // All fill routes end here. The implementation fills the caller's data set in place
            // and returns nothing, so the result is seen only through typedEntity. When useLocks
            // is true, the serializable transaction is expected to have been begun through this
            // service or one sharing its session info.
            this._impl.FillTypedEntitySet(
                typedEntity, typedEntityTableToEntityOperationSetName, parameters,
                sessionState, readOnly, useLocks, ignoreEntityBuilders, schemaOnly, connectionType);
        }

		/// <summary>
		/// Gets the count returned by an operation set of an entity.
		/// </summary>
		/// <param name="entityName" />
		/// <param name="operationSetName" />
		/// <param name="parameters" />
		/// <param name="sessionState" />
		/// <param name="connectionType" />
		/// <returns />
		public int GetCount(string entityName, string operationSetName, System.Collections.Hashtable parameters, WorkingSet sessionState, string connectionType)
		{
			// Passed straight to the implementation. This family has no shorter overloads, so
			// every argument must be given; nulls are forwarded as they are.
			return this._impl.GetCount(entityName, operationSetName, parameters, sessionState, connectionType);
		}
		#endregion

		#region Borrowed Entity Methods

		#region
		/// <summary>
		/// Gets an entity and populates a dataset with the data retrieved from the entity.
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="operationSet"></param>
		/// <returns></returns>
		public DataSet GetEntity(string entityName, string operationSet)
		{
			// Read-write with change tracking, with no parameters, no session state and no locks.
			return GetEntity(entityName, operationSet, null, null, false, false);
		}

		/// <summary>
		/// Gets an entity and populates a dataset with the data retrieved from the entity.
		/// </summary>
		/// <param name="entityName">Entity to be retrieved.</param>
		/// <param name="operationSet">Logical representation of how the entity should be retrieved.</param>
		/// <param name="readOnly">
		/// Specifies whether the returned data should be considered read-only.  Using persistence
		/// providers that support it, specifying true can allow data to be retrieved faster because it
		/// does not have to have transactional data returned along with it.
		/// </param>
		/// <returns>
		/// DataSet object from the agent or object builder responsible for retrieving the data.
		/// </returns>
		public DataSet GetEntity(string entityName, string operationSet, bool readOnly)
		{
			// Only readOnly differs from the two-argument form.
			return GetEntity(entityName, operationSet, null, null, readOnly, false);
		}

		/// <summary>
		/// Gets an entity and populates a dataset with the data retrieved from the entity.
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="operationSet"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public DataSet GetEntity(string entityName, string operationSet, Hashtable parameters)
		{
			// Parameters are forwarded; session state stays null and the data stays read-write.
			return GetEntity(entityName, operationSet, parameters, null, false, false);
		}

		/// <summary>
		/// Gets an entity and populates a dataset with the data retrieved from the entity.
		/// </summary>
		/// <param name="entityName">Entity to be retrieved.</param>
		/// <param name="operationSet">Logical representation of how the entity should be retrieved.</param>
		/// <param name="parameters">IDictionary object containing dynamic parameters to be passed to the underlying GetEntity call.</param>
		/// <param name="readOnly">
		/// Specifies whether the returned data should be considered read-only.  Using persistence
		/// providers that support it, specifying true can allow data to be retrieved faster because it
		/// does not have to have transactional data returned along with it.
		/// </param>
		/// <returns>
		/// DataSet object from the agent or object builder responsible for retrieving the data.
		/// </returns>
		public DataSet GetEntity(string entityName, string operationSet, Hashtable parameters, bool readOnly)
		{
			// readOnly comes from the caller; session state is null and locks are off.
			return GetEntity(entityName, operationSet, parameters, null, readOnly, false);
		}

		/// <summary>
		/// Gets an entity and populates a dataset with the data retrieved from the entity.
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="operationSet"></param>
		/// <param name="parameters"></param>
		/// <param name="readOnly"></param>
		/// <param name="useLocks">
		/// Indicates whether the returned data should be locked if possible.  If set to the true, a serializable transaction must already
		/// be in place, usually in conjunction with BeginTransaction().
		/// </param>
		/// <returns></returns>
		public DataSet GetEntity(string entityName, string operationSet, Hashtable parameters, bool readOnly, bool useLocks)
		{
			// This overload does not begin a transaction; the caller must have begun one before
			// asking for locks.
			return GetEntity(entityName, operationSet, parameters, null, readOnly, useLocks);
		}


		/// <summary>
		/// Gets an entity and populates a dataset with the data retrieved from the entity.
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="operationSet"></param>
		/// <param name="parameters"></param>
		/// <param name="sessionState"></param>
		/// <returns></returns>
		public DataSet GetEntity(string entityName, string operationSet, Hashtable parameters, WorkingSet sessionState)
		{
			// Session state is forwarded, with readOnly and locks both off.
			return GetEntity(entityName, operationSet, parameters, sessionState, false, false);
		}


		/// <summary>
		/// Gets an entity and populates a dataset with the data retrieved from the entity.
		/// </summary>
		/// <param name="entityName">Entity to be retrieved.</param>
		/// <param name="operationSet">Logical representation of how the entity should be retrieved.</param>
		/// <param name="parameters">IDictionary object containing dynamic parameters to be passed to the underlying GetEntity call.</param>
		/// <param name="sessionState">
		/// WorkingSet object containing state names and values that will be made available to the underlying GetEntity call for inspection and set.
		/// </param>
		/// <param name="readOnly">
		/// Specifies whether the returned data should be considered read-only.  Using persistence
		/// providers that support it, specifying true can allow data to be retrieved faster because it
		/// does not have to have transactional data returned along with it.
		/// </param>
		/// <returns>
		/// DataSet object from the agent or object builder responsible for retrieving the data.
		/// </returns>
		public DataSet GetEntity(string entityName, string operationSet, Hashtable parameters, WorkingSet sessionState, bool readOnly)
		{
			// Locks stay off; the six-argument form is the one that can ask for them.
			return GetEntity(entityName, operationSet, parameters, sessionState, readOnly, false);
		}

		/// <summary>
		/// Gets an entity and populates a dataset with the data retrieved from the entity.
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="operationSet"></param>
		/// <param name="sessionState"></param>
		/// <returns></returns>
		public DataSet GetEntity(string entityName, string operationSet, WorkingSet sessionState)
		{
			// Parameters are null here; only session state is supplied.
			return GetEntity(entityName, operationSet, null, sessionState, false, false);
		}

		/// <summary>
		/// Gets an entity and populates a dataset with the data retrieved from the entity.
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="operationSet"></param>
		/// <param name="sessionState"></param>
		/// <param name="readOnly"></param>
		/// <returns></returns>
		public DataSet GetEntity(string entityName, string operationSet, WorkingSet sessionState, bool readOnly)
		{
			// Parameter-free form that takes readOnly; locks stay off.
			return GetEntity(entityName, operationSet, null, sessionState, readOnly, false);
		}

		/// <summary>
		/// Gets an entity and populates a dataset with the data retrieved from the entity.
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="operationSet"></param>
		/// <param name="sessionState"></param>
		/// <param name="readOnly"></param>
		/// <param name="useLocks">
		/// Indicates whether the returned data should be locked if possible.  If set to the true, a serializable transaction must already
		/// be in place, usually in conjunction with BeginTransaction().
		/// </param>
		/// <returns></returns>
		public DataSet GetEntity(string entityName, string operationSet, WorkingSet sessionState, bool readOnly, bool useLocks)
		{
			// Parameter-free form with locks; parameters go through as null.
			return GetEntity(entityName, operationSet, null, sessionState, readOnly, useLocks);
		}

		/// <summary>
		/// Gets an entity and populates a dataset with the data retrieved from the entity.
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="operationSet"></param>
		/// <param name="parameters"></param>
		/// <param name="sessionState"></param>
		/// <param name="readOnly"></param>
		/// <param name="useLocks">
		/// Indicates whether the returned data should be locked if possible.  If set to the true, a serializable transaction must already
		/// be in place, usually in conjunction with BeginTransaction().
		/// </param>
		/// <returns></returns>
		public DataSet GetEntity(string entityName, string operationSet, Hashtable parameters, WorkingSet sessionState, bool readOnly, bool useLocks)
		{
			// Hub of the shorter GetEntity overloads: entity builders stay in use, full data is
			// fetched rather than schema only, and the connection type is null.
			return GetEntity(entityName, operationSet, parameters, sessionState, readOnly, useLocks, false, false, null);
		}

		/// <summary>
		/// Gets an entity and populates a dataset with the data retrieved from the entity.
		/// </summary>
		/// <param name="entityName">Entity to be retrieved.</param>
		/// <param name="operationSet">Logical representation of how the entity should be retrieved.</param>
		/// <param name="parameters">IDictionary object containing dynamic parameters to be passed to the underlying GetEntity call.</param>
		/// <param name="sessionState">
		/// WorkingSet object containing state names and values that will be made available to the underlying GetEntity call for inspection and set.
		/// </param>
		/// <param name="readOnly">
		/// Specifies whether the returned data should be considered read-only.  Using persistence
		/// providers that support it, specifying true can allow data to be retrieved faster because it
		/// does not have to have transactional data returned along with it.
		/// </param>
		/// <param name="useLocks">
		/// Indicates whether the returned data should be locked if possible.  If set to the true, a serializable transaction must already
		/// be in place, usually in conjunction with BeginTransaction().
		/// </param>
		/// <param name="ignoreEntityBuilders">
		/// Bypasses normal custom logic - typically used for bootstrapping operations like loading the system mappings.
		/// </param>
		/// <returns>
		/// DataSet object from the agent or object builder responsible for retrieving the data.
		/// </returns>
		public DataSet GetEntity(string entityName, string operationSet, Hashtable parameters, WorkingSet sessionState, bool readOnly, bool useLocks, bool ignoreEntityBuilders, bool schemaOnly, string connectionType)
		{
            // Returns whatever data set the implementation produces for this entity and operation
            // set; this method adds no checks of its own.
            return this._impl.GetEntity(entityName, operationSet, parameters, sessionState, readOnly, useLocks, ignoreEntityBuilders, schemaOnly, connectionType);
		}
		#endregion

		#region
		/// <summary>
		/// Saves the changes held in an entity data set.
		/// </summary>
		/// <param name="entity"></param>
		public void UpdateEntity(DataSet entity)
		{
			// Saves with no parameters and no session state, with the entity updater in use.
			UpdateEntity(entity, null, null);
		}

		/// <summary>
		/// Saves the changes held in an entity data set.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="parameters"></param>
		public void UpdateEntity(DataSet entity, Hashtable parameters)
		{
			// Parameters only; session state is null.
			UpdateEntity(entity, parameters, null);
		}

		/// <summary>
		/// Saves the changes held in an entity data set.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="sessionState"></param>
		public void UpdateEntity(DataSet entity, WorkingSet sessionState)
		{
			// Session state only; parameters are null.
			UpdateEntity(entity, null, sessionState);
		}

		/// <summary>
		/// Saves the changes held in an entity data set.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="parameters"></param>
		/// <param name="sessionState"></param>
		public void UpdateEntity(DataSet entity, Hashtable parameters, WorkingSet sessionState)
		{
			// Sets ignoreEntityUpdater to false, so the normal updater logic runs.
			UpdateEntity(entity,parameters,sessionState,false);
		}

		/// <summary>
		/// Saves the changes held in an entity data set.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="parameters"></param>
		/// <param name="sessionState"></param>
		/// <param name="ignoreEntityUpdater"></param>
		public void UpdateEntity(DataSet entity, Hashtable parameters, WorkingSet sessionState, bool ignoreEntityUpdater)
		{
            // Adds a null connection type on the way to the full overload.
            UpdateEntity(entity, parameters, sessionState, ignoreEntityUpdater, null);
		}

        /// <summary>
        /// Saves the changes held in an entity data set.
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="parameters"></param>
        /// <param name="sessionState"></param>
        /// <param name="ignoreEntityUpdater"></param>
        public void UpdateEntity(DataSet entity, Hashtable parameters, WorkingSet sessionState, bool ignoreEntityUpdater, string connectionType)
        {
            // All save routes end here. The implementation works on the caller's data set and
            // returns nothing.
            this._impl.UpdateEntity(entity, parameters, sessionState, ignoreEntityUpdater, connectionType);
        }
        #endregion

        #region GetScalarInfo
        /// <summary>
        /// Gets a single value from an operation set.
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="operationSet"></param>
        /// <returns></returns>
        /// <remarks>
        /// Note that for GetScalarInfo the entityName parameter is functionally optional, even if you're
        /// specifying a command group as opposed to a command that does nothing.  This is because 99% of
        /// scalar queries are going to be done from actual entity fetch procs and it is not in the spirit
        /// of the system design to force differentiation between them on a basis that ultimately means
        /// nothing - the operationset name is enough of a differentiator.  The fact is, if you wanted the
        /// entity name you could ask after the fact.
        /// </remarks>
		public object GetScalarInfo(string entityName, string operationSet)
		{
			// Column 0, the first column of the result, with no parameters or session state.
			return GetScalarInfo(entityName, operationSet, 0, null, null);
		}

		/// <summary>
		/// Gets a single value from an operation set.
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="operationSet"></param>
		/// <param name="column"></param>
		/// <returns></returns>
        /// <remarks>
        /// Note that for GetScalarInfo the entityName parameter is functionally optional, even if you're
        /// specifying a command group as opposed to a command that does nothing.  This is because 99% of
        /// scalar queries are going to be done from actual entity fetch procs and it is not in the spirit
        /// of the system design to force differentiation between them on a basis that ultimately means
        /// nothing - the operationset name is enough of a differentiator.  The fact is, if you wanted the
        /// entity name you could ask after the fact.
        /// </remarks>
		public object GetScalarInfo(string entityName, string operationSet, int column)
		{
			// The index is passed on as given, with no range check here.
			return GetScalarInfo(entityName, operationSet, column, null, null);
		}

        /// <summary>
        /// Picks the value by column name instead of position; otherwise it matches the index form,
        /// with no parameters or session state.
        /// </summary>
        public object GetScalarInfo(string entityName, string operationSet, string columnName)
        {
            return GetScalarInfo(entityName, operationSet, columnName, null, null);
        }

		/// <summary>
		/// Gets a single value from an operation set.
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="operationSet"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
        /// <remarks>
        /// Note that for GetScalarInfo the entityName parameter is functionally optional, even if you're
        /// specifying a command group as opposed to a command that does nothing.  This is because 99% of
        /// scalar queries are going to be done from actual entity fetch procs and it is not in the spirit
        /// of the system design to force differentiation between them on a basis that ultimately means
        /// nothing - the operationset name is enough of a differentiator.  The fact is, if you wanted the
        /// entity name you could ask after the fact.</remarks>
        public object GetScalarInfo(string entityName, string operationSet, Hashtable parameters)
		{
			// Parameters with the first column and no session state.
			return GetScalarInfo(entityName, operationSet, 0, parameters, null);
		}

		/// <summary>
        /// Gets a single value from an operation set.
        /// </summary>
		/// <param name="entityName"></param>
		/// <param name="operationSet"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
        /// <remarks>
        /// Note that for GetScalarInfo the entityName parameter is functionally optional, even if you're
        /// specifying a command group as opposed to a command that does nothing.  This is because 99% of
        /// scalar queries are going to be done from actual entity fetch procs and it is not in the spirit
        /// of the system design to force differentiation between them on a basis that ultimately means
        /// nothing - the operationset name is enough of a differentiator.  The fact is, if you wanted the
        /// entity name you could ask after the fact.</remarks>
        public object GetScalarInfo(string entityName, string operationSet, int column, Hashtable parameters)
		{
			// Index and parameters given; session state is null.
			return GetScalarInfo(entityName, operationSet, column, parameters, null);
		}

        /// <summary>
        /// Name-based form of the index-plus-parameters overload.
        /// </summary>
        public object GetScalarInfo(string entityName, string operationSet, string columnName, Hashtable parameters)
        {
            return GetScalarInfo(entityName, operationSet, columnName, parameters, null);
        }

		/// <summary>
        /// Gets a single value from an operation set.
        /// </summary>
        /// <param name="entityName" />
        /// <param name="operationSet" />
        /// <param name="sessionState" />
        /// <returns />
        /// <remarks>
        /// Note that for GetScalarInfo the entityName parameter is functionally optional, even if you're
        /// specifying a command group as opposed to a command that does nothing.  This is because 99% of
        /// scalar queries are going to be done from actual entity fetch procs and it is not in the spirit
        /// of the system design to force differentiation between them on a basis that ultimately means
        /// nothing - the operationset name is enough of a differentiator.  The fact is, if you wanted the
        /// entity name you could ask after the fact.</remarks>
        public object GetScalarInfo(string entityName, string operationSet, WorkingSet sessionState)
		{
			// Session state with the first column and no parameters.
			return GetScalarInfo(entityName, operationSet, 0, null, sessionState);
		}

		/// <summary>
        /// Gets a single value from an operation set.
        /// </summary>
		/// <param name="entityName"></param>
		/// <param name="operationSet"></param>
		/// <param name="sessionState"></param>
		/// <returns></returns>
        /// <remarks>
        /// Note that for GetScalarInfo the entityName parameter is functionally optional, even if you're
        /// specifying a command group as opposed to a command that does nothing.  This is because 99% of
        /// scalar queries are going to be done from actual entity fetch procs and it is not in the spirit
        /// of the system design to force differentiation between them on a basis that ultimately means
        /// nothing - the operationset name is enough of a differentiator.  The fact is, if you wanted the
        /// entity name you could ask after the fact.</remarks>
        public object GetScalarInfo(string entityName, string operationSet, int column, WorkingSet sessionState)
		{
			// Index and session state given; parameters are null.
			return GetScalarInfo(entityName, operationSet, column, null, sessionState);
		}

        /// <summary>
        /// Name-based form of the index-plus-session-state overload.
        /// </summary>
        public object GetScalarInfo(string entityName, string operationSet, string columnName, WorkingSet sessionState)
        {
            return GetScalarInfo(entityName, operationSet, columnName, null, sessionState);
        }

		/// <summary>
		/// Gets a single value from an operation set.
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="operationSet"></param>
		/// <param name="parameters"></param>
		/// <param name="sessionState"></param>
		/// <returns></returns>
        /// <remarks>
        /// Note that for GetScalarInfo the entityName parameter is functionally optional, even if you're
        /// specifying a command group as opposed to a command that does nothing.  This is because 99% of
        /// scalar queries are going to be done from actual entity fetch procs and it is not in the spirit
        /// of the system design to force differentiation between them on a basis that ultimately means
        /// nothing - the operationset name is enough of a differentiator.  The fact is, if you wanted the
        /// entity name you could ask after the fact.</remarks>
        public object GetScalarInfo(string entityName, string operationSet, Hashtable parameters, WorkingSet sessionState)
		{
			// Both dictionaries are supplied; the column falls back to the first one.
			return GetScalarInfo( entityName, operationSet, 0, parameters, sessionState );
		}

		/// <summary>
		/// Gets a single value from an operation set.
		/// </summary>
		/// <param name="entityName"></param>
		/// <param name="operationSet"></param>
		/// <param name="column"></param>
		/// <param name="parameters"></param>
		/// <param name="sessionState"></param>
		/// <returns></returns>
        /// <remarks>
        /// Note that for GetScalarInfo the entityName parameter is functionally optional, even if you're
        /// specifying a command group as opposed to a command that does nothing.  This is because 99% of
        /// scalar queries are going to be done from actual entity fetch procs and it is not in the spirit
        /// of the system design to force differentiation between them on a basis that ultimately means
        /// nothing - the operationset name is enough of a differentiator.  The fact is, if you wanted the
        /// entity name you could ask after the fact.</remarks>
        public object GetScalarInfo(string entityName, string operationSet, int column, Hashtable parameters, WorkingSet sessionState)
		{
			// End of every index-based route; the implementation picks the single value from the
			// given column position.
			return _impl.GetScalarInfo(entityName, operationSet, column, parameters, sessionState);
		}

        /// <summary>
        /// Gets a single value from an operation set.
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="operationSet"></param>
        /// <param name="columnName"></param>
        /// <param name="parameters"></param>
        /// <param name="sessionState"></param>
        /// <returns></returns>
        /// <remarks>
        /// Note that for GetScalarInfo the entityName parameter is functionally optional, even if you're
        /// specifying a command group as opposed to a command that does nothing.  This is because 99% of
        /// scalar queries are going to be done from actual entity fetch procs and it is not in the spirit
        /// of the system design to force differentiation between them on a basis that ultimately means
        /// nothing - the operationset name is enough of a differentiator.  The fact is, if you wanted the
        /// entity name you could ask after the fact.</remarks>
        public object GetScalarInfo(string entityName, string operationSet, string columnName, Hashtable parameters, WorkingSet sessionState)
		{
			// End of every name-based route; the value is picked by column name rather than by
			// position.
			return _impl.GetScalarInfo(entityName, operationSet, columnName, parameters, sessionState);
		}
		#endregion

        /// <summary>
        /// Get the entity name associated with an operation name.  This is an exact match, you cannot use wildcards.
        /// If more than one entity has the operation name present in its metadata, the first will be returned.
        /// </summary>
        /// <param name="operationName">The operationName to match up to an entityName.</param>
        /// <returns>The first entityName that has operationName in its metadata.</returns>
        public string GetEntityNameForOperationName(string operationName)
        {
            // Passed straight through; nothing here handles a missing match, so what an unknown
            // name yields is decided by the implementation.
            return this._impl.GetEntityNameForOperationName(operationName);
        }

		/// <summary>
		/// Supplies low-level methods for creating components by name (including appropriate implementations
		/// of IDisposable, when and if they are provided.
		/// </summary>
		/// <param name="componentName">The fully qualified name of the component to be created.</param>
		/// <returns></returns>
		public static object CreateComponentFromName(string componentName)
		{
			// Static, so it needs no session or instance; the work is done by the implementation
			// type.
			return EntityServiceImpl.CreateComponentFromName(componentName);
		}
        #endregion

        #region Dispose

		/// <summary>
        /// Releases the service and, when it owns it, the session.
		/// </summary>
		public void Dispose()
		{
			// Disposes the implementation and, if this instance owns it, the session info. The
			// call that follows then takes this object off the finalization queue.
			Dispose(true);

			// Remove us from the finalization queue
			GC.SuppressFinalize(this);
		}

		private void Dispose(bool bDisposing)
		{
			if ( bDisposing )
			{
                // The implementation is always disposed, even when this service only shares it
                // through the second constructor.
                this._impl.Dispose();
                if (this._bDisposeSession)
                {
                    // Only the session constructor sets the flag, so a service built around an
                    // existing implementation leaves the session open.
                    this._sessionInfo.Dispose();
                }
			}
		}
        #endregion

        #region utility methods
        /// <summary>
        /// Snapshots the data set's name and its extended properties, but not its tables or rows.
        /// The snapshot is stored in the same ExtendedProperties collection it describes, under a
        /// key made from the state name, a hyphen and a fixed marker.
        /// </summary>
        public void SaveState(DataSet entity, string stateName)
        {
            // The name goes in under its own fixed key, so an extended property that already uses
            // that same key would make Add throw for the duplicate.
            Dictionary<string, object> oldProperties = new Dictionary<string, object>();
            oldProperties.Add(StringTable.DataSetName, entity.DataSetName);
            // The loop casts each key to string, so every extended property key must be a string.
            foreach (string key in entity.ExtendedProperties.Keys)
            {
                // Any key containing the marker counts as a saved state and is left out, so
                // snapshots never nest. Example: with name "Orders", property "Mode" = "Edit" and
                // an earlier "Draft" snapshot, saving "Draft" records only the name and "Mode".
                if (!key.Contains(StringTable.EntityServiceSavedState))
                {
                    // Values are kept as references, so a mutable value changed later also changes
                    // inside the snapshot.
                    oldProperties.Add(key, entity.ExtendedProperties[key]);
                }
            }

            // Example: state name "Draft" gives "Draft", a hyphen and then the marker. Because
            // this key contains the marker, later snapshots skip it.
            string name = String.Format("{0}-{1}", stateName, StringTable.EntityServiceSavedState);

            // Saving again under the same state name replaces the earlier snapshot instead of
            // adding a second one.
            if (entity.ExtendedProperties.Contains(name))
            {
                entity.ExtendedProperties[name] = oldProperties;
            }
            else
            {
                entity.ExtendedProperties.Add(name, oldProperties);
            }
        }

        /// <summary>
        /// Same as the data set version, but records TableName under the table-name key instead of
        /// the data set name.
        /// </summary>
        public void SaveState(DataTable entity, string stateName)
        {
            Dictionary<string, object> oldProperties = new Dictionary<string, object>();
            // Because the name key differs, a snapshot made by one version cannot be restored by
            // the other.
            oldProperties.Add(StringTable.DataTableName, entity.TableName);
            foreach (string key in entity.ExtendedProperties.Keys)
            {
                if (!key.Contains(StringTable.EntityServiceSavedState))
                {
                    oldProperties.Add(key, entity.ExtendedProperties[key]);
                }
            }

            string name = String.Format("{0}-{1}", stateName, StringTable.EntityServiceSavedState);

            if (entity.ExtendedProperties.Contains(name))
            {
                entity.ExtendedProperties[name] = oldProperties;
            }
            else
            {
                entity.ExtendedProperties.Add(name, oldProperties);
            }
        }

        public void RestoreState(DataSet entity, string stateName)
        {
            // Builds the key the same way SaveState does; the lookup matches the state name
            // case-sensitively.
            string name = String.Format("{0}-{1}", stateName, StringTable.EntityServiceSavedState);
            if (entity.ExtendedProperties.Contains(name))
            {
#pragma warning restore
                // A value under that key that is not this dictionary type becomes null, which
                // leads to the ArgumentException below.
                Dictionary<string, object> oldProperties = entity.ExtendedProperties[name] as Dictionary<string, object>;
#pragma warning disable
                // Both this case and a missing key throw a bare ArgumentException with no message.
                if (oldProperties == null)
                {
                    throw new ArgumentException();
                }

                // Keys are gathered first because removing entries while enumerating the Keys
                // collection would throw.
                List<string> keysToRemove = new List<string>();
                foreach (string key in entity.ExtendedProperties.Keys)
                {
                    // Every non-marker property is removed, including ones added after the
                    // snapshot was taken. All saved states, of any name, stay.
                    if (!key.Contains(StringTable.EntityServiceSavedState))
                    {
                        keysToRemove.Add(key);
                    }
                }

                foreach (string key in keysToRemove)
                {
                    entity.ExtendedProperties.Remove(key);
                }

                // Continuing the example: if the caller renamed the set to "X", set "Mode" to
                // "View" and added "Temp", the restore removes "Mode" and "Temp", names the set
                // "Orders" again and adds back "Mode" = "Edit".
                entity.DataSetName = oldProperties[StringTable.DataSetName].ToString();
                foreach (string key in oldProperties.Keys)
                {
                    if (key != StringTable.DataSetName)
                    {
                        // Add cannot meet an existing key, because every non-marker key was
                        // removed and the snapshot holds only non-marker keys. The snapshot itself
                        // is not removed, so the same state can be restored again.
                        entity.ExtendedProperties.Add(key, oldProperties[key]);
                    }
                }
            }
            else
            {
                // Restoring a state name that was never saved is an error, not a no-op.
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Table version of the method above: it restores TableName from the table-name key and
        /// restores the extended properties the same way.
        /// </summary>
        public void RestoreState(DataTable entity, string stateName)
        {
            string name = String.Format("{0}-{1}", stateName, StringTable.EntityServiceSavedState);
            if (entity.ExtendedProperties.Contains(name))
            {
#pragma warning restore
                Dictionary<string, object> oldProperties = entity.ExtendedProperties[name] as Dictionary<string, object>;
#pragma warning disable
                if (oldProperties == null)
                {
                    throw new ArgumentException();
                }

                List<string> keysToRemove = new List<string>();
                foreach (string key in entity.ExtendedProperties.Keys)
                {
                    if (!key.Contains(StringTable.EntityServiceSavedState))
                    {
                        keysToRemove.Add(key);
                    }
                }

                foreach (string key in keysToRemove)
                {
                    entity.ExtendedProperties.Remove(key);
                }

                // The snapshot must hold the table-name key, or this lookup throws
                // KeyNotFoundException.
                entity.TableName = oldProperties[StringTable.DataTableName].ToString();
                foreach (string key in oldProperties.Keys)
                {
                    if (key != StringTable.DataTableName)
                    {
                        entity.ExtendedProperties.Add(key, oldProperties[key]);
                    }
                }
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Only checks that the key is present, not that the stored value is a snapshot
        /// RestoreState can use, so RestoreState can still throw ArgumentException after this
        /// returns true.
        /// </summary>
        public bool HasSavedState(DataSet entity, string stateName)
        {
            string name = String.Format("{0}-{1}", stateName, StringTable.EntityServiceSavedState);
            return entity.ExtendedProperties.ContainsKey(name);
        }

        /// <summary>
        /// Table version; it checks the table's own ExtendedProperties, not those of its data set.
        /// </summary>
        public bool HasSavedState(DataTable entity, string stateName)
        {
            string name = String.Format("{0}-{1}", stateName, StringTable.EntityServiceSavedState);
            return entity.ExtendedProperties.ContainsKey(name);
        }

        /// <summary>
        /// Gets a metadata table by name.
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public DataTable GetMetaDataTable(string tableName)
        {
            DataTable schemaTable = this._impl.GetMetaDataTable(tableName);
            // A null result from the implementation is turned into ArgumentException, so callers
            // get either a table or an exception, never null.
            if (schemaTable == null)
            {
                throw new ArgumentException();
            }
            return schemaTable;
        }
        #endregion
    }
}
