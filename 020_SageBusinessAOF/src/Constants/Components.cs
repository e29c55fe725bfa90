/*
 * Supplies the column names of a components table, one stored procedure parameter name, and the
 * command text that selects components by category id.
 */
using System;

namespace Sage.Business.AOF.Constants
{
	/// <summary>
	/// Schema/Table "Components" constants
	/// </summary>
	public static class Components
	{
		public static string ID_Column { get { return "ID"; } }
		public static string Name_Column { get { return "Name"; } }
		public static string Assembly_Column { get { return "ComponentAssembly"; } }
		public static string Type_Column { get { return "ComponentType"; } }
		public static string Codebase_Column { get { return "ComponentLocation"; } }


		#region sp paramater names
		public static string ComponentCategoryId_Param { get { return "@ComponentCategoryID"; } }
		#endregion

		#region SQL query
		/// <summary>
		/// The placeholder ends with the same name that ComponentCategoryId_Param returns, so the
		/// two must change together.
		/// </summary>
		public static string ComponentsForComponentCategory_StoredProcedureCall { get { return "CALL [dbo].[Components__SelectByComponentCategoryID] [!Guid:ComponentCategoryID:Default:@ComponentCategoryID]"; } }
		#endregion
	}
}
