using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Sage.Data.CRE;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The company data of the tests (the data store of SAGE_PG_CONNECTION), and a call of a stored
    /// procedure by name as the company-data connection makes it: values bound by parameter name, the
    /// bridge and the count last.
    /// </summary>
    internal static class CompanyData
    {
        public static DataBridge Open()
        {
            return new DataBridge(@"C:\Companies\Tests");
        }

        public static string Key(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
        }

        /// <summary>
        /// Calls the procedure with the named values (name, value, name, value...); the other
        /// parameters get an empty value of their type. Returns the result table (or null).
        /// </summary>
        public static DataTable Call(Type type, string procedure, IDataBridge bridge, params object[] values)
        {
            MethodInfo method = type.GetMethod(procedure);
            ParameterInfo[] parameters = method.GetParameters();
            object[] arguments = new object[parameters.Length];
            for (int i = 0; i < parameters.Length - 2; i++)
            {
                Type parameterType = parameters[i].ParameterType;
                string name = parameters[i].Name.Replace("__param", string.Empty).TrimStart('@');
                int index = Array.FindIndex(values, v => v is string && string.Equals((string)v, name, StringComparison.OrdinalIgnoreCase));
                if (index >= 0 && index % 2 == 0)
                {
                    object value = values[index + 1];
                    arguments[i] = parameterType == typeof(object) ? value : Convert.ChangeType(value, parameterType);
                }
                else
                {
                    arguments[i] = parameterType == typeof(string) ? string.Empty
                        : parameterType == typeof(object) ? (object)DBNull.Value
                        : Activator.CreateInstance(parameterType);
                }
            }
            arguments[parameters.Length - 2] = bridge;
            try
            {
                object result = method.Invoke(null, arguments);
                DataSet set = result as DataSet;
                return set != null ? set.Tables[0] : (DataTable)result;
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Takes out a user, a role and the user's place in it that a test put in with the security store's
        /// procedures alone: the security services keep no user without its authentication record nor two
        /// roles of one name, and the screens over them fail on such rows (the role dialog's New adds no role).
        /// </summary>
        public static void TakeOutUserAndRole(IDataBridge bridge, string user, string role)
        {
            Type procedures = typeof(Sage.LS1.EVVATEC.StoredProcedures);
            Call(procedures, "QXM_MASTER_SECURITYROLE_SECURITYUSER_DELETE", bridge, "Original_SRSURID", role, "Original_SRSUUID", user);
            Call(procedures, "QXM_MASTER_SECURITYROLE_DELETE", bridge, "Original_SRRLID", role);
            Call(procedures, "QXM_MASTER_SECURITYUSER_DELETE", bridge, "Original_SUUSRID", user);
        }

        /// <summary>
        /// Checks that a provider's call text names a procedure that its library holds.
        /// </summary>
        public static void AssertCallsProcedure(string callText, string procedure)
        {
            string[] parts = callText.Substring(callText.IndexOf(' ') + 1).Split(';');
            Assert.True(File.Exists(parts[0]), parts[0]);
            Type type = Assembly.LoadFrom(parts[0]).GetType(parts[1], true);
            Assert.Equal(procedure, parts[2].Split(' ')[0]);
            Assert.NotNull(type.GetMethod(procedure));
        }
    }
}
