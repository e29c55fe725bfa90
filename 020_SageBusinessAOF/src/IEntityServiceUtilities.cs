/*
 * Declares helpers that read a metadata table by name and that save, restore or check named state
 * snapshots of a DataSet or a single DataTable.
 */
using System.Data;
using Sage.Data.AOF;

namespace Sage.Business.AOF
{
	/// <summary>
	/// Summary description for IEntityServiceUtilities.
	/// </summary>
	public interface IEntityServiceUtilities
	{
		DataTable GetMetaDataTable(string tableName);
		/// <summary>
		/// The same stateName links a SaveState call to later RestoreState and HasSavedState calls
		/// on the same entity.
		/// </summary>
		void SaveState(DataSet entity, string stateName);
		void SaveState(DataTable entity, string stateName);
		void RestoreState(DataSet entity, string stateName);
		void RestoreState(DataTable entity, string stateName);
		bool HasSavedState(DataSet entity, string stateName);
		bool HasSavedState(DataTable entity, string stateName);
	}
}
