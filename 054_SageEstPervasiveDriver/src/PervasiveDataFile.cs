/*
 * Opens one data file through the record-file engine and loads its field, header, standard record
 * and alternate-key definitions into collections. Open closes any file already held, returns false
 * for an empty or missing path, opens the file with the engine and keeps the file number it
 * returns, then loads the definitions. Close releases the engine file only when it is open and
 * always empties every collection, so the collections describe only the file currently open.
 * Tables are built over a record found by name or by its 1-based number.
 */
using System;
using System.IO;

using Sage.EstPervasiveDriver.Field;
using Sage.EstPervasiveDriver.Key;
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;

namespace Sage.EstPervasiveDriver
{
	/// <summary>
	/// An open data file: its fields, header and standard records and alternate keys, and the
	/// tables built over its records.
	/// </summary>
	public class PervasiveDataFile : IDisposable
	{
		private string m_fullPathToDataFile;
		private TsioOpenMode m_openMode;
		private string m_password;
		/// <summary>
		/// The engine's number for the open file, passed to every definition call; reset to 0 on
		/// Close.
		/// </summary>
		private short m_fileNumber;
		private FileStatus m_status = FileStatus.Closed;

		private TsioFieldCollection m_fields = new TsioFieldCollection();
		private HeaderCollection m_headers = new HeaderCollection();
		private StandardRecordCollection m_records = new StandardRecordCollection();
		private AlternateKeyCollection m_keys = new AlternateKeyCollection();

		public PervasiveDataFile()
		{
		}

		public PervasiveDataFile(string fullPathToDataFile, TsioOpenMode openMode)
			: this(fullPathToDataFile, openMode, null)
		{
		}

		public PervasiveDataFile(string fullPathToDataFile, TsioOpenMode openMode, string password)
		{
			// A missing file makes Open return false, which is turned into a FileNotFound
			// exception here; engine failures throw from Open itself.
			if (!Open(fullPathToDataFile, openMode, password))
			{
				throw new TsioException(TsioStatus.FileNotFound);
			}
		}

		#region Properties
		public short FileNumber
		{
			get { return m_fileNumber; }
		}

		public string FullPathToDataFile
		{
			get { return m_fullPathToDataFile; }
		}

		public string FilenameWithExtension
		{
			get { return Path.GetFileName(m_fullPathToDataFile); }
		}

		public DataFileType FileType
		{
			get { return PervasiveDataFileDefs.GetDataFileType(m_fullPathToDataFile); }
		}

		public TsioOpenMode OpenMode
		{
			get { return m_openMode; }
		}

		public FileStatus Status
		{
			get { return m_status; }
		}

		public TsioFieldCollection Fields
		{
			get { return m_fields; }
		}

		public HeaderCollection Headers
		{
			get { return m_headers; }
		}

		public StandardRecordCollection Records
		{
			get { return m_records; }
		}

		public AlternateKeyCollection Keys
		{
			get { return m_keys; }
		}
		#endregion

		#region Open and close
		public bool Open(string fullPathToDataFile, TsioOpenMode openMode)
		{
			return Open(fullPathToDataFile, openMode, null);
		}

		/// <summary>
		/// Opens the data file; false when there is no such file. Other failures throw
		/// TsioException.
		/// </summary>
		public bool Open(string fullPathToDataFile, TsioOpenMode openMode, string password)
		{
			// Closing first releases a previously opened file and empties the collections, so a
			// reused instance does not mix the definitions of two files.
			Close();
			if (string.IsNullOrEmpty(fullPathToDataFile) || !File.Exists(fullPathToDataFile))
			{
				return false;
			}
			TsioStructs.xio_open_dict_def openDef = new TsioStructs.xio_open_dict_def();
			openDef.dict_name = fullPathToDataFile;
			openDef.open_mode = (short)openMode;
			openDef.password = password;
			short status = TsioFuncts.tsio_open_dictionary(ref openDef);
			if (status != 0)
			{
				throw new TsioException(status);
			}
			m_fileNumber = (short)openDef.file_num;
			// Keeping the full path lets Reopen find the same file even if the current directory
			// changes.
			m_fullPathToDataFile = Path.GetFullPath(fullPathToDataFile);
			m_openMode = openMode;
			m_password = password;
			m_status = FileStatus.Opened;
			// A failure while loading would leave the engine file open and the collections half
			// filled; Close undoes both before the exception is rethrown.
			try
			{
				load();
			}
			catch
			{
				Close();
				throw;
			}
			return true;
		}

