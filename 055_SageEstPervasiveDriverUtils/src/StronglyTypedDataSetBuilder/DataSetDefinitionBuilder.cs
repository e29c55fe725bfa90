using System;
using System.IO;
using System.Data;
using System.Windows.Forms;

using Sage.EstPervasiveDriver;
using Sage.EstPervasiveDriver.PInvoke;


namespace Sage.EstPervasiveDriverUtils.StronglyTypedDataSetBuilder
{
	/// <summary>
	/// Reads data file layouts into the Tsio tables of a PervasiveDatasetDefinition: one file row
	/// per data file, then record, field and alternate key rows under it. Failures are reported in
	/// a message box instead of being thrown.
	/// </summary>
	public class DataSetDefinitionBuilder
	{
		/// <summary>
		/// Build a DataSetDefinition from data file(s).
		/// </summary>
		/// <param name="fullPath">Path to the data file.</param> 
		/// <param name="isCaseSensitive">A value indicating whether the database is case sensitive.</param> 
		/// <param name="dataset">The PervasiveDatasetDefinition to add to.</param>
		/// <param name="shouldClearDataset">A value indicating whether dataset should be cleared before adding records to it.</param>
		/// <returns>A value indicating whether the build process was successful or not.</returns>
		public bool Build(string fullPath, bool isCaseSensitive, PervasiveDatasetDefinition dataset, bool shouldClearDataset)
		{
			string[] fullPathArr = new string[] { fullPath };

			// Wraps the single path so both overloads share one code path, including the same
			// clear and database-row rules.
			return Build(fullPathArr, isCaseSensitive, dataset, shouldClearDataset);
		}

