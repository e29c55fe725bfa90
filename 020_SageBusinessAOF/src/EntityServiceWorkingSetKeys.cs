namespace Sage.Business.AOF
{
	/// <summary>
	/// Contains the workingset/service request keys that are used for Entity Service requests.
	/// </summary>
	public sealed class EntityServiceWorkingSetKeys
	{
		private EntityServiceWorkingSetKeys()
		{}

		/// <summary>
		/// WorkingSet key for input parameters expected by entity service.
		///</summary>
		public static string EntityServiceParameters
		{
			get
			{ return "EntityService.Parameters"; }
		}

	}
}
