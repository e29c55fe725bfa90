/*
 * Returns the role names listed as limitations on the add/remove-user-association activity, or
 * null when no such list applies.
 */
using System;
using System.Data;
using System.Text;

using Sage.Business.Security;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    /// <summary>
    /// Helpers for security roles
    /// </summary>
	internal static class RoleSecurityHelper
    {
        public static string[] GetReadOnlyRoles()
        {
            // Stays null when restrictions are off or when any limitation row means "None".
            string[] selectedReadOnlyRolesArray = null;

            if (SecurityServices.EnforceSecurityRestrictions())
            {
                DataTable dt = SecurityServices.ActivityLimitation(RoleServices.AddRemoveUserAssociationActivityName);
                StringBuilder sb = new StringBuilder();
                bool noLimitations = false;

                foreach (DataRow row in dt.Rows)
                {
                    // One "None" row means there are no limits, so the loop stops and null is
                    // returned.
                    if (row[SecurityConstants.LimitationValue1].ToString() == SecurityConstants.None)
                    {
                        noLimitations = true;
                        break;
                    }

                    if (sb.Length > 0)
                    {
                        sb.Append(",");
                    }

                    sb.Append(row[SecurityConstants.LimitationValue1].ToString());
                }

                if (!noLimitations)
                {
                    // The values are joined with commas and then split again; for example, rows
                    // "Sales" and "Support" give ["Sales", "Support"]. A value that itself holds a
                    // comma becomes several entries, and an empty table yields a single
                    // empty-string entry rather than null.
                    selectedReadOnlyRolesArray = sb.ToString().Split(',');
                }
            }

            return selectedReadOnlyRolesArray;
        }
    }
}
