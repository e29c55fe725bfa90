using System;
using System.Data;
using Sage.EstPervasiveDriver.Record;


namespace Sage.EstPervasiveDriverUtils.StronglyTypedDataSetBuilder {
	/// <summary>
	/// Builds identifiers for generated typed-dataset classes from PSQL record, file and column
	/// names.
	/// </summary>
	public class DataFormatFuncts {

		#region Data Table

		/// <summary>
		/// Retrieves the correct variable name for a DataTableClass.
		/// Example: JobsDataTable becomes tableJobs
		/// </summary>
		/// <param name="dataTableClassElement"></param>
		/// <returns></returns>
		internal static string GetDataTableFieldName(Sage.CodeBuilder.ClassElement dataTableClassElement) {
			return DataFormatFuncts.GetDataTableFieldName(dataTableClassElement.Name);
		}

		internal static string GetDataTableFieldName(string dataTableClassName) {
			// Every occurrence of "DataTable" is removed, not only the suffix. For example
			// JobsDataTable becomes tableJobs.
			return "table" + dataTableClassName.Replace("DataTable", "");
		}

		internal static string GetDataTablePropertyName(Sage.CodeBuilder.ClassElement dataTableClass) {
			return DataFormatFuncts.GetDataTablePropertyName(dataTableClass.Name);
		}

		internal static string GetDataTablePropertyName(string dataTableClassName) {
			return dataTableClassName.Replace("DataTable", "");
		}

		#endregion

		
		#region Record

		/// <summary>
		/// Strips most of the crap off of he record name before properly building a DataTable
		/// or DataRow name.
		/// 
		/// Current replaced or removed items include:
		///		" "
		///		"/"
		///		"DB"
		///		"WS"
		///		"Estimate"
		/// </summary>
		/// <param name="recordName"></param>
		/// <returns></returns>
		internal static string GetRecordName(string recordName) {
			//The briefcase database contains some characters that we cannot support 
			//so we will remove them in the name here
			recordName = recordName.Replace(" ", "");

			//Replace slashes so we don't get errors with it.
			recordName = recordName.Replace("/", "");
			// Only the first matching prefix is removed, in the order DB, Estimate, WS. For
			// example "DB Estimate/Items" becomes "EstimateItems".
			if(recordName.StartsWith("DB")) {
				recordName = recordName.Substring(2);
			} else if(recordName.StartsWith("Estimate")) {
				recordName = recordName.Substring(8);
			} else if(recordName.StartsWith("WS")) {
				recordName = recordName.Substring(2);
			}
			return recordName;
		}

		#endregion


		#region DataFiles

		/// <summary>
		/// Creates the data table name base on the record name defined in PSQL.
		/// </summary>
		/// <param name="record"></param>
		/// <returns></returns>
		internal static string GetDataTableName(BaseRecord record) {
			return DataFormatFuncts.GetDataTableName(record.Name);
		}

		internal static string GetDataTableName(PervasiveDatasetDefinition.TsioRecordRow recordRow) {
			return GetDataTableName(recordRow.RecordName);
		}

		/// <summary>
		/// Creates a data table name base on the name defined in PSQL with a 'DataTable' append to the name.
		/// </summary>
		/// <param name="recordName"></param>
		/// <returns></returns>
		internal static string GetDataTableName(string recordName) {
			recordName = DataFormatFuncts.GetRecordName(recordName);
			return recordName + "DataTable";
		}

		/// <summary>
		/// Creates data table name base on the name defined in PSQL with a 'DataTable' appended to it along
		/// with a file name preappended it to it.
		/// </summary>
		/// <param name="recordName"></param>
		/// <param name="dataFileFilename"></param>
		/// <returns></returns>
		public static string GetDataTableName(string recordName, string dataFileFilename) {
			// The file name is lowered and capitalised as the prefix. For example ("Jobs",
			// "PES.Main.dat") gives "PesmainJobsDataTable".
			string dataName = GetDataTableName(recordName);
			string filenameNoExt = System.IO.Path.GetFileNameWithoutExtension(dataFileFilename);
			//We need to strip out the period here because it is not valid in the generated name
			char[] filenamesChars = filenameNoExt.Replace(".", "").ToLower().ToCharArray();
			if(filenamesChars.Length > 0) {
				filenamesChars[0] = Char.ToUpper(filenamesChars[0]);
			}
			string dataTableName = new string(filenamesChars) + dataName;

			return dataTableName;
		}