		/// <summary>
		/// Build a DataSetDefinition from data file(s).
		/// </summary>
		/// <param name="fullPathArr">Paths to the data files.</param> 
		/// <param name="isCaseSensitive">A value indicating whether the database is case sensitive.</param> 
		/// <param name="dataset">The PervasiveDatasetDefinition to add to.</param>
		/// <param name="shouldClearDataset">A value indicating whether dataset should be cleared before adding records to it.</param>
		/// <returns>A value indicating whether the build process was successful or not.</returns>
		public bool Build(string[] fullPathArr, bool isCaseSensitive, PervasiveDatasetDefinition dataset, bool shouldClearDataset)
		{
			// An empty array is rejected the same way as null, so a call that adds no files never
			// touches the dataset.
			if (fullPathArr == null || fullPathArr.Length == 0)	
            {
                MessageBox.Show(Strings.PathNull, 
                    Strings.BuildFailed, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);
				return false;
			}

			try
			{
                PervasiveDatasetDefinition.TsioDatabaseRow tsioDbRow = null;

                // Add Db
                if (shouldClearDataset)
                {
                    // Clearing removes every earlier database row as well, so a fresh database row
                    // is always created afterwards.
                    dataset.Clear();
                    tsioDbRow = dataset.TsioDatabase.AddTsioDatabaseRow(isCaseSensitive);
                }
                else if (dataset.TsioDatabase.Count == 0)
                {
                    // The dataset needs exactly one database row to hang file rows on; it is
                    // created here only when none exists yet.
                    tsioDbRow = dataset.TsioDatabase.AddTsioDatabaseRow(isCaseSensitive);
                }
                else 
                {
                    // Only re-write the schemas for the newly added data files, so use the first Db present in the dataset.
                    tsioDbRow = dataset.TsioDatabase[0];
                }

                // Add each data file
                for (int i = 0; i < fullPathArr.Length; i++)
                {
					// Each file is opened, read and disposed in turn. An exception stops the loop,
					// leaving the files already added in the dataset; the file that failed is
					// still disposed.
					PervasiveDataFile pdf = new PervasiveDataFile(fullPathArr[i], TsioOpenMode.Strip);
					try
					{
						// False is passed because any clearing has already happened above; clearing
						// here would wipe the database row that was just chosen.
						Build(pdf, dataset, tsioDbRow, false);
					}
					finally
					{
						pdf.Dispose();
					}
				}

				return true;
			}
			catch (Exception ex)
			{
                // Any failure, whether opening a file or adding rows, ends up here and is reported
                // as a failed build instead of being rethrown.
                MessageBox.Show(ex.Message, 
                    Strings.BuildFailed, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// Build a DataSetDefinition from a data file.
		/// </summary>
		/// <param name="dataFile">The data file to build from.</param> 
		/// <param name="dataset">The PervasiveDatasetDefinition to add to.</param>
        /// <param name="dbRow">The Tsio database row to add this file to.</param>
		/// <param name="shouldClearDataset">A value indicating whether dataset should be cleared before adding records to it.</param>
        public void Build(PervasiveDataFile dataFile, PervasiveDatasetDefinition dataset, PervasiveDatasetDefinition.TsioDatabaseRow dbRow, bool shouldClearDataset)
		{
			// Null input is ignored silently rather than reported, unlike the array overload.
			if (dataFile == null || dataset == null)
				return;

			if (shouldClearDataset)
				dataset.Clear();

            // Add File to Db
            PervasiveDatasetDefinition.TsioFileRow tsioFileRow = dataset.TsioFile.AddTsioFileRow(dbRow,
                dataFile.FilenameWithExtension);

            // Headers
            handleBaseRecord(dataset, tsioFileRow, dataFile.Headers, dataFile.FullPathToDataFile);

			// Records
            handleBaseRecord(dataset, tsioFileRow, dataFile.Records, dataFile.FullPathToDataFile);
        }

        /// <summary>
        /// Adds record and field rows first, then alternate keys in a second pass. The key rows
        /// look up the field rows by record id and field number, so every field row must already
        /// exist before any key is added.
        /// </summary>
        private void handleBaseRecord(PervasiveDatasetDefinition dataset, PervasiveDatasetDefinition.TsioFileRow fileRow, System.Collections.CollectionBase records, string fullPathDataFile)
        {
            bool isRequired = true;
            string defaultValue = "";

            // Records
            foreach (Sage.EstPervasiveDriver.Record.BaseRecord record in records)
            {
                // The default table name comes from the record and file names. The DataTableBuild
                // event below may still replace it.
                string recordDataTableName = DataFormatFuncts.GetDataTableName(record.Name, fileRow.Filename);

                // Fire event to allow users the ability to change the names of DataTables.
                FireDataTableBuild(fullPathDataFile, record.Name, ref recordDataTableName);

                PervasiveDatasetDefinition.TsioRecordRow tsioRecordRow = dataset.TsioRecord.AddTsioRecordRow(fileRow, 
                    record.Name, 
                    record.RecordNumber,
                    (int)record.RecordType,
                    record.StartFieldNumber,
                    recordDataTableName,
                    "",
                    "");


                // Fields
                foreach (Sage.EstPervasiveDriver.Field.TsioField field in record.Fields)
                {
                    // PropertyName
                    string propertyName = DataFormatFuncts.FormatClassPropertyName(field.Name, true);
                    string xmlComment;

                    // The match is case-sensitive and only covers these three spellings, so a name
                    // such as "xMl" falls through to the description-based comment.
                    if (field.Name.Contains("xml") || field.Name.Contains("Xml") || field.Name.Contains("XML"))
                    {
                        // We don't want to xmlComment the field description because in the past people
                        // have used the field description to store an actual XML representation element.
                        // This obviously fails on certain Xml pars
                        xmlComment = Strings.GetterSetterXmlComment;
                    }
                    else
                    {
                        xmlComment = string.Format(Strings.GetterSetterComment, field.Description.Trim());
                    }

                    // The flag stored in the row is inverted. A field that is marked required, or
                    // that is key 1, is stored with isRequired false, and every other field is
                    // stored as true.
                    if (field.Required > 0 || field.Key == 1)
                        isRequired = false;
                    else
                        isRequired = true;

                    // Only unformatted string fields carry an initial value into the schema; all
                    // other types get an empty default.
                    if ((field.Type == TsioDataTypes.String || field.Type == TsioDataTypes.ZString) && field.Formatted == 0)
                        defaultValue = field.InitValue.ToString();
                    else 
                        defaultValue = "";

                    dataset.TsioField.AddTsioFieldRow(tsioRecordRow, 
                        field.FieldIndex, 
                        field.IsPrimaryKey(), 
                        field.Name,
                        field.Description,
                        (short)field.Type, 
                        field.Decimal,
                        Convert.ToBoolean(field.Signed), 
                        (int)field.Bytes,
                        propertyName,
                        0,
                        isRequired,
                        true,
                        defaultValue,
                        xmlComment);
                }
			}
			
			// AlternateKeys
			foreach (Sage.EstPervasiveDriver.Record.BaseRecord record in records)
            {
                // Finds the record row added in the first pass by file id, record name and record
                // number. A record whose row cannot be found is skipped, so it gets no keys.
                string DbFilter = string.Format("TsioFileId='{0}' AND RecordName='{1}' AND RecordNumber='{2}'",
                    fileRow.TsioFileId, record.Name.Replace("'", "''"), record.RecordNumber);
                DataRow[] tsioRecordRow = dataset.TsioRecord.Select(DbFilter);

                if (tsioRecordRow == null || tsioRecordRow.Length == 0)
                    continue;

                PervasiveDatasetDefinition.TsioRecordRow recordRow = 
                    (PervasiveDatasetDefinition.TsioRecordRow)tsioRecordRow[0];

				// Each alternate key gets its own row, even when none of its fields can be matched
				// below.
				foreach (Sage.EstPervasiveDriver.Key.AlternateKey key in record.Keys)
                {
                    PervasiveDatasetDefinition.TsioAlternateKeyRow alternateKeyRow = 
                        dataset.TsioAlternateKey.AddTsioAlternateKeyRow(recordRow);

					foreach (Sage.EstPervasiveDriver.Field.TsioField keyField  in key.KeyFields)
					{
                        DbFilter = string.Format("TsioRecordId='{0}' AND FieldNumber='{1}'",
                            recordRow.TsioRecordId, keyField.FieldIndex);
                        DataRow[] tsioFieldRow = dataset.TsioField.Select(DbFilter);

                        // Key fields with no matching field row in this record are dropped without
                        // a message.
                        if (tsioFieldRow != null && tsioFieldRow.Length > 0)
                        	dataset.TsioAlternateKeyField.AddTsioAlternateKeyFieldRow(alternateKeyRow,
                                (PervasiveDatasetDefinition.TsioFieldRow)tsioFieldRow[0]);
					}
				}
			}
        }

        /// <summary>
        /// Fire the DataTableBuild event.
        /// </summary>
        protected void FireDataTableBuild(string fullPathDataFile, string recordName, ref string dataTableName)
        {
            // With no subscribers the name passed in is kept unchanged.
            if (DataTableBuild != null)
            {
                DataTableBuildEventArgs e = new DataTableBuildEventArgs(fullPathDataFile, recordName, dataTableName);
                DataTableBuild(this, e);

                // Whatever the handler left in DataTableName replaces the caller's name, null
                // included.
                dataTableName = e.DataTableName;
            }
        }

        public event DataTableBuildEventHandler DataTableBuild;
	}
}
