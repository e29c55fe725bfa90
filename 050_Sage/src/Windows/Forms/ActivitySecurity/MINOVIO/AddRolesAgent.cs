/*
 * Adds a Roles column to the agent's task table that lists, for each row, the ids of the roles
 * linked to the row's security category. The category-to-role associations are read once from the
 * entity service and cached on the agent. Each row's category id is then matched against them with
 * a DataTable filter, and the non-empty role ids are joined with the comma separator.
 */
using System;
using System.Data;
using System.Text;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Diagnostics;
using Sage.MINOVIO.Security.Upgrade;
using Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    public class AddRolesAgent : EntityRulesAgent
    {
        private const string ROLES_COLUMN = "Roles";
        private const string CATEGORY_ID = "SecurityActivityCategoryId";
        /// <summary>
        /// Loaded on first use and kept for the life of the agent, so later rows reuse it without
        /// calling the entity service again.
        /// </summary>
        private DataTable _cachedRoleActivityAssociations;

        /// <summary>
        /// Returns the cached table. A null session before the first load returns null. A null
        /// entity service leaves the cache empty, so the next call tries to load it again.
        /// </summary>
        private DataTable RoleCategoryAssociations(ISession iSession)
        {
            // Calling the method to retrieve associations with the session in a helper method. Otherwise singleton settings will be lost.

            if (iSession != null && _cachedRoleActivityAssociations == null)
            {
                IEntityService entityService = EntityServiceFactory.Create(iSession);
                if (entityService != null)
                    _cachedRoleActivityAssociations = CategoryRoleRelationClass.GetAssociations(entityService);
            }
            return _cachedRoleActivityAssociations;
        }

        /// <summary>
        /// Returns null for an empty category id or when no associations could be loaded; the
        /// caller treats that as a category with no roles.
        /// </summary>
        private DataRow[] DisplayedRolesForCategory(ISession iSession, String categoryId)
        {
            if (!String.IsNullOrEmpty(categoryId))
            {
                //The Visual Studio generated get association functions always assume that the parent ID
                //is at the beginning of the row, which is just plain wrong in the case of the RoleCategoryRelation.  
                //So don't use that.  Use this relation class in this way to get the parent id where we
                //want it.  We just need the column name.
                DataTable assnTable = RoleCategoryAssociations(iSession);
                if (assnTable != null)
                {
                    RoleCategoryRelationClass roleCategoryRelation = new RoleCategoryRelationClass();
                    // Single quotes are doubled to escape them in the filter expression, so a
                    // category id of A'B becomes the filter value 'A''B'.
                    return assnTable.Select(roleCategoryRelation.ChildColumnName() + "='" + categoryId.Replace("'", "''") + "'");
                }
            }
            return null;
        }

        protected override void OnActivate()
        {
            PerfTimer perfTimer = new PerfTimer(PerfTimer.OutputType.Trace);
            perfTimer.Start();

            AddColumn();

            // Don't sort the table here -- it just slows down the startup time considerably.

            // iterate through all displayed activities
            foreach (DataRow row in dataTable.Rows) 
            {    
                String categoryId = Convert.ToString(row[CATEGORY_ID]);
                // The session is fetched for every row, but because of the cache the association
                // table is loaded only for the first row that gets a session.
                DataRow[] roles = DisplayedRolesForCategory(SessionHelper.RetrieveSession(workingSet), categoryId);
                StringBuilder tempString = new StringBuilder();
                if (roles != null)
                {
                    foreach (DataRow roleRow in roles)
                    {
                        string roleID = roleRow[RoleClass.RoleIdentifierName].ToString();
                        //skip nulls, which are formed created records.
                        if (!string.IsNullOrEmpty(roleID))
                        {
                            // The separator goes only between ids, so ids R1 and R2 give R1, the
                            // separator, then R2, with nothing added at either end.
                            if (tempString.Length > 0)
                            {
                                tempString.Append(Strings.Comma_Separator);
                            }
                            tempString.Append(roleID);
                        }
                    }
                }
                row[ROLES_COLUMN] = tempString;
            }
            VerboseTrace.WriteLine(this, "It took {0} seconds add the Roles column to the TaskActivityDMC.", perfTimer.TotalTime);
        }

        private void AddColumn()
        {
            // Add a role column to the dataTable
            DataColumn rolesCol = new DataColumn(ROLES_COLUMN);
            rolesCol.AllowDBNull = true;
            string emptyString = string.Empty;
            rolesCol.DataType = emptyString.GetType();
            dataTable.Columns.Add(rolesCol);

        }
    }
}
