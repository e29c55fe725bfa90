/*
 * Opens connections to the company's PostgreSQL database and runs the field report SQL against it.
 * Open returns an already opened connection that the caller must dispose. Read, Execute and Scalar
 * each take an optional transaction on that connection. Execute and Scalar bind their values by
 * position as @p0, @p1 and so on, and Insert builds its statement on Execute. Columns reads only a
 * table's column names. Table and column names are set into the SQL text inside double quotes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using Sage.Data.CRE;

namespace Sage.ELNETIA.FieldReportsBusiness
{
    /// <summary>
    /// The field reports of the session's company in the data store (schema/field_reports.sql): the
    /// database of the company folder (<see cref="DataBridge.ConnectionString"/>). Values go to the store
    /// as parameters; table and column names are the data set's own (<see cref="Constants"/>).
    /// </summary>
    internal static class FieldReportStore
    {
        /// <summary>The section tables of a report, in the order of the window's tabs.</summary>
        internal static readonly string[] SectionTables =
        {
            Constants.FieldReportWeatherSiteCondition.TableName,
            Constants.FieldReportLabor.TableName,
            Constants.FieldReportPayrollTime.TableName,
            Constants.FieldReportSubcontractor.TableName,
            Constants.FieldReportEquipment.TableName,
            Constants.FieldReportMaterial.TableName,
            Constants.FieldReportWorkActivitiesAndProgress.TableName,
            Constants.FieldReportExtra.TableName,
            Constants.FieldReportEvent.TableName,
            Constants.FieldReportVisitor.TableName,
            Constants.FieldReportJournalEntry.TableName,
        };

        /// <summary>
        /// The connection string comes from the current session's company data folder, so a session
        /// must exist. The caller owns the returned open connection and has to dispose it.
        /// </summary>
        internal static NpgsqlConnection Open()
        {
            NpgsqlConnection connection = new NpgsqlConnection(
                DataBridge.ConnectionString(CRESessionFactory.GetCRESession().CompanyDataFolder));
            connection.Open();
            return connection;
        }

        /// <summary>Rows of a table (with its schema) whose column holds the value; all rows without a column.</summary>
        internal static DataTable Read(NpgsqlConnection connection, NpgsqlTransaction transaction, string table, string column, object value)
        {
            // PostgreSQL matches double-quoted names case-sensitively, so table and column names
            // must be spelled exactly as they were created.
            string sql = "SELECT * FROM \"" + table + "\"";
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection, transaction))
            {
                // A null column means no WHERE clause, and value is ignored; Read(connection,
                // null, table, null, null) returns every row.
                if (column != null)
                {
                    command.CommandText += " WHERE \"" + column + "\" = @value";
                    command.Parameters.AddWithValue("value", value);
                }
                // Section tables come back sorted by their line-number column, so lines keep their
                // entered order. Other tables come back in whatever order the store returns them.
                if (table != Constants.FieldReport.TableName && SectionTablesContain(table))
                {
                    command.CommandText += " ORDER BY \"" + Constants.LineNumber + "\"";
                }
                // The work activities table is created as its typed table, so its rows can be cast
                // to FieldReportWorkActivitiesAndProgressRow.
                DataTable result = table == Constants.FieldReportWorkActivitiesAndProgress.TableName ? new FieldReportWorkActivitiesAndProgressDataTable() : new DataTable(table);
                using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command))
                {
                    // The result table starts with no columns, so Add makes Fill create them from
                    // the query's result.
                    adapter.MissingSchemaAction = MissingSchemaAction.Add;
                    adapter.Fill(result);
                }
                return result;
            }
        }

        internal static int Execute(NpgsqlConnection connection, NpgsqlTransaction transaction, string sql, params object[] values)
        {
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection, transaction))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                }
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds values the same way as Execute. It returns the first column of the first row, or
        /// null when there is no row.
        /// </summary>
        internal static object Scalar(NpgsqlConnection connection, NpgsqlTransaction transaction, string sql, params object[] values)
        {
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection, transaction))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                }
                return command.ExecuteScalar();
            }
        }

        /// <summary>Inserts the row's values of the named columns into the table; an unset value takes the column's default.</summary>
        internal static void Insert(NpgsqlConnection connection, NpgsqlTransaction transaction, string table, DataRow row, IList<string> columns)
        {
            List<string> names = new List<string>();
            List<string> places = new List<string>();
            List<object> values = new List<object>();
            foreach (string column in columns)
            {
                names.Add("\"" + column + "\"");
                // An unset value writes DEFAULT instead of a parameter, so the column's default
                // applies. Parameters are numbered by values.Count and stay contiguous: for
                // columns A (unset), B and C the list becomes DEFAULT, @p0, @p1.
                if (row[column] is DBNull)
                {
                    places.Add("DEFAULT");
                }
                else
                {
                    places.Add("@p" + values.Count);
                    values.Add(row[column]);
                }
            }
            // Example statement: INSERT INTO "T" ("A", "B") VALUES (DEFAULT, @p0).
            Execute(connection, transaction,
                "INSERT INTO \"" + table + "\" (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", places) + ")",
                values.ToArray());
        }

        /// <summary>The columns of a table in the store.</summary>
        internal static List<string> Columns(NpgsqlConnection connection, string table)
        {
            List<string> columns = new List<string>();
            // LIMIT 0 returns no rows, but the reader still carries the field names. No
            // transaction is passed here.
            using (NpgsqlCommand command = new NpgsqlCommand("SELECT * FROM \"" + table + "\" LIMIT 0", connection))
            using (NpgsqlDataReader reader = command.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    columns.Add(reader.GetName(i));
                }
            }
            return columns;
        }

        private static bool SectionTablesContain(string table)
        {
            return Array.IndexOf(SectionTables, table) >= 0;
        }
    }
}