		/// <summary>
		/// Opens the file again, so that records added to it since are seen.
		/// </summary>
		internal void Reopen()
		{
			// Open closes first and rebuilds every collection, so field, record and key objects
			// taken from them before this call are no longer in them.
			Open(m_fullPathToDataFile, m_openMode, m_password);
		}

		public void Close()
		{
			if (m_status == FileStatus.Opened)
			{
				TsioFuncts.tsio_cls_file(m_fileNumber);
			}
			m_status = FileStatus.Closed;
			m_fileNumber = 0;
			m_fields.Clear();
			m_headers.Clear();
			m_records.Clear();
			m_keys.Clear();
		}

		public void Dispose()
		{
			Close();
		}

		private void load()
		{
			TsioStructs.xio_file_def fileDef = new TsioStructs.xio_file_def();
			// The file definition gives the counts; each loop below asks for definitions numbered
			// from 1 to that count.
			check(TsioFuncts.tsio_get_def(m_fileNumber, ref fileDef, 1));
			for (short i = 1; i <= fileDef.num_fields; i++)
			{
				TsioStructs.xio_fld_def fieldDef = new TsioStructs.xio_fld_def();
				check(TsioFuncts.tsio_get_fld_def(m_fileNumber, i, ref fieldDef, 1));
				// Fields are added in engine order, so field number i sits at index i - 1, which
				// the key loop below relies on.
				m_fields.Add(new TsioField(i, fieldDef));
			}
			for (short i = 1; i <= fileDef.num_headers; i++)
			{
				m_headers.Add(new HeaderRecord(m_fileNumber, i, m_fields));
			}
			for (short i = 1; i <= fileDef.num_rec_types; i++)
			{
				m_records.Add(new StandardRecord(m_fileNumber, i, m_fields));
			}
			for (short i = 1; i <= fileDef.num_alt_keys; i++)
			{
				TsioStructs.xio_key_def keyDef = new TsioStructs.xio_key_def();
				check(TsioFuncts.tsio_get_key_def(m_fileNumber, i, ref keyDef, 1));
				AlternateKey key = new AlternateKey(keyDef.rec_type, i, keyDef);
				for (int j = 0; j < keyDef.num_fields; j++)
				{
					// field_num holds 1-based field numbers; for example field_num[0] = 3 adds
					// m_fields[2] as the first key field.
					key.KeyFields.Add(m_fields[keyDef.field_num[j] - 1]);
				}
				m_keys.Add(key);
				// rec_type is a 1-based standard record number, so the key is also listed under
				// the record it indexes.
				m_records[keyDef.rec_type - 1].Keys.Add(key);
			}
		}

		/// <summary>
		/// Any nonzero engine status becomes a TsioException carrying that status.
		/// </summary>
		private static void check(short status)
		{
			if (status != 0)
			{
				throw new TsioException(status);
			}
		}
		#endregion

		#region Records and tables
		/// <summary>
		/// The header or standard record of the given name, or null.
		/// </summary>
		public BaseRecord FindRecord(string name)
		{
			// Headers are searched before standard records, so a name used by both returns the
			// header; the comparison is case-sensitive.
			foreach (HeaderRecord header in m_headers)
			{
				if (header.Name == name)
				{
					return header;
				}
			}
			foreach (StandardRecord record in m_records)
			{
				if (record.Name == name)
				{
					return record;
				}
			}
			return null;
		}

		public PervasiveDataTable BuildDataTable(BaseRecord record)
		{
			return new PervasiveDataTable(this, record);
		}

		public PervasiveDataTable BuildDataTable(short recordNumber, TsioRecordType recordType)
		{
			// recordNumber is 1-based: header 1 is m_headers[0]; every record type other than
			// Header selects a standard record.
			if (recordType == TsioRecordType.Header)
			{
				return BuildDataTable(m_headers[recordNumber - 1]);
			}
			return BuildDataTable(m_records[recordNumber - 1]);
		}
		#endregion

		public override string ToString()
		{
			return m_fullPathToDataFile;
		}
	}
}
