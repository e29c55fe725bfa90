/*
 * Wraps reads and writes on QXM_MASTER_SECURITYROLE_SECURITYUSER and QXM_MASTER_SECURITYUSER as
 * static methods that turn typed arguments into the Hashtable and filter-string form passed to
 * IDataBridge. Each method first rejects a null bridge. It then builds a column list keyed by
 * "__param"-prefixed parameter names, which the filter strings refer to by name. Inserts and
 * updates also build an alias list keyed by bare column names, holding the values to write. Writes
 * go through ExecuteNonQuery with a QueryType, the two scans through ExecuteScan with a fixed list
 * of fourteen column names, and the count through GetRecordCount, while the attributes on each
 * method carry the matching procedure text, call string and table name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Sage.Data.CRE;

namespace Sage.LS1.EVVATEC
{
	/// <summary>
	/// Class for storing stored procedures
	/// Version 20.3.1.49
	/// </summary>
	public partial class StoredProcedures
	{
		/// <summary>
		/// Method QXM_MASTER_SECURITYROLE_SECURITYUSER_INSERT
		/// </summary>
		[
		StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "QXM_MASTER_SECURITYROLE_SECURITYUSER" }, new string[] { "QXM_MASTER_SECURITYROLE_SECURITYUSER" }),
		StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_SECURITYUSER_INSERT (@SRSURID System.String, @SRSUUID System.String, @SRSUOST System.String, @SRSUDST System.DateTime, @SRSUTST System.DateTime) AS INSERT INTO QXM_MASTER_SECURITYROLE_SECURITYUSER (SRSURID, SRSUUID, SRSUOST, SRSUDST, SRSUTST) VALUES(@SRSURID, @SRSUUID, @SRSUOST, @SRSUDST, @SRSUTST)"),
		StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_SECURITYUSER_INSERT [!String:SRSURID:Default:@SRSURID], [!String:SRSUUID:Default:@SRSUUID], [!String:SRSUOST:Default:@SRSUOST], [!DateTime:SRSUDST:Default:@SRSUDST], [!DateTime:SRSUTST:Default:@SRSUTST]"),
		StoredProcedureTableName("QXM_MASTER_SECURITYROLE_SECURITYUSER")
		]
		public static DataTable QXM_MASTER_SECURITYROLE_SECURITYUSER_INSERT(string __paramSRSURID,string __paramSRSUUID,string __paramSRSUOST,Object __paramSRSUDST,Object __paramSRSUTST, IDataBridge dbconnection, out int recordsaffected)
		{
			// This guard opens every method, so a null bridge raises a StoredProcedureException
			// before any list is built; recordsaffected need not be assigned on that path because
			// the method throws.
			if (dbconnection == null)
			{ throw new StoredProcedureException("Bad Connection"); }
			// Gives the out parameter a defined value; the bridge call below receives it again as
			// an out argument and replaces it with its own count.
			recordsaffected = 0;
			
				// The alias list is keyed by bare column names and holds the values to be written.
				// Hashtable accepts null values, so a null string argument is stored as null
				// rather than rejected.
				System.Collections.Hashtable __paramAliasList = new System.Collections.Hashtable();
				__paramAliasList.Add("SRSURID", __paramSRSURID);
				__paramAliasList.Add("SRSUUID", __paramSRSUUID);
				__paramAliasList.Add("SRSUOST", __paramSRSUOST);
				// Date arguments arrive as Object so that null or DBNull.Value can pass through
				// untouched. Any other value goes through Convert.ToDateTime: a DateTime is kept
				// as is, a string is parsed with the current culture, and a value that cannot be
				// converted throws before the bridge is reached.
				__paramAliasList.Add("SRSUDST", __paramSRSUDST==null||__paramSRSUDST is System.DBNull ? __paramSRSUDST : System.Convert.ToDateTime(__paramSRSUDST));
				// Follows the same rule as the previous column: null and DBNull pass through,
				// other values are converted, and a failed conversion stops the insert.
				__paramAliasList.Add("SRSUTST", __paramSRSUTST==null||__paramSRSUTST is System.DBNull ? __paramSRSUTST : System.Convert.ToDateTime(__paramSRSUTST));
				
					// The column list repeats every argument under its "__param"-prefixed
					// parameter name. Unlike the alias list, it keeps the two date arguments
					// exactly as the caller passed them, without conversion.
					System.Collections.Hashtable __paramColumnList = new System.Collections.Hashtable();
					__paramColumnList.Add("__paramSRSURID", __paramSRSURID);
					__paramColumnList.Add("__paramSRSUUID", __paramSRSUUID);
					__paramColumnList.Add("__paramSRSUOST", __paramSRSUOST);
					__paramColumnList.Add("__paramSRSUDST", __paramSRSUDST);
					__paramColumnList.Add("__paramSRSUTST", __paramSRSUTST);
			
				// Handed to the bridge as an output table; afterwards the method only checks its
				// columns to decide what to return.
				DataTable returnTable = new DataTable();
				// The empty filter string means the insert carries no condition. Both Hashtables
				// and QueryType.Insert go to the bridge, which writes the out count.
				dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYROLE_SECURITYUSER", "", __paramColumnList, __paramAliasList, QueryType.Insert, returnTable, out recordsaffected);
				
					// A table with no columns counts as nothing returned. Callers therefore get
					// either a table with at least one column or null, and must handle null.
					if(returnTable.Columns.Count > 0)
					{
						return returnTable;
					}
					else
					{
						return null;
					}
				
		}
		/// <summary>
		/// Method QXM_MASTER_SECURITYROLE_SECURITYUSER_DELETE
		/// </summary>
		[
		StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "QXM_MASTER_SECURITYROLE_SECURITYUSER" }, new string[] { "QXM_MASTER_SECURITYROLE_SECURITYUSER" }),
		StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_SECURITYUSER_DELETE (@Original_SRSURID System.String, @Original_SRSUUID System.String) AS DELETE FROM QXM_MASTER_SECURITYROLE_SECURITYUSER WHERE SRSURID=@Original_SRSURID and SRSUUID=@Original_SRSUUID"),
		StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_SECURITYUSER_DELETE [!String:SRSURID:Original:@Original_SRSURID], [!String:SRSUUID:Original:@Original_SRSUUID]"),
		StoredProcedureTableName("QXM_MASTER_SECURITYROLE_SECURITYUSER")
		]
		public static void QXM_MASTER_SECURITYROLE_SECURITYUSER_DELETE(string __paramOriginal_SRSURID,string __paramOriginal_SRSUUID, IDataBridge dbconnection, out int recordsaffected)
		{
			// The delete applies the same null-bridge guard before building its parameter list.
			if (dbconnection == null)
			{ throw new StoredProcedureException("Bad Connection"); }
			// Only the two Original values are needed. Their keys must match the names written
			// inside the filter string below, or the filter would name a parameter that is not in
			// the list.
			System.Collections.Hashtable __paramColumnList = new System.Collections.Hashtable();
			__paramColumnList.Add("__paramOriginal_SRSURID", __paramOriginal_SRSURID);
			__paramColumnList.Add("__paramOriginal_SRSUUID", __paramOriginal_SRSUUID);
			// Set before the call; the out argument of ExecuteNonQuery then carries the bridge's
			// count back to the caller.
			recordsaffected = 0;
			// The filter joins both key columns with AND, so a row matches only when SRSURID and
			// SRSUUID both equal the passed originals. The alias list is null because a delete
			// writes no values, and this overload takes no return table, so the method returns
			// nothing.
			dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYROLE_SECURITYUSER", 
		" SRSURID = __paramOriginal_SRSURID " + 
                			 "  AND " + 
                			 " SRSUUID = __paramOriginal_SRSUUID " + 
                			"", __paramColumnList, (System.Collections.Hashtable)null, QueryType.Delete, out recordsaffected);
		}
		/// <summary>
		/// Method QXM_MASTER_SECURITYUSER
		/// </summary>
		[
		StoredProcedureAliasInformation(new string[] { "SUUSRID","SUUSRNM","SUPWHSH","SUDESC","SUINIT","SUDSBL","SULCKD","SUSYSUR","SULWUSR","SULDUSR","SUGUID","SUOSTMP","SUDSTMP","SUTSTMP" }, new string[] { "SUUSRID","SUUSRNM","SUPWHSH","SUDESC","SUINIT","SUDSBL","SULCKD","SUSYSUR","SULWUSR","SULDUSR","SUGUID","SUOSTMP","SUDSTMP","SUTSTMP" }, new string[] { "QXM_MASTER_SECURITYUSER" }, new string[] { "QXM_MASTER_SECURITYUSER" }),
		StoredProcedureColumns(new string[] {"SUUSRID","SUUSRNM","SUPWHSH","SUDESC","SUINIT","SUDSBL","SULCKD","SUSYSUR","SULWUSR","SULDUSR","SUGUID","SUOSTMP","SUDSTMP","SUTSTMP" }),
		StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYUSER (@WhereClause String) AS SELECT SUUSRID,SUUSRNM,SUPWHSH,SUDESC,SUINIT,SUDSBL,SULCKD,SUSYSUR,SULWUSR,SULDUSR,SUGUID,SUOSTMP,SUDSTMP,SUTSTMP FROM QXM_MASTER_SECURITYUSER"),
		StoredProcedureTableName("QXM_MASTER_SECURITYUSER"),
		StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYUSER [!String:WhereClause:Default:@WhereClause]")
		]
		public static DataSet QXM_MASTER_SECURITYUSER(string __paramWhereClause, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{ throw new StoredProcedureException("Bad Connection"); }
			// The returned DataSet holds the scan result as its first table, which the steps after
			// the scan address through Tables[0].
			DataSet dataSet = new DataSet();
			// These fourteen names decide which columns the scan asks for, in the same order as
			// the StoredProcedureColumns attribute. Changing one list without the other would make
			// the code and its attributes disagree.
			System.Collections.Specialized.StringCollection stringCollection = new System.Collections.Specialized.StringCollection();
			stringCollection.Add("SUUSRID");
			stringCollection.Add("SUUSRNM");
			stringCollection.Add("SUPWHSH");
			stringCollection.Add("SUDESC");
			stringCollection.Add("SUINIT");
			stringCollection.Add("SUDSBL");
			stringCollection.Add("SULCKD");
			stringCollection.Add("SUSYSUR");
			stringCollection.Add("SULWUSR");
			stringCollection.Add("SULDUSR");
			stringCollection.Add("SUGUID");
			stringCollection.Add("SUOSTMP");
			stringCollection.Add("SUDSTMP");
			stringCollection.Add("SUTSTMP");
			// The caller's where clause is stored under "__paramWhereClause". The filter argument
			// of ExecuteScan below is an empty string, so the clause reaches the bridge only
			// through this list.
			System.Collections.Hashtable __paramColumnList = new System.Collections.Hashtable();
			__paramColumnList.Add("__paramWhereClause", __paramWhereClause);
			// The alias and sort lists are left empty: no column is renamed and no ordering is
			// requested.
			System.Collections.Hashtable __paramAliasList = new System.Collections.Hashtable();
			System.Collections.Hashtable __paramSortList = new System.Collections.Hashtable();
			// Stays zero unless a table comes back, in which case it is set to that table's row
			// count.
			recordsaffected = 0;
			System.Data.DataTable dataTable = null;
			// The arguments, in order: table name, empty filter, parameter list, empty aliases,
			// the fourteen columns, empty sort, LockAction.Default and an empty trailing string.
			dataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYUSER", "", __paramColumnList, __paramAliasList, stringCollection, __paramSortList, LockAction.Default, "");
			// The scan result becomes the DataSet's first table, which is why the following lines
			// can reach it as Tables[0].
			dataSet.Tables.Add(dataTable);
			if (dataTable != null)
			{
				// An empty sort string leaves the default view in the order the rows arrived. The
				// next line reports the row count, so a scan returning three rows sets
				// recordsaffected to 3.
				dataSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			return dataSet;
		}
		/// <summary>
		/// Method QXM_MASTER_SECURITYUSER_SCHEMA
		/// </summary>
		[
		StoredProcedureAliasInformation(new string[] { "SUUSRID","SUUSRNM","SUPWHSH","SUDESC","SUINIT","SUDSBL","SULCKD","SUSYSUR","SULWUSR","SULDUSR","SUGUID","SUOSTMP","SUDSTMP","SUTSTMP" }, new string[] { "SUUSRID","SUUSRNM","SUPWHSH","SUDESC","SUINIT","SUDSBL","SULCKD","SUSYSUR","SULWUSR","SULDUSR","SUGUID","SUOSTMP","SUDSTMP","SUTSTMP" }, new string[] { "QXM_MASTER_SECURITYUSER" }, new string[] { "QXM_MASTER_SECURITYUSER" }),
		StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYUSER_SCHEMA [!String:WhereClause:Default:@WhereClause]"),
		StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYUSER_SCHEMA (@WhereClause String) AS SELECT SUUSRID,SUUSRNM,SUPWHSH,SUDESC,SUINIT,SUDSBL,SULCKD,SUSYSUR,SULWUSR,SULDUSR,SUGUID,SUOSTMP,SUDSTMP,SUTSTMP FROM QXM_MASTER_SECURITYUSER WHERE _RNF_=-1,-1"),
		StoredProcedureColumns(new string[] {"SUUSRID","SUUSRNM","SUPWHSH","SUDESC","SUINIT","SUDSBL","SULCKD","SUSYSUR","SULWUSR","SULDUSR","SUGUID","SUOSTMP","SUDSTMP","SUTSTMP" }),
		StoredProcedureTableName("QXM_MASTER_SECURITYUSER")
		]
		public static DataSet QXM_MASTER_SECURITYUSER_SCHEMA(string __paramWhereClause, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{ throw new StoredProcedureException("Bad Connection"); }
			// Built the same way as QXM_MASTER_SECURITYUSER, with the same fourteen columns in the
			// same order, so both methods return tables with an identical column layout.
			DataSet dataSet = new DataSet();
			System.Collections.Specialized.StringCollection stringCollection = new System.Collections.Specialized.StringCollection();
			stringCollection.Add("SUUSRID");
			stringCollection.Add("SUUSRNM");
			stringCollection.Add("SUPWHSH");
			stringCollection.Add("SUDESC");
			stringCollection.Add("SUINIT");
			stringCollection.Add("SUDSBL");
			stringCollection.Add("SULCKD");
			stringCollection.Add("SUSYSUR");
			stringCollection.Add("SULWUSR");
			stringCollection.Add("SULDUSR");
			stringCollection.Add("SUGUID");
			stringCollection.Add("SUOSTMP");
			stringCollection.Add("SUDSTMP");
			stringCollection.Add("SUTSTMP");
			// The where clause is stored here as in the plain select. The filter passed below is a
			// fixed string that does not include it.
			System.Collections.Hashtable __paramColumnList = new System.Collections.Hashtable();
			__paramColumnList.Add("__paramWhereClause", __paramWhereClause);
			System.Collections.Hashtable __paramAliasList = new System.Collections.Hashtable();
			System.Collections.Hashtable __paramSortList = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable dataTable = null;
			// Differs from the plain select only in its filter: the constant " _RNF_ = -1,-1 ",
			// the same condition that the StoredProcedureOriginalQuery attribute shows in its
			// WHERE clause.
			dataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYUSER", 
		" _RNF_ = -1,-1 " + 
                			"", __paramColumnList, __paramAliasList, stringCollection, __paramSortList, LockAction.Default, "");
			dataSet.Tables.Add(dataTable);
			if (dataTable != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				// Set to the row count of whatever table the scan returns, and stays zero when
				// none comes back.
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			return dataSet;
		}
		/// <summary>
		/// Method QXM_MASTER_SECURITYUSER_COUNT
		/// </summary>
		[
		StoredProcedureAliasInformation(new string[] { "SUUSRID" }, new string[] { "SUUSRID" }, new string[] { "QXM_MASTER_SECURITYUSER" }, new string[] { "QXM_MASTER_SECURITYUSER" }),
		StoredProcedureColumns(new string[] {"SUUSRID" }),
		StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYUSER_COUNT (@WhereClause String) AS SELECT COUNT(SUUSRID) FROM QXM_MASTER_SECURITYUSER"),
		StoredProcedureTableName("QXM_MASTER_SECURITYUSER"),
		StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYUSER_COUNT [!String:WhereClause:Default:@WhereClause]")
		]
		public static DataSet QXM_MASTER_SECURITYUSER_COUNT(string __paramWhereClause, IDataBridge dbconnection, out int recordsaffected)
		{
			// The count method applies the same null-bridge guard before building anything.
			if (dbconnection == null)
			{ throw new StoredProcedureException("Bad Connection"); }
			DataSet dataSet = new DataSet();
			System.Collections.Specialized.StringCollection stringCollection = new System.Collections.Specialized.StringCollection();
			stringCollection.Add("SUUSRID");
			System.Collections.Hashtable __paramColumnList = new System.Collections.Hashtable();
			__paramColumnList.Add("__paramWhereClause", __paramWhereClause);
			System.Collections.Hashtable __paramAliasList = new System.Collections.Hashtable();
			System.Collections.Hashtable __paramSortList = new System.Collections.Hashtable();
			// Nothing after this line assigns recordsaffected, so the count method always reports
			// zero through it; the count itself travels in the returned table.
			recordsaffected = 0;
			System.Data.DataTable dataTable = null;
			// GetRecordCount receives only the table name, and its result table is what the method
			// returns.
			dataTable = dbconnection.GetRecordCount("QXM_MASTER_SECURITYUSER" 
			
           );
			// The count table becomes the DataSet's first table and is returned without further
			// processing.
			dataSet.Tables.Add(dataTable);
			return dataSet;
		}
		/// <summary>
		/// Method QXM_MASTER_SECURITYUSER_UPDATE
		/// </summary>
		[
		StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "QXM_MASTER_SECURITYUSER" }, new string[] { "QXM_MASTER_SECURITYUSER" }),
		StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYUSER_UPDATE ( @Original_SUUSRID System.String, @SUUSRNM System.String, @Original_SUUSRNM System.String, @SUPWHSH System.String, @Original_SUPWHSH System.String, @SUDESC System.String, @Original_SUDESC System.String, @SUINIT System.String, @Original_SUINIT System.String, @SUDSBL System.Boolean, @Original_SUDSBL System.Boolean, @SULCKD System.Boolean, @Original_SULCKD System.Boolean, @SUSYSUR System.Boolean, @Original_SUSYSUR System.Boolean, @SULWUSR System.String, @Original_SULWUSR System.String, @SULDUSR System.String, @Original_SULDUSR System.String, @SUGUID System.String, @Original_SUGUID System.String, @SUOSTMP System.String, @Original_SUOSTMP System.String, @SUDSTMP System.DateTime, @Original_SUDSTMP System.DateTime, @SUTSTMP System.DateTime, @Original_SUTSTMP System.DateTime) AS UPDATE QXM_MASTER_SECURITYUSER SET SUUSRNM=@SUUSRNM, SUPWHSH=@SUPWHSH, SUDESC=@SUDESC, SUINIT=@SUINIT, SUDSBL=@SUDSBL, SULCKD=@SULCKD, SUSYSUR=@SUSYSUR, SULWUSR=@SULWUSR, SULDUSR=@SULDUSR, SUGUID=@SUGUID, SUOSTMP=@SUOSTMP, SUDSTMP=@SUDSTMP, SUTSTMP=@SUTSTMP WHERE SUUSRID=@Original_SUUSRID and SUUSRNM=@Original_SUUSRNM and SUPWHSH=@Original_SUPWHSH and SUDESC=@Original_SUDESC and SUINIT=@Original_SUINIT and SUDSBL=@Original_SUDSBL and SULCKD=@Original_SULCKD and SUSYSUR=@Original_SUSYSUR and SULWUSR=@Original_SULWUSR and SULDUSR=@Original_SULDUSR and SUGUID=@Original_SUGUID and SUOSTMP=@Original_SUOSTMP and SUDSTMP=@Original_SUDSTMP and SUTSTMP=@Original_SUTSTMP"),
		StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYUSER_UPDATE [!String:SUUSRID:Original:@Original_SUUSRID], [!String:SUUSRNM:Default:@SUUSRNM], [!String:SUUSRNM:Original:@Original_SUUSRNM], [!String:SUPWHSH:Default:@SUPWHSH], [!String:SUPWHSH:Original:@Original_SUPWHSH], [!String:SUDESC:Default:@SUDESC], [!String:SUDESC:Original:@Original_SUDESC], [!String:SUINIT:Default:@SUINIT], [!String:SUINIT:Original:@Original_SUINIT], [!Boolean:SUDSBL:Default:@SUDSBL], [!Boolean:SUDSBL:Original:@Original_SUDSBL], [!Boolean:SULCKD:Default:@SULCKD], [!Boolean:SULCKD:Original:@Original_SULCKD], [!Boolean:SUSYSUR:Default:@SUSYSUR], [!Boolean:SUSYSUR:Original:@Original_SUSYSUR], [!String:SULWUSR:Default:@SULWUSR], [!String:SULWUSR:Original:@Original_SULWUSR], [!String:SULDUSR:Default:@SULDUSR], [!String:SULDUSR:Original:@Original_SULDUSR], [!String:SUGUID:Default:@SUGUID], [!String:SUGUID:Original:@Original_SUGUID], [!String:SUOSTMP:Default:@SUOSTMP], [!String:SUOSTMP:Original:@Original_SUOSTMP], [!DateTime:SUDSTMP:Default:@SUDSTMP], [!DateTime:SUDSTMP:Original:@Original_SUDSTMP], [!DateTime:SUTSTMP:Default:@SUTSTMP], [!DateTime:SUTSTMP:Original:@Original_SUTSTMP]"),
		StoredProcedureTableName("QXM_MASTER_SECURITYUSER")
		]
		public static DataTable QXM_MASTER_SECURITYUSER_UPDATE(string __paramOriginal_SUUSRID,string __paramSUUSRNM,string __paramOriginal_SUUSRNM,string __paramSUPWHSH,string __paramOriginal_SUPWHSH,string __paramSUDESC,string __paramOriginal_SUDESC,string __paramSUINIT,string __paramOriginal_SUINIT,bool __paramSUDSBL,bool __paramOriginal_SUDSBL,bool __paramSULCKD,bool __paramOriginal_SULCKD,bool __paramSUSYSUR,bool __paramOriginal_SUSYSUR,string __paramSULWUSR,string __paramOriginal_SULWUSR,string __paramSULDUSR,string __paramOriginal_SULDUSR,string __paramSUGUID,string __paramOriginal_SUGUID,string __paramSUOSTMP,string __paramOriginal_SUOSTMP,Object __paramSUDSTMP,Object __paramOriginal_SUDSTMP,Object __paramSUTSTMP,Object __paramOriginal_SUTSTMP, IDataBridge dbconnection, out int recordsaffected)
		{
			// The update applies the same guard, throwing before any of its twenty-seven arguments
			// are read.
			if (dbconnection == null)
			{ throw new StoredProcedureException("Bad Connection"); }
			recordsaffected = 0;
			
				// Holds the thirteen new values keyed by column name. SUUSRID has no entry: the
				// update never writes the key column and uses its original value only in the
				// filter.
				System.Collections.Hashtable __paramAliasList = new System.Collections.Hashtable();
				__paramAliasList.Add("SUUSRNM", __paramSUUSRNM);
				__paramAliasList.Add("SUPWHSH", __paramSUPWHSH);
				__paramAliasList.Add("SUDESC", __paramSUDESC);
				__paramAliasList.Add("SUINIT", __paramSUINIT);
				// The three bool flags are boxed into the Hashtable as they are; only the two date
				// arguments go through conversion.
				__paramAliasList.Add("SUDSBL", __paramSUDSBL);
				__paramAliasList.Add("SULCKD", __paramSULCKD);
				__paramAliasList.Add("SUSYSUR", __paramSUSYSUR);
				__paramAliasList.Add("SULWUSR", __paramSULWUSR);
				__paramAliasList.Add("SULDUSR", __paramSULDUSR);
				__paramAliasList.Add("SUGUID", __paramSUGUID);
				__paramAliasList.Add("SUOSTMP", __paramSUOSTMP);
				// New date values follow the insert's rule: null and DBNull pass through, and
				// anything else goes through Convert.ToDateTime. The two Original date values are
				// not converted and reach the column list as passed.
				__paramAliasList.Add("SUDSTMP", __paramSUDSTMP==null||__paramSUDSTMP is System.DBNull ? __paramSUDSTMP : System.Convert.ToDateTime(__paramSUDSTMP));
				__paramAliasList.Add("SUTSTMP", __paramSUTSTMP==null||__paramSUTSTMP is System.DBNull ? __paramSUTSTMP : System.Convert.ToDateTime(__paramSUTSTMP));
				
					// Holds twenty-seven entries: the original key, plus a new/Original pair for
					// each of the other thirteen columns. All are keyed by the names the filter
					// string below refers to.
					System.Collections.Hashtable __paramColumnList = new System.Collections.Hashtable();
					__paramColumnList.Add("__paramOriginal_SUUSRID", __paramOriginal_SUUSRID);
					__paramColumnList.Add("__paramSUUSRNM", __paramSUUSRNM);
					__paramColumnList.Add("__paramOriginal_SUUSRNM", __paramOriginal_SUUSRNM);
					__paramColumnList.Add("__paramSUPWHSH", __paramSUPWHSH);
					__paramColumnList.Add("__paramOriginal_SUPWHSH", __paramOriginal_SUPWHSH);
					__paramColumnList.Add("__paramSUDESC", __paramSUDESC);
					__paramColumnList.Add("__paramOriginal_SUDESC", __paramOriginal_SUDESC);
					__paramColumnList.Add("__paramSUINIT", __paramSUINIT);
					__paramColumnList.Add("__paramOriginal_SUINIT", __paramOriginal_SUINIT);
					__paramColumnList.Add("__paramSUDSBL", __paramSUDSBL);
					__paramColumnList.Add("__paramOriginal_SUDSBL", __paramOriginal_SUDSBL);
					__paramColumnList.Add("__paramSULCKD", __paramSULCKD);
					__paramColumnList.Add("__paramOriginal_SULCKD", __paramOriginal_SULCKD);
					__paramColumnList.Add("__paramSUSYSUR", __paramSUSYSUR);
					__paramColumnList.Add("__paramOriginal_SUSYSUR", __paramOriginal_SUSYSUR);
					__paramColumnList.Add("__paramSULWUSR", __paramSULWUSR);
					__paramColumnList.Add("__paramOriginal_SULWUSR", __paramOriginal_SULWUSR);
					__paramColumnList.Add("__paramSULDUSR", __paramSULDUSR);
					__paramColumnList.Add("__paramOriginal_SULDUSR", __paramOriginal_SULDUSR);
					__paramColumnList.Add("__paramSUGUID", __paramSUGUID);
					__paramColumnList.Add("__paramOriginal_SUGUID", __paramOriginal_SUGUID);
					__paramColumnList.Add("__paramSUOSTMP", __paramSUOSTMP);
					__paramColumnList.Add("__paramOriginal_SUOSTMP", __paramOriginal_SUOSTMP);
					__paramColumnList.Add("__paramSUDSTMP", __paramSUDSTMP);
					__paramColumnList.Add("__paramOriginal_SUDSTMP", __paramOriginal_SUDSTMP);
					__paramColumnList.Add("__paramSUTSTMP", __paramSUTSTMP);
					__paramColumnList.Add("__paramOriginal_SUTSTMP", __paramOriginal_SUTSTMP);
			
				DataTable returnTable = new DataTable();
				// The filter compares all fourteen columns with their Original values, joined by
				// AND. A row is therefore updated only if every column still holds exactly what
				// the caller passed as original. For example, if SUDESC changed after the caller
				// read it, no row matches and none of the new values are written.
				dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYUSER", 
		" SUUSRID = __paramOriginal_SUUSRID " + 
                			 "  AND " + 
                			 " SUUSRNM = __paramOriginal_SUUSRNM " + 
                			 "  AND " + 
                			 " SUPWHSH = __paramOriginal_SUPWHSH " + 
                			 "  AND " + 
                			 " SUDESC = __paramOriginal_SUDESC " + 
                			 "  AND " + 
                			 " SUINIT = __paramOriginal_SUINIT " + 
                			 "  AND " + 
                			 " SUDSBL = __paramOriginal_SUDSBL " + 
                			 "  AND " + 
                			 " SULCKD = __paramOriginal_SULCKD " + 
                			 "  AND " + 
                			 " SUSYSUR = __paramOriginal_SUSYSUR " + 
                			 "  AND " + 
                			 " SULWUSR = __paramOriginal_SULWUSR " + 
                			 "  AND " + 
                			 " SULDUSR = __paramOriginal_SULDUSR " + 
                			 "  AND " + 
                			 " SUGUID = __paramOriginal_SUGUID " + 
                			 "  AND " + 
                			 " SUOSTMP = __paramOriginal_SUOSTMP " + 
                			 "  AND " + 
                			 " SUDSTMP = __paramOriginal_SUDSTMP " + 
                			 "  AND " + 
                			 " SUTSTMP = __paramOriginal_SUTSTMP " + 
                			"", __paramColumnList, __paramAliasList, QueryType.Update, returnTable, out recordsaffected);
				
					// Uses the same return rule as the inserts: the output table if the bridge
					// gave it columns, otherwise null.
					if(returnTable.Columns.Count > 0)
					{
						return returnTable;
					}
					else
					{
						return null;
					}
				
		}
		/// <summary>
		/// Method QXM_MASTER_SECURITYUSER_INSERT
		/// </summary>
		[
		StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "QXM_MASTER_SECURITYUSER" }, new string[] { "QXM_MASTER_SECURITYUSER" }),
		StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYUSER_INSERT (@SUUSRID System.String, @SUUSRNM System.String, @SUPWHSH System.String, @SUDESC System.String, @SUINIT System.String, @SUDSBL System.Boolean, @SULCKD System.Boolean, @SUSYSUR System.Boolean, @SULWUSR System.String, @SULDUSR System.String, @SUGUID System.String, @SUOSTMP System.String, @SUDSTMP System.DateTime, @SUTSTMP System.DateTime) AS INSERT INTO QXM_MASTER_SECURITYUSER (SUUSRID, SUUSRNM, SUPWHSH, SUDESC, SUINIT, SUDSBL, SULCKD, SUSYSUR, SULWUSR, SULDUSR, SUGUID, SUOSTMP, SUDSTMP, SUTSTMP) VALUES(@SUUSRID, @SUUSRNM, @SUPWHSH, @SUDESC, @SUINIT, @SUDSBL, @SULCKD, @SUSYSUR, @SULWUSR, @SULDUSR, @SUGUID, @SUOSTMP, @SUDSTMP, @SUTSTMP)"),
		StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYUSER_INSERT [!String:SUUSRID:Default:@SUUSRID], [!String:SUUSRNM:Default:@SUUSRNM], [!String:SUPWHSH:Default:@SUPWHSH], [!String:SUDESC:Default:@SUDESC], [!String:SUINIT:Default:@SUINIT], [!Boolean:SUDSBL:Default:@SUDSBL], [!Boolean:SULCKD:Default:@SULCKD], [!Boolean:SUSYSUR:Default:@SUSYSUR], [!String:SULWUSR:Default:@SULWUSR], [!String:SULDUSR:Default:@SULDUSR], [!String:SUGUID:Default:@SUGUID], [!String:SUOSTMP:Default:@SUOSTMP], [!DateTime:SUDSTMP:Default:@SUDSTMP], [!DateTime:SUTSTMP:Default:@SUTSTMP]"),
		StoredProcedureTableName("QXM_MASTER_SECURITYUSER")
		]
		public static DataTable QXM_MASTER_SECURITYUSER_INSERT(string __paramSUUSRID,string __paramSUUSRNM,string __paramSUPWHSH,string __paramSUDESC,string __paramSUINIT,bool __paramSUDSBL,bool __paramSULCKD,bool __paramSUSYSUR,string __paramSULWUSR,string __paramSULDUSR,string __paramSUGUID,string __paramSUOSTMP,Object __paramSUDSTMP,Object __paramSUTSTMP, IDataBridge dbconnection, out int recordsaffected)
		{
			// The insert applies the same null-bridge guard before any value is converted.
			if (dbconnection == null)
			{ throw new StoredProcedureException("Bad Connection"); }
			recordsaffected = 0;
			
				// Unlike the update, this list includes SUUSRID because the new row needs its key;
				// all fourteen columns are keyed by bare name.
				System.Collections.Hashtable __paramAliasList = new System.Collections.Hashtable();
				__paramAliasList.Add("SUUSRID", __paramSUUSRID);
				__paramAliasList.Add("SUUSRNM", __paramSUUSRNM);
				__paramAliasList.Add("SUPWHSH", __paramSUPWHSH);
				__paramAliasList.Add("SUDESC", __paramSUDESC);
				__paramAliasList.Add("SUINIT", __paramSUINIT);
				__paramAliasList.Add("SUDSBL", __paramSUDSBL);
				__paramAliasList.Add("SULCKD", __paramSULCKD);
				__paramAliasList.Add("SUSYSUR", __paramSUSYSUR);
				__paramAliasList.Add("SULWUSR", __paramSULWUSR);
				__paramAliasList.Add("SULDUSR", __paramSULDUSR);
				__paramAliasList.Add("SUGUID", __paramSUGUID);
				__paramAliasList.Add("SUOSTMP", __paramSUOSTMP);
				// Date values are handled as in the other writes. A string that Convert.ToDateTime
				// cannot parse throws here, so nothing is sent to the bridge.
				__paramAliasList.Add("SUDSTMP", __paramSUDSTMP==null||__paramSUDSTMP is System.DBNull ? __paramSUDSTMP : System.Convert.ToDateTime(__paramSUDSTMP));
				__paramAliasList.Add("SUTSTMP", __paramSUTSTMP==null||__paramSUTSTMP is System.DBNull ? __paramSUTSTMP : System.Convert.ToDateTime(__paramSUTSTMP));
				
					// Fourteen entries mirror the alias list under "__param" names, with the date
					// arguments left exactly as passed.
					System.Collections.Hashtable __paramColumnList = new System.Collections.Hashtable();
					__paramColumnList.Add("__paramSUUSRID", __paramSUUSRID);
					__paramColumnList.Add("__paramSUUSRNM", __paramSUUSRNM);
					__paramColumnList.Add("__paramSUPWHSH", __paramSUPWHSH);
					__paramColumnList.Add("__paramSUDESC", __paramSUDESC);
					__paramColumnList.Add("__paramSUINIT", __paramSUINIT);
					__paramColumnList.Add("__paramSUDSBL", __paramSUDSBL);
					__paramColumnList.Add("__paramSULCKD", __paramSULCKD);
					__paramColumnList.Add("__paramSUSYSUR", __paramSUSYSUR);
					__paramColumnList.Add("__paramSULWUSR", __paramSULWUSR);
					__paramColumnList.Add("__paramSULDUSR", __paramSULDUSR);
					__paramColumnList.Add("__paramSUGUID", __paramSUGUID);
					__paramColumnList.Add("__paramSUOSTMP", __paramSUOSTMP);
					__paramColumnList.Add("__paramSUDSTMP", __paramSUDSTMP);
					__paramColumnList.Add("__paramSUTSTMP", __paramSUTSTMP);
			
				DataTable returnTable = new DataTable();
				// As in the role-user insert, the filter is empty and QueryType.Insert is used;
				// the bridge sets recordsaffected through the out argument.
				dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYUSER", "", __paramColumnList, __paramAliasList, QueryType.Insert, returnTable, out recordsaffected);
				
					// Returns the output table only when the bridge has given it columns;
					// otherwise the caller receives null.
					if(returnTable.Columns.Count > 0)
					{
						return returnTable;
					}
					else
					{
						return null;
					}
				
		}
	}
}
