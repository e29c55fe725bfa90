/*
 * Sorts the role table's default view by RoleIdentifierName and inserts a placeholder row at the
 * first position of the row collection; the row has an empty role id and the None text as its
 * name.
 */
using System.Data;
using Sage.Business.AOF;
using Sage.Business.Security;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    public class AddNoneRoleAgent : EntityRulesAgent
    {
        protected override void OnActivate()
        {
            // Sort the Dataset by Role Name
            dataTable.DefaultView.Sort = RoleClass.RoleIdentifierName;

            // Get new Row
            DataRow row = dataTable.NewRow();

            //Load the RoleClass with the new row
            RoleClass newRolesRow = new RoleClass();
            newRolesRow.LoadValues(row);

            //Add the none Role and None attribute
            newRolesRow.SecurityRoleId = string.Empty;
            // An empty role id is what sets this row apart from the real roles.
            newRolesRow.RoleName = Strings.None;

            //Save the RoleClass back into the row
            newRolesRow.SaveValues(row);

            // Add the Row to the DMC
            dataTable.Rows.InsertAt(row, 0);
        }
    }
}
