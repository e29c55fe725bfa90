using Sage.Business.AOF;

namespace Sage.Business.Security {
	/// <summary>
	/// Decode UAUSRID to user name or vice versa.
	/// </summary>
	public class UserDecoder: IDatabaseIdNameDecoder {
		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="ies">the entity service used for the lookups</param>
		public UserDecoder(IEntityService ies) {
			_ies = ies;
		}
		/// <summary>
		/// Decodes a user id from database to user name.
		/// </summary>
		/// <param name="sId">The user id</param>
		/// <returns>The user name</returns>
		public string GetNameFromId(string sId) {
			return UserClass.GetNameFromId(_ies, sId);
		}

		/// <summary>
		/// The display name is the same as the plain user name.
		/// </summary>
		public string GetDisplayNameFromId(string sId) {
			return GetNameFromId(sId);
		}

		/// <summary>
		/// Decodes the user name to user id.
		/// </summary>
		/// <param name="sName">The user name</param>
		/// <returns>The user id</returns>
		public string GetIdFromName(string sName) {
			// Both directions pass straight to UserClass using the entity service given to the
			// constructor.
			return UserClass.GetIdFromName(_ies, sName);
		}
		private IEntityService _ies;
	}
}
