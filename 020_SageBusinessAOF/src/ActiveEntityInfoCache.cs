using System;
using System.Threading;
using System.Collections;
using System.Resources;
using System.Reflection;
using System.Data;
using Sage.Diagnostics;

namespace Sage.Business.AOF
{
	internal sealed class ActiveEntityInfoCache
	{
		private static readonly Hashtable _infoStore;
		private static Timer _activeEntityMonitor;
		private readonly static ResourceManager _resources;

		static ActiveEntityInfoCache()
		{
			_infoStore = new Hashtable();
			_resources = new ResourceManager("Sage.Business.AOF.StringTable", 
																Assembly.GetExecutingAssembly() );
			_activeEntityMonitor = new Timer(new TimerCallback(CheckForInactiveEntities), 
																		null, 
																		new TimeSpan(0, 10, 0), 
																		new TimeSpan(0, 10, 0));
		}

		/// <summary>
		/// Adds an entity to the Active Entity cache store.  
		///	If an entity object with the same ID is already there, it is updated.
		/// </summary>
		public void AddEntity(object entity)
		{
			string message;

			ArgumentValidator.ValidateNonNullReference(entity, "entity", "ActiveEntityInfoStore");
			ActiveEntityInfoSet infoSet = new ActiveEntityInfoSet(entity);

			lock(_infoStore.SyncRoot)
			{
				if (!_infoStore.Contains(infoSet.EntityID))
					_infoStore.Add(infoSet.EntityID, infoSet);
				else
				{
					if (((ActiveEntityInfoSet) _infoStore[infoSet.EntityID]).IsActive)
					{
						message = _resources.GetString("ENTITY_ALREADY_IN_SET");
						throw new InvalidOperationException(message);
					}
					else
						_infoStore[infoSet.EntityID] = infoSet;
				}
			}
		}

		/// <summary>
		/// Returns an ActiveEntityInfoSet for the corresponding Entity object if one exists.
		/// </summary>
		public ActiveEntityInfoSet GetEntityInfo(object entity)
		{
			ArgumentValidator.ValidateNonNullReference(entity, "entity", "ActiveEntityInfoStore");
			int key = entity.GetHashCode();

			string message;
			ActiveEntityInfoSet info;

			lock(_infoStore.SyncRoot)
			{
				if (!_infoStore.Contains(key))
				{
					message = _resources.GetString("NO_INFO_ON_ENTITY");
					throw new Exception(message);
				}
				info = (ActiveEntityInfoSet) _infoStore[key];
			}
			return info;
		}

		/// <summary>
		/// Returns whether or not the Entity passed as a parameter is in the cache
		/// </summary>
		public bool Contains(object entity)
		{
			ArgumentValidator.ValidateNonNullReference(entity, "entity", "ActiveEntityInfoStore");
			int key = entity.GetHashCode();

			bool result;
			lock(_infoStore.SyncRoot)
				result = _infoStore.Contains(key);

			return result;
		}

		/// <summary>
		/// Removes a DataSet from the Active Entity Info cache store.  Removes all DataTables as well.
		/// </summary>
		public void RemoveEntity(DataSet entity)
		{
			ArgumentValidator.ValidateNonNullReference(entity, "entity", "ActiveEntityInfoStore");
			int key;

			lock(_infoStore.SyncRoot)
			{
				key = 0;
				foreach (DataTable dt in entity.Tables)
				{
					key = dt.GetHashCode();
					if (_infoStore.Contains(key))
					{
						_infoStore.Remove(key);
					}
				}

				// just in case someone threw in one of the data tables, we're going
				// to remove the parent dataset

				key = entity.GetHashCode();
				if (_infoStore.Contains(key))
				{
					_infoStore.Remove(key);
				}
			}
		}

		private static void CheckForInactiveEntities(object state)
		{
			ArrayList entriesToRemove = new ArrayList();

			lock(_infoStore.SyncRoot)
			{
				foreach (ActiveEntityInfoSet info in _infoStore.Values)
				{
					if (!info.IsActive)
						entriesToRemove.Add(info.EntityID);
				}

				foreach (int key in entriesToRemove)
				{
					_infoStore.Remove(key);
				}
			}
		}
	}
}
