// Stand-in for the desktop general ledger program GL.exe, which the GL setup wizard runs as
// "GL.exe GLServices" in the company folder to bring the GL records up to date: here, the full accounts
// (GLM_MASTER_ACCOUNT) of each division prefix (GLM_MASTER_ACCOUNT_PREFIX_AB) with each base account
// (GLM_MASTER_BASE_ACCOUNT) that the company doesn't have yet, titled as the base account. It runs from
// the suite's accounting folder (bin/config/accounting) and loads the suite's libraries from bin/.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Reflection;

namespace GL
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            AppDomain.CurrentDomain.AssemblyResolve += delegate(object sender, ResolveEventArgs e)
            {
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            if (args.Length != 1 || !string.Equals(args[0], "GLServices", StringComparison.OrdinalIgnoreCase))
            {
                Console.Error.WriteLine("usage: GL.exe GLServices   (in the company folder)");
                return 1;
            }
            Console.WriteLine("{0} account(s) added.", GLServices.AddAccounts(Environment.CurrentDirectory));
            return 0;
        }
    }

    internal static class GLServices
    {
        /// <summary>Adds the accounts division-base that the company folder's GL doesn't hold; their count.</summary>
        public static int AddAccounts(string companyFolder)
        {
            using (Sage.Data.CRE.DataBridge bridge = new Sage.Data.CRE.DataBridge(companyFolder))
            {
                Hashtable existing = new Hashtable();
                foreach (DataRow account in Scan(bridge, "GLM_MASTER_ACCOUNT", "ACCOUNT").Rows)
                {
                    existing[Convert.ToString(account["ACCOUNT"]).Trim()] = true;
                }
                DataTable bases = Scan(bridge, "GLM_MASTER_BASE_ACCOUNT", "BSBASE", "BSTITLE", "BSTYPE");
                int added = 0;
                foreach (DataRow division in Scan(bridge, "GLM_MASTER_ACCOUNT_PREFIX_AB", "PBPRFX").Rows)
                {
                    foreach (DataRow baseAccount in bases.Rows)
                    {
                        string account = Convert.ToString(division["PBPRFX"]).Trim() + "-" + Convert.ToString(baseAccount["BSBASE"]).Trim();
                        if (existing.ContainsKey(account))
                        {
                            continue;
                        }
                        Hashtable values = new Hashtable();
                        values["ACCOUNT"] = account;
                        values["ATITLE"] = baseAccount["BSTITLE"];
                        values["ATYPE"] = baseAccount["BSTYPE"];
                        int records;
                        bridge.ExecuteNonQuery("GLM_MASTER_ACCOUNT", string.Empty, new Hashtable(), values, Sage.Data.CRE.QueryType.Insert, out records);
                        existing[account] = true;
                        added++;
                    }
                }
                return added;
            }
        }

        private static DataTable Scan(Sage.Data.CRE.DataBridge bridge, string table, params string[] fields)
        {
            StringCollection columns = new StringCollection();
            columns.AddRange(fields);
            return bridge.ExecuteScan(table, string.Empty, new Hashtable(), new Hashtable(), columns, new Hashtable());
        }
    }
}
