/*
 * Turns Pervasive data files into one T-SQL script. The script can first drop and recreate a SQL
 * Server database, then creates a table, its indexes and row inserts for each header and record
 * that yields a DataTable. BuildScript fills a caller's StringBuilder. SaveScript writes that text
 * to a file, and ExecuteScript sends it to a server batch by batch, splitting on the GO lines that
 * AddGo writes. The database name and the error list are static fields reset by each BuildScript
 * call, so calls running at the same time share them.
 */
using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.Key;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;

namespace Sage.EstPervasiveDriverUtils
{
	public static class SqlScriptBuilder
	{
		/// <summary>
		/// Set by BuildScript and read by every helper that names the database; it is never passed
		/// as a parameter.
		/// </summary>
		private static string m_sqlDbName                  = "";
		private static StringCollection m_errors = new StringCollection();

		/// <summary>
		/// Returns the list from the latest build. BuildScript replaces it with a new collection,
		/// so a reference kept from an earlier call no longer receives errors.
		/// </summary>
		public static StringCollection GetErrors()
		{
			return m_errors;
		}

		public static bool BuildScript(string fullPathDataFile, string fullPathSqlDataFiles, string sqlDbName, bool dropExisting, StringBuilder script)
		{
			return BuildScript(new string[] { fullPathDataFile }, fullPathSqlDataFiles, sqlDbName, dropExisting, script);
		}

		public static bool BuildScript(string[] fullPathDataFiles, string fullPathSqlDataFiles, string sqlDbName, bool dropExisting, StringBuilder script)
		{
			// For reference on Building a SQL Server database through directly executing SQL statements, see this web page: http://www.mssqltips.com/tip.asp?tip=1035
			m_sqlDbName = sqlDbName;
			// Errors start empty for each build. SaveScript and ExecuteScript then add their own
			// errors to this same list.
			m_errors = new StringCollection();
			// The drop-and-create batch has to come first because it runs against master. The
			// table statements later switch to the new database with USE.
			if(dropExisting)
			{
				dropCreateSqlDatabase(fullPathSqlDataFiles, script);	
			}
			//Set various database options on SQL Server side.
			script.AppendLine("SET NOCOUNT ON");
			script.AppendLine("SET ANSI_NULLS ON");
			script.AppendLine("SET QUOTED_IDENTIFIER ON");
			script.AppendLine("SET ANSI_PADDING ON");
			AddGo(script);

			script.AppendLine();
			bool retVal = true;
			// A file that fails to open is skipped without an error entry. An exception while
			// opening or scripting one file is recorded, and the loop goes on with the next file.
			foreach(string dataFile in fullPathDataFiles)
			{
				using(var dbFile = new PervasiveDataFile())
				{
					try
					{
						if(dbFile.Open(dataFile, TsioOpenMode.ReadWrite))
						{
							createTables(dbFile, script);
						}
					}
					catch(Exception ex)
					{
						m_errors.Add(ex.ToString());
						retVal = false;
					}
				}
			}
			// True only when no file threw; a file that was skipped still counts as success.
			return retVal;
		}

		public static bool SaveScript(string fullPathDataFile, string fullPathSqlDataFiles, string sqlDbName, bool dropExisting, string scriptFilename)
		{
			return SaveScript(new string[] { fullPathDataFile }, fullPathSqlDataFiles, sqlDbName, dropExisting, scriptFilename);
		}

