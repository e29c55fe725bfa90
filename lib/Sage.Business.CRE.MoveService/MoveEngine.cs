using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using Sage.AOF;
using Sage.Data.AOF;

namespace Sage.Business.CRE.MoveService
{
    /// <summary>
    /// Moves records from a source database to a destination database as the move definition of the
    /// working set's "IMoveData" (<see cref="IMoveData"/>) says, one record at a time with every row
    /// that hangs off it, and writes what it did to the working set's "IJournal" when there is one.
    /// <para>
    /// The definition: <c>&lt;MoveDefinition Namespace="agents' namespace" [CommandProvider="IDbCommands
    /// type"]&gt;</c> holding the record's <c>&lt;Table ID=".." [Validate=".."] [Transform=".."]
    /// [Description=".."]&gt;</c>, whose <c>&lt;Command Type="Current|Archive|Both.." [Select=".."]
    /// [Agent=".."] [Write=".."]/&gt;</c> serve the side whose command type they name, whose
    /// <c>&lt;Parameter Name="@name" Column=".."/&gt;</c> give the Select the parent row's values and whose
    /// nested Tables are read for each of its rows; then the record's <c>&lt;Cleanup Agent=".."/&gt;</c>.
    /// Agents are classes of the namespace in the assembly of the move data; commands are texts, or
    /// names of the CommandProvider (a type of that assembly) when the definition has one.
    /// </para>
    /// <para>
    /// For each record: the Description agent names it ("Description"); the Validate agents of the
    /// record and of each row read for it ("DataRow" the row, "IMoveData") may refuse it ("Valid"
    /// false, "ErrorMessage"), and a refused record stays where it is. Rows are read through the
    /// source's Select (or its Agent, given "DataRow" the parent row and "DataAccessor" the source,
    /// giving "DataTable"); a row met twice is taken once. Each row is copied into the table of its ID
    /// in "InsertDataSet", and the Transform agents change the copies ("DataRow"), the rows of a table
    /// before the row they hang off. In one transaction on each side the tables of "InsertDataSet" are
    /// written to the destination through the destination's Write, the rows read are deleted from the
    /// source through the source's Write (a Write is the read whose write commands the data accessor
    /// works out) and the Cleanup agents run ("SourceDataAccessor", "DestinationDataAccessor",
    /// "InsertDataSet", "MoveRowStart").
    /// </para>
    /// </summary>
    public class MoveEngine
    {
        private const string BothSides = "Both";

        private readonly WorkingSet _workingSet;
        private readonly IMoveData _moveData;
        private readonly IJournal _journal;
        private XmlElement _definition;
        private IDbCommands _commands;

        public MoveEngine(WorkingSet workingSet)
        {
            _workingSet = workingSet;
            _moveData = (IMoveData)workingSet.GetValue("IMoveData");
            _journal = workingSet.GetValue("IJournal") as IJournal;
        }

        /// <summary>
        /// Moves the records; returns how many were moved. A record whose writing fails stops the move
        /// unless the move data says to go on.
        /// </summary>
        public int Run()
        {
            _definition = _moveData.DatabaseInformation.DocumentElement;
            string provider = _definition.GetAttribute("CommandProvider");
            _commands = provider.Length == 0 ? null : (IDbCommands)Activator.CreateInstance(AgentAssemblyType(provider));
            XmlElement primary = null;
            foreach (XmlElement table in _definition.SelectNodes("Table"))
            {
                if (table.GetAttribute("ID") == _moveData.TableID)
                {
                    primary = table;
                }
            }
            if (primary == null)
            {
                throw new InvalidOperationException(string.Format("The move definition has no table {0}.", _moveData.TableID));
            }

            DataAccessor source = new DataAccessor(_moveData.Source);
            DataAccessor destination = SameStore(_moveData.Source, _moveData.Destination) ? source : new DataAccessor(_moveData.Destination);
            DataTable records = string.IsNullOrEmpty(_moveData.Command) ? _moveData.PrimaryTable : source.GetDataTable(_moveData.Command);
            int moved = 0;
            try
            {
                foreach (DataRow record in new List<DataRow>(EnumerateRows(records)))
                {
                    bool stop;
                    if (MoveRecord(primary, record, source, destination, out stop))
                    {
                        moved++;
                    }
                    if (stop)
                    {
                        break;
                    }
                }
            }
            finally
            {
                source.Dispose();
                destination.Dispose();
            }
            return moved;
        }

