using Sage.Diagnostics;
using Sage.Business.AOF;


namespace Sage.Business.Security
{
	/// <summary>
	/// Decodes role ids to names and vice versa.
	/// </summary>
	public class RoleDecoder : IDatabaseIdNameDecoder
	{
		private IEntityService _ies = null;


		#region Constructors
		
		
		/// <summary>
		/// Create a new instance of the class.
		/// </summary>
		/// <param name="ies">EntityService to use to retrieve role id or name.</param>
		public RoleDecoder(IEntityService ies)
		{
			_ies = ies;
		}


		#endregion


		#region IDatabaseIdNameDecoder Members


		/// <summary>
		/// Returns the Role Name for the given Role Id.
		/// </summary>
		/// <param name="sId">The Role Id.</param>
		/// <returns>Role Name</returns>
		public string GetNameFromId(string sId)
		{
			// An unknown id yields an empty string rather than null, as RoleClass.GetNameFromId
			// shows.
			return RoleClass.GetNameFromId(_ies, sId);
		}


		///<summary>Returns the display name for the given db ID.</summary>
		public string GetDisplayNameFromId(string sId)
		{
            // Roles have no separate display name, so the stored role name is used.
            return GetNameFromId(sId);
		}

		/// <summary>
		/// Returns the Role Id for the given Role Name.
		/// </summary>
		/// <param name="sName">The Role Name.</param>
		/// <returns>Role Id</returns>
		public string GetIdFromName(string sName)
		{
			return RoleClass.GetIdFromName(_ies, sName);
		}


		#endregion
	}
}
