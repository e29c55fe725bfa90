/*
 * Calls the security store's stored procedures on open data bridges and checks the rows they
 * return. It also checks by reflection that each procedure method of the listed libraries carries
 * a call text naming its own assembly file, type and method. The tests belong to the CompanyData
 * collection, so xUnit runs them one at a time with that collection's other tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Sage.Data.CRE;
using Xunit;
using SecurityStore = Sage.LS1.EVVATEC;

namespace Enterprise.Tests
{
    /// <summary>
    /// The security store's procedures (045): users, roles and the links between them, and
    /// activities by category; and the call texts of all the procedure libraries.
    /// </summary>
    [Collection("CompanyData")]
    public class SecurityStoreDataTests
    {
        /// <summary>
        /// The procedure library under test, passed to each CompanyData.Call together with the
        /// procedure's name.
        /// </summary>
        private static readonly Type Procedures = typeof(SecurityStore.StoredProcedures);

        [Fact]
        public void RoleGivenToAUserIsFoundByBothIdsAndByUserName()
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                string user = CompanyData.Key("U");
                string role = CompanyData.Key("R");
                // Inserts a user, a role and the link between them. The user's name is its key
                // prefixed with name, and that name is what GetRolesForSecurityUser receives
                // below.
                CompanyData.Call(Procedures, "QXM_MASTER_SECURITYUSER_INSERT", bridge, "SUUSRID", user, "SUUSRNM", "name" + user, "SUDSTMP", DateTime.Today);
                CompanyData.Call(Procedures, "QXM_MASTER_SECURITYROLE_INSERT", bridge, "SRRLID", role, "SRRLNAM", "Clerks", "SRDISPL", true);
                CompanyData.Call(Procedures, "QXM_MASTER_SECURITYROLE_SECURITYUSER_INSERT", bridge, "SRSURID", role, "SRSUUID", user);
                // The finally block takes the user and role out even when an assertion fails.
                try
                {
                    DataTable link = CompanyData.Call(Procedures, "SecurityRole_SecurityUser__SelectBySecurityRoleIdSecurityUserId", bridge,
                        "SecurityRoleId", role, "SecurityUserId", user);
                    Assert.Equal(user, Assert.Single(link.Rows.Cast<DataRow>())["SRSUUID"]);
                    DataTable roles = CompanyData.Call(Procedures, "GetRolesForSecurityUser", bridge, "SecurityUserName", "name" + user);
                    Assert.Equal(role, Assert.Single(roles.Rows.Cast<DataRow>())["SRRLID"]);
                }
                finally
                {
                    CompanyData.TakeOutUserAndRole(bridge, user, role);
                }
            }
        }

        [Fact]
        public void ActivitiesOfACategoryAreReadByTwoCallersAtOnce()
        {
            // Two bridges are open at once. The category link is inserted through the first and
            // read through both, each expecting the single activity A1.
            using (DataBridge first = CompanyData.Open())
            using (DataBridge second = CompanyData.Open())
            {
                string category = CompanyData.Key("C");
                CompanyData.Call(Procedures, "QXM_MASTER_ACTIVITY_TO_CATEGORY_INSERT", first, "SASACAI", "A1", "SASACCI", category);
                foreach (DataBridge bridge in new[] { first, second })
                {
                    DataTable activities = CompanyData.Call(Procedures, "SecurityActivity_SecurityActivityCategory__SelectByFKSecurityActivityCategoryId", bridge,
                        "SecurityActivityCategoryId", category);
                    Assert.Equal("A1", Assert.Single(activities.Rows.Cast<DataRow>())["SASACAI"]);
                }
            }
        }

        [Fact]
        public void CallTextsNameTheLibraryAndMethodOfTheirProcedure()
        {
            Type[] libraries =
            {
                typeof(Sage.MINOVIO.TransactionServiceJCStoredProcedures.StoredProcedures), typeof(Sage.Data.CRE.JobCost.StoredProcedures),
                typeof(Sage.Data.CRE.AccountsPayable.StoredProcedures), typeof(Sage.Data.CRE.CashManagement.StoredProcedures),
                typeof(Sage.Data.CRE.Tax.StoredProcedures), typeof(Sage.Data.CRE.Billing.StoredProcedures),
                typeof(Sage.Data.CRE.Contracts.StoredProcedures), typeof(Sage.Data.CRE.PropertyManagement.StoredProcedures), Procedures
            };
            List<string> wrong = new List<string>();
            foreach (Type library in libraries)
            {
                // Checks every public static method and skips those without a
                // StoredProcedureCallAttribute.
                foreach (MethodInfo method in library.GetMethods(BindingFlags.Public | BindingFlags.Static))
                {
                    StoredProcedureCallAttribute call = method.GetCustomAttribute<StoredProcedureCallAttribute>();
                    string expected = "call tspath://shared/" + Path.GetFileName(library.Assembly.Location) + ";" + library.FullName + ";" + method.Name + " ";
                    if (call != null && !call.Call.StartsWith(expected, StringComparison.OrdinalIgnoreCase))
                    {
                        // Mismatches are gathered rather than asserted one by one, so a single
                        // failure lists every wrong call text.
                        wrong.Add(call.Call);
                    }
                }
            }
            Assert.Empty(wrong);
        }
    }
}
