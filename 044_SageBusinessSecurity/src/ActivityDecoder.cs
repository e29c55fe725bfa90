/*
 * Binds ActivityClass's static id and name lookups to the entity service given at construction,
 * exposing them through IDatabaseIdNameDecoder.
 */
using Sage.Business.AOF;

namespace Sage.Business.Security
{
	public class ActivityDecoder: IDatabaseIdNameDecoder
	{
		private IEntityService _ies = null;

		public ActivityDecoder(IEntityService ies)
		{
			_ies = ies;
		}

		public string GetNameFromId(string sId)
		{
			return ActivityClass.GetNameFromId(_ies, sId);
		}

		public string GetDisplayNameFromId(string sId)
		{
			return ActivityClass.GetCachedDisplayNameFromId(_ies, sId);
		}

		public string GetIdFromName(string sName)
		{
			return ActivityClass.GetIdFromName(_ies, sName);
		}
	}
}
