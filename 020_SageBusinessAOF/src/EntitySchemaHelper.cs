/*
 * Gives schema lookups and metadata refreshes for a session through a single EntityServiceImpl
 * created in the constructor. GetSchema passes fixed flag values and a null final argument to
 * GetEntity.
 */
using System.Collections;
using System.Data;

using Sage.Diagnostics;

using Sage.AOF;
using Sage.Data.AOF;
using Sage.Data.MetaData;

using Sage.Activation;

using Sage.Business;

using Sage.Business.AOF.Internal;

namespace Sage.Business.AOF
{
	/// <summary>
	/// Summary description for EntitySchemaHelper.
	/// </summary>
	public class EntitySchemaHelper
	{
		private EntityServiceImpl _entityServiceImpl;

		public EntitySchemaHelper(Sage.AOF.ISession session) 
		{
			_entityServiceImpl = new EntityServiceImpl(new EntityServiceSessionInfo(session), true);
		}

		public DataSet GetSchema(string entityName, string operationSet, Hashtable parameters, WorkingSet sessionState) {
			return _entityServiceImpl.GetEntity(entityName, operationSet, parameters, sessionState, true, false, false, true, null) ;

		}

		public void RefreshMetaData()
		{
			// Goes to the same EntityServiceImpl instance that GetSchema uses.
			this._entityServiceImpl.RefreshMetaData();
		}


	}
}
