/*
 * Marks each user row in the agent's data table with whether that user belongs to the Security
 * Administrator role. On activation it adds a nullable boolean Administrator column and looks up
 * the administrator role's id. It then loads that role's user associations through a role-to-user
 * relation and tests each row's user id against them. Other code finds the column by reading
 * AdministratorColumnName.
 */
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.MINOVIO.Security.Upgrade;
using Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    public class AddAdminAgent : EntityRulesAgent
    {
        private const string ADMIN_COLUMN = "Administrator";

        protected override void OnActivate()
        {
            //Create The Admin Column to the Data Table
            var adminColumn = new DataColumn(ADMIN_COLUMN);
            adminColumn.AllowDBNull = true;
            adminColumn.DataType = typeof(bool);
            // The column must exist before the loop below writes to it. Every row then gets true
            // or false, so no cell in the column is null once activation finishes.
            dataTable.Columns.Add(adminColumn);

            // Get the entity service
            Business.AOF.IEntityService entityService = EntityServiceFactory.Create(SessionHelper.RetrieveSession());

            // Get the Admin role ID
            var adminRoleId = RoleClass.GetIdFromName(entityService, Sage.ActivitySecurity.MINOVIO.SecurityConstants.SecurityAdministratorRole);

            // Get the Heirarchy for Roles to Users
            var roleUserRelation = new RoleUserRelationClass();
            roleUserRelation.SetEntityService(entityService);
            var associations = roleUserRelation.GetAssociations(adminRoleId);

            // Compare the VSUser id with the SageUser id
            var relationsServices = new RelationsServices(roleUserRelation, adminRoleId, associations)
            {
                ChildDescriptionDecoder = new UserDecoder(entityService),
                ChildIdentifierColumn = UserClass.UniqueRowIdentifierColumnName,
                ChildDescriptionColumn = UserClass.RetrieveSageUserParameter,
                RelationsTableChildNameColumnIdentifier = UserClass.RetrieveSageUserParameter,
                RelationsTableChildDescriptionColumnIdentifier = UserClass.UserDescriptionColumnName
            };

            // Loop through each row of the Data Table for Users
            foreach (DataRow currRow in dataTable.Rows)
            {
                var userClassRow = new UserClass();
                userClassRow.LoadValues(currRow);

                // The row is loaded into a UserClass only to read its UserId. A user with no
                // association to the administrator role gets false, and so does every user when
                // the role has no associations.
                if (relationsServices.AssociationExistsById(userClassRow.UserId))
                {
                    // If the user exist in the Admin Role then set the Admin column to true
                    currRow[ADMIN_COLUMN] = true;
                }
                else
                {
                    // otherwise set the Admin column to false
                    currRow[ADMIN_COLUMN] = false;
                }
            }
        }

        /// <summary>
        /// Returns the administrator column name 
        /// </summary>
        public static string AdministratorColumnName { get { return ADMIN_COLUMN; } }
    }
}