		public static bool SaveScript(string[] fullPathDataFiles, string fullPathSqlDataFiles, string sqlDbName, bool dropExisting, string scriptFilename)
		{
			var script = new StringBuilder();
			bool result = BuildScript(fullPathDataFiles, fullPathSqlDataFiles, sqlDbName, dropExisting, script);

			// With no name given, the script goes beside the first data file as script.sql. With
			// no data files either, the FileStream constructor throws and the catch returns false.
			if(String.IsNullOrEmpty(scriptFilename) && fullPathDataFiles.Length > 0)
			{
				scriptFilename = Path.Combine(Path.GetDirectoryName(fullPathDataFiles[0]), "script.sql");
			}
			try
			{
				//Create the script file.
				using (var fileStream = new FileStream(scriptFilename, FileMode.Create))
				{
					// FileMode.Create truncates an existing file. The flush writes the buffered
					// text before the stream is disposed.
					StreamWriter sw = new StreamWriter(fileStream);
					sw.Write(script.ToString());
					sw.Flush();
				}
				// A successful write still returns false if the build recorded errors.
				return result;
			}
			catch(Exception ex)
			{
				m_errors.Add(ex.ToString());
				return false;
			}
		}

		public static bool ExecuteScript(string fullPathDataFile, string fullPathSqlDataFiles, string sqlDbName, bool dropExisting, string connectionString)
		{
			return ExecuteScript(new string[] { fullPathDataFile }, fullPathSqlDataFiles, sqlDbName, dropExisting, connectionString);
		}

		public static bool ExecuteScript(string[] fullPathDataFiles, string fullPathSqlDataFiles, string sqlDbName, bool dropExisting, string connectionString)
		{
			var script = new StringBuilder();
			bool result = BuildScript(fullPathDataFiles, fullPathSqlDataFiles, sqlDbName, dropExisting, script);

			//Connect to the SQL Server database.
			var sqlConn = new SqlConnection(connectionString);
			try
			{
				sqlConn.Open();

				var command = new SqlCommand();
				command.Connection = sqlConn;

				// execute the actual SQL script by dissecting it into discreet pieces seperated by the GO statement
				StringReader sqlStringReader = new StringReader(script.ToString());
				StringWriter sqlStepFinalWriter = new StringWriter();
				string stringBuilderLine = "";
				bool executeResult = true;
				// Lines collect until one trims to GO, in any letter case. That line is not sent;
				// it only ends the batch. Lines after the last GO are never executed.
				while(sqlStringReader.Peek() > -1)
				{
					stringBuilderLine = sqlStringReader.ReadLine();
					// step is split by Go
					if(string.Compare(stringBuilderLine.Trim(), "GO", true) == 0)
					{
						command.CommandText = sqlStepFinalWriter.ToString();
						// A failed batch makes the result false; the later batches are still run.
						executeResult &= executeSql(command);

						sqlStepFinalWriter.Close();
						sqlStepFinalWriter = new StringWriter();
					}
					else
					{
						sqlStepFinalWriter.WriteLine(stringBuilderLine);
					}
				}
				// Returns true only when the build and every batch succeeded.
				return !result ? false : executeResult;
			}
			catch(Exception ex)
			{
				// Reached when the connection or reading fails. Errors in single batches are
				// caught inside executeSql instead.
				m_errors.Add(ex.ToString());
				return false;
			}
			finally
			{
				// Closes the connection only if it was opened, on success and on failure alike.
				if(sqlConn.State != System.Data.ConnectionState.Closed)
				{
					sqlConn.Close();
				}
			}
		}

		/// <summary>
		/// Runs one batch and turns any exception into a recorded error and false, so ExecuteScript
		/// goes on with the next batch.
		/// </summary>
		private static bool executeSql(SqlCommand command)
		{
			try
			{
				command.ExecuteNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				m_errors.Add(ex.ToString());
				return false;
			}
		}

