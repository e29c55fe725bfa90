namespace Sage.EstPervasiveDriver.Cursor
{
	using System;
	using System.Data;
	using System.Runtime.InteropServices;

	using Sage.EstPervasiveDriver.PInvoke;
	using Sage.EstPervasiveDriver.Record;
	using Sage.EstPervasiveDriver.Field;
	using Sage.EstPervasiveDriver.Key;
	using Sage.Diagnostics;


	/// <summary>
	/// General purpose cursor used to navigate a data file.
	/// </summary>
	public class TsioCursor : RecordBuffer, ICursor, IDataBuffer
	{
		private PervasiveDataFile m_dataFile;
		private BaseRecord m_record;
		private int m_index = 0;	// index of the key to use to navigate
		private RecordLockOption m_lockOption;
		private CursorPosition m_currentPosition = CursorPosition.Beginning;


        #region Constructors
		public TsioCursor(PervasiveDataFile dataFile, BaseRecord record)
			: base(record.Fields)
		{
			ArgumentValidator.ValidateNonNullReference(dataFile, "dataFile", "Sage");
			ArgumentValidator.ValidateNonNullReference(record, "record", "Sage");
			
			m_dataFile = dataFile;
			m_record = record;
		}
		#endregion

		

		#region Properties
		/// <summary>
		/// Gets or sets the key used to index the data.
		/// </summary>
		public int Index
		{
			get { return m_index; }
			set { m_index = value; }
		}


		/// <summary>
		/// Gets or sets the lock type used when exectuing data file commands.
		/// </summary>
		public RecordLockOption LockOption
		{
			get { return m_lockOption; }
			set { m_lockOption = value; }
		}

		#endregion


		#region Status Handling

		/// <summary>
		/// Processes the status code by delegating to the real method.
		/// </summary>
		/// <returns></returns>
		private bool handleStatus(short status)
		{
			return this.handleStatus(status, 0, false, "", m_record.Name);
		}


		/// <summary>
		/// Processes the status code by delegating to the real method.
		/// </summary>
		/// <returns></returns>
		private bool handleStatus(short status, string operation, string context)
		{
			return this.handleStatus(status, 0, false, operation, context);
		}


		/// <summary>
		/// Processes the status code by delegating to the real method.
		/// </summary>
		/// <returns></returns>
		private bool handleStatus(short status, string operation)
		{
			return this.handleStatus(status, 0, false, operation, m_record.Name);
		}


		/// <summary>
		/// Processes the status code by delegating to the real method.
		/// </summary>
		/// <returns></returns>
		private bool handleStatus(short status, bool shouldThrowException)
		{
			return this.handleStatus(status, 0, shouldThrowException, "", m_record.Name);
		}


		/// <summary>
		/// Processes the status code by delegating to the real method.
		/// </summary>
		/// <returns></returns>
		private bool handleStatus(short status, bool shouldThrowException, string operation)
		{
			return this.handleStatus(status, 0, shouldThrowException, operation, m_record.Name);
		}


		/// <summary>
		/// Processes the status code by delegating to the real method.
		/// </summary>
		/// <returns></returns>
		private bool handleStatus(short status, bool shouldThrowException, string operation, string context)
		{
			return this.handleStatus(status, 0, shouldThrowException, operation, context);
		}
		

		/// <summary>
		/// Processes the status code.
		/// </summary>
		/// <returns></returns>
		private bool handleStatus(short status, short dupKey, bool shouldThrowException, string operation)
		{
			return this.handleStatus(status, dupKey, shouldThrowException, operation, m_record.Name);
		}


		/// <summary>
		/// Processes the status code.
		/// </summary>
		/// <returns></returns>
		private bool handleStatus(short status, short dupKey, bool shouldThrowException, string operation, string context)
		{
			if (status == 0)
			{
				return true;
			}
			else if (status == (short)TsioStatus.AtEnd || status == (short)TsioStatus.AtStart)
			{
				return false;
			}
			else if (status == (short)TsioStatus.InvalidKey)
			{
				string message = String.Format("Duplicate key value for key number {0}.", dupKey);
				if (shouldThrowException)
				{
					throw new ConstraintException(message);
				}
				else
				{
					return false;
				}
			}
			else
			{
				throw new TsioException(status);
			}
		}
		#endregion


		#region File I/O Methods

		/// <summary>
		/// Transfers the record buffer values to the tsio internal buffer.
		/// </summary>
		private void transferBufferToTsio()
		{
			TsioStructs.x_value_def marshalledValDef = new TsioStructs.x_value_def();

			// In the future some of the operations on the record may actually involve 
			// updating the dictionary.  To handle this we need to re-cache the information.
			// This a bit of a performance hit but comes with the territory when doing
			// dictionary operations.
			RecordFieldCollection fields = m_record.Fields;
			short fileNumber = m_dataFile.FileNumber;
			short recordNumber = m_record.RecordNumber;
			if (fields.Count == this.Count()) // we are paranoid so we check sizes here and below
			{
				for(int i = 0; i < fields.Count; i++)
				{
					PervasiveMarshaller.ObjectToValueDef(fields[i], this[i], ref marshalledValDef);
					short status = TsioFuncts.tsio_put_field(fileNumber, recordNumber, fields[i].FieldIndex, ref marshalledValDef);
					Marshal.FreeHGlobal(marshalledValDef.text);
					marshalledValDef.text = IntPtr.Zero;
					this.handleStatus(status, true, "transferBufferToTsio");
				}
			}
		}


		/// <summary>
		/// Transfers the tsio internal buffer to the record buffer values.
		/// </summary>
		private void transferTsioToBuffer()
		{
			TsioStructs.x_value_def marshalledValDef = new TsioStructs.x_value_def();

			// In the future some of the operations on the record may actually involve 
			// updating the dictionary.  To handle this we need to re-cache the information.
			// This a bit of a performance hit but comes with the territory when doing
			// dictionary operations.
			RecordFieldCollection fields = m_record.Fields;
			short fileNumber = m_dataFile.FileNumber;
			short recordNumber = m_record.RecordNumber;
			short dupKey = 0;
			if (fields.Count == this.Count())
			{
				for(int i = 0; i < fields.Count; i++)
				{
					short status = TsioFuncts.tsio_get_field(fileNumber, recordNumber, fields[i].FieldIndex, ref marshalledValDef, ref dupKey);
					this.handleStatus(status, true, "transferTsioToBuffer");
					this[i] = PervasiveMarshaller.ValueDefToObject(fields[i], ref marshalledValDef);
				}
			}
		}
		#endregion


		#region ICursor Members

		/// <summary>
		/// Moves the internal record pointer to the beginning of the current index.
		/// </summary>
		/// <remarks>
		/// GetFirst does not retrieve the associated record.  Exceptions
		/// are thrown on error.
		/// </remarks>
		/// <returns>True if the record was located; False if no records exist or if the end of the file was reached.</returns>
		public bool GetFirst()
		{
			m_currentPosition = CursorPosition.Beginning;

			return true;			
		}


		/// <summary>
		/// Moves the internal record pointer to the end of the current index.
		/// </summary>
		/// <remarks>
		/// GetLast does not retrieve the associated record.  Exceptions
		/// are thrown on error.
		/// </remarks>
		/// <returns>True if the record was located; False if no records exist or if the end of the file was reached.</returns>
		public bool GetLast()
		{
			m_currentPosition = CursorPosition.End;

			return true;
		}


		/// <summary>
		/// Moves the internal record pointer to the previous record of the beginning of the current index.
		/// </summary>
		/// <remarks>
		/// GetPrevious retrieves the associated record.  Exceptions
		/// are thrown on error.
		/// </remarks>
		/// <returns>True if the record was located; False if no records exist or if the end of the file was reached.</returns>
		public bool GetPrevious()
		{
			if (this.m_record.RecordType == TsioRecordType.Header)
			{
				return false;
			}

			if (m_currentPosition == CursorPosition.Beginning)
			{
				return false;
			}
			else if (m_currentPosition == CursorPosition.End)
			{
				short status = TsioFuncts.tsio_rd_last(m_dataFile.FileNumber,
									m_record.RecordNumber,
									(short)this.Index,
									(short)this.LockOption);
				this.handleStatus(status, true, "GetPrevious");
				if (status == (short)TsioStatus.AtEnd)
				{
					m_currentPosition = CursorPosition.End;
					return false;
				}

				m_currentPosition = CursorPosition.Record;
			}
			else
			{
				short status = TsioFuncts.tsio_rd_previous(m_dataFile.FileNumber,
					m_record.RecordNumber,
					(short)this.Index,
					(short)this.LockOption);
				this.handleStatus(status, true, "GetPrevious");
				if (status == (short)TsioStatus.AtStart)
				{
					m_currentPosition = CursorPosition.Beginning;
					return false;
				}

				m_currentPosition = CursorPosition.Record;
			}

			if (m_currentPosition == CursorPosition.Record)
			{
				this.transferTsioToBuffer();
			}

			return true;
		}


		/// <summary>
		/// Moves the internal record pointer to the next record of the end of the current index.
		/// </summary>
		/// <remarks>
		/// GetNext retrieves the associated record.  Exceptions
		/// are thrown on error.
		/// </remarks>
		/// <returns>True if the record was located; False if no records exist or if the end of the file was reached.</returns>
		public bool GetNext()
		{
			if (m_currentPosition == CursorPosition.End)
			{
				return false;
			}
			else if (m_currentPosition == CursorPosition.Beginning)
			{
				if (this.m_record.RecordType == TsioRecordType.Header)
				{
					short status = TsioFuncts.tsio_rd_header(m_dataFile.FileNumber,
						m_record.RecordNumber,
						(short)this.LockOption);
					this.handleStatus(status, true, "GetNext");
				}
				else
				{
					short status = TsioFuncts.tsio_rd_first(m_dataFile.FileNumber,
									m_record.RecordNumber,
									(short)this.Index,
									(short)this.LockOption);
					this.handleStatus(status, true, "GetNext");
					if (status == (short)TsioStatus.AtStart)
					{
						m_currentPosition = CursorPosition.Beginning;
						return false;
					}
				}

				m_currentPosition = CursorPosition.Record;
			}
			else
			{
				if (this.m_record.RecordType == TsioRecordType.Header)
				{
					return false;
				}


				short status = TsioFuncts.tsio_rd_next(m_dataFile.FileNumber,
									m_record.RecordNumber,
									(short)this.Index,
									(short)this.LockOption);
				this.handleStatus(status, true, "GetNext");
				if (status == (short)TsioStatus.AtEnd)
				{
					m_currentPosition = CursorPosition.End;
					return false;
				}
			}

			if (m_currentPosition == CursorPosition.Record)
			{
				this.transferTsioToBuffer();
			}

			// tsio allocated memory for the header fields so we have to free it manually
			if (this.m_record.RecordType == TsioRecordType.Header)
			{
				TsioFuncts.tsio_free_header(m_dataFile.FileNumber, m_record.RecordNumber);
			}

			return true;
		}


		/// <summary>
		/// Searches the data file for the record containing a key that equals the current record.
		/// </summary>
		/// <remarks>
		/// GetEQ retrieves the associated record.  Exceptions
		/// are thrown on error.
		/// </remarks>
		/// <returns>True if the record was located; False if no records exist or if the end of the file was reached.</returns>
		public bool GetEQ()
		{
			if (this.m_record.RecordType == TsioRecordType.Record)
			{
				this.transferBufferToTsio();

				short status = TsioFuncts.tsio_rd_record(m_dataFile.FileNumber,
					m_record.RecordNumber,
					(short)this.Index,
					(short)this.LockOption);
				if (status == (short)TsioStatus.InvalidKey)
				{
					return false;
				}

				this.handleStatus(status, true, "GetEQ");
				m_currentPosition = CursorPosition.Record;
				this.transferTsioToBuffer();

				return true;
			}
			else
			{
				return false;
			}
		}


		public bool GetGT()
		{
			if (this.m_record.RecordType == TsioRecordType.Record)
			{
				this.transferBufferToTsio();

				short status = TsioFuncts.tsio_rd_gt(m_dataFile.FileNumber,
					m_record.RecordNumber,
					(short)this.Index,
					(short)this.LockOption);
				this.handleStatus(status, true, "GetGT");
				if (status == (short)TsioStatus.AtEnd)
				{
					m_currentPosition = CursorPosition.End;
					return false;
				}

				m_currentPosition = CursorPosition.Record;
				this.transferTsioToBuffer();

				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// Searches the data file for the record containing a key that is greater than the current record.
		/// </summary>
		/// <remarks>
		/// GetGE retrieves the associated record.  Exceptions
		/// are thrown on error.
		/// </remarks>
		/// <returns>True if the record was located; False if no records exist or if the end of the file was reached.</returns>
		public bool GetGE()
		{
			if (this.m_record.RecordType == TsioRecordType.Record)
			{
				this.transferBufferToTsio();

				short status = TsioFuncts.tsio_rd_ge(m_dataFile.FileNumber,
					m_record.RecordNumber,
					(short)this.Index,
					(short)this.LockOption);
				this.handleStatus(status, true, "GetGE");
				if (status == (short)TsioStatus.AtEnd)
				{
					m_currentPosition = CursorPosition.End;
					return false;
				}

				m_currentPosition = CursorPosition.Record;
				this.transferTsioToBuffer();

				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// Gets the current record from the data file.  This method should be executed after
		/// another method such as Search or GetLast has been called.
		/// </summary>
		/// <remarks>
		/// GetCurrent retrieves the associated record.  Exceptions
		/// are thrown on error.
		/// </remarks>
		/// <returns>True if the record was located; False if no records exist or if the end of the file was reached.</returns>
		public bool GetCurrent()
		{
			if (this.m_record.RecordType == TsioRecordType.Header)
			{
				return false;
			}

            if (m_currentPosition == CursorPosition.End)
            {
                short status = TsioFuncts.tsio_rd_last(m_dataFile.FileNumber,
                                    m_record.RecordNumber,
                                    (short)this.Index,
                                    (short)this.LockOption);
                handleStatus(status, true, "GetCurrent");

                if (status == (short)TsioStatus.AtEnd)
                {
                    m_currentPosition = CursorPosition.End;
                    return false;
                }

                m_currentPosition = CursorPosition.Record;
            }
            else if (m_currentPosition == CursorPosition.Beginning)
            {
                short status = TsioFuncts.tsio_rd_first(m_dataFile.FileNumber,
                                    m_record.RecordNumber,
                                    (short)this.Index,
                                    (short)this.LockOption);
                handleStatus(status, true, "GetCurrent");

                if (status == (short)TsioStatus.AtStart)
                {
                    m_currentPosition = CursorPosition.Beginning;
                    return false;
                }

                m_currentPosition = CursorPosition.Record;
            }
            else
            {
                short status = TsioFuncts.tsio_rd_current(m_dataFile.FileNumber,
                m_record.RecordNumber,
                (short)this.Index,
                (short)this.LockOption);
				this.handleStatus(status, true, "GetCurrent");
                m_currentPosition = CursorPosition.Record;
            }

			if (m_currentPosition == CursorPosition.Record)
			{
				this.transferTsioToBuffer();
			}

			return true;
		}


		/// <summary>
		/// Searches for the record that satisfies the specified criterion.
		/// </summary>
		/// <param name="criteria">
		/// An enum value
		/// </param>
		/// <remarks>
		/// Search retrieves the associated record.  Exceptions
		/// are thrown on error.
		/// </remarks>
		/// <returns>True if the record was located; False if no records exist or if the end of the file was reached.</returns>
		public bool Search(SearchCriteria criteria)
		{
			if (this.m_record.RecordType == TsioRecordType.Header)
			{
				return false;
			}

			this.transferBufferToTsio();

			if (criteria == SearchCriteria.ExactMatch)
			{
				short status = TsioFuncts.tsio_rd_record(m_dataFile.FileNumber,
										m_record.RecordNumber,
										(short)this.Index,
										(short)this.LockOption);
                if (status == (short)TsioStatus.InvalidKey)
                {
                    return false;
                }

                handleStatus(status, true, "Search");
			}
			else if (criteria == SearchCriteria.GreaterThan)
			{
				short status = TsioFuncts.tsio_rd_gt(m_dataFile.FileNumber,
									m_record.RecordNumber,
									(short)this.Index,
									(short)this.LockOption);
                handleStatus(status, true, "Search");

                if (status == (short)TsioStatus.AtEnd)
                {
                    m_currentPosition = CursorPosition.End;
                    return false;
                }
			}
			else if (criteria == SearchCriteria.GreaterThanEqual)
			{
				short status = TsioFuncts.tsio_rd_ge(m_dataFile.FileNumber,
					m_record.RecordNumber,
					(short)this.Index,
					(short)this.LockOption);
                handleStatus(status, true, "Search");

                if (status == (short)TsioStatus.AtEnd)
                {
                    m_currentPosition = CursorPosition.End;
                    return false;
                }
			}

			m_currentPosition = CursorPosition.Record;
			this.transferTsioToBuffer();

			return true;
		}


		/// <summary>
		/// Gets the number of records in the file.
		/// </summary>
		/// <param name="totalRecords">Number of records in the file.</param>
		/// <returns>True if successful</returns>
		public bool GetRecordCount(out uint totalRecords)
		{
			totalRecords = 0;

			UInt64 recordCount = 0;
			short status = TsioFuncts.tsio_get_num_records(m_dataFile.FileNumber, 
				m_record.RecordNumber,ref recordCount);
			
			totalRecords = (uint)recordCount;
			
			return (status == 0);
		}


		/// <summary>
		/// Gets the record containing the default values.
		/// </summary>
		/// <returns>True if successful</returns>
		public bool GetDefaults()
		{
			if (this.m_record.RecordType == TsioRecordType.Record)
			{
				short status = TsioFuncts.tsio_init_record(m_dataFile.FileNumber, m_record.RecordNumber);
				this.handleStatus(status, true, "GetDefaults");

				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// Locks the current record.
		/// </summary>
		/// <returns>True if successful</returns>
		public bool LockRecord()
		{
			if (this.m_record.RecordType == TsioRecordType.Record)
			{
				short status = TsioFuncts.tsio_lock_record(m_dataFile.FileNumber, m_record.RecordNumber);
				this.handleStatus(status, true, "LockRecord");

				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// Unlocks the current record.
		/// </summary>
		/// <returns>True if successful</returns>
		public bool UnlockRecord()
		{
			if (this.m_record.RecordType == TsioRecordType.Record)
			{
				short status = TsioFuncts.tsio_unlock_record(m_dataFile.FileNumber, m_record.RecordNumber);
				this.handleStatus(status, true, "UnlockRecord");

				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion


		#region IDataBuffer Members

		/// <summary>
		/// Inserts a record in the database.
		/// </summary>
		/// <remarks>
		/// The updated record is returned.
		/// </remarks>
		public void Insert()
		{
			if (this.m_record.RecordType == TsioRecordType.Record)
			{
				this.transferBufferToTsio();

				short dupKey = 0;
				short status = TsioFuncts.tsio_wr_record(m_dataFile.FileNumber,
					m_record.RecordNumber, ref dupKey);
				this.handleStatus(status, dupKey, true, "Insert");
			}
		}


		/// <summary>
		/// Updates the contents of the current record.
		/// </summary>
		/// <remarks>
		/// The updated record is returned.
		/// </remarks>
		public void Update()
		{
			this.transferBufferToTsio();

			if (this.m_record.RecordType == TsioRecordType.Header)
			{
				short status = TsioFuncts.tsio_wr_header(m_dataFile.FileNumber,
										m_record.RecordNumber);
				this.handleStatus(status, true, "Update");
			}
			else
			{
				short dupKey = 0;
				short status = TsioFuncts.tsio_rep_record(m_dataFile.FileNumber,
										m_record.RecordNumber,
										ref dupKey);

				this.handleStatus(status, dupKey, true, "Update");
			}
		}


		/// <summary>
		/// Deletes the current record.
		/// </summary>
		/// <remarks>
		/// Delete does not retrieve the associated record.  Exceptions
		/// are thrown on error.
		/// </remarks>
		public void Delete()
		{
			if (this.m_record.RecordType == TsioRecordType.Record)
			{
				this.transferBufferToTsio();

				short status = TsioFuncts.tsio_del_record(m_dataFile.FileNumber,
										m_record.RecordNumber);
				this.handleStatus(status, true, "Delete");
			}
		}

		#endregion
	}
}