        private bool MoveRecord(XmlElement primary, DataRow record, DataAccessor source, DataAccessor destination, out bool stop)
        {
            stop = false;
            DateTime start = DateTime.Now;
            string description = Describe(primary, record);
            List<KeyValuePair<XmlElement, DataRow>> rows = new List<KeyValuePair<XmlElement, DataRow>>();
            List<int> transformOrder = new List<int>();
            string refusal = Collect(primary, record, source, rows, transformOrder, new HashSet<string>());
            if (refusal != null)
            {
                Journal(string.Format("{0} was not moved because {1}.", description, refusal));
                return false;
            }

            DataSet insertDataSet = new DataSet();
            List<DataRow> copies = new List<DataRow>();
            foreach (KeyValuePair<XmlElement, DataRow> row in rows)
            {
                string id = row.Key.GetAttribute("ID");
                if (!insertDataSet.Tables.Contains(id))
                {
                    DataTable insert = row.Value.Table.Clone();
                    insert.TableName = id;
                    insertDataSet.Tables.Add(insert);
                }
                copies.Add(insertDataSet.Tables[id].Rows.Add(row.Value.ItemArray));
            }
            _workingSet.SetValue("InsertDataSet", insertDataSet);
            foreach (int i in transformOrder)
            {
                RunAgent(rows[i].Key.GetAttribute("Transform"), copies[i]);
            }

            source.BeginTransaction(IsolationLevel.Unspecified);
            if (destination != source)
            {
                destination.BeginTransaction(IsolationLevel.Unspecified);
            }
            try
            {
                foreach (DataTable insert in insertDataSet.Tables)
                {
                    string write = Write(insert.TableName, _moveData.DestinationCommandType);
                    if (write != null)
                    {
                        destination.UpdateFromDataTable(write, insert);
                    }
                }
                List<KeyValuePair<string, DataTable>> deletes = new List<KeyValuePair<string, DataTable>>();
                for (int i = rows.Count - 1; i >= 0; i--)
                {
                    string write = CommandOf(SideCommand(rows[i].Key, _moveData.SourceCommandType), "Write");
                    if (write != null)
                    {
                        rows[i].Value.Delete();
                        if (!deletes.Exists(delete => delete.Value == rows[i].Value.Table))
                        {
                            deletes.Add(new KeyValuePair<string, DataTable>(write, rows[i].Value.Table));
                        }
                    }
                }
                foreach (KeyValuePair<string, DataTable> delete in deletes)
                {
                    source.UpdateFromDataTable(delete.Key, delete.Value);
                }
                _workingSet.SetValue("SourceDataAccessor", source);
                _workingSet.SetValue("DestinationDataAccessor", destination);
                _workingSet.SetValue("MoveRowStart", start);
                foreach (XmlElement cleanup in _definition.SelectNodes("Cleanup"))
                {
                    RunAgent(cleanup.GetAttribute("Agent"), null);
                }
                if (destination != source)
                {
                    destination.CommitTransaction();
                }
                source.CommitTransaction();
            }
            catch (Exception e)
            {
                if (destination != source)
                {
                    destination.RollbackTransaction();
                }
                source.RollbackTransaction();
                foreach (KeyValuePair<XmlElement, DataRow> row in rows)
                {
                    row.Value.RejectChanges();
                }
                Journal(string.Format("{0} was not moved because {1}", description, e.Message));
                stop = !_moveData.RejectDuplicateAndContinue;
                return false;
            }
            Journal(string.Format("{0} was moved.", description));
            return true;
        }