		/// <summary>
		/// The first parameter is the folder for the database files. For example, folder Data and
		/// name Est give Data\Est.mdf and Data\Est_log.ldf.
		/// </summary>
		private static void dropCreateSqlDatabase(string fullPathDataFiles, StringBuilder script)
		{
			string filenameMdbData = Path.Combine(fullPathDataFiles, String.Format("{0}.mdf", m_sqlDbName));
			string filenameMdbLog = Path.Combine(fullPathDataFiles, String.Format("{0}_log.ldf", m_sqlDbName));
			script.AppendLine("USE [master]");

			// The drop, the create and the file layout form one batch, ended by the GO below.
			script.AppendLine(String.Format("IF  EXISTS (SELECT name FROM sys.databases WHERE name = N'{0}')", m_sqlDbName));
			script.AppendLine(String.Format("DROP DATABASE [{0}]", m_sqlDbName));
			script.AppendLine(String.Format("CREATE DATABASE [{0}] ON  PRIMARY ", m_sqlDbName));
			script.AppendLine(String.Format("( NAME = N'{0}', FILENAME = N'{1}' , SIZE = 9216KB , MAXSIZE = UNLIMITED, FILEGROWTH = 1024KB )", m_sqlDbName, filenameMdbData));
			script.AppendLine(@"LOG ON");
			script.AppendLine(String.Format("( NAME = N'{0}_Log', FILENAME = N'{1}' , SIZE = 1280KB , MAXSIZE = 2048GB , FILEGROWTH = 10% )", m_sqlDbName, filenameMdbLog));

			AddGo(script);
			// changing compatabilty level to SQL Server 2005 - which is 90
			script.AppendLine(String.Format("EXEC dbo.sp_dbcmptlevel @dbname=N'{0}', @new_cmptlevel=90", m_sqlDbName));
			AddGo(script);
			// disable the full tex search because the TS Data doesn't need it.
			script.AppendLine("IF (1 = FULLTEXTSERVICEPROPERTY('IsFullTextInstalled'))");
			script.AppendLine("begin");
			script.AppendLine(String.Format("EXEC [{0}].[dbo].[sp_fulltext_database] @action = 'disable'", m_sqlDbName));
			script.AppendLine("end");
			AddGo(script);
		}

		/// <summary>
		/// GO is not a T-SQL statement but the separator that ExecuteScript splits on. The blank
		/// line after it only spaces out the script.
		/// </summary>
		private static void AddGo(StringBuilder script)
		{
			script.AppendLine("GO");
			script.AppendLine();
		}

		private static void createTables(PervasiveDataFile db, StringBuilder script)
		{
			// Tables are created in the target database even when dropExisting was false, so that
			// database must already exist.
			script.AppendLine(String.Format("USE [{0}]", m_sqlDbName));
			buildAllScripts(db, script);
		}

		/// <summary>
		/// Headers are scripted before records, and each one gets its own table.
		/// </summary>
		private static void buildAllScripts(PervasiveDataFile dbFile, StringBuilder script)
		{
			// handle the headers
			foreach (HeaderRecord header in dbFile.Headers)
			{
				handleBuildCreateStatements(dbFile, header, script);
			}

			// handle the records
			foreach (StandardRecord record in dbFile.Records)
			{
				handleBuildCreateStatements(dbFile, record, script);
			}
			dbFile.Dispose();
		}

		private static void handleBuildCreateStatements(PervasiveDataFile dbFile, BaseRecord record, StringBuilder script)
		{
			DataTable data = null;
			// The accessor is disposed once the table is filled, and the table keeps the rows.
			using (var accessor = new DataAccessor(dbFile))
			{
				data = accessor.FillDataTable(record);
			}

			// A record that yields no DataTable produces no script at all.
			if(data != null)
			{
				// determine if this is the header table of the pervasive data file
				bool isHeader = false;
				if(record is HeaderRecord)
				{
					isHeader = true;
				}

				//convert the DataTable name to a useable SQL table name for this context
				string tsdbSqlTableName = convertToTableName(dbFile.FullPathToDataFile, data);

				// do the script
				buildCreateTable(dbFile, tsdbSqlTableName, data, isHeader, script);
				// Indexes come before the inserts on the newly recreated table. With a UNIQUE
				// index, a duplicate row makes its insert batch fail.
				buildCreateIndexes(dbFile, tsdbSqlTableName, record, script);
				buildInsertStatement(dbFile, tsdbSqlTableName, data, script);
			}
		}

