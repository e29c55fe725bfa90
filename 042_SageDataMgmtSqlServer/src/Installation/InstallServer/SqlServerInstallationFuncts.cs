/*
 * Derives the component list passed to SQL Server setup, either from an InstalledComponent flag
 * set or from which client tools the registry reports. GetInstalledToolsType classifies the
 * registry's edition name. The parameterless CreateInstallComponentList uses that result to decide
 * whether client components are listed.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.Win32;

using Sage.DataMgmtSqlServer.Registry;


namespace Sage.DataMgmtSqlServer.Installation.InstallServer
{
    public class SqlServerInstallationFuncts
    {
        private const string m_sqlExpressEditionName = "Express Edition";


        /// <summary>
        /// If every bit of ALL is set, returns just "ALL". Otherwise it walks the enum values in
        /// Enum.GetValues order, which is ascending by value, and joins with commas the name of
        /// each value whose bits all lie in comp. Example: Client_Components | SQL_Engine gives
        /// both names joined by a comma, ordered by their numeric values.
        /// </summary>
        public static string CreateInstallComponentList(InstalledComponent comp)
        {
            if ((comp & InstalledComponent.ALL) == InstalledComponent.ALL)
            {
                // ALL
                return InstalledComponent.ALL.ToString();
            }
            else
            {
                StringBuilder sb = new StringBuilder();

                Array enumValues = Enum.GetValues(typeof(InstalledComponent));

                for (int index = 0; index < enumValues.Length; index++)
                {
                    InstalledComponent value = (InstalledComponent)enumValues.GetValue(index);

                    if ((value & comp) == value)
                    {
                        // A comma is added only once the builder already holds a name, so the list
                        // never starts with a comma.
                        if (!String.IsNullOrEmpty(sb.ToString()))
                        {
                            sb.Append(",");
                        }

                        sb.Append(Enum.GetName(typeof(InstalledComponent), value));
                    }
                }

                return sb.ToString();
            }
        }


        public static string CreateInstallComponentList()
        {
            StringBuilder sb = new StringBuilder();

            // With no tools or with Express tools the result is "Client_Components,SQL_Engine";
            // with SqlServer2005 it is "SQL_Engine".
            if (GetInstalledToolsType() != SqlServerTools.SqlServer2005)
            {
                // On SQL 2005 you can not specify to install ONLY the client components
                // This appears to have been built into the 2008
                sb.Append(InstalledComponent.Client_Components.ToString());
                sb.Append(",");
            }

            sb.Append(InstalledComponent.SQL_Engine.ToString());

            return sb.ToString();
        }


        public static SqlServerTools GetInstalledToolsType()
        {
            var editionName = SqlRegistryFuncts.GetInstalledClientToolsEdition();

            // A null or empty edition means no client tools. A case-insensitive match on the
            // Express edition name gives SqlExpress, and any other non-empty edition is reported
            // as SqlServer2005.
            if (String.IsNullOrEmpty(editionName))
            {
                return SqlServerTools.None;
            }
            else if (editionName.ToLower() == m_sqlExpressEditionName.ToLower())
            {
                return SqlServerTools.SqlExpress;
            }

            return SqlServerTools.SqlServer2005;
        }
    }
}
