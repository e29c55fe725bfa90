/*
 * The record-file engine's calls. The native engine can't be had, so these calls do its work over
 * the data store (TsioStore): a data file opens to a file number; its fields are numbered across
 * the file, each header and record owning a run of them; the file has one record buffer that
 * put_field/get_field fill and read; the read calls move a record's position along its key (the
 * typed table's primary key, then the order rows were written) and load the buffer; the write
 * calls write the record's run of fields from the buffer. Status codes are TsioStatus values
 * (AtStart 9 and AtEnd 10 at either end, InvalidKey 11 for a key not found or a duplicate key)
 * and TsioCriticalError values. Record locks are not kept: the store serves one user at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

using Npgsql;

namespace Sage.EstPervasiveDriver.PInvoke
{
	/// <summary>
	/// Every entry point looks up the file number in s_files and answers bad numbers with a short
	/// status instead of throwing. Errors from the data store itself, other than a duplicate key on
	/// a write, surface as Npgsql exceptions. Each store call opens its own connection through
	/// TsioStore.Connect and disposes it before returning.
	/// </summary>
	public static class TsioFuncts
	{
		/// <summary>
		/// One header or record type of an open file, bound to the store table that holds its rows.
		/// </summary>
		private class RecordDef
		{
			public StoreTable Table;
			/// <summary>
			/// The file-wide field number of the table's first column: column i of the table is
			/// field StartField + i and buffer slot StartField + i.
			/// </summary>
			public short StartField;
			/// <summary>
			/// File-wide field numbers of the key columns, in table order. For a record starting at
			/// field 5 whose second and third columns are keys, this holds {6, 7}.
			/// </summary>
			public short[] KeyFields;
			// the position: the key values and tsio_pos of the current row; null before the first row
			public object[] Position;
			/// <summary>
			/// Says whether Position names a row that rep_record and del_record may act on. It can
			/// be false while Position is kept, so Next and Previous still move on from a deleted
			/// row.
			/// </summary>
			public bool HasCurrent;
		}

		private class OpenFile
		{
			public string Path;
			public string Schema;
			public DataFileType FileType;
			public bool ReadOnly;
			/// <summary>
			/// Every table's columns in load order: field number n is Fields[n - 1].
			/// </summary>
			public List<StoreField> Fields = new List<StoreField>();
			public List<RecordDef> Headers = new List<RecordDef>();
			public List<RecordDef> Records = new List<RecordDef>();
			/// <summary>
			/// The non-header records that have at least one key field; alternate key n is Keys[n -
			/// 1]. Key numbers and record numbers therefore differ whenever a record without a key
			/// comes earlier in Records.
			/// </summary>
			public List<RecordDef> Keys = new List<RecordDef>();
			/// <summary>
			/// Sized one above the field count with slot 0 unused, so a field number indexes it
			/// directly. All of a file's headers and records share this one buffer.
			/// </summary>
			public object[] Buffer;
			/// <summary>
			/// Unmanaged blocks handed out through get_field for text and binary values. They stay
			/// valid until the next successful row read on this file, or until the file is closed.
			/// </summary>
			public List<IntPtr> Allocated = new List<IntPtr>();
		}

		/// <summary>
		/// s_files and s_lastFileNumber are shared by all threads and are guarded by locking
		/// s_files.
		/// </summary>
		private static readonly Dictionary<short, OpenFile> s_files = new Dictionary<short, OpenFile>();
		private static short s_lastFileNumber;

		private const short Ok = (short)TsioStatus.IoValid;

		#region Files and definitions

		/// <summary>
		/// Opens the data file named in dict_name in the open_mode given, with the owner
		/// password, and returns its number in file_num.
		/// </summary>
		public static short tsio_open_dictionary(ref TsioStructs.xio_open_dict_def openDef)
		{
			// An empty or null name fails before the store is touched.
			if (string.IsNullOrEmpty(openDef.dict_name))
			{
				return (short)TsioStatus.FileNotFound;
			}
			string schema;
			// Any status other than Ok from opening the schema is returned as it is, and no file
			// number is given out.
			short status = TsioStore.OpenSchema(openDef.dict_name, openDef.password, out schema);
			if (status != Ok)
			{
				return status;
			}
			OpenFile file = new OpenFile();
			file.Path = Path.GetFullPath(openDef.dict_name);
			file.Schema = schema;
			file.FileType = PervasiveDataFileDefs.GetDataFileType(file.Path);
			// Only the ReadOnly mode blocks writes; every other open_mode opens the file writable.
			file.ReadOnly = openDef.open_mode == (short)TsioOpenMode.ReadOnly;
			// Field numbers follow the order LoadTables returns. If the first table has 3 columns
			// and the second 4, the first gets fields 1 to 3, and the second gets StartField 4 and
			// fields 4 to 7.
			foreach (StoreTable table in TsioStore.LoadTables(schema, file.FileType))
			{
				RecordDef record = new RecordDef();
				record.Table = table;
				record.StartField = (short)(file.Fields.Count + 1);
				List<short> keys = new List<short>();
				foreach (StoreField field in table.Fields)
				{
					file.Fields.Add(field);
					if (field.IsKey)
					{
						// Count is read after the Add, so it is the number just given to this
						// field.
						keys.Add((short)file.Fields.Count);
					}
				}
				record.KeyFields = keys.ToArray();
				// A header's key fields are kept in KeyFields, but the header never joins Keys, so
				// it is never an alternate key.
				if (table.RecordType == TsioRecordType.Header)
				{
					file.Headers.Add(record);
				}
				else
				{
					file.Records.Add(record);
					if (keys.Count > 0)
					{
						file.Keys.Add(record);
					}
				}
			}
			file.Buffer = new object[file.Fields.Count + 1];
			lock (s_files)
			{
				// Numbers run up from the last one issued, wrap from short.MaxValue to 1, and skip
				// any number still open. So 0 and negative numbers are never issued, and a closed
				// number can be reused after a wrap.
				do
				{
					s_lastFileNumber = (short)(s_lastFileNumber == short.MaxValue ? 1 : s_lastFileNumber + 1);
				}
				while (s_files.ContainsKey(s_lastFileNumber));
				s_files.Add(s_lastFileNumber, file);
				openDef.file_num = s_lastFileNumber;
			}
			return Ok;
		}

		/// <summary>
		/// The file leaves the table under the lock, and its unmanaged blocks are freed afterwards,
		/// so pointers from earlier get_field calls become invalid on close.
		/// </summary>
		public static short tsio_cls_file(short fileNumber)
		{
			OpenFile file;
			lock (s_files)
			{
				if (!s_files.TryGetValue(fileNumber, out file))
				{
					return (short)TsioCriticalError.IoFileNotOpen;
				}
				s_files.Remove(fileNumber);
			}
			freeAllocated(file);
			return Ok;
		}

		/// <summary>
		/// The flag argument is not read. num_fields counts the fields of all headers and records
		/// together.
		/// </summary>
		public static short tsio_get_def(short fileNumber, ref TsioStructs.xio_file_def fileDef, short flag)
		{
			OpenFile file = find(fileNumber);
			if (file == null)
			{
				return (short)TsioCriticalError.IoFileNotOpen;
			}
			fileDef.num_fields = (short)file.Fields.Count;
			fileDef.num_headers = (short)file.Headers.Count;
			fileDef.num_rec_types = (short)file.Records.Count;
			fileDef.num_alt_keys = (short)file.Keys.Count;
			return Ok;
		}

		public static short tsio_get_fld_def(short fileNumber, short fieldNumber, ref TsioStructs.xio_fld_def fieldDef, short flag)
		{
			OpenFile file = find(fileNumber);
			if (file == null)
			{
				return (short)TsioCriticalError.IoFileNotOpen;
			}
			if (fieldNumber < 1 || fieldNumber > file.Fields.Count)
			{
				return (short)TsioCriticalError.IoInvalidDataField;
			}
			fieldDef = FieldTypes.FieldDef(file.Fields[fieldNumber - 1]);
			return Ok;
		}

		/// <summary>
		/// Header numbers index Headers and record numbers index Records, each from 1, so header 1
		/// and record 1 are different tables.
		/// </summary>
		public static short tsio_get_head_def(short fileNumber, short headerNumber, ref TsioStructs.xio_head_def headDef, short flag)
		{
			RecordDef header;
			short status = findRecord(fileNumber, headerNumber, true, out header);
			if (status == Ok)
			{
				headDef.head_desc = header.Table.Name;
				headDef.start_field = header.StartField;
				headDef.num_fields = (short)header.Table.Fields.Count;
			}
			return status;
		}

		public static short tsio_get_rec_def(short fileNumber, short recordNumber, ref TsioStructs.xio_rec_def recDef, short flag)
		{
			RecordDef record;
			short status = findRecord(fileNumber, recordNumber, false, out record);
			if (status == Ok)
			{
				recDef.rec_desc = record.Table.Name;
				recDef.start_field = record.StartField;
				recDef.num_fields = (short)record.Table.Fields.Count;
			}
			return status;
		}

		public static short tsio_get_key_def(short fileNumber, short keyNumber, ref TsioStructs.xio_key_def keyDef, short flag)
		{
			OpenFile file = find(fileNumber);
			if (file == null)
			{
				return (short)TsioCriticalError.IoFileNotOpen;
			}
			if (keyNumber < 1 || keyNumber > file.Keys.Count)
			{
				return (short)TsioCriticalError.IoInvalidKeyNumber;
			}
			// rec_type is the record's 1-based place in Records, the number the read and write
			// calls take.
			RecordDef record = file.Keys[keyNumber - 1];
			keyDef.rec_type = (short)(file.Records.IndexOf(record) + 1);
			keyDef.num_fields = (short)record.KeyFields.Length;
			// A copy is given out so the caller cannot change the record's key fields. Duplicates
			// are always reported as not allowed.
			keyDef.field_num = (short[])record.KeyFields.Clone();
			keyDef.duplicates = 0;
			return Ok;
		}

		/// <summary>The type of an open data file, Unknown when the number is not open.</summary>
		public static DataFileType tsio_get_file_type(short fileNumber)
		{
			OpenFile file = find(fileNumber);
			return file == null ? DataFileType.Unknown : file.FileType;
		}

		#endregion

		#region Record buffer

		/// <summary>
		/// recordNumber is not checked: any field number of the file can be set, whichever record
		/// it belongs to.
		/// </summary>
		public static short tsio_put_field(short fileNumber, short recordNumber, short fieldNumber, ref TsioStructs.x_value_def value)
		{
			OpenFile file = find(fileNumber);
			if (file == null)
			{
				return (short)TsioCriticalError.IoFileNotOpen;
			}
			if (fieldNumber < 1 || fieldNumber > file.Fields.Count)
			{
				return (short)TsioCriticalError.IoInvalidDataField;
			}
			// fromValueDef turns the value into the column's type. An ArgumentException from that
			// conversion, such as a date with month 0 and a nonzero year, becomes
			// IoInvalidDataField; other exceptions are not caught here.
			try
			{
				file.Buffer[fieldNumber] = fromValueDef(file.Fields[fieldNumber - 1], ref value);
			}
			catch (ArgumentException)
			{
				return (short)TsioCriticalError.IoInvalidDataField;
			}
			return Ok;
		}

		public static short tsio_get_field(short fileNumber, short recordNumber, short fieldNumber, ref TsioStructs.x_value_def value, ref short dupKey)
		{
			OpenFile file = find(fileNumber);
			if (file == null)
			{
				return (short)TsioCriticalError.IoFileNotOpen;
			}
			if (fieldNumber < 1 || fieldNumber > file.Fields.Count)
			{
				return (short)TsioCriticalError.IoInvalidDataField;
			}
			// No duplicate is ever reported from here, so dupKey is always cleared.
			dupKey = 0;
			// A slot never filled holds null, which toValueDef gives back as the field's empty
			// value.
			toValueDef(file, file.Fields[fieldNumber - 1], file.Buffer[fieldNumber], ref value);
			return Ok;
		}

		/// <summary>Sets the record's fields in the buffer to their empty values.</summary>
		public static short tsio_init_record(short fileNumber, short recordNumber)
		{
			RecordDef record;
			short status = findRecord(fileNumber, recordNumber, false, out record);
			if (status == Ok)
			{
				OpenFile file = find(fileNumber);
				for (int i = 0; i < record.Table.Fields.Count; i++)
				{
					// DBNull.Value is what toValueDef reads as empty and what a write stores as
					// NULL.
					file.Buffer[record.StartField + i] = DBNull.Value;
				}
			}
			return status;
		}

		#endregion

		#region Reads

		/// <summary>
		/// The key number and lock option are not read: every move follows the record's own order.
		/// </summary>
		public static short tsio_rd_first(short fileNumber, short recordNumber, short keyNumber, short lockOption)
		{
			return read(fileNumber, recordNumber, ReadMove.First);
		}

		public static short tsio_rd_last(short fileNumber, short recordNumber, short keyNumber, short lockOption)
		{
			return read(fileNumber, recordNumber, ReadMove.Last);
		}

		public static short tsio_rd_next(short fileNumber, short recordNumber, short keyNumber, short lockOption)
		{
			return read(fileNumber, recordNumber, ReadMove.Next);
		}

		public static short tsio_rd_previous(short fileNumber, short recordNumber, short keyNumber, short lockOption)
		{
			return read(fileNumber, recordNumber, ReadMove.Previous);
		}

		public static short tsio_rd_current(short fileNumber, short recordNumber, short keyNumber, short lockOption)
		{
			return read(fileNumber, recordNumber, ReadMove.Current);
		}

		/// <summary>Reads the first record whose key (all fields, for a record without one) equals the buffer's.</summary>
		public static short tsio_rd_record(short fileNumber, short recordNumber, short keyNumber, short lockOption)
		{
			return read(fileNumber, recordNumber, ReadMove.Equal);
		}

		public static short tsio_rd_ge(short fileNumber, short recordNumber, short keyNumber, short lockOption)
		{
			return read(fileNumber, recordNumber, ReadMove.GreaterOrEqual);
		}

		public static short tsio_rd_gt(short fileNumber, short recordNumber, short keyNumber, short lockOption)
		{
			return read(fileNumber, recordNumber, ReadMove.Greater);
		}

		/// <summary>Reads the header into the buffer; a header never written reads as empty.</summary>
		public static short tsio_rd_header(short fileNumber, short headerNumber, short lockOption)
		{
			RecordDef header;
			short status = findRecord(fileNumber, headerNumber, true, out header);
			if (status != Ok)
			{
				return status;
			}
			OpenFile file = find(fileNumber);
			// Clearing Position makes the read take the first row of the header table, which after
			// tsio_wr_header holds the one row it inserted.
			header.Position = null;
			status = readRow(file, header, ReadMove.First);
			// An empty header table answers AtStart from readRow. This turns that answer into an
			// empty header in the buffer and Ok.
			if (status == (short)TsioStatus.AtStart)
			{
				for (int i = 0; i < header.Table.Fields.Count; i++)
				{
					file.Buffer[header.StartField + i] = DBNull.Value;
				}
				status = Ok;
			}
			return status;
		}

		/// <summary>
		/// Nothing is held for a header, so freeing one does nothing.
		/// </summary>
		public static short tsio_free_header(short fileNumber, short headerNumber)
		{
			return Ok;
		}

		public static short tsio_get_num_records(short fileNumber, short recordNumber, ref UInt64 count)
		{
			RecordDef record;
			short status = findRecord(fileNumber, recordNumber, false, out record);
			if (status != Ok)
			{
				return status;
			}
			OpenFile file = find(fileNumber);
			// The count comes from SELECT count(*) on the record's table, so it counts every row
			// whatever the current position.
			using (NpgsqlConnection connection = TsioStore.Connect())
			using (NpgsqlCommand command = new NpgsqlCommand("SELECT count(*) FROM " + TsioStore.Qualified(file.Schema, record.Table.Name), connection))
			{
				count = Convert.ToUInt64(command.ExecuteScalar());
			}
			return Ok;
		}

		/// <summary>
		/// Only checks that the file is open and the record number is valid.
		/// </summary>
		public static short tsio_lock_record(short fileNumber, short recordNumber)
		{
			RecordDef record;
			return findRecord(fileNumber, recordNumber, false, out record);
		}

		public static short tsio_unlock_record(short fileNumber, short recordNumber)
		{
			RecordDef record;
			return findRecord(fileNumber, recordNumber, false, out record);
		}

		#endregion

		#region Writes

		/// <summary>
		/// Inserts every field of the record's run from the buffer as one new row.
		/// </summary>
		public static short tsio_wr_record(short fileNumber, short recordNumber, ref short dupKey)
		{
			RecordDef record;
			short status = findWritable(fileNumber, recordNumber, false, out record);
			if (status != Ok)
			{
				return status;
			}
			OpenFile file = find(fileNumber);
			StringBuilder columns = new StringBuilder();
			StringBuilder values = new StringBuilder();
			using (NpgsqlConnection connection = TsioStore.Connect())
			using (NpgsqlCommand command = new NpgsqlCommand())
			{
				command.Connection = connection;
				for (int i = 0; i < record.Table.Fields.Count; i++)
				{
					columns.Append(i == 0 ? "" : ", ").Append(TsioStore.Quote(record.Table.Fields[i].Name));
					values.Append(i == 0 ? "" : ", ").Append("@f").Append(i);
					addParameter(command, "f" + i, record.Table.Fields[i], file.Buffer[record.StartField + i]);
				}
				// RETURNING gives the new row's position, and the new row becomes the record's
				// current row, so rd_next after a write moves on from it.
				command.CommandText = "INSERT INTO " + TsioStore.Qualified(file.Schema, record.Table.Name) + " (" + columns + ") VALUES (" + values + ") RETURNING " + TsioStore.PositionColumn;
				long position;
				if (!execute(command, out position))
				{
					// A unique violation leaves the record's position unchanged, sets dupKey to 1
					// and reports InvalidKey.
					dupKey = 1;
					return (short)TsioStatus.InvalidKey;
				}
				record.Position = positionOf(file, record, position);
				record.HasCurrent = true;
			}
			return Ok;
		}

		public static short tsio_rep_record(short fileNumber, short recordNumber, ref short dupKey)
		{
			RecordDef record;
			short status = findWritable(fileNumber, recordNumber, false, out record);
			if (status != Ok)
			{
				return status;
			}
			// A replace needs a current row from a read or a write. It fails before any read, and
			// after a delete or a failed rd_current.
			if (!record.HasCurrent)
			{
				return (short)TsioCriticalError.IoMissingRecord;
			}
			OpenFile file = find(fileNumber);
			// The last element of a position tuple is the row's tsio_pos.
			long position = (long)record.Position[record.Position.Length - 1];
			StringBuilder sets = new StringBuilder();
			using (NpgsqlConnection connection = TsioStore.Connect())
			using (NpgsqlCommand command = new NpgsqlCommand())
			{
				command.Connection = connection;
				for (int i = 0; i < record.Table.Fields.Count; i++)
				{
					sets.Append(i == 0 ? "" : ", ").Append(TsioStore.Quote(record.Table.Fields[i].Name)).Append(" = @f").Append(i);
					addParameter(command, "f" + i, record.Table.Fields[i], file.Buffer[record.StartField + i]);
				}
				// The row is found by tsio_pos alone, so the replace may change its key columns.
				command.Parameters.AddWithValue("pos", position);
				command.CommandText = "UPDATE " + TsioStore.Qualified(file.Schema, record.Table.Name) + " SET " + sets + " WHERE " + TsioStore.PositionColumn + " = @pos RETURNING " + TsioStore.PositionColumn;
				long updated;
				if (!execute(command, out updated))
				{
					dupKey = 1;
					return (short)TsioStatus.InvalidKey;
				}
				// When no row has that position, RETURNING yields no row, ExecuteScalar returns
				// null, and execute gives 0.
				if (updated == 0)
				{
					return (short)TsioCriticalError.IoMissingRecord;
				}
				// The position is rebuilt from the buffer's new key values, so a following rd_next
				// moves on from the row's new place in key order.
				record.Position = positionOf(file, record, position);
			}
			return Ok;
		}

		/// <summary>Deletes the current record; the position stays where it was, so the next read moves on from there.</summary>
		public static short tsio_del_record(short fileNumber, short recordNumber)
		{
			RecordDef record;
			short status = findWritable(fileNumber, recordNumber, false, out record);
			if (status != Ok)
			{
				return status;
			}
			if (!record.HasCurrent)
			{
				return (short)TsioCriticalError.IoMissingRecord;
			}
			OpenFile file = find(fileNumber);
			using (NpgsqlConnection connection = TsioStore.Connect())
			using (NpgsqlCommand command = new NpgsqlCommand("DELETE FROM " + TsioStore.Qualified(file.Schema, record.Table.Name) + " WHERE " + TsioStore.PositionColumn + " = @pos", connection))
			{
				command.Parameters.AddWithValue("pos", (long)record.Position[record.Position.Length - 1]);
				command.ExecuteNonQuery();
			}
			// Position is kept while HasCurrent is cleared. The number of rows deleted is not
			// checked.
			record.HasCurrent = false;
			return Ok;
		}

		/// <summary>Writes the header from the buffer, replacing the one there.</summary>
		public static short tsio_wr_header(short fileNumber, short headerNumber)
		{
			RecordDef header;
			short status = findWritable(fileNumber, headerNumber, true, out header);
			if (status != Ok)
			{
				return status;
			}
			OpenFile file = find(fileNumber);
			// The header table is emptied and one row is inserted from the buffer. The transaction
			// is committed only after both commands have run.
			using (NpgsqlConnection connection = TsioStore.Connect())
			using (NpgsqlTransaction transaction = connection.BeginTransaction())
			{
				using (NpgsqlCommand command = new NpgsqlCommand("DELETE FROM " + TsioStore.Qualified(file.Schema, header.Table.Name), connection))
				{
					command.ExecuteNonQuery();
				}
				StringBuilder columns = new StringBuilder();
				StringBuilder values = new StringBuilder();
				using (NpgsqlCommand command = new NpgsqlCommand())
				{
					command.Connection = connection;
					for (int i = 0; i < header.Table.Fields.Count; i++)
					{
						columns.Append(i == 0 ? "" : ", ").Append(TsioStore.Quote(header.Table.Fields[i].Name));
						values.Append(i == 0 ? "" : ", ").Append("@f").Append(i);
						addParameter(command, "f" + i, header.Table.Fields[i], file.Buffer[header.StartField + i]);
					}
					command.CommandText = "INSERT INTO " + TsioStore.Qualified(file.Schema, header.Table.Name) + " (" + columns + ") VALUES (" + values + ")";
					command.ExecuteNonQuery();
				}
				transaction.Commit();
			}
			return Ok;
		}

		#endregion

		#region Helpers

		private enum ReadMove
		{
			First, Last, Next, Previous, Current, Equal, GreaterOrEqual, Greater
		}

		private static OpenFile find(short fileNumber)
		{
			lock (s_files)
			{
				OpenFile file;
				return s_files.TryGetValue(fileNumber, out file) ? file : null;
			}
		}

		/// <summary>
		/// record is null whenever the status returned is not Ok.
		/// </summary>
		private static short findRecord(short fileNumber, short number, bool header, out RecordDef record)
		{
			record = null;
			OpenFile file = find(fileNumber);
			if (file == null)
			{
				return (short)TsioCriticalError.IoFileNotOpen;
			}
			List<RecordDef> list = header ? file.Headers : file.Records;
			if (number < 1 || number > list.Count)
			{
				return header ? (short)TsioCriticalError.IoInvalidHeaderNumber : (short)TsioCriticalError.IoInvalidRecordType;
			}
			record = list[number - 1];
			return Ok;
		}

		/// <summary>
		/// Existence is checked first, so a bad number reports its own error even on a read-only
		/// file.
		/// </summary>
		private static short findWritable(short fileNumber, short number, bool header, out RecordDef record)
		{
			short status = findRecord(fileNumber, number, header, out record);
			if (status == Ok && find(fileNumber).ReadOnly)
			{
				return (short)TsioCriticalError.IoFileOpenedReadOnly;
			}
			return status;
		}

		/// <summary>The columns a record is ordered by: its key fields, then the order rows were written.</summary>
		private static List<string> orderColumns(RecordDef record)
		{
			List<string> columns = new List<string>();
			foreach (StoreField field in record.Table.Fields)
			{
				if (field.IsKey)
				{
					columns.Add(TsioStore.Quote(field.Name));
				}
			}
			columns.Add(TsioStore.PositionColumn);
			return columns;
		}

		private static short read(short fileNumber, short recordNumber, ReadMove move)
		{
			RecordDef record;
			short status = findRecord(fileNumber, recordNumber, false, out record);
			if (status != Ok)
			{
				return status;
			}
			return readRow(find(fileNumber), record, move);
		}

		private static short readRow(OpenFile file, RecordDef record, ReadMove move)
		{
			// For key columns a and b the three strings are (a, b, tsio_pos), then a, b, tsio_pos,
			// then a DESC, b DESC, tsio_pos DESC, with the names as TsioStore.Quote and
			// PositionColumn give them.
			List<string> order = orderColumns(record);
			string tuple = "(" + string.Join(", ", order.ToArray()) + ")";
			string ascending = string.Join(", ", order.ToArray());
			string descending = string.Join(" DESC, ", order.ToArray()) + " DESC";
			string where = "";
			string orderBy = ascending;
			using (NpgsqlConnection connection = TsioStore.Connect())
			using (NpgsqlCommand command = new NpgsqlCommand())
			{
				command.Connection = connection;
				// First has no WHERE and keeps the ascending order; Last only flips the order.
				switch (move)
				{
					case ReadMove.Last:
						orderBy = descending;
						break;
					case ReadMove.Next:
					case ReadMove.Previous:
					case ReadMove.Current:
						// Before any row has been read, Previous gives AtStart, Next gives AtEnd
						// and Current gives IoMissingRecord.
						if (record.Position == null)
						{
							return move == ReadMove.Previous ? (short)TsioStatus.AtStart : move == ReadMove.Next ? (short)TsioStatus.AtEnd : (short)TsioCriticalError.IoMissingRecord;
						}
						StringBuilder positionTuple = new StringBuilder("(");
						for (int i = 0; i < record.Position.Length; i++)
						{
							positionTuple.Append(i == 0 ? "@p" : ", @p").Append(i);
							command.Parameters.AddWithValue("p" + i, record.Position[i]);
						}
						positionTuple.Append(")");
						// Current re-reads the row by tsio_pos alone, so it finds the row even if
						// its key has changed.
						if (move == ReadMove.Current)
						{
							where = " WHERE " + TsioStore.PositionColumn + " = @p" + (record.Position.Length - 1);
						}
						else
						{
							where = " WHERE " + tuple + (move == ReadMove.Next ? " > " : " < ") + positionTuple;
							// Next and Previous compare the whole tuple with the stored position
							// using PostgreSQL row comparison, and Previous also sorts descending
							// so that LIMIT 1 takes the nearest lower row. With rows (1,10),
							// (2,11) and (2,12) as key and tsio_pos, and position (2,11), Next
							// reads (2,12) and Previous reads (1,10).
							if (move == ReadMove.Previous)
							{
								orderBy = descending;
							}
						}
						break;
					// These moves take the key values from the buffer, not from the position.
					case ReadMove.Equal:
					case ReadMove.GreaterOrEqual:
					case ReadMove.Greater:
						// a record without a key is searched for equal on all its fields
						short[] keyFields = record.KeyFields;
						// A record without key fields supports only Equal; GreaterOrEqual and
						// Greater give IoInvalidKeyNumber.
						if (keyFields.Length == 0)
						{
							if (move != ReadMove.Equal)
							{
								return (short)TsioCriticalError.IoInvalidKeyNumber;
							}
							keyFields = new short[record.Table.Fields.Count];
							for (int i = 0; i < keyFields.Length; i++)
							{
								keyFields[i] = (short)(record.StartField + i);
							}
						}
						StringBuilder keyColumns = new StringBuilder();
						StringBuilder keyValues = new StringBuilder();
						StringBuilder equal = new StringBuilder();
						for (int i = 0; i < keyFields.Length; i++)
						{
							StoreField field = file.Fields[keyFields[i] - 1];
							keyColumns.Append(i == 0 ? "" : ", ").Append(TsioStore.Quote(field.Name));
							keyValues.Append(i == 0 ? "@k" : ", @k").Append(i);
							// IS NOT DISTINCT FROM makes a null buffer value match a NULL column,
							// which = would not.
							equal.Append(i == 0 ? "" : " AND ").Append(TsioStore.Quote(field.Name)).Append(" IS NOT DISTINCT FROM @k").Append(i);
							addParameter(command, "k" + i, field, file.Buffer[keyFields[i]]);
						}
						// GreaterOrEqual and Greater compare the key columns only, and the order
						// then picks the lowest tsio_pos among equal keys. With keys 1, 2 and 2
						// and a buffer key of 2, rd_ge reads the first-written row with key 2,
						// while rd_gt finds none and returns AtEnd.
						if (move == ReadMove.Equal)
						{
							where = " WHERE " + equal;
						}
						else
						{
							where = " WHERE (" + keyColumns + ")" + (move == ReadMove.Greater ? " > " : " >= ") + "(" + keyValues + ")";
						}
						break;
				}
				StringBuilder select = new StringBuilder();
				foreach (StoreField field in record.Table.Fields)
				{
					select.Append(TsioStore.Quote(field.Name)).Append(", ");
				}
				// The position column is selected last, so its ordinal equals the field count.
				select.Append(TsioStore.PositionColumn);
				command.CommandText = "SELECT " + select + " FROM " + TsioStore.Qualified(file.Schema, record.Table.Name) + where + " ORDER BY " + orderBy + " LIMIT 1";
				using (NpgsqlDataReader reader = command.ExecuteReader())
				{
					if (!reader.Read())
					{
						// When no row is found, the position and buffer stay as they were and only
						// Current clears HasCurrent. Last, Next, GreaterOrEqual and Greater fall
						// to AtEnd.
						switch (move)
						{
							case ReadMove.First:
							case ReadMove.Previous:
								return (short)TsioStatus.AtStart;
							case ReadMove.Equal:
								return (short)TsioStatus.InvalidKey;
							case ReadMove.Current:
								record.HasCurrent = false;
								return (short)TsioCriticalError.IoMissingRecord;
							default:
								return (short)TsioStatus.AtEnd;
						}
					}
					// Blocks from earlier get_field calls are freed before the new row loads, so a
					// caller must copy a text or binary value before the next successful read.
					freeAllocated(file);
					int count = record.Table.Fields.Count;
					for (int i = 0; i < count; i++)
					{
						// Only this record's run of the buffer is replaced; the fields of other
						// records and of headers keep their values.
						file.Buffer[record.StartField + i] = reader.GetValue(i);
					}
					record.Position = positionOf(file, record, reader.GetInt64(count));
					record.HasCurrent = true;
				}
			}
			return Ok;
		}

		/// <summary>The position tuple of a row: the buffer's key fields, then the row's tsio_pos.</summary>
		private static object[] positionOf(OpenFile file, RecordDef record, long position)
		{
			// This must run after the buffer holds the row's key values. A null slot becomes
			// DBNull so that it can be bound as a parameter.
			object[] tuple = new object[record.KeyFields.Length + 1];
			for (int i = 0; i < record.KeyFields.Length; i++)
			{
				tuple[i] = file.Buffer[record.KeyFields[i]] ?? DBNull.Value;
			}
			tuple[record.KeyFields.Length] = position;
			return tuple;
		}

		private static void addParameter(NpgsqlCommand command, string name, StoreField field, object value)
		{
			// The parameter's type comes from the field's CLR type, so a NULL value still binds
			// with the column's type.
			NpgsqlParameter parameter = new NpgsqlParameter(name, FieldTypes.DbType(field.ClrType));
			parameter.Value = value ?? DBNull.Value;
			command.Parameters.Add(parameter);
		}

		/// <summary>Runs a write; false on a duplicate key. The count of rows is returned through position (the new tsio_pos for an insert).</summary>
		private static bool execute(NpgsqlCommand command, out long position)
		{
			position = 0;
			try
			{
				object result = command.ExecuteScalar();
				position = result == null || result == DBNull.Value ? 0 : Convert.ToInt64(result);
				return true;
			}
			catch (PostgresException e)
			{
				// 23505 is PostgreSQL's unique_violation; any other store error is rethrown.
				if (e.SqlState == "23505")
				{
					return false;
				}
				throw;
			}
		}

		private static void freeAllocated(OpenFile file)
		{
			foreach (IntPtr pointer in file.Allocated)
			{
				Marshal.FreeHGlobal(pointer);
			}
			file.Allocated.Clear();
		}

		/// <summary>The buffer value (the store column's type) of an engine value.</summary>
		private static object fromValueDef(StoreField field, ref TsioStructs.x_value_def value)
		{
			TsioStructs.xio_fld_def def = FieldTypes.FieldDef(field);
			switch ((TsioDataTypes)def.type)
			{
				case TsioDataTypes.Alpha:
					// With def.text set the value comes through the pointer, otherwise from alpha.
					// A null string is stored as "", never as NULL.
					string text = def.text != 0 ? (value.text == IntPtr.Zero ? null : Marshal.PtrToStringAnsi(value.text)) : value.alpha;
					return text ?? "";
				case TsioDataTypes.Checkbox:
					return value.Checked != 0;
				case TsioDataTypes.Date:
					// An all-zero date is stored as NULL, and day 0 alone becomes the first of the
					// month. A zero month or year with other parts set makes DateTime throw
					// ArgumentOutOfRangeException, which tsio_put_field turns into
					// IoInvalidDataField.
					if (value.date.year == 0 && value.date.month == 0 && value.date.day == 0)
					{
						return DBNull.Value;
					}
					return new DateTime(value.date.year, value.date.month, value.date.day == 0 ? 1 : value.date.day);
				case TsioDataTypes.Binary:
					if (value.text == IntPtr.Zero)
					{
						return DBNull.Value;
					}
					// Exactly def.bytes bytes are copied from the pointer, so the caller's block
					// must be at least that long.
					byte[] bytes = new byte[def.bytes];
					Marshal.Copy(value.text, bytes, 0, def.bytes);
					return bytes;
				default:
					// A number goes to the column's integer type when it has one. Convert rounds
					// to the nearest integer with halves going to even, so 2.5 becomes 2 and 3.5
					// becomes 4, and a value outside the type's range throws OverflowException.
					switch (FieldTypes.DbType(field.ClrType))
					{
						case NpgsqlTypes.NpgsqlDbType.Bigint:
							return Convert.ToInt64(value.number);
						case NpgsqlTypes.NpgsqlDbType.Integer:
							return Convert.ToInt32(value.number);
						case NpgsqlTypes.NpgsqlDbType.Smallint:
							return Convert.ToInt16(value.number);
						default:
							return value.number;
					}
			}
		}

		/// <summary>The engine value of a buffer value.</summary>
		private static void toValueDef(OpenFile file, StoreField field, object stored, ref TsioStructs.x_value_def value)
		{
			TsioStructs.xio_fld_def def = FieldTypes.FieldDef(field);
			bool isNull = stored == null || stored == DBNull.Value;
			switch ((TsioDataTypes)def.type)
			{
				case TsioDataTypes.Alpha:
					// Null gives "". With def.text set, the string is copied to unmanaged memory
					// tracked in Allocated; otherwise it goes in alpha.
					string text = isNull ? "" : Convert.ToString(stored);
					if (def.text != 0)
					{
						value.text = Marshal.StringToHGlobalAnsi(text);
						file.Allocated.Add(value.text);
					}
					else
					{
						value.alpha = text;
					}
					break;
				case TsioDataTypes.Checkbox:
					value.Checked = (short)(!isNull && Convert.ToBoolean(stored) ? 1 : 0);
					break;
				case TsioDataTypes.Date:
					// NULL becomes year, month and day all 0, the form that fromValueDef turns
					// back into NULL.
					DateTime date = isNull ? DateTime.MinValue : Convert.ToDateTime(stored);
					value.date.year = (short)(isNull ? 0 : date.Year);
					value.date.month = (short)(isNull ? 0 : date.Month);
					value.date.day = (short)(isNull ? 0 : date.Day);
					break;
				case TsioDataTypes.Binary:
					// A fresh block of def.bytes is given out on each read of the field. Shorter
					// data is padded with zero bytes, and longer data is cut to def.bytes.
					value.text = Marshal.AllocHGlobal(def.bytes);
					file.Allocated.Add(value.text);
					byte[] bytes = new byte[def.bytes];
					if (!isNull)
					{
						byte[] data = (byte[])stored;
						Array.Copy(data, bytes, Math.Min(data.Length, bytes.Length));
					}
					Marshal.Copy(bytes, 0, value.text, bytes.Length);
					break;
				default:
					// NULL becomes 0, so an empty number and a zero read the same.
					value.number = isNull ? 0 : Convert.ToDouble(stored);
					break;
			}
		}

		#endregion
	}
}
