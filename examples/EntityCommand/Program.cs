/*
 * Plays a screen of the suite that reaches its data through the entity service: the steps run on one
 * working set (the screen's task session) with the company-data connection of the session's company
 * (setting SAGE_COMPANY_FOLDER), in the order given:
 *
 *   EntityCommand <step> [-- <step>]...
 *   <Group>:<Command> [name=value | name]...   runs the command with the values given and the working-set
 *                                               values named, and keeps the named values it returns
 *                                               (every output of the command when none is named)
 *   set <DataSet>/<Table>/<row>/<Column>=<value>    changes a value of a row (index) of a returned table
 *   add <DataSet>/<Table> <Column>=<value>...       adds a row
 *   delete <DataSet>/<Table>/<row>                  deletes a row
 *
 * What each command returns is printed (tables row by row); the exit code is 0, or 1 when a step fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.CRE;

namespace EntityCommand
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: EntityCommand <Group>:<Command> [name=value | name]... [-- <step>]...");
                return 1;
            }
            WorkingSet workingSet = new WorkingSet();
#pragma warning disable 618
            EntityService service = new EntityService(CRESessionFactory.GetCRESession().CompanyDataFolderConnection);
#pragma warning restore 618
            List<string> step = new List<string>();
            try
            {
                for (int i = 0; i <= args.Length; i++)
                {
                    if (i < args.Length && args[i] != "--")
                    {
                        step.Add(args[i]);
                        continue;
                    }
                    Run(service, workingSet, step[0], step.Skip(1).ToArray());
                    step.Clear();
                }
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("{0}: {1}", step.Count > 0 ? step[0] : string.Empty, e.GetBaseException().Message);
                return 1;
            }
        }

        private static void Run(EntityService service, WorkingSet workingSet, string name, string[] values)
        {
            if (name == "set" || name == "add" || name == "delete")
            {
                Edit(workingSet, name, values);
                return;
            }
            Hashtable inputs = new Hashtable();
            List<string> outputs = new List<string>();
            foreach (string value in values)
            {
                int equals = value.IndexOf('=');
                if (equals > 0)
                {
                    inputs[value.Substring(0, equals)] = value.Substring(equals + 1);
                }
                else
                {
                    inputs[value] = workingSet.GetValue(value);
                    outputs.Add(value);
                }
            }
            Hashtable returned = service.ExecuteAndReturn(name, inputs, outputs.Count > 0 ? outputs.ToArray() : null);
            Console.WriteLine("{0}", name);
            foreach (DictionaryEntry entry in returned)
            {
                workingSet.SetValue((string)entry.Key, entry.Value);
                Print((string)entry.Key, entry.Value);
            }
        }

        private static void Edit(WorkingSet workingSet, string action, string[] values)
        {
            string[] path = values[0].Split(new[] { '=' }, 2)[0].Split('/');
            DataTable table = ((DataSet)workingSet.GetValue(path[0])).Tables[path[1]];
            if (action == "add")
            {
                DataRow row = table.NewRow();
                foreach (string value in values.Skip(1))
                {
                    string[] pair = value.Split(new[] { '=' }, 2);
                    row[pair[0]] = pair[1];
                }
                table.Rows.Add(row);
            }
            else if (action == "delete")
            {
                table.Rows[int.Parse(path[2])].Delete();
            }
            else
            {
                table.Rows[int.Parse(path[2])][path[3]] = values[0].Split(new[] { '=' }, 2)[1];
            }
        }

        private static void Print(string name, object value)
        {
            DataSet set = value as DataSet;
            DataTable table = value as DataTable;
            if (set != null)
            {
                foreach (DataTable member in set.Tables)
                {
                    Print(name + "/" + member.TableName, member);
                }
            }
            else if (table != null)
            {
                DataRow[] rows = table.Select();
                Console.WriteLine("  {0}: {1} row(s)", name, rows.Length);
                foreach (DataRow row in rows)
                {
                    Console.WriteLine("    " + string.Join(" | ", table.Columns.Cast<DataColumn>()
                        .Select(c => c.ColumnName + "=" + row[c]).ToArray()));
                }
            }
            else
            {
                Console.WriteLine("  {0} = {1}", name, value);
            }
        }
    }
}
