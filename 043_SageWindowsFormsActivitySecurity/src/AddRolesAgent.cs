using System;
using System.Data;
using System.Text;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Windows.Forms.ActivitySecurity.Internal;

namespace Sage.Windows.Forms.ActivitySecurity
{
    public class AddRolesAgent : EntityRulesAgent
    {
        #region Private Consts
        private const string USER_COLUMN = "User Name";
        private const string ROLES_COLUMN = "Roles";
        private const string DISPLAYED_COLUMN = "Displayed";
        #endregion

        #region Fields
        /// <summary>
        /// Holds all the role user associations for the cache. 
        /// </summary>
        private DataTable _cachedRoleUserAssociations;
        #endregion

        /// <summary>
        /// Retrieves a cached copy of role user association table.
        /// </summary>
        /// <param name="iSession">session to get the entity service from</param>
        /// <returns>data table containing all the roleusers with additional user information.</returns>
        private DataTable RoleUserAssociations(Sage.AOF.ISession iSession)
        {
            if (iSession != null && 
                _cachedRoleUserAssociations == null)
            {
                //Call UserRoleRelation to get the Role User relationships.
                IEntityService entityService = EntityServiceFactory.Create(iSession);
                if (entityService != null)
                {
                    _cachedRoleUserAssociations = UserRoleRelationClass.GetAssociations(entityService);
                }
            }
            return _cachedRoleUserAssociations;
        }

        /// <summary>
        /// Retrieves the roles the user has association to.  
        /// </summary>
        /// <param name="iSession">session to get the entity service from</param>
        /// <param name="sUserName">The user you want to get the role for</param>
        /// <returns>The association rows of the roles the user has</returns>
        private DataRow[] DisplayedRolesForUser(Sage.AOF.ISession iSession, string sUserName)
        {
            if (!string.IsNullOrEmpty(sUserName))
            {
                DataTable roleUserAssociations = RoleUserAssociations(iSession);
                if (roleUserAssociations != null)
                {
                    return roleUserAssociations.Select(UserClass.RetrieveSageUserParameter + "='" + sUserName.Replace("'", "''") + "'");
                }
            }
            return null;
        }

        protected override void OnActivate()
        {
            DataColumn rolesColumn = new DataColumn(ROLES_COLUMN);
            rolesColumn.AllowDBNull = true;
            string sTemp = string.Empty;  
            rolesColumn.DataType = sTemp.GetType();
            this.dataTable.Columns.Add(rolesColumn);
            foreach (DataRow row in this.dataTable.Rows)
            {
                string user = row[USER_COLUMN].ToString();
                DataRow[] roles = DisplayedRolesForUser(SessionHelper.RetrieveSession(this.workingSet), user);
                StringBuilder sb = new StringBuilder();
                if (roles != null)
                {
                    foreach (DataRow r in roles)
                    {
                        string role = r[RoleClass.RoleIdentifierName].ToString();
                        if (!string.IsNullOrEmpty(role))
                        {
                            if (sb.Length > 0)
                            {
                                sb.Append(Strings.Comma_Separator);
                            }
                            sb.Append(role);
                        }
                    }
                }
                row[ROLES_COLUMN] = sb;
            }
        }
    }
}