        /// <summary>
        /// Validates the row, then reads the rows of each nested table for it and goes on with them; the
        /// rows taken are added parent first, their indexes to the transform order after those of the
        /// rows that hang off them. Returns why the record can't be moved, or null.
        /// </summary>
        private string Collect(XmlElement table, DataRow row, DataAccessor source, List<KeyValuePair<XmlElement, DataRow>> rows,
            List<int> transformOrder, HashSet<string> taken)
        {
            if (!taken.Add(table.GetAttribute("ID") + "\u0001" + string.Join("\u0001", Array.ConvertAll(row.ItemArray, Convert.ToString))))
            {
                return null;
            }
            string validate = table.GetAttribute("Validate");
            if (validate.Length > 0)
            {
                _workingSet.SetValue("Valid", true);
                _workingSet.SetValue("ErrorMessage", string.Empty);
                RunAgent(validate, row);
                if (!(bool)_workingSet.GetValue("Valid"))
                {
                    string message = (string)_workingSet.GetValue("ErrorMessage");
                    return rows.Count == 0 ? message : string.Format("{0}: {1}", Describe(table, row), message);
                }
            }
            int index = rows.Count;
            rows.Add(new KeyValuePair<XmlElement, DataRow>(table, row));
            foreach (XmlElement child in table.SelectNodes("Table"))
            {
                foreach (DataRow childRow in EnumerateRows(Read(child, row, source)))
                {
                    string refusal = Collect(child, childRow, source, rows, transformOrder, taken);
                    if (refusal != null)
                    {
                        return refusal;
                    }
                }
            }
            transformOrder.Add(index);
            return null;
        }

        private DataTable Read(XmlElement table, DataRow parent, DataAccessor source)
        {
            XmlElement command = SideCommand(table, _moveData.SourceCommandType);
            string agent = command == null ? string.Empty : command.GetAttribute("Agent");
            if (agent.Length > 0)
            {
                _workingSet.SetValue("DataAccessor", source);
                RunAgent(agent, parent);
                return (DataTable)_workingSet.GetValue("DataTable");
            }
            string select = CommandOf(command, "Select");
            if (select == null)
            {
                return null;
            }
            WorkingSet values = new WorkingSet();
            foreach (XmlElement parameter in table.SelectNodes("Parameter"))
            {
                values.SetValue(parameter.GetAttribute("Name"), parent[parameter.GetAttribute("Column")]);
            }
            return source.GetDataTable(select, values);
        }

        private string Describe(XmlElement table, DataRow row)
        {
            _workingSet.SetValue("Description", table.GetAttribute("ID"));
            RunAgent(table.GetAttribute("Description"), row);
            return (string)_workingSet.GetValue("Description");
        }

        private void RunAgent(string name, DataRow row)
        {
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            if (row != null)
            {
                _workingSet.SetValue("DataRow", row);
            }
            IAgent agent = (IAgent)Activator.CreateInstance(AgentAssemblyType(_definition.GetAttribute("Namespace") + "." + name));
            agent.Activate(_workingSet);
        }

        private Type AgentAssemblyType(string name)
        {
            return _moveData.GetType().Assembly.GetType(name, true);
        }

        /// <summary>The Write of the first table of the ID that has one for the side.</summary>
        private string Write(string id, string commandType)
        {
            foreach (XmlElement table in _definition.SelectNodes("//Table"))
            {
                string write = table.GetAttribute("ID") == id ? CommandOf(SideCommand(table, commandType), "Write") : null;
                if (write != null)
                {
                    return write;
                }
            }
            return null;
        }

        private static XmlElement SideCommand(XmlElement table, string commandType)
        {
            foreach (XmlElement command in table.SelectNodes("Command"))
            {
                string type = command.GetAttribute("Type");
                if (type == commandType || type == BothSides)
                {
                    return command;
                }
            }
            return null;
        }

        /// <summary>The text of the command's attribute; null when it has none.</summary>
        private string CommandOf(XmlElement command, string attribute)
        {
            string value = command == null ? string.Empty : command.GetAttribute(attribute);
            if (value.Length == 0)
            {
                return null;
            }
            return _commands == null ? value : _commands.Command(value);
        }

        private void Journal(string text)
        {
            if (_journal != null)
            {
                _journal.WriteLine(text);
            }
        }

        private static bool SameStore(IConnectionInfo source, IConnectionInfo destination)
        {
            return source.DBType == destination.DBType && source.ConnectionString == destination.ConnectionString;
        }

        private static IEnumerable<DataRow> EnumerateRows(DataTable table)
        {
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    yield return row;
                }
            }
        }
    }
}
