/*
 * Records an entity's hash code as its ID and holds the entity only through a weak reference, so
 * IsActive turns false once it is collected; also carries an operation-set name and a read-only
 * flag.
 */
using System;
using Sage.Diagnostics;

namespace Sage.Business.AOF
{
	internal sealed class ActiveEntityInfoSet
	{
		private readonly int _entityID;
		private readonly WeakReference _reference;
		private string _operationSet = null;
		private bool _readonly = false;

		private ActiveEntityInfoSet()
		{}

		public ActiveEntityInfoSet(object entity)
		{
			ArgumentValidator.ValidateNonNullReference(entity, "entity", "ActiveEntityInfoSet");
			_entityID = entity.GetHashCode();
			_reference = new WeakReference(entity);
		}

		public int EntityID
		{
			get { return _entityID; }
		}

		public bool IsActive
		{
			// True until the garbage collector reclaims the entity.
			get { return _reference.IsAlive; }
		}

		public string OperationSet
		{
			get { return _operationSet; }
			set 
			{
				ArgumentValidator.ValidateNonEmptyString(value, "OperationSet", "ActiveEntityInfoSet");
				_operationSet = value; 
			}
		}

		public bool ReadOnly
		{
			get { return _readonly; }
			set { _readonly = value; }
		}
	}
}
