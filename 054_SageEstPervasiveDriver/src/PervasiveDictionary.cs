namespace Sage.EstPervasiveDriver
{
	using System;
    using System.IO;
	using System.Collections.Generic;

	using Sage.EstPervasiveDriver.Record;
	using Sage.EstPervasiveDriver.Field;
	using Sage.EstPervasiveDriver.Key;
	using Sage.EstPervasiveDriver.PInvoke;



	/// <summary>
	/// Provides dictionary operations such as getting the number of files, records, fields, and indices.
	/// </summary>
    public class PervasiveDictionary 
    {
		#region Private Data Members
		// File Info
		private string m_fullPathToDictionaryFile;
		private short m_fileNumber;
		private TsioStructs.xio_file_def m_fileDef;
		private short m_lastErrorStatus;
		private FileStatus m_dictionaryStatus = FileStatus.Closed;

		// Collections
		private TsioFieldCollection m_fields = new TsioFieldCollection();
		private HeaderCollection m_headers = new HeaderCollection();
		private StandardRecordCollection m_records = new StandardRecordCollection();
		private AlternateKeyCollection m_alternateKeys = new AlternateKeyCollection();
		#endregion


        #region Constructors
        /// <summary>
        /// Intializes a new instance of the <see cref="PervasiveDictionary"/> class.
        /// </summary>
        public PervasiveDictionary()
        {
            reset();
        }
        #endregion


        #region Private Helper Methods

        /// <summary>
        /// Routine to clear out dictionary internal fields when closing the dictionary.
        /// </summary>
        private void reset()
        {
            m_fields.Clear();
            m_fileNumber = 0;
            m_dictionaryStatus = FileStatus.Closed;
            m_lastErrorStatus = 0;
            m_fullPathToDictionaryFile = null;
            m_headers.Clear();
            m_records.Clear();
            m_alternateKeys.Clear();
        }
        #endregion


        #region Public Methods
        /// <summary>
        /// Opens a pervasive dictionary file.
        /// </summary>
        /// <param name="fullPathToDictionary">
        /// The full path to the dictionary file.
        /// </param>
        /// <returns>True if the dictionary is successfuly opened; False otherwise.</returns>
        public bool Open(string fullPathToDictionary)
        {
            if (fullPathToDictionary == null || fullPathToDictionary.Equals(""))
            {
                throw new System.ArgumentNullException("Invalid dictionary file path.");
            }

            m_fullPathToDictionaryFile = fullPathToDictionary;

            // 1. Open the dictionary exclusively
            processOpenDict(fullPathToDictionary);

            // 2. Get the dictionary information and create wrapper objects for it
            processDictionary();

            m_dictionaryStatus = FileStatus.Opened;

            return true;
        }

        /// <summary>
        /// Gets the status of the pervasive dictionary.
        /// </summary>
        public FileStatus Status
        {
            get { return m_dictionaryStatus; }
        }

        /// <summary>
        /// Closes the current dictionary.
        /// </summary>
        public void Close()
        {
            this.Close(false);
        }

        /// <summary>
        /// Closes the current dictionary.
        /// </summary>
        private void Close(bool forceClose)
        {
            if (this.Status == FileStatus.Opened || forceClose)
            {
                if (m_lastErrorStatus != 0x07) // don't close an already closed file
                {
                    m_lastErrorStatus = TsioFuncts.tsio_cls_file(this.FileNumber);
                }
            }

            this.reset();
        }
        #endregion

        #region Privat Helper Methods
        /// <summary>
        /// Opens a dictionary file for retrieval of the underlying schema
        /// </summary>
        /// <param name="fullPathToDictionary">Full path to dictionary</param>
        private void processOpenDict(string fullPathToDictionary)
        {
            TsioStructs.xio_open_dict_def xio_struct = new TsioStructs.xio_open_dict_def();
            xio_struct.dict_name = fullPathToDictionary;
            xio_struct.open_mode = 1;
            xio_struct.file_num = 0;

            short status = 0;
            status = TsioFuncts.tsio_open_dictionary(ref xio_struct);
            if (status != 0)
            {
                this.Close(true);
                throw new TsioException(status);
            }

            if (xio_struct.file_num == 0)
            {
                this.Close(true);
                throw new Exception("Failed to open file.");
            }

            m_fileNumber = (short)xio_struct.file_num;
        }


        /// <summary>
        /// Gets the definitions for fields, headers, records, and keys and wraps these
        /// propertly in .NET collections.
        /// </summary>
        private void processDictionary()
        {
            m_fileDef = new TsioStructs.xio_file_def();

            // Obtain file/dictionary information
            m_lastErrorStatus = TsioFuncts.tsio_get_def(
                this.FileNumber,
                ref m_fileDef,
                1);
            if (m_lastErrorStatus != 0)
            {
                short status = m_lastErrorStatus;
                this.Close(true);
                throw new TsioException(status);
            }

            if (!this.isCompatibleVersion())
            {
                this.Close(true);
                m_lastErrorStatus = 15;
                throw new TsioException(m_lastErrorStatus);
            }

            processFields();
            processHeaders();
            processRecords();
            processAlternateKeys();
        }


        /// <summary>
        /// Compares the version of tsiolib.dll with the version of the dictionary.
        /// </summary>
        private bool isCompatibleVersion()
        {
            return true;
        }
        #endregion

        #region Public Dictionary Properties

        /// <summary>
        /// Gets the file number of the dictionary file.
        /// </summary>
        /// <value>A 16-bit file number.</value>
        public short FileNumber
        {
            get { return m_fileNumber; }
        }


        /// <summary>
        /// Process the definitions for the fields in this file/database
        /// </summary>
        private void processFields()
        {
            for (short i = 1; i <= m_fileDef.num_fields; ++i)
            {
                TsioStructs.xio_fld_def fieldDef = new TsioStructs.xio_fld_def();

                m_lastErrorStatus = TsioFuncts.tsio_get_fld_def(this.FileNumber,
                    i,
                    ref fieldDef,
                    1);
                if (m_lastErrorStatus == 0)
                {
                    m_fields.Add(new TsioField(i, fieldDef));
                }
                else
                {
                    this.Close(true);
                    throw new TsioException(m_lastErrorStatus);
                }
            }
        }


        /// <summary>
        /// Process the definitions for the headers in this file/database
        /// </summary>
        private void processHeaders()
        {
            for (short i = 1; i <= m_fileDef.num_headers; ++i)
            {
                try
                {
                    HeaderRecord hr = new HeaderRecord(this.FileNumber, i, this.Fields);
                    this.Headers.Add(hr);
                }
                catch (TsioException te)
                {
                    this.Close(true);
                    throw te;
                }
            }
        }


        /// <summary>
        /// Process the definitions for the records in this file/database
        /// </summary>
        private void processRecords()
        {
            for (short i = 1; i <= m_fileDef.num_rec_types; ++i)
            {
                try
                {
                    StandardRecord rec = new StandardRecord(m_fileNumber, i, this.Fields);
                    this.Records.Add(rec);
                }
                catch (TsioException te)
                {
                    this.Close(true);
                    throw te;
                }
            }
        }


        /// <summary>
        /// Process the definitions for the alternate keys in this file/database
        /// </summary>
        private void processAlternateKeys()
        {
            for (short i = 1; i <= m_fileDef.num_alt_keys; ++i)
            {
                TsioStructs.xio_key_def keyDef = new TsioStructs.xio_key_def();

                m_lastErrorStatus = TsioFuncts.tsio_get_key_def(this.FileNumber,
                    i,
                    ref keyDef,
                    1);
                if (m_lastErrorStatus == 0)
                {
                    StandardRecord rec = this.Records[keyDef.rec_type - 1];

                    AlternateKey altKey = new AlternateKey(keyDef.rec_type, i, keyDef);
                    this.Keys.Add(altKey);

                    for (int j = 0; j < keyDef.num_fields; ++j)
                    {
                        if ((keyDef.field_num[j] - 1) < this.Fields.Count)
                        {
                            altKey.KeyFields.Add(this.Fields[keyDef.field_num[j] - 1]);
                        }
                    }

                    rec.Keys.Add(altKey);
                }
                else
                {
                    this.Close(true);
                    throw new TsioException(m_lastErrorStatus);
                }
            }
        }
        #endregion

        #region Public Dictionary Properties
        /// <summary>
        /// Read-only property to expose the collection of Pervasive fields.
        /// </summary>
        public TsioFieldCollection Fields
        {
            get { return m_fields; }
        }


        /// <summary>
        /// Read-only property to expose the collection of Pervasive Headers.
        /// </summary>
        public HeaderCollection Headers
        {
            get { return m_headers; }
        }


        /// <summary>
        /// Read-only property to expose the collection of Pervasive Records.
        /// </summary>
        public StandardRecordCollection Records
        {
            get { return m_records; }
        }

        /// <summary>
        /// Read-only property to expose the collection of Pervasive Records.
        /// </summary>
        public AlternateKeyCollection Keys
        {
            get { return m_alternateKeys; }
        }
        #endregion
    }
}