		/// <summary>
		/// Removes spaces and turns slashes into underscores. For example, Cost Code/Sub becomes
		/// CostCode_Sub.
		/// </summary>
		private static string convertNameForSQL(string name)
		{
			name = name.Replace(" ", "");
			name = name.Replace("/", "_");
			return name;
		}

		private static string convertToTableName(string fullPathToDataFile, DataTable table)
		{
			return convertToTableName(fullPathToDataFile, table.TableName);
		}

		/// <summary>
		/// Prefixes the lower-cased file name, which keeps tables from different data files apart.
		/// For example, file Job File.dat with table Item List gives jobfile_ItemList; the table
		/// part keeps its case.
		/// </summary>
		private static string convertToTableName(string fullPathToDataFile, string dataTableName)
		{
			string pathFilename = convertNameForSQL(Path.GetFileNameWithoutExtension(fullPathToDataFile));
			string tablename = convertNameForSQL(dataTableName);
			return String.Format("{0}_{1}", pathFilename.ToLower(), tablename);
		}

		private static void buildCreateTable(PervasiveDataFile dbFile, string tsdbSqlTableName, DataTable table, bool isHeader, StringBuilder script)
		{
			script.AppendLine();
			string comment = "Header";
			if (!isHeader)
			{
				comment = "Record";
			}

			script.AppendLine(string.Format("-- Creating Pervasive table {0} [{1}]", table.TableName, comment));
			script.AppendLine("IF  EXISTS (SELECT * FROM sys.objects WHERE ");
			
			// Drops only a user table (type U) with that name before creating it again.
			script.AppendLine(String.Format("object_id = OBJECT_ID('[dbo].[{0}]') AND type in ('U')) DROP TABLE [dbo].[{0}] ", tsdbSqlTableName));
			script.AppendLine(String.Format("CREATE TABLE [dbo].[{0}]", tsdbSqlTableName));
			script.AppendLine("(");

			bool isFirst = true;
			bool isNullable = false;

			// Loop through all columns
			foreach (DataColumn column in table.Columns)
			{
					// Reset for each column. True marks a type whose default is handled in its own
					// branch or left out, so the generic DEFAULT below is skipped.
					isNullable = false;
					if (!isFirst)
					{
						script.AppendLine(", ");
					}
					else
					{
						isFirst = false;
					}

					script.Append(String.Format("\t[{0}] ", column.ColumnName));

					if (column.DataType == typeof(string))
					{
						// A negative MaxLength means no limit was set, and the column becomes
						// VARCHAR(100). Above 8000 the text type is used; for example, 9000 gives
						// [text].
						int maxLength = column.MaxLength;
						if (maxLength < 0)
						{
							maxLength = 100;
						}

						if (maxLength > 8000)
						{
							script.Append("[text]");
						}
						else
						{
							script.Append(String.Format("[VARCHAR]({0})", maxLength));
						}
						isNullable = true;
					}
					else if (column.DataType == typeof(decimal))
					{
						script.Append("[decimal](18,10)");
					}
					else if (column.DataType == typeof(byte) || column.DataType == typeof(sbyte))
					{
						script.Append("[smallint]");
					}
					else if (column.DataType == typeof(short) || column.DataType == typeof(ushort))
					{
						script.Append("[smallint]");
					}
					else if (column.DataType == typeof(int) || column.DataType == typeof(uint))
					{
						script.Append("[int]");
					}
					else if (column.DataType == typeof(bool))
					{
						script.Append("[bit]");
						if (column.DefaultValue != null && column.DefaultValue != DBNull.Value)
						{
							// Only a default that is neither null nor DBNull is written, as 1 or
							// 0.
							if (Convert.ToBoolean(column.DefaultValue))
							{
								script.Append(" DEFAULT ((1))");
							}
							else
							{
								script.Append(" DEFAULT ((0))");
							}
						}
						isNullable = true;
					}
					else if (column.DataType == typeof(float))
					{
						script.Append("[float]");
					}
					else if (column.DataType == typeof(double))
					{
						script.Append("[float]");
					}
					else if (column.DataType == typeof(DateTime))
					{
						script.Append("[datetime] DEFAULT (getdate())");
						isNullable = true;
					}
					else if (column.DataType == typeof(byte[]))
					{
						// Every byte array column gets a fixed 4000-byte binary type, whatever the
						// length of its data.
						script.Append(string.Format("[binary]({0})", 4000));
						isNullable = true;
					}
					else if (column.DataType == typeof(Guid))
					{
						script.Append("[uniqueidentifier] ROWGUIDCOL DEFAULT (newid())");
						isNullable = true;
					}

					// A column type with no branch above gets no SQL type after its name.
					if (!column.AllowDBNull)
					{
						script.Append(" NOT NULL");
					}

					// For example, an int column with default 5 gets DEFAULT ((5)). String, bool,
					// DateTime, byte array and Guid columns never reach this line.
					if (column.DefaultValue != DBNull.Value && !isNullable)
					{
						script.Append(string.Format(" DEFAULT (({0}))", column.DefaultValue));
					}
			}
			script.AppendLine();

			// declare primary keys
			if (table.PrimaryKey != null && table.PrimaryKey.Length > 0)
			{
				// The key is declared inside the CREATE TABLE parentheses and named PK_, then the
				// table name, then 0, as in PK_jobfile_Items0.
				script.AppendLine(String.Format("CONSTRAINT [{0}] PRIMARY KEY CLUSTERED", getPKIndexName(tsdbSqlTableName)));
				script.AppendLine("(");
				bool isFirstKey = true;
				foreach (DataColumn col in table.PrimaryKey)
				{
					if (!isFirstKey)
					{
						script.AppendLine(",");
					}
					script.Append(String.Format("\t[{0}] ASC", col.ColumnName));
					isFirstKey = false;
				}
				// The extra line for a single key only changes layout.
				if (table.PrimaryKey.Length == 1)
				{
					script.AppendLine();
				}

				script.AppendLine();
				script.AppendLine(@") WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]");
				script.AppendLine(@") ON [PRIMARY]");
			}
			else
			{
				script.AppendLine(@")");
			}
			AddGo(script);
		}

