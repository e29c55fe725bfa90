/*
 * Declares a service for reading entities into ADO.NET DataSets, saving changed DataSets back, and
 * reading single values. It also takes on transaction control from ITransaction and disposal from
 * IDisposable. Each group is a ladder of overloads, and each step adds an input: a Hashtable of
 * parameters, a WorkingSet session state, then flags for read-only access and locks. The widest
 * forms add switches for entity builders, a schema-only load and a connection type string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Sage.AOF;

namespace Sage.Business.AOF
{
	/// <summary>
	/// Summary description for IEntityService.
	/// </summary>
	public interface IEntityService : ITransaction, IDisposable
	{
		#region Typed Dataset Methods

		/// <summary>
		/// Unlike GetEntity, this fills a DataSet the caller supplies. The dictionary pairs each
		/// table name of that typed DataSet with an operation-set name.
		/// </summary>
		void FillTypedEntitySet(
			DataSet dataSet,
			Dictionary<string, string> typedEntityTableToEntityOperationSetName,
			Hashtable parameters);

		void FillTypedEntitySet(
			DataSet dataSet,
			Dictionary<string, string> typedEntityTableToEntityOperationSetName,
			Hashtable parameters,
			WorkingSet sessionState);

		void FillTypedEntitySet(
			DataSet dataSet,
			Dictionary<string, string> typedEntityTableToEntityOperationSetName,
			Hashtable parameters,
			WorkingSet sessionState,
			bool readOnly);

		void FillTypedEntitySet(
			DataSet dataSet,
			Dictionary<string, string> typedEntityTableToEntityOperationSetName,
			Hashtable parameters,
			WorkingSet sessionState,
			bool readOnly,
			bool useLocks);

		void FillTypedEntitySet(
			DataSet dataSet,
			Dictionary<string, string> typedEntityTableToEntityOperationSetName, 
			Hashtable parameters,
			WorkingSet sessionState,
			bool readOnly,
			bool useLocks, 
			bool ignoreEntityBuilders);

		/// <summary>
		/// This is the widest fill overload and the only one that takes schemaOnly and
		/// connectionType; its parameter order matches the widest GetEntity.
		/// </summary>
		void FillTypedEntitySet(
			DataSet dataSet, 
			Dictionary<string, string> typedEntityTableToEntityOperationSetName,
			Hashtable parameters,
			WorkingSet sessionState,
			bool readOnly,
			bool useLocks,
			bool ignoreEntityBuilders,
			bool schemaOnly,
			string connectionType);

		#endregion

		#region Entity/DataSet Methods

		/// <summary>
		/// The GetEntity forms name an entity and an operation set and return a DataSet. The other
		/// inputs are optional, so callers pick the overload with just the ones they need.
		/// </summary>
		DataSet GetEntity(string entityName, string operationSet);
		DataSet GetEntity(string entityName, string operationSet, bool readOnly);
		DataSet GetEntity(string entityName, string operationSet, Hashtable parameters);
		DataSet GetEntity(string entityName, string operationSet, Hashtable parameters, bool readOnly);
		DataSet GetEntity(string entityName, string operationSet, Hashtable parameters, bool readOnly, bool useLocks);
		DataSet GetEntity(string entityName, string operationSet, Hashtable parameters, WorkingSet sessionState);
		DataSet GetEntity(string entityName, string operationSet, Hashtable parameters, WorkingSet sessionState, bool readOnly);
		DataSet GetEntity(string entityName, string operationSet, WorkingSet sessionState);
		DataSet GetEntity(string entityName, string operationSet, WorkingSet sessionState, bool readOnly);
		DataSet GetEntity(string entityName, string operationSet, WorkingSet sessionState, bool readOnly, bool useLocks);
		DataSet GetEntity(string entityName, string operationSet, Hashtable parameters, WorkingSet sessionState, bool readOnly, bool useLocks);

		/// <summary>
		/// This is the widest GetEntity form, and the only one here with ignoreEntityBuilders,
		/// schemaOnly and connectionType.
		/// </summary>
		DataSet GetEntity(
			string entityName,
			string operationSet,
			Hashtable parameters,
			WorkingSet sessionState,
			bool readOnly,
			bool useLocks,
			bool ignoreEntityBuilders,
			bool schemaOnly,
			string connectionType);

		/// <summary>
		/// UpdateEntity takes back a DataSet shaped like those that GetEntity returns, with the
		/// same optional parameters and session state.
		/// </summary>
		void UpdateEntity(DataSet entity);
		void UpdateEntity(DataSet entity, Hashtable parameters);
		void UpdateEntity(DataSet entity, WorkingSet sessionState);
		void UpdateEntity(DataSet entity, Hashtable parameters, WorkingSet sessionState);
		/// <summary>
		/// IEntityUpdater.UpdateEntity receives an IEntityService, the entity DataSet and a
		/// parameters Hashtable, so ignoreEntityUpdater relates to that hook.
		/// </summary>
		void UpdateEntity(DataSet entity, Hashtable parameters, WorkingSet sessionState, bool ignoreEntityUpdater);

		void UpdateEntity(
			DataSet entity,
			Hashtable parameters,
			WorkingSet sessionState,
			bool ignoreEntityUpdater,
			string connectionType);
		#endregion

		#region GetScalarInfo
		/// <summary>
		/// The result is typed object, so callers must cast it. The overloads pick the value by
		/// column index or by column name.
		/// </summary>
		object GetScalarInfo(string entityName, string operationSet);
		object GetScalarInfo(string entityName, string operationSet, int column);
		object GetScalarInfo(string entityName, string operationSet, string columnName);
		object GetScalarInfo(string entityName, string operationSet, Hashtable parameters);
		object GetScalarInfo(string entityName, string operationSet, string columnName, Hashtable parameters);
		object GetScalarInfo(string entityName, string operationSet, WorkingSet sessionState);
		object GetScalarInfo(string entityName, string operationSet, string columnName, WorkingSet sessionState);
		object GetScalarInfo(string entityName, string operationSet, Hashtable parameters, WorkingSet sessionState);
		object GetScalarInfo(string entityName, string operationSet, string columnName, Hashtable parameters, WorkingSet sessionState);
		#endregion

	}
}
