/*
 * Reads vendor and credit-card payment rows through an IDataBridge and post-processes result
 * DataSets. Each procedure method checks the connection, then builds the projected column list, a
 * filter string and hashtables of parameters. It passes them to ExecuteScan and wraps the returned
 * DataTable as table 0 of a new DataSet. The Distinct and Aggregates helpers work on such a
 * DataSet afterwards. Distinct returns a new set without duplicate rows. Aggregates overwrites the
 * set in place with a one-row, one-column table holding the computed value.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

using Sage.LiveCode;
using Sage.LiveCode.CodeSpace;

namespace Sage.Data.CRE.AccountsPayable
{
	public partial class StoredProcedures
	{
		/// <summary>
		/// Returns payments joined to their credit card (CPCCID = CCID) and their vendor (CPVEND =
		/// VENDOR), for one value of CPCCVND, leaving out rows whose CPSTAT is 3. The attribute
		/// strings carry the SQL form of the query, the alias map and the call signature. The body
		/// restates the same columns, join and filter for ExecuteScan.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetOpenCreditCardPaymentsByVendor(@CCVNDR System.String) AS SELECT APM_MASTER_CREDIT_CARD_PAYMENT.CPPMTID  AS CPPMTID, APM_MASTER_CREDIT_CARD_PAYMENT.CPCCID   AS CPCCID, APM_MASTER_CREDIT_CARD.CCCARD           AS CCCARD, APM_MASTER_CREDIT_CARD_PAYMENT.CPREF    AS CPREF, APM_MASTER_CREDIT_CARD_PAYMENT.CPDATE   AS CPDATE, APM_MASTER_CREDIT_CARD_PAYMENT.CPAMT    AS CPAMT, APM_MASTER_CREDIT_CARD_PAYMENT.CPVEND   AS CPVEND, APM_MASTER_VENDOR.VNAME                 AS VNAME, APM_MASTER_CREDIT_CARD_PAYMENT.CPSNAME  AS CPSNAME, APM_MASTER_CREDIT_CARD_PAYMENT.CPSADR1  AS CPSADR1, APM_MASTER_CREDIT_CARD_PAYMENT.CPSADR2  AS CPSADR2, APM_MASTER_CREDIT_CARD_PAYMENT.CPSCITY  AS CPSCITY, APM_MASTER_CREDIT_CARD_PAYMENT.CPSST    AS CPSST, APM_MASTER_CREDIT_CARD_PAYMENT.CPSZIP   AS CPSZIP, APM_MASTER_CREDIT_CARD_PAYMENT.CPAPPL   AS CPAPPL, APM_MASTER_CREDIT_CARD_PAYMENT.CPBATCH  AS CPBATCH, APM_MASTER_CREDIT_CARD_PAYMENT.CPSRC    AS CPSRC, APM_MASTER_CREDIT_CARD_PAYMENT.CPRUN    AS CPRUN, APM_MASTER_CREDIT_CARD_PAYMENT.CPSEQ    AS CPSEQ, APM_MASTER_CREDIT_CARD_PAYMENT.CPSTAT   AS CPSTAT, APM_MASTER_CREDIT_CARD_PAYMENT.CPSTINV  AS CPSTINV, APM_MASTER_CREDIT_CARD_PAYMENT.CPOSTMP  AS CPOSTMP, APM_MASTER_CREDIT_CARD_PAYMENT.CPDSTMP  AS CPDSTMP, APM_MASTER_CREDIT_CARD_PAYMENT.CPTSTMP  AS CPTSTMP FROM APM_MASTER_CREDIT_CARD_PAYMENT, APM_MASTER_VENDOR, APM_MASTER_CREDIT_CARD WHERE APM_MASTER_CREDIT_CARD_PAYMENT.CPCCID  = APM_MASTER_CREDIT_CARD.CCID AND APM_MASTER_CREDIT_CARD_PAYMENT.CPCCVND = @CCVNDR AND APM_MASTER_CREDIT_CARD_PAYMENT.CPSTAT  <> 3 AND APM_MASTER_CREDIT_CARD_PAYMENT.CPVEND  = APM_MASTER_VENDOR.VENDOR")]
		[StoredProcedureAliasInformationAttribute(new string[]{"CPPMTID","CPCCID","CCCARD","CPREF","CPDATE","CPAMT","CPVEND","VNAME","CPSNAME","CPSADR1","CPSADR2","CPSCITY","CPSST","CPSZIP","CPAPPL","CPBATCH","CPSRC","CPRUN","CPSEQ","CPSTAT","CPSTINV","CPOSTMP","CPDSTMP","CPTSTMP"}, new string[]{"APM_MASTER_CREDIT_CARD_PAYMENT.CPPMTID","APM_MASTER_CREDIT_CARD_PAYMENT.CPCCID","APM_MASTER_CREDIT_CARD.CCCARD","APM_MASTER_CREDIT_CARD_PAYMENT.CPREF","APM_MASTER_CREDIT_CARD_PAYMENT.CPDATE","APM_MASTER_CREDIT_CARD_PAYMENT.CPAMT","APM_MASTER_CREDIT_CARD_PAYMENT.CPVEND","APM_MASTER_VENDOR.VNAME","APM_MASTER_CREDIT_CARD_PAYMENT.CPSNAME","APM_MASTER_CREDIT_CARD_PAYMENT.CPSADR1","APM_MASTER_CREDIT_CARD_PAYMENT.CPSADR2","APM_MASTER_CREDIT_CARD_PAYMENT.CPSCITY","APM_MASTER_CREDIT_CARD_PAYMENT.CPSST","APM_MASTER_CREDIT_CARD_PAYMENT.CPSZIP","APM_MASTER_CREDIT_CARD_PAYMENT.CPAPPL","APM_MASTER_CREDIT_CARD_PAYMENT.CPBATCH","APM_MASTER_CREDIT_CARD_PAYMENT.CPSRC","APM_MASTER_CREDIT_CARD_PAYMENT.CPRUN","APM_MASTER_CREDIT_CARD_PAYMENT.CPSEQ","APM_MASTER_CREDIT_CARD_PAYMENT.CPSTAT","APM_MASTER_CREDIT_CARD_PAYMENT.CPSTINV","APM_MASTER_CREDIT_CARD_PAYMENT.CPOSTMP","APM_MASTER_CREDIT_CARD_PAYMENT.CPDSTMP","APM_MASTER_CREDIT_CARD_PAYMENT.CPTSTMP"}, new string[]{"APM_MASTER_CREDIT_CARD_PAYMENT","APM_MASTER_VENDOR","APM_MASTER_CREDIT_CARD"},new string[]{"APM_MASTER_CREDIT_CARD_PAYMENT","APM_MASTER_VENDOR","APM_MASTER_CREDIT_CARD"})]
		[StoredProcedureColumnsAttribute(new string[]{"APM_MASTER_CREDIT_CARD_PAYMENT.CPPMTID","APM_MASTER_CREDIT_CARD_PAYMENT.CPCCID","APM_MASTER_CREDIT_CARD.CCCARD","APM_MASTER_CREDIT_CARD_PAYMENT.CPREF","APM_MASTER_CREDIT_CARD_PAYMENT.CPDATE","APM_MASTER_CREDIT_CARD_PAYMENT.CPAMT","APM_MASTER_CREDIT_CARD_PAYMENT.CPVEND","APM_MASTER_VENDOR.VNAME","APM_MASTER_CREDIT_CARD_PAYMENT.CPSNAME","APM_MASTER_CREDIT_CARD_PAYMENT.CPSADR1","APM_MASTER_CREDIT_CARD_PAYMENT.CPSADR2","APM_MASTER_CREDIT_CARD_PAYMENT.CPSCITY","APM_MASTER_CREDIT_CARD_PAYMENT.CPSST","APM_MASTER_CREDIT_CARD_PAYMENT.CPSZIP","APM_MASTER_CREDIT_CARD_PAYMENT.CPAPPL","APM_MASTER_CREDIT_CARD_PAYMENT.CPBATCH","APM_MASTER_CREDIT_CARD_PAYMENT.CPSRC","APM_MASTER_CREDIT_CARD_PAYMENT.CPRUN","APM_MASTER_CREDIT_CARD_PAYMENT.CPSEQ","APM_MASTER_CREDIT_CARD_PAYMENT.CPSTAT","APM_MASTER_CREDIT_CARD_PAYMENT.CPSTINV","APM_MASTER_CREDIT_CARD_PAYMENT.CPOSTMP","APM_MASTER_CREDIT_CARD_PAYMENT.CPDSTMP","APM_MASTER_CREDIT_CARD_PAYMENT.CPTSTMP"})]
		[StoredProcedureTableNameAttribute("APM_MASTER_CREDIT_CARD_PAYMENT")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetOpenCreditCardPaymentsByVendor [!String:CCVNDR:Default:@CCVNDR]")]
		public static DataSet spGetOpenCreditCardPaymentsByVendor( string __paramCCVNDR,IDataBridge dbconnection, out int recordsaffected)
		{
			
			// Checked before any work, so a null connection throws and nothing is built or
			// scanned.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet returnData = new DataSet();
			// Projection in result-column order, using table-qualified names. The same 24 names
			// appear in StoredProcedureColumnsAttribute and in reqCols. A column changed here but
			// not there leaves the attributes and the scan disagreeing.
			StringCollection cols = new StringCollection();
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPPMTID");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPCCID");
			cols.Add("APM_MASTER_CREDIT_CARD.CCCARD");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPREF");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPDATE");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPAMT");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPVEND");
			cols.Add("APM_MASTER_VENDOR.VNAME");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSNAME");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSADR1");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSADR2");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSCITY");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSST");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSZIP");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPAPPL");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPBATCH");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSRC");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPRUN");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSEQ");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSTAT");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSTINV");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPOSTMP");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPDSTMP");
			cols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPTSTMP");

			
            // The key is spelled exactly as the __paramCCVNDR token that appears in the filter
            // text passed to ExecuteScan.
            Hashtable wParams = new Hashtable();			
			
			wParams.Add("__paramCCVNDR", __paramCCVNDR);
			
			
            // Left empty: this query takes no date parameters.
            Hashtable aDates = new Hashtable();			
            
			// Maps each qualified column to its bare alias, matching the pairs in
			// StoredProcedureAliasInformationAttribute. Hashtable order is not kept, so the
			// insertion order here differs from cols without effect.
			Hashtable reqCols = new Hashtable();			
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSCITY", "CPSCITY");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSEQ", "CPSEQ");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPAMT", "CPAMT");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPPMTID", "CPPMTID");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPREF", "CPREF");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPDATE", "CPDATE");
            reqCols.Add("APM_MASTER_VENDOR.VNAME", "VNAME");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPBATCH", "CPBATCH");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPVEND", "CPVEND");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSADR1", "CPSADR1");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPTSTMP", "CPTSTMP");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPOSTMP", "CPOSTMP");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSADR2", "CPSADR2");
            reqCols.Add("APM_MASTER_CREDIT_CARD.CCCARD", "CCCARD");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPRUN", "CPRUN");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSTINV", "CPSTINV");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPDSTMP", "CPDSTMP");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSTAT", "CPSTAT");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSNAME", "CPSNAME");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSRC", "CPSRC");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPAPPL", "CPAPPL");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSZIP", "CPSZIP");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPSST", "CPSST");
            reqCols.Add("APM_MASTER_CREDIT_CARD_PAYMENT.CPCCID", "CPCCID");
            
			// Stays 0 unless the scan hands back a table.
			recordsaffected = 0;
			
			DataTable dataTable = null;
			// The first argument lists all three joined tables. The filter ANDs the two join
			// conditions, the vendor parameter and CPSTAT <> 3, so a payment with no matching card
			// or vendor row is not returned. LockAction.NONE here, unlike the vendor lookups that
			// keep transactional locks.
			dataTable = dbconnection.ExecuteScan("APM_MASTER_CREDIT_CARD_PAYMENT,APM_MASTER_VENDOR,APM_MASTER_CREDIT_CARD",
			                                     " APM_MASTER_CREDIT_CARD_PAYMENT.CPCCID = APM_MASTER_CREDIT_CARD.CCID" +
			                                     
			                                         "   AND   APM_MASTER_CREDIT_CARD_PAYMENT.CPCCVND = __paramCCVNDR" + 
			                                     
			                                         "   AND   APM_MASTER_CREDIT_CARD_PAYMENT.CPSTAT <> 3" + 
			                                     
			                                         "   AND   APM_MASTER_CREDIT_CARD_PAYMENT.CPVEND = APM_MASTER_VENDOR.VENDOR " + 
			                                     "",  wParams, aDates, cols, reqCols,
			                                     LockAction.NONE,"");
			returnData.Tables.Add(dataTable);
			
			// Row count and view settings are only touched when the scan produced a table.
			if (dataTable != null) 
			{
				// An empty Sort string leaves the default view in the table's own row order.
				returnData.Tables[0].DefaultView.Sort = "";
				// Callers get the number of rows read, e.g. 4 open payments gives recordsaffected
				// = 4.
				recordsaffected = returnData.Tables[0].Rows.Count;
			}
			return returnData;
		}
		
		
		/// <summary>
		/// Returns the listed vendor columns for every row of APM_MASTER_VENDOR whose VTYPE is not
		/// '6'. There is no input parameter. The alias map pairs each name with itself.
		/// </summary>
		[StoredProcedureAliasInformationAttribute(new string[]{"VENDOR","VCOMPID","VNAME","VTYPE","VADDR1","VADDR2","VCITY","VSTATE","VZIP","VPHONE","VFAX","VINACT"}, new string[]{"VENDOR","VCOMPID","VNAME","VTYPE","VADDR1","VADDR2","VCITY","VSTATE","VZIP","VPHONE","VFAX","VINACT"}, new string[]{"APM_MASTER_VENDOR"},new string[]{"APM_MASTER_VENDOR"})]
		[StoredProcedureTableNameAttribute("APM_MASTER_VENDOR")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spAPAllVendorsSummary ")]
		[StoredProcedureColumnsAttribute(new string[]{"VENDOR","VCOMPID","VNAME","VTYPE","VADDR1","VADDR2","VCITY","VSTATE","VZIP","VPHONE","VFAX","VINACT"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAPAllVendorsSummary () AS SELECT VENDOR, VCOMPID, VNAME, VTYPE, VADDR1, VADDR2, VCITY, VSTATE, VZIP, VPHONE, VFAX, VINACT FROM APM_MASTER_VENDOR WHERE VTYPE <> '6'")]
		public static DataSet spAPAllVendorsSummary(IDataBridge dbconnection, out int recordsaffected)
		{
			
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet returnData = new DataSet();
			StringCollection cols = new StringCollection();
			cols.Add("VENDOR");
			cols.Add("VCOMPID");
			cols.Add("VNAME");
			cols.Add("VTYPE");
			cols.Add("VADDR1");
			cols.Add("VADDR2");
			cols.Add("VCITY");
			cols.Add("VSTATE");
			cols.Add("VZIP");
			cols.Add("VPHONE");
			cols.Add("VFAX");
			cols.Add("VINACT");

			
            Hashtable wParams = new Hashtable();			
			
			
            Hashtable aDates = new Hashtable();			
            
			// Left empty, unlike the join above: the projected names are bare column names that
			// equal their aliases.
			Hashtable reqCols = new Hashtable();			
            
			recordsaffected = 0;
			
			DataTable dataTable = null;
			// The quoted literal '6' is written straight into the filter, so wParams stays empty.
			dataTable = dbconnection.ExecuteScan("APM_MASTER_VENDOR",
			                                     " VTYPE <> '6' " + 
			                                     "",  wParams, aDates, cols, reqCols,
			                                     LockAction.NONE,"");
			returnData.Tables.Add(dataTable);
			
			if (dataTable != null) 
			{
				returnData.Tables[0].DefaultView.Sort = "";
				recordsaffected = returnData.Tables[0].Rows.Count;
			}
			return returnData;
		}
		
		
	}
	
	
	
}

namespace Sage.LiveCode.CodeSpace
{
	/// <summary>
	/// Removes duplicate rows from a single-table DataSet, keeping the first copy of each row in
	/// its original position.
	/// </summary>
	internal class Distinct
	{
		public static DataSet ApplyDistinct(DataSet dataSet)
		{
			
			
			DataSet retSet = dataSet;
			
			// Zero tables or more than one table are both returned untouched.
			if(dataSet.Tables.Count!=1)
			{
				//Useless Call - No point in applying distinct to a join.
				return dataSet;
			}
			
			
			// Any exception in the block is swallowed and retSet still points at the input, so a
			// failure returns the original rows.
			try
			{
				DataTable table = dataSet.Tables[0];
				Hashtable h = new Hashtable();
				ArrayList order = new ArrayList();
				
				foreach(DataRow row in table.Rows)
				{
					object[] items = row.ItemArray;
					string key = "";
					foreach(object item in items)
						key+=String.Format("{0}\u0001", item.ToString());
					
					
					// Only the first row seen for a key is recorded, and order preserves scan
					// order for the rebuilt table.
					if(!h.Contains(key))
					{
						h.Add(key, row);
						order.Add(row);
					}
						
				}
				
				DataTable retTable = new DataTable(table.TableName);
				// Clone copies the schema and table name but no rows, so the result has the same
				// columns and types.
				retTable = table.Clone();
				foreach(DataRow row in order)
				{
					// Rows are added from their value arrays, so the new table holds copies and
					// the source table is left unchanged.
					retTable.Rows.Add(row.ItemArray);
					
				}
				
				DataSet retDataSet = new DataSet();
				retDataSet.Tables.Add(retTable);
				// A new DataSet is returned on success. The caller's DataSet still holds the full
				// table with duplicates.
				retSet = retDataSet;
				
			}
			catch
			{
			}
			
			
			return retSet;
		}
		
	}
}

namespace Sage.LiveCode.CodeSpace
{
	/// <summary>
	/// Computes AVG, SUM, COUNT, MIN or MAX over table 0 of a DataSet. Each method replaces all of
	/// the set's tables with one table named by nothing, holding one column (e.g. AVG_RESULTS) and
	/// one row. Empty sets, unknown columns and, for AVG and SUM, non-numeric columns yield a 0
	/// instead of an error.
	/// </summary>
	internal class Aggregates
	{
		// AVG FUNCTION
		public static void AVG(DataSet dataSet, string fieldName)
		{
			//check for empty dataset
			if (dataSet.Tables.Count == 0)
			{
				// No tables at all still produces an AVG_RESULTS table holding 0.0.
				UpdateDataSetWithValue(dataSet, "AVG_RESULTS", typeof(double), 0);
				return;
			}
			
			//Find the data table
			DataTable table = dataSet.Tables[0];

			//Find the datacolumn to sum up
			DataColumn dataColumn = table.Columns[fieldName];
			if (dataColumn == null)
			{
				//Bad column name, what to do?
				UpdateDataSetWithValue(dataSet, "AVG_RESULTS", typeof(double), 0);
				return;
			}
			
			
			// AVG only accepts the column types listed in IsNumberType. Any other type yields 0.0.
			if(!IsNumberType(dataColumn.DataType))
			{
				//Non-number Column -
				UpdateDataSetWithValue(dataSet, "AVG_RESULTS", typeof(double), 0);
				return;
			}
			
			double aggregateValue = 0;
			
			//Sum it up
			if (table.Rows.Count != 0)
			{
				// Counts only non-null values, so nulls do not pull the mean down. For example, 2,
				// DBNull and 4 sum to 6 over a count of 2, giving 3.
				int valueCount = 0;
				foreach (DataRow row in table.Rows)
				{
					if (row[fieldName] == DBNull.Value)
						continue;
					// Converts the boxed column value to double before unboxing. A direct (double)
					// cast of a boxed int or decimal would throw.
					double value = (double)Convert.ChangeType(row[fieldName], typeof(double));
					aggregateValue += value;
					valueCount++;
				}
				
				// If every value is DBNull the count stays 0, and the result is 0 rather than a
				// division by zero.
				if (valueCount != 0)
					aggregateValue /= valueCount;
			}
			
			UpdateDataSetWithValue(dataSet, "AVG_RESULTS", typeof(double), aggregateValue);
			return;
		}

		public static void SUM(DataSet dataSet, string fieldName)
		{

			//check for empty dataset
			if (dataSet.Tables.Count == 0)
			{
				// Same fallbacks as AVG: no tables, an unknown column or a non-numeric column all
				// give SUM_RESULTS = 0.
				UpdateDataSetWithValue(dataSet, "SUM_RESULTS", typeof(double), 0);
				return;
			}

			//Find the data table
			DataTable table = dataSet.Tables[0];

			//Find the datacolumn to sum up
			DataColumn dataColumn = table.Columns[fieldName];
			if (dataColumn == null)
			{
				//Bad column name, what to do?
				UpdateDataSetWithValue(dataSet, "SUM_RESULTS", typeof(double), 0);
				return;
			}
			
			
			if(!IsNumberType(dataColumn.DataType))
			{
				//Non-number Column
				UpdateDataSetWithValue(dataSet, "SUM_RESULTS", typeof(double), 0);
				return;
			}
			
			double aggregateValue = 0;

			// No row-count guard is needed: an empty table skips the loop and leaves 0. DBNull
			// values are skipped, so 5, DBNull and 7 give 12.
			foreach (DataRow row in table.Rows)
			{
				if (row[fieldName] == DBNull.Value)
					continue;
				double value = (double)Convert.ChangeType(row[fieldName], typeof(double));
				aggregateValue += value;
			}
			UpdateDataSetWithValue(dataSet, "SUM_RESULTS", typeof(double), aggregateValue);
			return;
		}
		
		/// <summary>
		/// Counts every row of table 0, including rows whose values are all DBNull, and stores it
		/// as an Int32 COUNT_RESULTS. A set with no tables gives 0.
		/// </summary>
		public static void COUNT(DataSet dataSet)
		{
			//check for empty dataset
			if (dataSet.Tables.Count == 0)
			{
				UpdateDataSetWithValue(dataSet, "COUNT_RESULTS", typeof(int), 0);
				return;
			}
			
			//Find the data table
			DataTable table = dataSet.Tables[0];
			
			//Get the row count
			Int32 rowCount = table.Rows.Count;
			
			//Update to COUNT - a single column, single row table.
			UpdateDataSetWithValue(dataSet, "COUNT_RESULTS", typeof(Int32), rowCount);
			return;
		}
		
		/// <summary>
		/// Unlike AVG and SUM there is no numeric-type check, so any column whose values sort with
		/// the default comparer (strings, dates, numbers) works. The result column takes the source
		/// column's type.
		/// </summary>
		public static void MIN(DataSet dataSet, string selectField)
		{
			//check for empty dataset
			if (dataSet.Tables.Count == 0)
			{
				UpdateDataSetWithValue(dataSet, "MIN_RESULTS", typeof(int), 0);
				return;
			}
			
			//Find the data table
			DataTable table = dataSet.Tables[0];
			
			//Find the datacolumn
			DataColumn dataColumn = table.Columns[selectField];
			if (dataColumn == null)
			{
				//Bad column name, what to do?
				UpdateDataSetWithValue(dataSet, "MIN_RESULTS", typeof(int), 0);
				return;
			}
			
			//Collect items into a sortable object.
			ArrayList collection = new ArrayList();
			// Copies every value, nulls included, so they can be filtered and sorted without
			// touching the table.
			foreach(DataRow row in table.Rows)
			{
				collection.Add(row[selectField]);
			}
			
			/////////////////////////////////////////////////////////////
			//Find the minimum value in the dataset.
			while (collection.Contains(DBNull.Value))
				collection.Remove(DBNull.Value);
			// Sorting uses ArrayList's default comparer after all DBNull entries are removed, and
			// the first element is the minimum. For example, 7, DBNull and 3 sort to [3, 7],
			// giving 3.
			collection.Sort();
			//////////////////////////////////////////////////////////////
			
			//Update To MIN
			if(collection.Count>0)
			{
				UpdateDataSetWithValue(dataSet, "MIN_RESULTS", dataColumn.DataType, collection[0]);
			}
			else
			{
				// No rows, or only nulls, falls back to an int 0 column whatever the source column
				// type, so callers may see a different result type here.
				UpdateDataSetWithValue(dataSet, "MIN_RESULTS", typeof(int), 0);
			}
			return;

		}
		/// <summary>
		/// Mirrors MIN, taking the last element after sorting instead of the first, with the same
		/// int 0 fallbacks.
		/// </summary>
		public static void MAX(DataSet dataSet, string selectField)
		{
			//check for empty dataset
			if (dataSet.Tables.Count == 0)
			{
				UpdateDataSetWithValue(dataSet, "MAX_RESULTS", typeof(int), 0);
				return;
			}
			
			//Find the data table
			DataTable table = dataSet.Tables[0];
			
			//Find the datacolumn
			DataColumn dataColumn = table.Columns[selectField];
			if (dataColumn == null)
			{
				//Bad column name, what to do?
				UpdateDataSetWithValue(dataSet, "MAX_RESULTS", typeof(int), 0);
				return;
			}
			
			//Collect items into a sortable object.
			ArrayList collection = new ArrayList();
			foreach(DataRow row in table.Rows)
			{
				collection.Add(row[selectField]);
			}
			
			/////////////////////////////////////////////////////////////
			//Find the maximum value in the dataset.
			while (collection.Contains(DBNull.Value))
				collection.Remove(DBNull.Value);
			collection.Sort();
			//////////////////////////////////////////////////////////////
			
			//Update To MAX
			if(collection.Count>0)
			{
				// The last element is the largest. For example, 7, DBNull and 3 sort to [3, 7],
				// giving 7, typed as the source column.
				UpdateDataSetWithValue(dataSet, "MAX_RESULTS", dataColumn.DataType, collection[collection.Count-1]);
				return;
			}
			else
			{
				UpdateDataSetWithValue(dataSet, "MAX_RESULTS", typeof(int), 0);
				return;
			}

		}

		/// <summary>
		/// Clears every table in the caller's DataSet before adding the result, so the source rows
		/// are gone after any aggregate call. Callers read the value from Tables[0], column
		/// columnName, row 0.
		/// </summary>
		private static void UpdateDataSetWithValue(DataSet dataSet, string columnName, Type type, Object aggregateValue)
		{
			dataSet.Tables.Clear();
			DataTable aggregateDataTable = new DataTable();
			aggregateDataTable.Columns.Add(columnName, type);
			aggregateDataTable.Rows.Add(new object[] { aggregateValue });
			dataSet.Tables.Add(aggregateDataTable);
		}
		
		/// <summary>
		/// Exact type match against ten numeric types. sbyte is not among them, so an sbyte column
		/// is treated as non-numeric by AVG and SUM.
		/// </summary>
		private static bool IsNumberType(Type t)
		{
			bool isNumber = false;
			if(t==typeof(double) ||t == typeof(uint) ||t == typeof(int) ||t == typeof(ushort) ||t == typeof(ulong) ||t == typeof(short) ||t == typeof(long) ||t == typeof(float) ||t == typeof(byte) ||t == typeof(decimal))
			{
				isNumber = true;
			}
			return isNumber;
			
		}
	}
}
