/*
 * The data store under the record-file engine (TsioFuncts). The native record-file engine can't
 * be had, so an estimate database lives in PostgreSQL: each database folder maps to its own
 * schema, and each typed table (record) to one table of that schema, named as the typed table.
 * The database named by the setting SAGE_PG_CONNECTION holds the schemas. The folder keeps one
 * data file per file type (PervasiveDataFileDefs); each holds the name of the schema its data was
 * written to. A folder whose data files name another folder's schema is a copy: on its first open
 * the store copies that schema into the folder's own, so copies of a database are separate data.
 * Each schema carries a catalog of its tables and fields (tsio_table, tsio_field) and the
 * database owner password (tsio_owner). Tables are made from a typed table's columns the first
 * time a read-write accessor meets them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;

using Npgsql;
using NpgsqlTypes;

using Sage.EstPervasiveDriver.PInvoke;

namespace Sage.EstPervasiveDriver
{
	/// <summary>One field of a stored table, as the catalog holds it.</summary>
	internal class StoreField
	{
		public string Name;
		public string ClrType;
		public int MaxLength;
		public bool IsKey;
	}

	/// <summary>One stored table (a header or standard record of a data file).</summary>
	internal class StoreTable
	{
		public string Name;
		public TsioRecordType RecordType;
		public short DeclaredNumber;
		public List<StoreField> Fields = new List<StoreField>();
	}

	internal static class TsioStore
	{
		private const string DefaultConnection = "Host=localhost;Username=sage;Password=sage;Database=sage";
		internal const string PositionColumn = "tsio_pos";

		internal static string ConnectionString
		{
			get
			{
				return Sage.Configuration.LibraryManager.Setting("SAGE_PG_CONNECTION") ?? DefaultConnection;
			}
		}

		internal static NpgsqlConnection Connect()
		{
			NpgsqlConnection connection = new NpgsqlConnection(ConnectionString);
			connection.Open();
			return connection;
		}

		internal static string Quote(string identifier)
		{
			return "\"" + identifier.Replace("\"", "\"\"") + "\"";
		}

		internal static string Qualified(string schema, string table)
		{
			return Quote(schema) + "." + Quote(table);
		}

		/// <summary>
		/// The schema of a database folder: "est_" and a hash of the folder's full path.
		/// </summary>
		internal static string SchemaFor(string folder)
		{
			string full = Path.GetFullPath(folder).TrimEnd('\\', '/');
			using (SHA1 sha = SHA1.Create())
			{
				byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(full));
				return "est_" + BitConverter.ToString(hash, 0, 12).Replace("-", "").ToLowerInvariant();
			}
		}

		internal static string ReadMarker(string dataFile)
		{
			string text = File.ReadAllText(dataFile).Trim();
			return text.Length == 0 ? null : text;
		}

		internal static void WriteMarker(string dataFile, string schema)
		{
			File.WriteAllText(dataFile, schema + Environment.NewLine);
		}

		private static bool SchemaExists(NpgsqlConnection connection, string schema)
		{
			using (NpgsqlCommand command = new NpgsqlCommand("SELECT count(*) FROM information_schema.schemata WHERE schema_name = @schema", connection))
			{
				command.Parameters.AddWithValue("schema", schema);
				return Convert.ToInt64(command.ExecuteScalar()) > 0;
			}
		}

		private static void Execute(NpgsqlConnection connection, string sql)
		{
			using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
			{
				command.ExecuteNonQuery();
			}
		}

		private static void CreateCatalog(NpgsqlConnection connection, string schema)
		{
			Execute(connection, "CREATE SCHEMA " + Quote(schema));
			Execute(connection, "CREATE TABLE " + Qualified(schema, "tsio_table") + " (table_name text PRIMARY KEY, file_type smallint NOT NULL, record_type smallint NOT NULL, record_number smallint NOT NULL, ordinal serial)");
			Execute(connection, "CREATE TABLE " + Qualified(schema, "tsio_field") + " (table_name text NOT NULL, field_number smallint NOT NULL, field_name text NOT NULL, field_type text NOT NULL, max_length integer NOT NULL, is_key boolean NOT NULL, PRIMARY KEY (table_name, field_number))");
			Execute(connection, "CREATE TABLE " + Qualified(schema, "tsio_owner") + " (password text)");
		}

		/// <summary>
		/// Makes an empty estimate database in the folder (created if needed): its schema, an
		/// owner password (none when empty) and a data file of the given type. An earlier
		/// schema of the same folder is dropped.
		/// </summary>
		internal static void CreateDatabase(string folder, string password, DataFileType fileType)
		{
			Directory.CreateDirectory(folder);
			string schema = SchemaFor(folder);
			using (NpgsqlConnection connection = Connect())
			{
				Execute(connection, "DROP SCHEMA IF EXISTS " + Quote(schema) + " CASCADE");
				CreateCatalog(connection, schema);
				if (!string.IsNullOrEmpty(password))
				{
					string encrypted = password;
					PasswordFuncts.Encrypt(ref encrypted);
					using (NpgsqlCommand command = new NpgsqlCommand("INSERT INTO " + Qualified(schema, "tsio_owner") + " (password) VALUES (@password)", connection))
					{
						command.Parameters.AddWithValue("password", encrypted);
						command.ExecuteNonQuery();
					}
				}
			}
			PervasiveDataFileDefs.CreateDataFile(folder, fileType, schema);
		}

		/// <summary>
		/// Finds the schema of the folder that holds the data file, copying the data first when
		/// the folder is a copy of another database, and checks the owner password. Returns a
		/// TsioStatus code.
		/// </summary>
		internal static short OpenSchema(string dataFile, string password, out string schema)
		{
			schema = null;
			if (!File.Exists(dataFile))
			{
				return (short)TsioStatus.FileNotFound;
			}
			string folder = Path.GetDirectoryName(Path.GetFullPath(dataFile));
			string written = ReadMarker(dataFile);
			string own = SchemaFor(folder);
			using (NpgsqlConnection connection = Connect())
			{
				if (written == null || !SchemaExists(connection, written))
				{
					return (short)TsioStatus.IncompatibleFile;
				}
				if (written != own)
				{
					CopySchema(connection, written, own);
					foreach (string file in PervasiveDataFileDefs.GetDataFiles(folder))
					{
						if (ReadMarker(file) == written)
						{
							WriteMarker(file, own);
						}
					}
				}
				schema = own;
				if (PervasiveDataFileSettings.GetGlobalPasswordMode() == PervasiveDataFileSettings.PasswordMode.Enabled)
				{
					string stored;
					using (NpgsqlCommand command = new NpgsqlCommand("SELECT password FROM " + Qualified(own, "tsio_owner") + " LIMIT 1", connection))
					{
						stored = command.ExecuteScalar() as string;
					}
					if (!string.IsNullOrEmpty(stored))
					{
						string given = password;
						PasswordFuncts.Encrypt(ref given);
						if (given != stored)
						{
							return (short)TsioStatus.WrongPassword;
						}
					}
				}
			}
			return (short)TsioStatus.IoValid;
		}

		private static void CopySchema(NpgsqlConnection connection, string source, string target)
		{
			using (NpgsqlTransaction transaction = connection.BeginTransaction())
			{
				Execute(connection, "DROP SCHEMA IF EXISTS " + Quote(target) + " CASCADE");
				CreateCatalog(connection, target);
				foreach (string catalog in new[] { "tsio_owner", "tsio_field" })
				{
					Execute(connection, "INSERT INTO " + Qualified(target, catalog) + " SELECT * FROM " + Qualified(source, catalog));
				}
				Execute(connection, "INSERT INTO " + Qualified(target, "tsio_table") + " (table_name, file_type, record_type, record_number) SELECT table_name, file_type, record_type, record_number FROM " + Qualified(source, "tsio_table") + " ORDER BY ordinal");
				foreach (string table in TableNames(connection, source))
				{
					Execute(connection, "CREATE TABLE " + Qualified(target, table) + " (LIKE " + Qualified(source, table) + " INCLUDING ALL)");
					List<string> columns = new List<string>();
					foreach (StoreField field in LoadTable(connection, source, table).Fields)
					{
						columns.Add(Quote(field.Name));
					}
					string list = string.Join(", ", columns.ToArray());
					Execute(connection, "INSERT INTO " + Qualified(target, table) + " (" + list + ") SELECT " + list + " FROM " + Qualified(source, table) + " ORDER BY " + PositionColumn);
				}
				transaction.Commit();
			}
		}

		private static List<string> TableNames(NpgsqlConnection connection, string schema)
		{
			List<string> names = new List<string>();
			using (NpgsqlCommand command = new NpgsqlCommand("SELECT table_name FROM " + Qualified(schema, "tsio_table") + " ORDER BY ordinal", connection))
			using (NpgsqlDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					names.Add(reader.GetString(0));
				}
			}
			return names;
		}

		/// <summary>
		/// The tables of one data file, in the order they were made.
		/// </summary>
		internal static List<StoreTable> LoadTables(string schema, DataFileType fileType)
		{
			List<StoreTable> tables = new List<StoreTable>();
			using (NpgsqlConnection connection = Connect())
			{
				List<string> names = new List<string>();
				using (NpgsqlCommand command = new NpgsqlCommand("SELECT table_name FROM " + Qualified(schema, "tsio_table") + " WHERE file_type = @type ORDER BY ordinal", connection))
				{
					command.Parameters.AddWithValue("type", (short)fileType);
					using (NpgsqlDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							names.Add(reader.GetString(0));
						}
					}
				}
				foreach (string name in names)
				{
					tables.Add(LoadTable(connection, schema, name));
				}
			}
			return tables;
		}

		private static StoreTable LoadTable(NpgsqlConnection connection, string schema, string name)
		{
			StoreTable table = new StoreTable();
			table.Name = name;
			using (NpgsqlCommand command = new NpgsqlCommand("SELECT record_type, record_number FROM " + Qualified(schema, "tsio_table") + " WHERE table_name = @name", connection))
			{
				command.Parameters.AddWithValue("name", name);
				using (NpgsqlDataReader reader = command.ExecuteReader())
				{
					reader.Read();
					table.RecordType = (TsioRecordType)reader.GetInt16(0);
					table.DeclaredNumber = reader.GetInt16(1);
				}
			}
			using (NpgsqlCommand command = new NpgsqlCommand("SELECT field_name, field_type, max_length, is_key FROM " + Qualified(schema, "tsio_field") + " WHERE table_name = @name ORDER BY field_number", connection))
			{
				command.Parameters.AddWithValue("name", name);
				using (NpgsqlDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						StoreField field = new StoreField();
						field.Name = reader.GetString(0);
						field.ClrType = reader.GetString(1);
						field.MaxLength = reader.GetInt32(2);
						field.IsKey = reader.GetBoolean(3);
						table.Fields.Add(field);
					}
				}
			}
			return table;
		}

		/// <summary>
		/// Makes the table of a typed table (its columns, primary key and record identity) in
		/// the schema, unless the catalog already holds it.
		/// </summary>
		internal static void EnsureTable(string schema, DataTable typedTable, DataFileType fileType, TsioRecordType recordType, short recordNumber)
		{
			using (NpgsqlConnection connection = Connect())
			using (NpgsqlTransaction transaction = connection.BeginTransaction())
			{
				using (NpgsqlCommand command = new NpgsqlCommand("SELECT count(*) FROM " + Qualified(schema, "tsio_table") + " WHERE table_name = @name", connection))
				{
					command.Parameters.AddWithValue("name", typedTable.TableName);
					if (Convert.ToInt64(command.ExecuteScalar()) > 0)
					{
						return;
					}
				}
				List<string> columns = new List<string>();
				List<string> keys = new List<string>();
				short number = 0;
				foreach (DataColumn column in typedTable.Columns)
				{
					string clrType = column.DataType.FullName;
					bool isKey = Array.IndexOf(typedTable.PrimaryKey, column) >= 0;
					columns.Add(Quote(column.ColumnName) + " " + FieldTypes.StoreType(clrType, column.MaxLength));
					if (isKey)
					{
						keys.Add(Quote(column.ColumnName));
					}
					using (NpgsqlCommand command = new NpgsqlCommand("INSERT INTO " + Qualified(schema, "tsio_field") + " VALUES (@table, @number, @name, @type, @length, @key)", connection))
					{
						command.Parameters.AddWithValue("table", typedTable.TableName);
						command.Parameters.AddWithValue("number", ++number);
						command.Parameters.AddWithValue("name", column.ColumnName);
						command.Parameters.AddWithValue("type", clrType);
						command.Parameters.AddWithValue("length", column.MaxLength);
						command.Parameters.AddWithValue("key", isKey);
						command.ExecuteNonQuery();
					}
				}
				columns.Add(PositionColumn + " bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY");
				Execute(connection, "CREATE TABLE " + Qualified(schema, typedTable.TableName) + " (" + string.Join(", ", columns.ToArray()) + ")");
				if (keys.Count > 0)
				{
					Execute(connection, "CREATE UNIQUE INDEX ON " + Qualified(schema, typedTable.TableName) + " (" + string.Join(", ", keys.ToArray()) + ")");
				}
				using (NpgsqlCommand command = new NpgsqlCommand("INSERT INTO " + Qualified(schema, "tsio_table") + " (table_name, file_type, record_type, record_number) VALUES (@name, @file, @kind, @number)", connection))
				{
					command.Parameters.AddWithValue("name", typedTable.TableName);
					command.Parameters.AddWithValue("file", (short)fileType);
					command.Parameters.AddWithValue("kind", (short)recordType);
					command.Parameters.AddWithValue("number", recordNumber);
					command.ExecuteNonQuery();
				}
				transaction.Commit();
			}
		}
	}

	/// <summary>
	/// How a typed-table column is kept: its engine field type and its store column type.
	/// </summary>
	internal static class FieldTypes
	{
		internal static string StoreType(string clrType, int maxLength)
		{
			switch (clrType)
			{
				case "System.String":
					return (maxLength > 0 ? "varchar(" + maxLength + ")" : "text") + " COLLATE \"C\"";
				case "System.Boolean":
					return "boolean";
				case "System.UInt32":
				case "System.Int64":
				case "System.UInt64":
					return "bigint";
				case "System.Int32":
				case "System.UInt16":
					return "integer";
				case "System.Int16":
				case "System.Byte":
				case "System.SByte":
					return "smallint";
				case "System.DateTime":
					return "date";
				case "System.Byte[]":
					return "bytea";
				default:
					return "double precision";
			}
		}

		internal static NpgsqlDbType DbType(string clrType)
		{
			switch (clrType)
			{
				case "System.String":
					return NpgsqlDbType.Text;
				case "System.Boolean":
					return NpgsqlDbType.Boolean;
				case "System.UInt32":
				case "System.Int64":
				case "System.UInt64":
					return NpgsqlDbType.Bigint;
				case "System.Int32":
				case "System.UInt16":
					return NpgsqlDbType.Integer;
				case "System.Int16":
				case "System.Byte":
				case "System.SByte":
					return NpgsqlDbType.Smallint;
				case "System.DateTime":
					return NpgsqlDbType.Date;
				case "System.Byte[]":
					return NpgsqlDbType.Bytea;
				default:
					return NpgsqlDbType.Double;
			}
		}

		/// <summary>
		/// The engine's definition of a field kept as the given CLR type; DataTypeConversion
		/// turns it back into the same type.
		/// </summary>
		internal static TsioStructs.xio_fld_def FieldDef(StoreField field)
		{
			TsioStructs.xio_fld_def def = new TsioStructs.xio_fld_def();
			def.name = field.Name;
			def.desc = field.Name;
			def.key = (short)(field.IsKey ? 1 : 0);
			def.sgned = 1;
			switch (field.ClrType)
			{
				case "System.String":
					def.type = (short)TsioDataTypes.Alpha;
					def.length = (short)(field.MaxLength > 0 ? field.MaxLength : TsioConstants.XIO_TEXT_SIZE);
					def.text = (short)(field.MaxLength > 0 && field.MaxLength < TsioConstants.XIO_ALPHA_SIZE ? 0 : 1);
					def.bytes = def.length;
					break;
				case "System.Boolean":
					def.type = (short)TsioDataTypes.Checkbox;
					def.bytes = 1;
					break;
				case "System.DateTime":
					def.type = (short)TsioDataTypes.Date;
					def.bytes = 4;
					break;
				case "System.Byte[]":
					def.type = (short)TsioDataTypes.Binary;
					def.bytes = (short)(field.MaxLength > 0 ? field.MaxLength : TsioConstants.XIO_BINARY_SIZE);
					break;
				case "System.UInt32":
					def.type = (short)TsioDataTypes.Numeric;
					def.sgned = 0;
					def.bytes = 4;
					break;
				case "System.Int32":
					def.type = (short)TsioDataTypes.Numeric;
					def.bytes = 4;
					break;
				case "System.UInt16":
					def.type = (short)TsioDataTypes.Numeric;
					def.sgned = 0;
					def.bytes = 2;
					break;
				case "System.Int16":
					def.type = (short)TsioDataTypes.Numeric;
					def.bytes = 2;
					break;
				case "System.Byte":
					def.type = (short)TsioDataTypes.Numeric;
					def.sgned = 0;
					def.bytes = 1;
					break;
				case "System.SByte":
					def.type = (short)TsioDataTypes.Numeric;
					def.bytes = 1;
					break;
				default:
					def.type = (short)TsioDataTypes.Numeric;
					def.bytes = 8;
					break;
			}
			if (def.type != (short)TsioDataTypes.Alpha)
			{
				def.length = def.bytes;
			}
			return def;
		}
	}
}
