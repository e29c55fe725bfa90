/*
 * Serves entity reads, counts and writes by looking up each entity's operation-set row in metadata
 * tables that are loaded once per process into static DataTables behind a lock. Reads go from
 * GetEntity or FillTypedEntitySet to the configured select command or to a custom builder
 * component, and then apply post-retrieval rules. Each result is stamped with its operation-set
 * row and a read-only flag in its extended properties. UpdateEntity later reads those stamps back
 * to find the insert, update and delete commands, so data must come through a read here before it
 * can be written back. Writes run update rules first, then the commands or a custom updater,
 * inside an implicit transaction when none is open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using Sage.Activation;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Diagnostics;

namespace Sage.Business.AOF.Internal
{
    /// <summary>
    /// Instances carry only the session and the private-access flag. Every metadata table and the
    /// alias cache are static, so they are shared by all instances in the process.
    /// </summary>
    internal sealed class EntityServiceImpl : IDisposable
    {
        #region Constants
        /// <summary>
        /// Keys for extended properties. READ_ONLY holds the bool recorded after retrieval.
        /// OPERATION_SET holds the operation-set DataRow, which update paths cast back with "as
        /// DataRow" to find their commands.
        /// </summary>
        private const string READ_ONLY_KEY = "READ_ONLY";
        private const string OPERATION_SET_KEY = "OPERATION_SET";
        /// <summary>
        /// Column names read from rule rows (ApplyOnReadOnly, RulesComponentID, Configuration),
        /// component rows (assembly, type, location) and entity rows (ConnectionType).
        /// </summary>
        private const string APPLY_ON_READ_ONLY_COLUMN = "ApplyOnReadOnly";
        private const string RULES_COMPONENT_ID_COLUMN = "RulesComponentID";
        private const string CONFIGURATION_COLUMN = "Configuration";
        private const string ASSEMBLY_COLUMN = "ComponentAssembly";
        private const string TYPE_COLUMN = "ComponentType";
        private const string CODEBASE_COLUMN = "ComponentLocation";
        private const string CONNECTION_TYPE_COLUMN = "ConnectionType";
        /// <summary>
        /// Queries run against every non-static metadata connection. Each result set is appended to
        /// the matching static table, so several connections add up to one combined table.
        /// </summary>
        private const string ENTITY_TABLE_SELECT_COMMAND = "SELECT * FROM Entity";
        private const string ENTITY_OPERATION_SET_SELECT_COMMAND = "SELECT * FROM EntityOperationSet";
        private const string COMPONENTS_SELECT_COMMAND = "SELECT * FROM Components";
        private const string ENTITY_POST_GET_RULES_SELECT_COMMAND = "SELECT * FROM EntityPostGetRules";
        private const string ENTITY_UPDATE_RULES_SELECT_COMMAND = "SELECT * FROM EntityUpdateRules";
        private const string ENTITY_OPERATION_SET_FK_ENTITY_NAME_COMMAND = "SELECT * FROM ENTITY_OPERATION_SET_FK_ENTITY_NAME_COMMAND_View";
        private const string TYPED_ENTITY_TABLE_SELECT_COMMAND = "SELECT * FROM TYPED_ENTITY_TABLE_SELECT_COMMAND_View";

        /* Operation Set Table Constants */
        private const string OPERATION_SET_COLUMN_ALIASES = "ColumnAliases";
        /// <summary>
        /// Column names on an operation-set row. GetCommandFromOperationSet reads each of them by
        /// name, so every one of these columns must exist on that row even where its value is
        /// optional.
        /// </summary>
        private const string OPERATION_SET_SELECT_COMMAND = "SelectCmd";
        private const string OPERATION_SET_INSERT_COMMAND = "InsertCmd";
        private const string OPERATION_SET_UPDATE_COMMAND = "UpdateCmd";
        private const string OPERATION_SET_DELETE_COMMAND = "DeleteCmd";
        private const string OPERATION_SET_LOCK_COMMAND = "LockCmd";
        private const string OPERATION_SET_SCHEMA_COMMAND = "SchemaCmd";
        private const string OPERATION_SET_COUNT_COMMAND = "CountCmd";
        /// <summary>
        /// Both flags are unboxed with a bool cast, so the IsPublic columns must hold booleans
        /// rather than numbers.
        /// </summary>
        private const string OPERATION_SET_IS_PUBLIC_FLAG = "IsPublic";
        private const string ENTITY_IS_PUBLIC_FLAG = "IsPublic";

        /* Entity Table Constants */
        private const string ENTITY_BUILDER_COMPONENT_ID = "EntityBuilderComponentID";
        /// <summary>
        /// Looked up on the operation-set row through GetCommandFromOperationSet, not on the entity
        /// row.
        /// </summary>
        private const string ENTITY_UPDATER_COMPONENT_ID = "EntityUpdaterComponentID";

        /* Operation Set Table Constants */
        private const string OPERATION_SET_NAME = "Name";
        private const string OPERATION_SET_ID = "ID";

        /* Entity Table Constants */
        private const string ENTITY_ID = "ID";
        #endregion

        #region Private Member Variables
        /// <summary>
        /// Supplies pooled data accessors, the transaction calls and the bracketing of cached file
        /// handles for this instance.
        /// </summary>
        private EntityServiceSessionInfo _sessionInfo;
        /// <summary>
        /// When true, private entities and operation sets may be used. Builders, updaters and other
        /// components always receive an instance with this set to true.
        /// </summary>
        private bool _allowPrivateAccess;
        /// <summary>
        /// Set only inside the lock once every metadata source has been read. RefreshMetaData
        /// resets it to force a reload.
        /// </summary>
        private static bool _loaded = false;
        /// <summary>
        /// Guards loading, reading and dropping of the static metadata tables.
        /// </summary>
        private static object _metadataSyncObject = new object();

        /// <summary>
        /// Backing stores for the metadata. They stay null until the first property read triggers
        /// LoadMetadata, and RefreshMetaData sets them back to null before its reload.
        /// </summary>
        private static DataTable _entityTable_internal = null;
        private static DataTable _operationSetTable_internal = null;
        private static DataTable _componentsTable_internal = null;
        private static DataTable _postGetRulesTable_internal = null;
        private static DataTable _updateRulesTable_internal = null;
        private static DataTable _operationSetEntityNames_internal = null;
        private static DataTable _typedEntityTable_internal = null;

        /// <summary>
        /// Table names given to the loaded metadata tables. They are also the keys GetMetaDataTable
        /// accepts and the names passed to the serialized reader.
        /// </summary>
        private const string Entity = "Entity";
        private const string EntityOperationSet = "EntityOperationSet";
        private const string Components = "Components";
        private const string EntityPostGetRules = "EntityPostGetRules";
        private const string EntityUpdateRules = "EntityUpdateRules";
        private const string EntityOperationEntityNames = "ENTITY_OPERATION_SET_FK_ENTITY_NAME_COMMAND_View";
        private const string TypedEntityTable = "TYPED_ENTITY_TABLE_SELECT_COMMAND_View";

        /// <summary>
        /// Every metadata property calls LoadMetadata and reads its table inside the lock, so the
        /// first read of any of them loads all the tables, and later reads only take the lock and
        /// check the flag.
        /// </summary>
        private static DataTable _entityTable
        {
            get
            {
                lock (EntityServiceImpl._metadataSyncObject)
                {
                    LoadMetadata();
                    return _entityTable_internal;
                }
            }
        }

        private static DataTable _operationSetTable
        {
            get
            {
                lock (EntityServiceImpl._metadataSyncObject)
                {
                    LoadMetadata();
                    return _operationSetTable_internal;
                }
            }
        }

        private static DataTable _componentsTable
        {
            get
            {
                lock (EntityServiceImpl._metadataSyncObject)
                {
                    LoadMetadata();
                    return _componentsTable_internal;
                }
            }
        }

        private static DataTable _postGetRulesTable
        {
            get
            {
                lock (EntityServiceImpl._metadataSyncObject)
                {
                    LoadMetadata();
                    return _postGetRulesTable_internal;
                }
            }
        }

        private static DataTable _updateRulesTable
        {
            get
            {
                lock (EntityServiceImpl._metadataSyncObject)
                {
                    LoadMetadata();
                    return _updateRulesTable_internal;
                }
            }
        }

        private static DataTable _operationSetEntityNames
        {
            get
            {
                lock (EntityServiceImpl._metadataSyncObject)
                {
                    LoadMetadata();
                    return _operationSetEntityNames_internal;
                }
            }
        }

        private static DataTable _typedEntityTable
        {
            get
            {
                lock (EntityServiceImpl._metadataSyncObject)
                {
                    LoadMetadata();
                    return _typedEntityTable_internal;
                }
            }
        }

        //(Key, Value) - (entityName:operationName, <<AliasColumn, OriginalColumn>,<AliasColumn, OriginalColumn>,...>
        private static Dictionary<string, Dictionary<string, string>> aliasToOriginalColumns = new Dictionary<string, Dictionary<string, string>>();
        #endregion

        #region Constructor
        /// <summary>
        /// No work happens here. Metadata loads lazily on first use, and the session info is only
        /// referenced, not owned.
        /// </summary>
        internal EntityServiceImpl(EntityServiceSessionInfo sessionInfo, bool bAllowPrivateAccess)
        {
            _sessionInfo = sessionInfo;
            _allowPrivateAccess = bAllowPrivateAccess;
        }
        #endregion

        #region Internal Properties
        internal EntityServiceSessionInfo SessionInfo { get { return _sessionInfo; } }
        internal bool AllowPrivateAccess { get { return _allowPrivateAccess; } }
        #endregion

        #region Private Methods
        /// <summary>
        /// Orders the tables so that every parent table referenced by a foreign key comes before
        /// its child. For example, if OrderLines has a key to Orders, the list is Orders then
        /// OrderLines, whatever order the DataSet holds them in.
        /// </summary>
        private List<DataTable> TopDown(DataSet set)
        {
            List<DataTable> topDown = new List<DataTable>();
            foreach (DataTable table in set.Tables)
            {
                TopDown(table, ref topDown);
            }

            return topDown;
        }
        /// <summary>
        /// Depth-first. Every parent reached through the ForeignKeyConstraint.RelatedTable of this
        /// table's constraints is added before the table itself, and the Contains checks keep each
        /// table in the list only once. A key from a table to itself is passed over.
        /// </summary>
        private void TopDown(DataTable table, ref List<DataTable> topDown)
        {
            foreach (Constraint constraint in table.Constraints)
            {
                ForeignKeyConstraint fk = constraint as ForeignKeyConstraint;
                if (fk != null && fk.RelatedTable != table && !topDown.Contains(fk.RelatedTable))
                {
                    TopDown(fk.RelatedTable, ref topDown);
                }
            }
            if (!topDown.Contains(table))
            {
                topDown.Add(table);
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Fills each table of a typed DataSet in place. Each table is mapped to its entity through
        /// the typed-entity metadata and filled through InternalFillDataTable in parent-first
        /// order.
        /// </summary>
        internal void FillTypedEntitySet(DataSet typedEntity,
            Dictionary<string, string> typedEntityTableToEntityOperationSetName,
            Hashtable parameters, WorkingSet sessionState, bool readOnly,
            bool useLocks, bool ignoreEntityBuilders, bool schemaOnly, string connectionType)
        {
            // Paired with EndCacheFileHandles in the finally block, so the handle cache is closed
            // even when a fill or a metadata lookup throws.
            this._sessionInfo.BeginCacheFileHandles();
            try
            {
                // sort all sets by order of creation (based on foreignkeys)
                List<DataTable> topDownEntities = this.TopDown(typedEntity);

                // retrieve each entity info in the order found
                foreach (DataTable entity in topDownEntities)
                {
                    string typedEntityTableName = entity.TableName;

                    // The typed-entity metadata must hold exactly one row for this table name.
                    // Zero or several matches reach the plain Exception thrown below.
                    DataRow[] typedEntityTableInfo = _typedEntityTable.Select(
                        string.Format("TypedEntityTableName = '{0}'", typedEntityTableName));
                    if (typedEntityTableInfo.Length == 1)
                    {
                        string entityName = typedEntityTableInfo[0]["EntityName"].ToString();

                        // lookup entity operation set name
                        string entityOperationSetName = null;
                        // An entry in the caller's map takes precedence over the metadata default.
                        // If neither supplies a name, null is passed on to the operation-set
                        // lookup.
                        if (typedEntityTableToEntityOperationSetName != null &&
                            typedEntityTableToEntityOperationSetName.ContainsKey(typedEntityTableName))
                        {
                            entityOperationSetName = typedEntityTableToEntityOperationSetName[typedEntityTableName];
                        }
                        else if (!typedEntityTableInfo[0].IsNull("DefaultEntityOperationSetName"))
                        {
                            entityOperationSetName = (string)
                                typedEntityTableInfo[0]["DefaultEntityOperationSetName"];
                        }

                        // The parameter itself is overwritten, so the connection type resolved for
                        // the first table is reused for every later table in the set.
                        if (connectionType == null)
                            connectionType = GetEntityConnectionType(entityName);

                        InternalFillDataTable(entity, entityName, entityOperationSetName, parameters,
                                              this.PrepareSessionState(sessionState, parameters), readOnly,
                                              useLocks, ignoreEntityBuilders, schemaOnly, connectionType);
                    }
                    else
                    {
                        // Reached when the typed-entity metadata has zero or several rows for the
                        // table name.
                        throw new Exception();
                    }
                }

                // Marks every merged row unchanged, so a later UpdateEntityData call on this
                // DataSet sees only edits made after the fill.
                typedEntity.AcceptChanges();
            }
            finally
            {
                this._sessionInfo.EndCacheFileHandles();
            }
        }

        /// <summary>
        /// Gets count of rows of the specified entity/operationset
        /// </summary>
        /// <param name="entityName">Name of entity of interest</param>
        /// <param name="operationSetName">Name of operationSet to use</param>
        /// <param name="parameters">Key/Value parameters to use when invoking count command</param>
        /// <param name="sessionState">WorkingSet for invoking validation rules</param>
        /// <returns>row count, or -1 if ORS configuration has no CountCmd</returns>
        internal int GetCount(string entityName, string operationSetName, Hashtable parameters, WorkingSet sessionState, string connectionType)
        {
            // Resolves the connection type from the entity row when none is given, which also
            // enforces the private-entity check.
            if (connectionType == null)
                connectionType = GetEntityConnectionType(entityName);

            DataAccessor accessor = this._sessionInfo.GetAccessorFromPoolByConnectionType(connectionType);
            DataSet entity = null;
            DataRow operationSet = this.GetOperationSet(entityName, operationSetName);
            DataTable dataTable = null;

            // CountCmd is optional. A missing or empty value returns -1 before any query runs, so
            // callers must treat -1 as "not configured" rather than as a count.
            string countCommnandString = this.GetCommandFromOperationSet(operationSet, OPERATION_SET_COUNT_COMMAND, entityName, operationSetName, false);
            // -1 means no configuration for CountCmd
            if (string.IsNullOrEmpty(countCommnandString))
                return -1;

            try
            {
                // if parameters exist, generate entity info with them
                if (parameters != null)
                {
                    // Parameters are copied into a fresh WorkingSet for the command, so the
                    // caller's session state is never bound to the query.
                    WorkingSet ws = new WorkingSet();
                    ws.ImportValues(parameters);
                    dataTable = accessor.GetDataTable(countCommnandString, ws);
                }
                // otherwise we can use the regular command to fill the entity
                else
                {
                    dataTable = accessor.GetDataTable(countCommnandString);
                }
                dataTable.TableName = entityName;
            }
            catch (Exception ex)
            {
                string message = string.Format(StringTable.ERROR_OCCURED_RETRIEVING_DATA_FOR_OPERATION_FORMAT, entityName, operationSetName, "GetEntityData");
                throw new DataRetrievalException(message, ex);
            }


            // Relies on the accessor returning a table that already belongs to a DataSet.
            // Otherwise DataSet is null and the next line throws.
            entity = dataTable.DataSet;
            entity.DataSetName = entityName;

            // Takes the first column of the first row. For example, a CountCmd returning one row
            // holding 42 gives 42. An empty result throws IndexOutOfRangeException, which is not
            // wrapped.
            return Convert.ToInt32(entity.Tables[0].Rows[0].ItemArray[0]);
        }

        /// <summary>
        /// Retrieves the data from the underlying data source.
        /// </summary>
        /// <param name="entityName">Name of the entity containing the tables of interest</param>
        /// <param name="operationSet">Name of the operation set of configured commands to use</param>
        /// <param name="parameters">Parameters used to fill the entity</param>
        /// <param name="sessionState">Contains information about the current session</param>
        /// <param name="readOnly">Indicates if all entity component(s) are to be read only</param>
        /// <param name="useLocks">
        /// Indicates whether to use row level locks when reading
        /// (only applies with SingleEntityBuilder structures)
        /// </param>
        /// <param name="ignoreEntityBuilders">Indicates whether to use the configured entity builder (if present)</param>
        /// <param name="schemaOnly">Indicates whether to include the schema in the result.</param>
        internal DataSet GetEntity(string entityName, string operationSet, Hashtable parameters,
            WorkingSet sessionState, bool readOnly, bool useLocks, bool ignoreEntityBuilders,
            bool schemaOnly, string connectionType)
        {
            // Argument checks sit inside the try, so EndCacheFileHandles still runs when
            // validation fails.
            this._sessionInfo.BeginCacheFileHandles();
            try
            {
                ArgumentValidator.ValidateNonEmptyString(entityName, "entityName", "EntityService::GetEntity");
                ArgumentValidator.ValidateNonEmptyString(operationSet, "operationSet", "EntityService::GetEntity");
                if (connectionType == null)
                    connectionType = GetEntityConnectionType(entityName);

                // PrepareSessionState stores the parameters in the session state, so rule agents
                // invoked after retrieval can read them.
                DataSet returnData = this.InternalGetEntity(entityName, operationSet, parameters,
                    this.PrepareSessionState(sessionState, parameters), readOnly, useLocks, ignoreEntityBuilders, schemaOnly,
                    connectionType);

                return returnData;
            }
            finally
            {
                this._sessionInfo.EndCacheFileHandles();
            }
        }

        /// <summary>
        /// Runs update rules first, then writes through the commands or the updater. When the
        /// session has no open transaction it wraps the write in one it begins, commits or rolls
        /// back itself.
        /// </summary>
        internal void UpdateEntity(DataSet entity, Hashtable parameters, WorkingSet sessionState, bool ignoreEntityUpdater, string connectionType)
        {
            ArgumentValidator.ValidateNonNullReference(entity, "entity", "EntityService::UpdateEntity");

            // Rules run before any transaction starts, so a RulesValidationException aborts the
            // update with nothing to roll back.
            this.ApplyUpdateValidationRules(entity, this.PrepareSessionState(sessionState, parameters));

            // if there's no transaction yet
            // externally - implicitly do our own
            if (!this.SessionInfo.IsInTransaction)
            {
                // Implicit transaction: commit happens only after UpdateEntityData returns
                // normally. Either catch rolls back, ignores any rollback failure and rethrows the
                // original exception.
                this.SessionInfo.BeginTransaction();
                try
                {
                    this.UpdateEntityData(entity, parameters, ignoreEntityUpdater, connectionType);
                }
                catch (DataUpdateException)
                {
                    // attempt rollback
                    try
                    {
                        // DataUpdateException, from the command path, is rethrown with "throw;",
                        // so its stack trace is kept.
                        this.SessionInfo.RollbackTransaction();
                        EventLogger.WriteMessage("EntityService::UpdateEntity",
                            string.Format(Thread.CurrentThread.CurrentUICulture, StringTable.IMPLICIT_TRANSACTION_ROLLED_BACK_FORMAT, entity.DataSetName), MessageType.Info, true);
                    }
                    catch
                    {
                    }
                    // dont allow rollback error occurrence to mask the original error
                    throw;
                }
                catch (Exception ex)
                {
                    // attempt rollback
                    try
                    {
                        this.SessionInfo.RollbackTransaction();
                        EventLogger.WriteMessage("EntityService::UpdateEntity",
                            string.Format(Thread.CurrentThread.CurrentUICulture,
                            StringTable.IMPLICIT_TRANSACTION_ROLLED_BACK_DUE_TO_INTERNAL_ERROR_FORMAT, ex.Message),
                            MessageType.Info, true);
                    }
                    catch
                    {
                    }
                    // dont allow rollback accident to mask the original error
                    throw ex;
                }

                // commit the implicit transaction
                this.SessionInfo.CommitTransaction();
            }
            // otherwise, let the external transaction handle rollback if necessary
            else
            {
                // An outer transaction is already open. Begin and commit still bracket the write,
                // but an exception skips the commit and leaves rollback to the code that owns the
                // outer transaction.
                this.SessionInfo.BeginTransaction();
                this.UpdateEntityData(entity, parameters, ignoreEntityUpdater, connectionType);
                this.SessionInfo.CommitTransaction();
            }
        }

        /// <summary>
        /// Reads one value by position from the first row. Retrieval is always read-only and
        /// lock-free, with builders enabled and the connection type taken from the entity.
        /// </summary>
        internal object GetScalarInfo(string entityName, string operationSet, int column, Hashtable parameters, WorkingSet sessionState)
        {
            ArgumentValidator.ValidateMinIntegerValue(column, "column", "EntityService::GetScalarInfo", 0);

            object returnValue = null;

            DataSet scalarInfo = this.GetEntity(entityName, operationSet, parameters, sessionState, true, false, false, false, null);

            // Guards against a missing table, row or column. For example, column 2 needs at least
            // 3 items in the row. Otherwise the method returns null rather than throwing.
            if ((scalarInfo.Tables.Count >= 1) &&
                (scalarInfo.Tables[0].Rows.Count >= 1) &&
                (scalarInfo.Tables[0].Rows[0].ItemArray.Length >= column + 1))
            {
                returnValue = scalarInfo.Tables[0].Rows[0].ItemArray[column];
            }

            return returnValue;
        }

        /// <summary>
        /// Same retrieval as the positional overload, but the first row is indexed by column name.
        /// </summary>
        internal object GetScalarInfo(string entityName, string operationSet, string columnName, Hashtable parameters, WorkingSet sessionState)
        {
            ArgumentValidator.ValidateNonEmptyString(columnName, "columnName", "EntityService::GetScalarInfo");

            object returnValue = null;

            DataSet scalarInfo = this.GetEntity(entityName, operationSet, parameters, sessionState, true, false, false, false, null);

            if ((scalarInfo.Tables.Count >= 1) &&
                (scalarInfo.Tables[0].Rows.Count >= 1))
            {
                // Returns null for an empty result. A column name absent from the table makes the
                // DataRow indexer throw ArgumentException.
                returnValue = scalarInfo.Tables[0].Rows[0][columnName];
            }

            return returnValue;
        }

        /// <summary>
        /// Fills the given data table with the rows returned by the configured
        /// select command of the operation set, or through the configured entity builder.
        /// </summary>
        /// <param name="dataTable">Data Table object to add rows to.</param>
        /// <param name="operationSetName">Operation set to use when retrieving the table.</param>
        /// <param name="sessionState">Work Session object containing session and command specific information.</param>
        /// <param name="readOnly">Indicates whether the table we're retrieving should be readonly.</param>
        /// <param name="useLocks">Indicates whether the lock command is required.</param>
        /// <param name="ignoreEntityBuilders">Indicates whether the entity uses them.</param>
        /// <param name="schemaOnly">Indicates whether to include the schema in the result.</param>
        private void InternalFillDataTable(
            DataTable dataTable, string entityName, string operationSetName,
            Hashtable parameters, WorkingSet sessionState, bool readOnly,
            bool useLocks, bool ignoreEntityBuilders, bool schemaOnly, string connectionType)
        {
            // Fills an existing table instead of returning a new one. Retrieved rows are merged
            // into dataTable, which keeps the typed schema and any rows already in the table.
            DataAccessor accessor = this._sessionInfo.GetAccessorFromPoolByConnectionType(connectionType);
            DataSet entity = dataTable.DataSet;
            DataRow operationSet = this.GetOperationSet(entityName, operationSetName);
            // A builder ID that is null or empty selects the direct-command path.
            // ignoreEntityBuilders forces that path even when a builder is configured.
            string entityBuilderID = ignoreEntityBuilders ?
                null : this.GetCommandFromOperationSet(operationSet, ENTITY_BUILDER_COMPONENT_ID,
                entityName, operationSetName, false);

            // use configured entity builder if present
            if (entityBuilderID == null || entityBuilderID.Length == 0)
            {
                // get the configured command for returning data
                string sqlString = this.GetCommandFromOperationSet(operationSet, OPERATION_SET_SELECT_COMMAND,
                    entityName, operationSetName, true);

                // determine if the retrieval is considered updatable and requires a lock
                // to eliminate race conditions or has been specified to use locks
                if (useLocks)
                {
                    // Requesting locks makes LockCmd mandatory: an empty value throws
                    // MetadataException here.
                    string lockBase = this.GetCommandFromOperationSet(operationSet, OPERATION_SET_LOCK_COMMAND,
                        entityName, operationSetName, true);
                }

                try
                {
                    // if we're not in schema only mode, get the data.
                    if (!schemaOnly)
                    {
                        // if parameters exist, generate entity info with them
                        if (parameters != null)
                        {
                            // Each retrieved table is disposed right after its rows are merged
                            // into the caller's table.
                            WorkingSet ws = new WorkingSet();
                            ws.ImportValues(parameters);
                            using (DataTable dt = accessor.GetDataTable(sqlString, ws))
                            {
                                dataTable.Merge(dt);
                            }
                        }
                        // otherwise we can use the regular command to fill the entity
                        else
                        {
                            using (DataTable dt = accessor.GetDataTable(sqlString))
                            {
                                dataTable.Merge(dt);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string message = string.Format(StringTable.ERROR_OCCURED_RETRIEVING_DATA_FOR_OPERATION_FORMAT, entityName, operationSetName, "GetEntityData");
                    throw new DataRetrievalException(message, ex);
                }

                // Schema-only fills fetch no rows and skip the operation-set stamp, the rules and
                // the READ_ONLY flag. A table filled this way therefore counts as read-only to
                // ValidateNonReadOnlyEntity.
                if (!schemaOnly)
                {
                    if (!dataTable.ExtendedProperties.ContainsKey(OPERATION_SET_KEY))
                    {
                        dataTable.ExtendedProperties.Add(OPERATION_SET_KEY, operationSet);
                    }
                    this.ApplyPostRetrievalRulesToTable(dataTable, sessionState, readOnly);
                }
                // Runs in schema-only mode as well. Every configured alias must name an existing
                // column in the typed table.
                ApplyColumnAliases(dataTable, operationSet, entityName, operationSetName);
            }
            // invoke the entity builder to provide data for the table
            else
            {
                // The component ID is resolved through the components metadata and instantiated.
                // Anything that does not implement IEntityBuilder is logged and rejected.
                IEntityBuilder builder = CreateComponent(entityBuilderID) as IEntityBuilder;

                // if we don't have an entity builder
                if (builder == null)
                {
                    string errMesg = string.Format(StringTable.COMPONENT_DOES_NOT_IMPLEMENT_INTERFACE_FORMAT, entityBuilderID,
                        "IEntityBuilder", "GetEntityData");
                    EventLogger.WriteMessage("EntityService", errMesg, MessageType.Error);
                    throw new InvalidComponentException(errMesg);
                }
                else
                {
                    // The builder gets a new instance on the same session with private access
                    // enabled, so it can reach private entities and operation sets.
                    SageEntityService service = new SageEntityService(new EntityServiceImpl(_sessionInfo, true));
                    entity = builder.BuildEntityData(service, entityName, operationSetName, parameters,
                        sessionState, readOnly, useLocks);

                    this.ApplyPostRetrievalGlobalEntityRules(entity, sessionState, readOnly);
                    dataTable.Merge(entity.Tables[0]);
                }
            }
        }

        /// <summary>
        /// Records each alias column's source name in its ExtendedProperties["OriginalColumnName"].
        /// For example, the setting "CustNo-&gt;CustomerNumber" tags column CustomerNumber with
        /// CustNo.
        /// </summary>
        private void ApplyColumnAliases(DataTable dataTable, System.Data.DataRow operationSet, string entityName, string operationSetName)
        {
            Dictionary<string, string> aliasToOriginal = this.GetColumnAliases(operationSet, entityName, operationSetName);
            foreach (KeyValuePair<string, string> kvp in aliasToOriginal)
            {
                string aliasColumnName = kvp.Key;
                string originalColumnName = kvp.Value;
                // An alias naming a column the table lacks makes this return null, and the next
                // assignment throws NullReferenceException.
                DataColumn column = dataTable.Columns[aliasColumnName];
                column.ExtendedProperties["OriginalColumnName"] = originalColumnName;
            }
        }

        /// <summary>
        /// Retrieves the data from the underlying data source.
        /// </summary>
        /// <param name="entityName">Name of the entity containing the tables of interest</param>
        /// <param name="operationSetName">Name of the operation set of configured commands to use</param>
        /// <param name="parameters">Parameters used to fill the entity</param>
        /// <param name="sessionState">Contains information about the current session</param>
        /// <param name="readOnly">Indicates if all entity component(s) are to be read only</param>
        /// <param name="useLocks">
        /// Indicates whether to use row level locks when reading
        /// (only applies with SingleEntityBuilder structures)
        /// </param>
        /// <param name="ignoreEntityBuilders">Indicates whether to use the configured entity builder (if present)</param>
        /// <param name="schemaOnly">Indicates whether to include the schema in the result.</param>
        private DataSet InternalGetEntity(string entityName, string operationSetName, Hashtable parameters,
            WorkingSet sessionState, bool readOnly, bool useLocks, bool ignoreEntityBuilders,
            bool schemaOnly, string connectionType)
        {
            // Builds and returns a new DataSet. The direct path runs a command and wraps its
            // table, while the builder path returns whatever DataSet the builder produces. Both
            // finish with the DataSet stamped with its name and operation-set row.
            DataAccessor accessor = this._sessionInfo.GetAccessorFromPoolByConnectionType(connectionType);
            DataSet entity = null;
            DataRow operationSet = this.GetOperationSet(entityName, operationSetName);
            string entityBuilderID = ignoreEntityBuilders ?
                null : this.GetCommandFromOperationSet(operationSet, ENTITY_BUILDER_COMPONENT_ID,
                entityName, operationSetName, false);

            // use configured entity builder if present
            if (entityBuilderID == null || entityBuilderID.Length == 0 || schemaOnly)
            {
                DataTable dataTable = null;
                // Saves the provider's FillSchemaInfo setting, because schema-only mode switches
                // it on and the finally block must restore it on the pooled accessor.
                bool fillSchema = accessor.Provider.FillSchemaInfo;

                // get the configured command for returning data
                string sqlString = this.GetCommandFromOperationSet(operationSet, OPERATION_SET_SELECT_COMMAND,
                    entityName, operationSetName, true);

                if (schemaOnly)
                {
                    // Schema-only replaces SelectCmd with the required SchemaCmd. SelectCmd is
                    // still read above as required, so both must be configured.
                    sqlString = this.GetCommandFromOperationSet(operationSet, OPERATION_SET_SCHEMA_COMMAND,
                        entityName, operationSetName, schemaOnly);
                    accessor.Provider.FillSchemaInfo = true;
                }
                // determine if the retrieval is considered updatable and requires a lock
                // to eliminate race conditions or has been specified to use locks
                if (useLocks)
                {
                    string lockBase = this.GetCommandFromOperationSet(operationSet, OPERATION_SET_LOCK_COMMAND,
                        entityName, operationSetName, true);
                }

                try
                {
                    // if parameters exist, generate entity info with them
                    if (parameters != null)
                    {
                        WorkingSet ws = new WorkingSet();
                        ws.ImportValues(parameters);
                        dataTable = accessor.GetDataTable(sqlString, ws);
                    }
                    // otherwise we can use the regular command to fill the entity
                    else
                    {
                        dataTable = accessor.GetDataTable(sqlString);
                    }
                    dataTable.TableName = entityName;
                    // The table is renamed to the entity name before unique indexes are applied.
                    accessor.ApplyUniqueIndexes(dataTable);
                }
                catch (Exception ex)
                {
                    string message = string.Format(StringTable.ERROR_OCCURED_RETRIEVING_DATA_FOR_OPERATION_FORMAT, entityName, operationSetName, "GetEntityData");
                    throw new DataRetrievalException(message, ex);
                }
                finally
                {
                    // Restored even when the query fails, so later users of the pooled accessor
                    // keep the original schema setting.
                    accessor.Provider.FillSchemaInfo = fillSchema;
                }

                // Relies on the accessor returning a table already inside a DataSet.
                entity = dataTable.DataSet;

                if (!schemaOnly)
                {
                    if (!dataTable.ExtendedProperties.ContainsKey(OPERATION_SET_KEY))
                    {
                        dataTable.ExtendedProperties.Add(OPERATION_SET_KEY, operationSet);
                    }
                    this.ApplyPostRetrievalRulesToTable(dataTable, sessionState, readOnly);
                }
                ApplyColumnAliases(dataTable, operationSet, entityName, operationSetName);
            }
            // invoke the entity builder to provide data for the table
            else
            {
                IEntityBuilder builder = CreateComponent(entityBuilderID) as IEntityBuilder;

                // if we don't have an entity builder
                if (builder == null)
                {
                    string errMesg = string.Format(StringTable.COMPONENT_DOES_NOT_IMPLEMENT_INTERFACE_FORMAT,
                        entityBuilderID, "IEntityBuilder", "GetEntityData");
                    EventLogger.WriteMessage("EntityService", errMesg, MessageType.Error);
                    throw new InvalidComponentException(errMesg);
                }
                else
                {
                    SageEntityService service = new SageEntityService(new EntityServiceImpl(_sessionInfo, true));
                    entity = builder.BuildEntityData(service, entityName, operationSetName, parameters,
                        sessionState, readOnly, useLocks);

                    this.ApplyPostRetrievalGlobalEntityRules(entity, sessionState, readOnly);
                }
            }

            // This stamp is what UpdateEntityData(DataSet) later reads to find the updater and the
            // operation-set name. It is overwritten if the builder already set one.
            entity.DataSetName = entityName;
            if (entity.ExtendedProperties.ContainsKey(OPERATION_SET_KEY))
            {
                entity.ExtendedProperties[OPERATION_SET_KEY] = operationSet;
            }
            else
            {
                entity.ExtendedProperties.Add(OPERATION_SET_KEY, operationSet);
            }

            return entity;
        }

        /// <summary>
        /// Writes back a DataSet produced by GetEntity. DataSetName must be the entity name, and
        /// the OPERATION_SET property supplies the operation-set row.
        /// </summary>
        private void UpdateEntityData(DataSet entity, Hashtable parameters, bool ignoreEntityUpdater, string connectionType)
        {
            string entityName = entity.DataSetName;
            DataRow operationSet = entity.ExtendedProperties[OPERATION_SET_KEY] as DataRow;

            if (connectionType == null)
                connectionType = GetEntityConnectionType(entityName);
            DataAccessor accessor = this._sessionInfo.GetAccessorFromPoolByConnectionType(connectionType);

            // No operation-set stamp, or ignoreEntityUpdater, forces the per-table command path.
            string entityUpdaterID = (ignoreEntityUpdater || operationSet == null) ?
                null : this.GetCommandFromOperationSet(operationSet, ENTITY_UPDATER_COMPONENT_ID,
                entityName, (string)operationSet[OPERATION_SET_NAME], false);

            if (entityUpdaterID == null || entityUpdaterID.Length == 0)
            {
                // Inserts and modifications go parent-first, so parent keys exist before child
                // rows refer to them. Deletes then go in reverse, children first. For Orders and
                // OrderLines: insert Orders then OrderLines, and delete OrderLines then Orders.
                List<DataTable> topDownOrder = this.TopDown(entity);

                // update in topdown order for added and updated rows
                List<DataTable>.Enumerator topDownEnumerator;
                for (topDownEnumerator = topDownOrder.GetEnumerator();
                    topDownEnumerator.MoveNext(); )
                {
                    this.UpdateEntityData(topDownEnumerator.Current, parameters,
                        DataViewRowState.Added | DataViewRowState.ModifiedCurrent, connectionType);
                }

                // update in reverse top down order for deleted rows
                topDownOrder.Reverse();
                for (topDownEnumerator = topDownOrder.GetEnumerator();
                    topDownEnumerator.MoveNext(); )
                {
                    this.UpdateEntityData(topDownEnumerator.Current, parameters,
                        DataViewRowState.Deleted, connectionType);
                }
            }
            else
            {
                // The updater receives the whole DataSet and the raw parameters. Per-table
                // read-only checks and command lookups are left to it.
                IEntityUpdater updater = CreateComponent(entityUpdaterID) as IEntityUpdater;

                // if we don't have an entity updater
                if (updater == null)
                {
                    string errMesg = string.Format(StringTable.COMPONENT_DOES_NOT_IMPLEMENT_INTERFACE_FORMAT, entityUpdaterID,
                        "IEntityUpdater", "UpdateEntityData");
                    EventLogger.WriteMessage("EntityService", errMesg, MessageType.Error);
                    throw new InvalidComponentException(errMesg);
                }
                else
                {
                    SageEntityService service = new SageEntityService(new EntityServiceImpl(_sessionInfo, true));
                    updater.UpdateEntity(service, entity, parameters);
                }
            }
        }

        /// <summary>
        /// A table without the READ_ONLY property is treated as read-only. Only tables whose
        /// retrieval recorded false, through ApplyPostRetrievalRulesToTable, may be written.
        /// </summary>
        private void ValidateNonReadOnlyEntity(DataTable entity)
        {
            // flag entity as read only or not
            bool readOnly = true;
            if (entity.ExtendedProperties.Contains(READ_ONLY_KEY))
            {
                readOnly = (bool)entity.ExtendedProperties[READ_ONLY_KEY];
            }

            if (readOnly)
            {
                string errMesg = string.Format(StringTable.ATTEMPTING_TO_UPDATE_READ_ONLY_ENTITY_FORMAT,
                    entity.TableName, "UpdateEntityData");
                EventLogger.WriteMessage("EntityService", errMesg, MessageType.Error);
                throw new ReadOnlyEntityException(errMesg);
            }
        }

        /// <summary>
        /// CurrentRows covers unchanged, added and modified rows, but not deleted ones.
        /// </summary>
        private void UpdateEntityData(DataTable entity, Hashtable parameters, string connectionType)
        {
            this.UpdateEntityData(entity, parameters, DataViewRowState.CurrentRows, connectionType);
        }

        /// <summary>
        /// Sends the rows matching rowState through the table's configured commands. connectionType
        /// must be non-empty here because no default is resolved at this level.
        /// </summary>
        private void UpdateEntityData(DataTable entity, Hashtable parameters,
            DataViewRowState rowState, string connectionType)
        {
            ArgumentValidator.ValidateNonEmptyString(connectionType, "connectionType", this.GetType().ToString());

            string entityName = entity.TableName;
            DataAccessor accessor = this._sessionInfo.GetAccessorFromPoolByConnectionType(connectionType);

            // Checked before the operation-set row is read, so a table that was never stamped
            // fails with ReadOnlyEntityException first.
            ValidateNonReadOnlyEntity(entity);

            // since the table must be readonly to have been created
            // in this manner, we know it holds the corect operationSet info
            DataRow operationSet = entity.ExtendedProperties[OPERATION_SET_KEY] as DataRow;
            string sqlSelect = this.GetCommandFromOperationSet(operationSet,
                OPERATION_SET_SELECT_COMMAND, entityName,(string)operationSet[OPERATION_SET_NAME],false);
            string sqlInsert = this.GetCommandFromOperationSet(operationSet,
                OPERATION_SET_INSERT_COMMAND, entityName, (string)operationSet[OPERATION_SET_NAME], false);
            string sqlUpdate = this.GetCommandFromOperationSet(operationSet,
                OPERATION_SET_UPDATE_COMMAND, entityName, (string)operationSet[OPERATION_SET_NAME], false);
            string sqlDelete = this.GetCommandFromOperationSet(operationSet,
                OPERATION_SET_DELETE_COMMAND, entityName, (string)operationSet[OPERATION_SET_NAME], false);

            // Only non-empty commands are passed on, keyed by their column name (SelectCmd,
            // InsertCmd, UpdateCmd, DeleteCmd).
            Hashtable commands = new Hashtable();
            if (!String.IsNullOrEmpty(sqlSelect))
                commands.Add(OPERATION_SET_SELECT_COMMAND,sqlSelect);
            if (!String.IsNullOrEmpty(sqlInsert))
                commands.Add(OPERATION_SET_INSERT_COMMAND, sqlInsert);
            if (!String.IsNullOrEmpty(sqlUpdate))
                commands.Add(OPERATION_SET_UPDATE_COMMAND, sqlUpdate);
            if (!String.IsNullOrEmpty(sqlDelete))
                commands.Add(OPERATION_SET_DELETE_COMMAND,sqlDelete);

            try
            {
                if (parameters != null)
                {
                    WorkingSet ws = new WorkingSet();
                    ws.ImportValues(parameters);
                    accessor.UpdateFromDataTable(commands, entity, ws, rowState);
                }
                else
                {
                    accessor.UpdateFromDataTable(commands, entity, null, rowState);
                }
            }
            catch (Exception ex)
            {
                // Any accessor failure becomes a DataUpdateException, which is the type
                // UpdateEntity's first catch rolls back and rethrows with its stack intact.
                string message = string.Format(StringTable.ERROR_OCCURED_UPDATING_ENTITY_DATA_FORMAT, entity.TableName, "UpdateEntityData", ex.Message);
                throw new DataUpdateException(message, ex);
            }
        }

        /// <summary>
        /// Loads once per process under the lock. Non-static identifiers are appended one after
        /// another, while a "static;" identifier reads serialized tables from the path that follows
        /// it and ends the loop.
        /// </summary>
        private static void LoadMetadata()
        {
            lock (EntityServiceImpl._metadataSyncObject)
            {
                if (!_loaded)
                {
                    ISession session = SessionFactoryLoader.GetSession();
                    MetadataLoadInstructions instructions = SessionFactoryLoader.GetMetaDataLoadInstructions();
                    foreach (string metaDataConnectionIdentifier in instructions.ConnectionInfoIdentifiers)
                    {
                        // Only the second segment of the split is used as the path, and the break
                        // skips every identifier after this one.
                        if (metaDataConnectionIdentifier.StartsWith("static;"))
                        {
                            ReadMetaDataTables(metaDataConnectionIdentifier.Split(';')[1]);
                            break;
                        }

                        // The identifier is resolved to a connection object through the session,
                        // and every metadata table is appended from that connection.
                        DataAccessor dataAccessor = new DataAccessor(
                            session.GetObject(metaDataConnectionIdentifier) as IConnectionInfo);
                        AppendToMetaDataTables(dataAccessor);
                    }

                    // Set even when the instructions list no identifiers.
                    _loaded = true;
                }
            }
        }

        /// <summary>
        /// The first source provides the table and its schema. Later sources only add rows, so
        /// their column order must match the first one's.
        /// </summary>
        private static void AppendToMetaDataTable(DataAccessor accessor, string tableName,
            ref DataTable internalTable, string command)
        {
            DataTable temp = accessor.GetDataTable(command);
            temp.TableName = tableName;

            if (internalTable == null)
            {
                internalTable = temp;
                return;
            }

            AddRows(internalTable, temp);
        }

        /// <summary>
        /// Copies values through ItemArray, which matches columns by position, not by name.
        /// </summary>
        private static void AddRows(DataTable target, DataTable source)
        {
            foreach (DataRow newRow in source.Rows)
            {
                target.Rows.Add(newRow.ItemArray);
            }
        }

        /// <summary>
        /// Fills the seven tables from serialized files under path, using the names in the
        /// constants above.
        /// </summary>
        private static void ReadMetaDataTables(string path)
        {
            SerializedMetaDataTableReader.Read(ref _entityTable_internal, path, Entity);
            SerializedMetaDataTableReader.Read(ref _operationSetTable_internal, path, EntityOperationSet);
            SerializedMetaDataTableReader.Read(ref _componentsTable_internal, path, Components);
            SerializedMetaDataTableReader.Read(ref _postGetRulesTable_internal, path, EntityPostGetRules);
            SerializedMetaDataTableReader.Read(ref _updateRulesTable_internal, path, EntityUpdateRules);
            SerializedMetaDataTableReader.Read(ref _operationSetEntityNames_internal, path, EntityOperationEntityNames);
            // The static path renames these two tables, while the connection path keeps the view
            // names set in AppendToMetaDataTable.
            _operationSetEntityNames_internal.TableName = Entity;
            SerializedMetaDataTableReader.Read(ref _typedEntityTable_internal, path, TypedEntityTable);
            _typedEntityTable_internal.TableName = "TypedEntityTable";
        }

        /// <summary>
        /// Appends all seven metadata tables from one connection, each with its SELECT * query.
        /// </summary>
        private static void AppendToMetaDataTables(DataAccessor accessor)
        {
            AppendToMetaDataTable(accessor, Entity, ref _entityTable_internal, ENTITY_TABLE_SELECT_COMMAND);
            AppendToMetaDataTable(accessor, EntityOperationSet, ref _operationSetTable_internal, ENTITY_OPERATION_SET_SELECT_COMMAND);
            AppendToMetaDataTable(accessor, Components, ref _componentsTable_internal, COMPONENTS_SELECT_COMMAND);
            AppendToMetaDataTable(accessor, EntityPostGetRules, ref _postGetRulesTable_internal, ENTITY_POST_GET_RULES_SELECT_COMMAND);
            AppendToMetaDataTable(accessor, EntityUpdateRules, ref _updateRulesTable_internal, ENTITY_UPDATE_RULES_SELECT_COMMAND);
            AppendToMetaDataTable(accessor, EntityOperationEntityNames, ref _operationSetEntityNames_internal, ENTITY_OPERATION_SET_FK_ENTITY_NAME_COMMAND);
            AppendToMetaDataTable(accessor, TypedEntityTable, ref _typedEntityTable_internal, TYPED_ENTITY_TABLE_SELECT_COMMAND);
        }
        /// <summary>
        /// Returns a column value as text. commandRequired turns an empty result into
        /// MetadataException naming the command, entity and operation set.
        /// </summary>
        private string GetCommandFromOperationSet(DataRow operationSet,
            string commandType, string entityName, string operationSetName, bool commandRequired)
        {
            string command = null;
            if (operationSet[commandType] != null)
            {
                // The DataRow indexer does not return null, so a DBNull value becomes an empty
                // string here, which callers treat the same as null. A missing column makes the
                // indexer throw ArgumentException.
                command = Convert.ToString(operationSet[commandType]);
            }

            if (commandRequired)
            {
                if (command == null || command.Length == 0)
                {
                    string err = String.Format(StringTable.EMPTY_COMAND_FOR_OPERATION_SET_FORMAT,
                        new object[] { commandType, entityName, operationSetName, "GetCommandFromOperationSet" });
                    throw new MetadataException(err);
                }
            }

            return command;
        }
        /// <summary>
        /// Parses and caches an operation set's alias setting under the key "entity:operationSet".
        /// The cached dictionary itself is returned to every caller, and RefreshMetaData does not
        /// clear this cache.
        /// </summary>
        private Dictionary<string, string> GetColumnAliases(DataRow operationSet, string entityName, string operationSetName)
        {
            string key = entityName + ":" + operationSetName;

            // aliases will be returned in a dictionary with aliasColName -> originalColName mappings
            Dictionary<string, string> aliases = new Dictionary<string, string>();

            // The cache check and the insert share this lock, so concurrent first calls for the
            // same key parse the setting once.
            lock (aliasToOriginalColumns)
            {
                // avoids metadata hit when alias settings already loaded
                if (aliasToOriginalColumns.ContainsKey(key))
                {
                    return aliasToOriginalColumns[key];
                }

                // split the aliases into an array by their original=>alias settings
                string aliasSettings = GetCommandFromOperationSet(operationSet, OPERATION_SET_COLUMN_ALIASES, entityName, operationSetName, false);
                if (!String.IsNullOrEmpty(aliasSettings))
                {
                    // Format is "original->alias" pairs separated by semicolons. For example,
                    // "CustNo->CustomerNumber;Bad" yields {CustomerNumber: CustNo}, and "Bad" is
                    // dropped because it has no two parts. A repeated alias makes Add throw, and
                    // nothing is cached for that key.
                    string[] aliasArray = aliasSettings.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < aliasArray.Length; i++)
                    {

                        // split back into the aliasedColName and originalColName
                        string[] aliasPair = aliasArray[i].Split(new string[] { "->" }, StringSplitOptions.RemoveEmptyEntries);
                        if (aliasPair.Length == 2)
                        {
                            string aliasedColumnName = aliasPair[1];
                            string originalColumnName = aliasPair[0];
                            // dictionary stores aliasedCol->originalCol
                            aliases.Add(aliasedColumnName, originalColumnName);
                        }
                    }
                }

                // store aliases with the key
                aliasToOriginalColumns.Add(key, aliases);
            }
            return aliases;

        }
        /// <summary>
        /// Requires exactly one entity row with this name, otherwise it throws MetadataException.
        /// Private entities are rejected only when errorOnPrivateEntities is set and this instance
        /// lacks private access.
        /// </summary>
        private DataRow GetDataRowForEntityName(DataTable entityTable, string entityName,
            bool errorOnPrivateEntities)
        {
            DataRow[] entityRowMatches = entityTable.Select(
                String.Format("Name = '{0}'", entityName));

            // if there isnt exactly one
            if (entityRowMatches.Length != 1)
            {
                string message = string.Format(StringTable.NO_METADATA_FOR_ENTITY, entityName, "GetEntityID");
                throw new MetadataException(message);
            }

            // verify against private entities
            if (errorOnPrivateEntities && !(bool)entityRowMatches[0][ENTITY_IS_PUBLIC_FLAG]
                && !this.AllowPrivateAccess)
            {
                // Reached only for an entity whose IsPublic is false while errorOnPrivateEntities
                // is true and AllowPrivateAccess is false.
                string errMesg = string.Format(StringTable.ATTEMPTING_TO_USE_PRIVATE_ENTITY_FORMAT,
                    entityName, "GetEntityID");
                throw new MetadataException(errMesg);
            }

            return entityRowMatches[0];
        }

        /// <summary>
        /// The default overload enforces the private-entity check.
        /// </summary>
        private string GetEntityID(string entityName)
        {
            return this.GetEntityID(entityName, true);
        }

        /// <summary>
        /// Passing false skips the private check. Rule lookups use this so rules still load for
        /// private entities.
        /// </summary>
        private string GetEntityID(string entityName, bool errorOnPrivateEntities)
        {
            DataRow match = this.GetDataRowForEntityName(_entityTable, entityName, errorOnPrivateEntities);
            return match[ENTITY_ID].ToString();
        }

        /// <summary>
        /// Enforces the private-entity check, so any call that resolves a default connection type
        /// fails for a private entity unless access is allowed.
        /// </summary>
        private string GetEntityConnectionType(string entityName)
        {
            DataRow match = this.GetDataRowForEntityName(_entityTable, entityName, true);
            return match[CONNECTION_TYPE_COLUMN].ToString();
        }
        /// <summary>
        /// Goes through GetOperationSet, so the same exactly-one-match and privacy checks apply.
        /// </summary>
        private string GetOperationSetID(string entityName, string operationSetName)
        {
            DataRow match = this.GetOperationSet(entityName, operationSetName);
            return match[OPERATION_SET_ID].ToString();
        }
        /// <summary>
        /// The entity is resolved first, with its privacy check, and its ID then narrows the name
        /// match. Exactly one row must match, and a private operation set needs private access.
        /// </summary>
        private DataRow GetOperationSet(string entityName, string operationSetName)
        {
            DataRow[] operationSetRowMatches = _operationSetTable.Select(
                String.Format("EntityId = '{0}' AND Name = '{1}'", this.GetEntityID(entityName), operationSetName));

            // if there isnt exactly one
            if (operationSetRowMatches.Length != 1)
            {
                string errMesg = string.Format(StringTable.NO_METADATA_FOR_OPERATION_SET_FORMAT,
                    operationSetName, entityName, "GetOperationSet");

                throw new MetadataException(errMesg);
            }

            // The entity and the operation set are checked separately, so a public operation set
            // on a private entity still fails at the entity check.
            if (!(bool)operationSetRowMatches[0][OPERATION_SET_IS_PUBLIC_FLAG] && !this.AllowPrivateAccess)
            {
                string errMesg = string.Format(StringTable.ATTEMPTING_TO_USE_PRIVATE_OPERATION_SET_FORMAT,
                    operationSetName, entityName, "GetOperationSet");

                throw new MetadataException(errMesg);
            }

            return operationSetRowMatches[0];
        }
        /// <summary>
        /// Post-retrieval and update rules share the selection logic and differ only in the table
        /// they search.
        /// </summary>
        private DataRow[] GetPostRetrievalRules(string entityName, DataRow operationSet)
        {
            return this.GetRulesFromTable(entityName, operationSet, _postGetRulesTable);
        }
        private DataRow[] GetUpdateRules(string entityName, DataRow operationSet)
        {
            return this.GetRulesFromTable(entityName, operationSet, _updateRulesTable);
        }
        /// <summary>
        /// Selects either the rules tied to the given operation set or, when the row is null, the
        /// entity-wide rules whose OperationSetID is NULL. A single call never returns both.
        /// </summary>
        private DataRow[] GetRulesFromTable(string entityName, DataRow operationSet, DataTable table)
        {
            string entityID = this.GetEntityID(entityName, false);
            string operationSetID = (operationSet != null) ?
                Convert.ToString(operationSet[OPERATION_SET_ID]) : null;
            DataRow[] returnRows;

            // retrieve all rules specific to the operationSet and for all operationSets
            if (entityID.Length > 0)
            {
                string whereClause = null;
                // The operation-set ID comes from the row's ID column, so a table stamped with a
                // different operation set gets that set's rules.
                if (operationSetID != null)
                {
                    whereClause = string.Format(
                        @"EntityId = '{0}' AND OperationSetID = '{1}'", entityID, operationSetID);
                }
                else
                {
                    whereClause = string.Format(
                        @"EntityId = '{0}' AND OperationSetID is NULL", entityID);
                }
                returnRows = table.Select(whereClause);
            }
            else
            {
                returnRows = new DataRow[0];
            }

            return returnRows;
        }

        /// <summary>
        /// Exactly one component row must have this ID, otherwise MetadataException.
        /// </summary>
        private static DataRow GetComponentInfo(string componentID)
        {
            DataRow[] componentRowMatches = _componentsTable.Select(
                String.Format("ID = '{0}'", componentID));

            if (componentRowMatches.Length != 1)
            {
                string errMesg = string.Format(StringTable.NO_METADATA_FOR_COMPONENT_FORMAT, componentID, "GetComponentInfo");
                throw new MetadataException(errMesg);
            }

            return componentRowMatches[0];
        }

        /// <summary>
        /// Name lookup mirrors GetComponentInfo, and the ID found feeds CreateComponentFromName.
        /// </summary>
        private static string GetComponentIdFromName(string componentName)
        {
            DataRow[] componentRowMatches = _componentsTable.Select(string.Format("Name = '{0}'", componentName));

            if (componentRowMatches.Length != 1)
            {
                string errMesg = string.Format(Thread.CurrentThread.CurrentCulture, StringTable.NO_METADATA_FOR_COMPONENT_FORMAT, componentName, "GetComponentInfo");
                throw new MetadataException(errMesg);
            }

            return componentRowMatches[0]["ID"].ToString();
        }

        /// <summary>
        /// Instantiates a component from its metadata row. Assembly and type are cast outside the
        /// try, so null values there throw InvalidCastException rather than
        /// ComponentCreationException.
        /// </summary>
        private static object CreateComponent(string componentID)
        {
            DataRow componentInfo = GetComponentInfo(componentID);
            string assemblyName = (string)componentInfo[ASSEMBLY_COLUMN];
            string typeName = (string)componentInfo[TYPE_COLUMN];

            // componentLocation is optional, check for null value
            string baseName = null;
            // ComponentLocation may be null or DBNull, and either case falls back to creation
            // without a codebase.
            if (componentInfo[CODEBASE_COLUMN] != null &&
                componentInfo[CODEBASE_COLUMN].GetType() != typeof(DBNull))
            {
                baseName = (string)componentInfo[CODEBASE_COLUMN];
            }

            object component = null;

            // Creation failures are wrapped in ComponentCreationException, which carries the
            // component ID, assembly, type and the inner message.
            try
            {
                // pass codebase if we have one
                if (baseName != null && baseName.Length > 0)
                {
                    // the codebase is passed enclosed in brackets
                    component = TypeFactory.CreateDotNetComponent(assemblyName, typeName,
                        string.Format("[{0}]", baseName));
                }
                else
                {
                    component = TypeFactory.CreateDotNetComponent(assemblyName, typeName);
                }
            }
            catch (Exception ex)
            {
                string errMesg = String.Format(StringTable.UNABLE_TO_CREATE_COMPONENT_FORMAT,
                    new object[] { "CreateComponent", componentID, assemblyName, typeName, ex.Message });
                throw new ComponentCreationException(errMesg, ex);
            }

            return component;
        }

        /// <summary>
        /// Applies the rules for the table's stamped operation set. A rule runs unless the
        /// retrieval is read-only and the rule's ApplyOnReadOnly is false.
        /// </summary>
        private void ApplyPostRetrievalRulesToTable(DataTable entity, WorkingSet sessionState, bool readOnly)
        {
            DataRow operationSet = entity.ExtendedProperties[OPERATION_SET_KEY] as DataRow;
            DataRow[] rules = this.GetPostRetrievalRules(entity.TableName, operationSet);

            foreach (DataRow rule in rules)
            {
                if (!readOnly || Convert.ToBoolean(rule[APPLY_ON_READ_ONLY_COLUMN]))
                {
                    this.ApplyRuleToTable(entity, sessionState, rule);
                }
            }

            // Added only when absent, so the first recorded value stays. A table filled again
            // keeps its original read-only flag.
            if (!entity.ExtendedProperties.ContainsKey(READ_ONLY_KEY))
            {
                entity.ExtendedProperties.Add(READ_ONLY_KEY, readOnly);
            }
        }

        /// <summary>
        /// Runs entity-wide post-retrieval rules on a builder's result. The DataSet must have at
        /// least one table, and the rules receive only the first table.
        /// </summary>
        private void ApplyPostRetrievalGlobalEntityRules(DataSet entity, WorkingSet sessionState, bool readOnly)
        {
            if (entity.Tables.Count == 0)
            {
                string errMesg = string.Format(StringTable.DATASET_WITH_NO_TABLES_FORMAT,
                    "ApplyPostRetrievalGlobalEntityRules");
                EventLogger.WriteMessage("EntityService", errMesg, MessageType.Error);
                throw new InvalidOperationException(errMesg);
            }

            DataRow[] rules = this.GetPostRetrievalRules(entity.DataSetName, null);

            foreach (DataRow rule in rules)
            {
                // This path unboxes ApplyOnReadOnly as byte, so a value stored as bool throws
                // InvalidCastException here, while the table-level path converts any type.
                if (!readOnly || Convert.ToBoolean((byte)rule[APPLY_ON_READ_ONLY_COLUMN]))
                {
                    this.ApplyRuleToTable(entity.Tables[0], sessionState, rule);
                }
            }
        }

        /// <summary>
        /// Per-table rules run before the entity-wide ones. RulesValidationException passes through
        /// without logging, and any other failure is logged and then rethrown.
        /// </summary>
        private void ApplyUpdateValidationRules(DataSet entity, WorkingSet sessionState)
        {
            try
            {
                // apply validation/manipulation rules to individual entity table's rows
                foreach (DataTable table in entity.Tables)
                {
                    this.ApplyUpdateValidationRulesToTable(table, sessionState);
                }

                // apply update validation rule which applies to the entire entity
                this.ApplyGlobalEntityUpdateValidationRules(entity, sessionState);
            }
            catch (RulesValidationException ex)
            {
                // allow through the update rules exception
                throw ex;
            }
            catch (Exception ex)
            {
                // log any other service other exceptions to the eventlog
                string errMesg = String.Format(StringTable.ERROR_APPLYING_UPDATE_RULES_FORMAT, "ApplyUpdateValidationRules", ex.Message);
                EventLogger.WriteMessage("EntityService", errMesg, MessageType.Error);
                throw ex;
            }
        }

        /// <summary>
        /// Uses the table's stamped operation set. A table without the stamp gets a null row, which
        /// selects the entity-wide rules for the table's name.
        /// </summary>
        private void ApplyUpdateValidationRulesToTable(DataTable table, WorkingSet sessionState)
        {
            DataRow operationSet = table.ExtendedProperties[OPERATION_SET_KEY] as DataRow;
            DataRow[] rules = this.GetUpdateRules(table.TableName, operationSet);

            foreach (DataRow rule in rules)
            {
                this.ApplyRuleToTable(table, sessionState, rule);
            }
        }

        /// <summary>
        /// Entity-wide update rules are looked up by DataSetName and applied to the first table
        /// only. A DataSet with no tables is logged and rejected.
        /// </summary>
        private void ApplyGlobalEntityUpdateValidationRules(DataSet entity, WorkingSet sessionState)
        {
            if (entity.Tables.Count == 0)
            {
                string errMesg = string.Format(
                    StringTable.DATASET_WITH_NO_TABLES_FORMAT,
                    "ApplyGlobalEntityUpdateValidationRules");
                EventLogger.WriteMessage("EntityService", errMesg, MessageType.Error);
                throw new InvalidOperationException(errMesg);
            }

            DataRow[] rules = this.GetUpdateRules(entity.DataSetName, null);

            foreach (DataRow rule in rules)
            {
                this.ApplyRuleToTable(entity.Tables[0], sessionState, rule);
            }
        }

        /// <summary>
        /// Returns the caller's WorkingSet, modified in place, or a new one when null. Parameters
        /// go in under EntityServiceParameters so rule agents can read them.
        /// </summary>
        private WorkingSet PrepareSessionState(WorkingSet sessionState, Hashtable parameters)
        {
            if (sessionState == null)
            {
                sessionState = new WorkingSet();
            }

            if (parameters != null)
            {
                sessionState.SetValue(EntityServiceWorkingSetKeys.EntityServiceParameters, parameters);
            }

            return sessionState;
        }

        /// <summary>
        /// Loads the rule's component and activates it against the table. An empty or DBNull
        /// RulesComponentID means the rule is skipped silently.
        /// </summary>
        private void ApplyRuleToTable(DataTable entity, WorkingSet sessionState, DataRow rule)
        {
            string rulesComponentID = null;
            if (rule[RULES_COMPONENT_ID_COLUMN] != null)
            {
                rulesComponentID = Convert.ToString(rule[RULES_COMPONENT_ID_COLUMN]);
            }


            if (rulesComponentID != null && rulesComponentID.Length > 0)
            {
                object component = CreateComponent(rulesComponentID);

                // The component may be the agent itself or an IAgentFactory that builds one from
                // the rule's Configuration text. If neither yields an agent,
                // InvalidComponentException is thrown.
                IEntityRulesAgent agent = component as IEntityRulesAgent;

                if (agent == null)
                {
                    IAgentFactory factory = component as IAgentFactory;
                    if (factory != null)
                    {
                        string configuration = rule[CONFIGURATION_COLUMN] as string;
                        agent = factory.GetAgent(configuration) as IEntityRulesAgent;
                    }

                    if (agent == null)
                    {
                        string errMesg = string.Format(StringTable.COMPONENT_DOES_NOT_IMPLEMENT_INTERFACE_FORMAT,
                            rulesComponentID, "IDataRulesAgent", "ApplyRuleToTable");

                        throw new InvalidComponentException(errMesg);
                    }
                }

                try
                {
                    // The rule's Configuration is placed in the working set only for the duration
                    // of Activate. The finally block removes it so it does not reach the next rule
                    // or the caller.
                    sessionState.AddValue(CONFIGURATION_COLUMN, rule[CONFIGURATION_COLUMN]);
                    agent.Activate(sessionState, entity);
                }
                catch (RulesValidationException ex)
                {
                    // allow rules validation exceptions
                    throw ex;
                }
                catch (Exception ex)
                {
                    // pass other service errors to the top
                    throw ex;
                }
                finally
                {
                    // remove configuration just in case
                    // (not that rules agent or calling code
                    // should be altering the workingset...)
                    sessionState.RemoveValue(CONFIGURATION_COLUMN);
                }
            }
        }

        #endregion

        #region Finalization Support
        /// <summary>
        /// Only calls Dispose(false), which does nothing.
        /// </summary>
        ~EntityServiceImpl()
        {
            this.Dispose(false);
        }
        #endregion

        #region IDisposable Methods
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// No body: disposing releases nothing, and Dispose only suppresses finalization.
        /// </summary>
        private void Dispose(bool bDisposing)
        {
        }
        #endregion

        /// <summary>
        /// Hands each callback a copy, so callers cannot change the shared metadata. The
        /// operation-set entity-name table is not enumerated.
        /// </summary>
        internal static void EnumerateMetaDataTables(IDataTableEnumerator enumerator)
        {
            enumerator.Callback(_entityTable.Copy());
            enumerator.Callback(_operationSetTable.Copy());
            enumerator.Callback(_componentsTable.Copy());
            enumerator.Callback(_postGetRulesTable.Copy());
            enumerator.Callback(_updateRulesTable.Copy());
            enumerator.Callback(_typedEntityTable.Copy());
        }

        /// <summary>
        /// Returns a copy of one of five metadata tables by name. Any other name, including the two
        /// view tables, returns null.
        /// </summary>
        internal DataTable GetMetaDataTable(string tableName)
        {
            DataTable result = null;
            switch (tableName)
            {
                case Entity:
                    result = _entityTable.Copy();
                    break;
                case EntityOperationSet:
                    result = _operationSetTable.Copy();
                    break;
                case Components:
                    result = _componentsTable.Copy();
                    break;
                case EntityPostGetRules:
                    result = _postGetRulesTable.Copy();
                    break;
                case EntityUpdateRules:
                    result = _updateRulesTable.Copy();
                    break;
            }

            return result;
        }

        /// <summary>
        /// Searches the corresponding Entity metadata to find an entity that allows the specified operation.
        /// </summary>
        /// <param name="operationName">Name of the EntityOperationSet to use for finding the corresponding Entity name</param>
        /// <returns>Entity name associated with the specified EntityOperationSet</returns>
        internal string GetEntityNameForOperationName(string operationName)
        {
            // Only the first matching row is used, so an operation-set name shared by several
            // entities resolves to whichever row Select returns first.
            ArgumentValidator.ValidateNonEmptyString(operationName, "operationName", "SageEntityService.GetEntityNameForOperationName");

            // Single quotes are doubled so the name matches literally. For example, O'Brien
            // becomes 'O''Brien' in the filter expression.
            string query = String.Format(System.Globalization.CultureInfo.InvariantCulture, "EntityOperationSetName = '{0}'", operationName.Replace("'", "''"));
            DataRow[] _operationSetEntityNameMatches = _operationSetEntityNames.Select(query);

            // test to see if we have any matches
            // if there is no match we can't proceed, so bail out
            if (_operationSetEntityNameMatches.Length < 1)
            {
                string message = string.Format(Thread.CurrentThread.CurrentCulture, StringTable.ERROR_GETTING_ENTITY_NAME_FOR_OPERATION_NAME, operationName);
                throw new MetadataException(message);
            }

            // The view's EntityName column supplies the result, and no privacy check applies on
            // this path.
            return _operationSetEntityNameMatches[0]["EntityName"].ToString();
        }

        /// <summary>
        /// Turns a component name into an ID, then into an instance. The name must match exactly
        /// one component row.
        /// </summary>
        internal static object CreateComponentFromName(string componentName)
        {
            string id = GetComponentIdFromName(componentName);
            return CreateComponent(id);
        }

        /// <summary>
        /// Drops and reloads the shared metadata for all instances. The reload builds new table
        /// objects, so the tables and rows that readers already hold are left as they were.
        /// </summary>
        internal void RefreshMetaData()
        {
            lock (EntityServiceImpl._metadataSyncObject)
            {
                // With the tables null, the reload's AppendToMetaDataTable takes each first
                // result as a new table, as on the first load.
                _entityTable_internal = null;
                _operationSetTable_internal = null;
                _componentsTable_internal = null;
                _postGetRulesTable_internal = null;
                _updateRulesTable_internal = null;
                _operationSetEntityNames_internal = null;
                _typedEntityTable_internal = null;
                _loaded = false;
            }

            // Reloads from every configured source with the flag reset.
            LoadMetadata();
        }
    }
}