		private static void buildCreateIndexes(PervasiveDataFile dbFile, string tableName, BaseRecord record, StringBuilder script)
		{
			// A record without keys adds nothing, not even a GO.
			if(record.Keys.Count == 0) return;

			script.AppendLine();

			foreach (AlternateKey key in record.Keys)
			{
				// FieldsInSequence is a comma-separated list of column names. Each piece is used
				// as a column name as it stands, without trimming.
				string[] fieldsInSeqArr = key.FieldsInSequence.Split(',');
				buildCreateIndex(tableName, key, fieldsInSeqArr, script);
			}
			AddGo(script);
		}

		private static void buildCreateIndex(string tableName, AlternateKey key, string[] fieldsInSeqArr, StringBuilder script)
		{
			// An empty table name writes nothing for this key.
			if(string.IsNullOrEmpty(tableName)) return;

			// For example, key 2 on jobfile_Items is named IX_jobfile_Items2.
			string indexName = getIndexNameFromKey(key.Number, tableName);
			script.AppendLine(String.Format("IF  EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID('[dbo].[{0}]') AND name = '{1}')", tableName, indexName));
			script.AppendLine(String.Format("DROP INDEX [{0}] ON [dbo].[{1}] WITH ( ONLINE = OFF )", indexName, tableName));
			// The drop runs as its own batch before the create. The GO after the create comes from
			// buildCreateIndexes, once for all keys.
			AddGo(script);
			script.Append("CREATE ");
			// Keys that do not allow duplicates become unique indexes.
			if (!key.AllowDuplicates)
			{ script.Append("UNIQUE "); }


			// Always nonclustered. A table has only one clustered index, and the primary key
			// constraint takes it when present.
			String clustered = "NONCLUSTERED";

			script.AppendLine(String.Format("{0} INDEX {1} ON {2} (", clustered, indexName, tableName));
			for (int i = 0; i < fieldsInSeqArr.Length; i++)
			{
				if (i > 0)
				{
					script.AppendLine(",");
				}
				script.Append(String.Format("\t[{0}] ASC", fieldsInSeqArr[i]));
			}
			script.AppendLine();
			script.AppendLine(String.Format(@") WITH (SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, IGNORE_DUP_KEY = OFF, ONLINE = OFF) ON [PRIMARY]"));
			script.AppendLine();
		}