		/// <summary>
		/// The extension is used instead, so ("Jobs", "a.dat") gives "DatJobsDataTable". An empty
		/// extension adds no prefix.
		/// </summary>
		public static string GetDataTableNameByExtension(string recordName, string dataFileFilename) {
			string dataName = GetDataTableName(recordName);
			string extension = System.IO.Path.GetExtension(dataFileFilename);
			//We need to strip out the period here because it is not valid in the generated name
			char[] extensionCharArray = extension.Replace(".", "").ToLower().ToCharArray();
			if(extensionCharArray.Length > 0) {
				extensionCharArray[0] = Char.ToUpper(extensionCharArray[0]);
			}
			string dataTableName = new string(extensionCharArray) + dataName;
			return dataTableName;
		}

		#endregion

		#region Data Rows
		
		/// <summary>
		/// Creates the data row name base on the record name defined in PSQL.
		/// </summary>
		/// <param name="record"></param>
		/// <returns></returns>
		internal static string GetDataRowName(BaseRecord record) {
			return DataFormatFuncts.GetDataRowName(record.Name);
		}
	
		internal static string GetDataRowName(string recordName) {
			recordName = DataFormatFuncts.GetRecordName(recordName);
			return recordName + "Row";
		}

		#endregion


		#region Data Column

		internal static string FormatDataColumnName(DataColumn dc, bool shouldAdjustCasing) {
			return FormatDataColumnName(dc.ColumnName, shouldAdjustCasing);
		}

		internal static string FormatDataColumnName(string dataColumnName, bool shouldAdjustCasing) {
			return FormatPropertyFieldName(dataColumnName, shouldAdjustCasing);
		}

		internal static string FormatClassPropertyName(string propertyName, bool shouldAdjustCasing) {
			return FormatPropertyFieldName(propertyName, shouldAdjustCasing);
		}

		/// <summary>
		/// Casing lowers the whole name, then capitalises the first letter. An empty or all-space
		/// name throws when casing is on.
		/// </summary>
		internal static string FormatPropertyFieldName(string propertyName, bool shouldAdjustCasing) {
			string name = propertyName;
			name = name.Trim();
			if(shouldAdjustCasing) {
				name = name.ToLower();
				char[] nameArr = name.ToCharArray();
				nameArr[0] = Char.ToUpper(nameArr[0]);
				name = new string(nameArr);
			}
			// These replacements apply anywhere in the name, so "block" becomes "bLock".
			name = name.Replace("?", "Quote");
			name = name.Replace("class", "Class");
			name = name.Replace("lock", "Lock");
			return name;
		}

		internal static string FormatMethodParameterName(string parameterName) {
			// The result is lowered after the Class and Lock replacements, so "class" and "lock"
			// arrive here in lowercase and are the only values mapped.
			string name = FormatPropertyFieldName(parameterName, false).ToLower();
			if(name == "class") {
				return "myClass";
			} else if(name == "lock") {
				return "Lock";
			}
			return name;
		}

		internal static string GetDataColumnFieldName(DataColumn dc) {
			return DataFormatFuncts.GetDataColumnFieldName(dc.ColumnName);
		}

		internal static string GetDataColumnFieldName(string dataColumnName) {
			return "m_" + FormatDataColumnName(dataColumnName, true);
		}

		internal static string GetDataColumnPropertyName(DataColumn dc) {
			return GetDataColumnPropertyName(dc.ColumnName);
		}

		internal static string GetDataColumnPropertyName(string dataColumnName) {
			return DataFormatFuncts.FormatPropertyFieldName(dataColumnName, false) + "Column";
		}

		#endregion

		#region Relationship

		/// <summary>
		/// Uses the generated relation names, which presumes the relationship row has both parent
		/// and child record rows.
		/// </summary>
		internal static string GetRelationshipFieldName(PervasiveDatasetDefinition.TsioRelationshipRow relationshipRow) {
			return "m_relation" + GetRelationshipName(relationshipRow);
		}

		internal static string GetRelationshipName(PervasiveDatasetDefinition.TsioRelationshipRow relationshipRow) {
			return GetRelationshipName(relationshipRow.TsioRecordRowByTsioRecord_TsioParentRelationship.DataTableName, relationshipRow.TsioRecordRowByTsioRecord_TsioChildRelationship.DataTableName);
		}

		internal static string GetRelationshipName(string parentDataTableName, string childDataTableName) {
			// For example ("Jobs ", "Items") gives "Jobs_Items".
			return String.Format("{0}_{1}", parentDataTableName.Trim(), childDataTableName.Trim());
		}

		#endregion

	}
}
