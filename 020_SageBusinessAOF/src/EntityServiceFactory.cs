using Sage.AOF;

namespace Sage.Business.AOF {
	/// <summary>Constructs EntityServices.</summary>
  ///<exam>The EntityService class can be used from outside the platform or inside a Sage/Agent.  
  ///IEntityService service = EntityServiceFactory.Create(session);
  ///</exam>
	public sealed class EntityServiceFactory {

		//prevent instantiation
    private EntityServiceFactory() {}

		/// <summary>Creates a new IEntityService.</summary>
    public static IEntityService Create(ISession session) {
      // A new service is created on every call. Nothing is cached.
      return new SageEntityService(session);
      }
  }
}
