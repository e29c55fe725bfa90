/*
 * Decides whether the current user may reach every activity or only a listed subset. With security
 * restrictions off, everything is reachable. Otherwise the limitation rows for the add/remove
 * activity association are read. A single row holding SecurityConstants.All grants everything; if
 * there is none, the values are gathered into the out array.
 */
#region Project namespaces
using Sage.Business.Security;
#endregion

#region System namespaces
using System;
using System.Text;
using System.Data;
#endregion

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
    /// <summary>
    /// Static class with helper methods to deal with enforcing the current user's
    /// access to activity security.
    /// </summary>
    internal static class ActivitySecurityHelper
    {
        /// <summary>
        /// Test to see if Enforce Restrictions is enabled, then determine if the user if restricted to only a subset of the activity categories.
        /// </summary>
        /// <param name="accessibleActivities">An out parameter listing the names of each activity for which the user has access.</param>
        /// <returns>Returns true if the user has access to all activity categories, else false.</returns>
        public static bool AreAllActivitiesAccessible(out string[] accessibleActivities)
        {
            // The out array stays null whenever true is returned.
            accessibleActivities = null;
            bool allAccessible = false;
            if(SecurityServices.EnforceSecurityRestrictions())
            {
                var accessibleRoles = SecurityServices.ActivityLimitation(RoleServices.AddRemoveActivityAssociationActivityName);
                var accessibleRolesBuilder = new StringBuilder();
                foreach (DataRow row in accessibleRoles.Rows)
                {
                    // An All row ends the loop at once and discards the values already collected;
                    // for example, rows A, All, B give true and a null array.
                    if (row[SecurityConstants.LimitationValue1].ToString() == SecurityConstants.All)
                    {
                        allAccessible = true;
                        break;
                    }

                    if (accessibleRolesBuilder.Length > 0)
                    {
                        accessibleRolesBuilder.Append(",");
                    }
                    accessibleRolesBuilder.Append(row[SecurityConstants.LimitationValue1].ToString());
                }

                if (allAccessible == false)
                {
                    // Rows X and Y give a two-entry array, X then Y; with no rows at all, Split
                    // returns one empty entry and the method returns false.
                    accessibleActivities = accessibleRolesBuilder.ToString().Split(',');
                }
            }
            else
            {
                allAccessible = true;
            }
            return allAccessible;
        }

    }
}