		private static string getPKIndexName(string tableName)
		{
			return String.Format("PK_{0}{1}", tableName, "0");
		}

		private static string getIndexNameFromKey(int keyNumber, string tableName)
		{
			return String.Format("IX_{0}{1}", tableName, keyNumber);
		}

		/// <summary>
		/// Finds the record whose number matches the key and returns its SQL table name, or an
		/// empty string when none matches.
		/// </summary>
		private static string getTableNameFromKey(PervasiveDataFile dbFile, AlternateKey key)
		{
			foreach (BaseRecord record in dbFile.Records)
			{
				if(key.RecordNumber == record.RecordNumber)
				{
					return convertToTableName(dbFile.FullPathToDataFile, record.Name);
				}
			}
			return string.Empty;
		}

		private static string buildInsertStatement(PervasiveDataFile dbFile, string tsdbSqlTableName, DataTable table, StringBuilder script)
		{
			//insert actual data
			for (int rowIdx = 0; rowIdx < table.Rows.Count; rowIdx++)
			{
				// Writes one INSERT per row, each in its own batch, so under ExecuteScript a
				// failing row fails only itself. Values are positional in DataTable column order,
				// which matches the CREATE TABLE column order.
				script.AppendLine(String.Format("INSERT INTO [dbo].[{0}] VALUES (", tsdbSqlTableName));
				for (int colIdx = 0; colIdx < table.Columns.Count; colIdx++)
				{
					if (colIdx > 0)
					{
						script.Append(",");
					}
					object data = table.Rows[rowIdx][colIdx];
					// A null in a column marked Unique does not become NULL; it falls through to
					// the string branch at the end.
					if ((data == null || data == DBNull.Value) && !table.Columns[colIdx].Unique)
					{
						script.Append("NULL");
					}
                    else if (data is bool)
					{
						if (Convert.ToBoolean(data))
						{
							script.Append("'1'");
						}
						else
						{
							script.Append("'0'");
						}
					}
					else if (data is byte[])
					{
						StringBuilder hexString = new StringBuilder();
						foreach (byte b in (byte[])data)
						{
							hexString.Append(b.ToString("X2"));
						}
						// For example, bytes 0A FF become 0x0AFF.
						script.Append(String.Format("0x{0}", hexString.ToString()));
					}
					else if (data is DateTime)
					{
						DateTime dateData = (DateTime)data;
						// The minimum DateTime date marks a time-only value, written as
						// hours:minutes:seconds without padding, such as 9:5:3. Other values are
						// written as month/day/year with no time.
						if (dateData.Year == 1 && dateData.Month == 1 && dateData.Day == 1)
						{
							script.Append(String.Format("'{0}:{1}:{2}'", dateData.Hour, dateData.Minute, dateData.Second));
						}
						else
						{
							script.Append(String.Format("'{0}/{1}/{2}'", dateData.Month, dateData.Day, dateData.Year));
						}
					}
					else
					{
						// The invariant culture keeps the decimal point as a dot. Doubling single
						// quotes keeps text such as it's valid as 'it''s'.
						string actualData = Convert.ToString(data, CultureInfo.InvariantCulture);
						actualData = actualData.Replace("'", "''");
						script.AppendFormat("'{0}'", actualData);
					}
				}
				script.AppendLine(")");
				AddGo(script);
			}
			// Returns the whole script so far, not only these inserts; handleBuildCreateStatements
			// does not use the value.
			return script.ToString();
		}
	}
}
