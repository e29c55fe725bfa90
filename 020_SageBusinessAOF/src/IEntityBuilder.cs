using Sage.AOF;
using System.Data;
using System.Collections;

namespace Sage.Business.AOF
{
	/// <summary>
	/// An interface that must be implemented in order to specify custom entity
	/// building.  IEntityBuilder is invoked by AOF after an entity is requested and loaded
	/// from the MetaData.
	/// 
	/// Note:  Only a single class that implements IEntityBuilder can be connected
	/// to the EntityService.  The most recent class to be registered will be the only class called.
	/// </summary>
	public interface IEntityBuilder
	{		
		/// <summary>
		/// Custom logic used to create / build an entity instance.
		/// </summary>
		DataSet BuildEntityData(IEntityService entityService, string entityName, string operationSet, Hashtable parameters, WorkingSet sessionState, bool readOnly, bool useLocks);
	}
}
