// Stand-in for the financial statement designer FS.exe, which the GL setup wizard runs in the company
// folder on Finish: "CreateDesigns" writes the company's first statement designs (FSDesigns.xml: a
// balance sheet over the asset, liability and equity base-account types, an income statement over the
// income and expense types); "CreatePrefixGroups" writes the prefix groups the statements are printed for
// (FSPrefixGroups.xml: each company prefix with its divisions, from GLM_MASTER_ACCOUNT_PREFIX_A/_AB). It
// runs from the suite's accounting folder (bin/config/accounting) and loads the suite's libraries from bin/.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Reflection;
using System.Xml;

namespace FS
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
            string folder = Environment.CurrentDirectory;
            switch (args.Length == 1 ? args[0] : string.Empty)
            {
                case "CreateDesigns":
                    XmlDocument designs = new XmlDocument();
                    designs.LoadXml("<Designs><Design Name=\"Balance Sheet\" AccountTypes=\"1 2 3\" /><Design Name=\"Income Statement\" AccountTypes=\"4 5\" /></Designs>");
                    designs.Save(Path.Combine(folder, "FSDesigns.xml"));
                    return 0;
                case "CreatePrefixGroups":
                    PrefixGroups.Write(folder);
                    return 0;
                default:
                    Console.Error.WriteLine("usage: FS.exe CreateDesigns|CreatePrefixGroups   (in the company folder)");
                    return 1;
            }
        }
    }

    internal static class PrefixGroups
    {
        public static void Write(string folder)
        {
            XmlDocument groups = new XmlDocument();
            groups.AppendChild(groups.CreateElement("PrefixGroups"));
            using (Sage.Data.CRE.DataBridge bridge = new Sage.Data.CRE.DataBridge(folder))
            {
                DataTable divisions = Scan(bridge, "GLM_MASTER_ACCOUNT_PREFIX_AB", "PBPRFX", "PBDESC");
                foreach (DataRow company in Scan(bridge, "GLM_MASTER_ACCOUNT_PREFIX_A", "PAPRFX", "PADESC").Rows)
                {
                    string prefix = Convert.ToString(company["PAPRFX"]).Trim();
                    XmlElement group = groups.CreateElement("PrefixGroup");
                    group.SetAttribute("Prefix", prefix);
                    group.SetAttribute("Description", Convert.ToString(company["PADESC"]));
                    foreach (DataRow division in divisions.Rows)
                    {
                        string divisionPrefix = Convert.ToString(division["PBPRFX"]).Trim();
                        if (divisionPrefix.StartsWith(prefix + "-", StringComparison.Ordinal))
                        {
                            XmlElement member = groups.CreateElement("Prefix");
                            member.SetAttribute("Prefix", divisionPrefix);
                            member.SetAttribute("Description", Convert.ToString(division["PBDESC"]));
                            group.AppendChild(member);
                        }
                    }
                    groups.DocumentElement.AppendChild(group);
                }
            }
            groups.Save(Path.Combine(folder, "FSPrefixGroups.xml"));
        }

        private static DataTable Scan(Sage.Data.CRE.DataBridge bridge, string table, params string[] fields)
        {
            StringCollection columns = new StringCollection();
            columns.AddRange(fields);
            return bridge.ExecuteScan(table, string.Empty, new Hashtable(), new Hashtable(), columns, new Hashtable());
        }
    }
}
