using Sage.AOF;
using System.Data;

namespace Sage.Business.AOF
{
	/// <summary>
	/// An interface that must be implemented in order to specify the logic used when an entity
	/// is created within the EntityService.
	/// </summary>
	public interface IEntityRulesAgent
	{		
		/// <summary>
		/// Custom logic used to create / build an entity instance.
		/// </summary>
		void Activate(WorkingSet workingset, DataTable table);
	}
}
