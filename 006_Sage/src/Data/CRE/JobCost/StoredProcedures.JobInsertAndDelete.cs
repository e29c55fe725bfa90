/*
 * Wraps database work on the job master table and the cost-controls table as static methods that
 * hand everything to an IDataBridge rather than running SQL themselves. The write methods (two
 * inserts, two deletes and one update) pack their arguments into Hashtables and call
 * ExecuteNonQuery with a QueryType. The read methods list the wanted columns in a
 * StringCollection, call ExecuteScan and wrap the returned table in a new DataSet. No state is
 * shared between methods: each call builds its own collections and reports a count through its out
 * parameter. The attributes on each method repeat its table name, column list and SQL text.
 */
namespace Sage.Data.CRE.JobCost
{
	using System;
	using System.Data;
	using System.Data.Common;

		/// <summary>
		/// The collection of procedure classes that directly map back to the database stored procedures.
		/// </summary>
		public partial class StoredProcedures
		{
			/// <summary>
			/// Stored Procedure to insert a row in JCM_MASTER_JOB
			/// </summary>
			[StoredProcedureAliasInformation(new string[]{}, new string[]{}, new string[]{"JCM_MASTER_JOB"}, new string[]{"JCM_MASTER_JOB"})]
			[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCJobByJobID_INSERT [!String:JOB:Default:@JOB], [!String:JDESC:Default:@JDESC], [!String:JADDR1:Default:@JADDR1], [!String:JADDR2:Default:@JADDR2], [!String:JCITY:Default:@JCITY], [!String:JSTATE:Default:@JSTATE], [!String:JZIP:Default:@JZIP], [!String:JTYPE:Default:@JTYPE], [!UInt32:JSIZE:Default:@JSIZE], [!String:JUDESC:Default:@JUDESC], [!String:JSECID:Default:@JSECID], [!String:JSPHN:Default:@JSPHN], [!String:JFPHN:Default:@JFPHN], [!String:JPHN:Default:@JPHN], [!String:JPRJMGR:Default:@JPRJMGR], [!Int16:JSTATUS:Default:@JSTATUS], [!Boolean:JCOMETH:Default:@JCOMETH], [!DateTime:JESTSD:Default:@JESTSD], [!DateTime:JESTCD:Default:@JESTCD], [!DateTime:JREVSD:Default:@JREVSD], [!DateTime:JREVCD:Default:@JREVCD], [!DateTime:JACTSD:Default:@JACTSD], [!DateTime:JACTCD:Default:@JACTCD], [!Int16:JBMETH:Default:@JBMETH], [!Int16:JBLEVEL:Default:@JBLEVEL], [!String:JSCOPE:Default:@JSCOPE], [!String:JPREFIX:Default:@JPREFIX], [!String:JCSTACC:Default:@JCSTACC], [!Int16:JCAGRP:Default:@JCAGRP], [!String:JWCGRP:Default:@JWCGRP], [!String:JWRKST:Default:@JWRKST], [!String:JWRKCTY:Default:@JWRKCTY], [!Int16:JCERT:Default:@JCERT], [!String:JARCUST:Default:@JARCUST], [!String:JARTGRP:Default:@JARTGRP], [!String:JREVACT:Default:@JREVACT], [!Double:JRTNPCT:Default:@JRTNPCT], [!Boolean:JOESTFN:Default:@JOESTFN], [!Int16:JEXTRAS:Default:@JEXTRAS]")]
			[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spJCJobByJobID_INSERT (@JOB System.String,@JDESC System.String,@JADDR1 System.String,@JADDR2 System.String,@JCITY System.String,@JSTATE System.String,@JZIP System.String,@JTYPE System.String,@JSIZE System.UInt32,@JUDESC System.String,@JSECID System.String,@JSPHN System.String,@JFPHN System.String,@JPHN System.String,@JPRJMGR System.String,@JSTATUS System.Int16,@JCOMETH System.Boolean,@JESTSD System.DateTime,@JESTCD System.DateTime,@JREVSD System.DateTime,@JREVCD System.DateTime,@JACTSD System.DateTime,@JACTCD System.DateTime,@JBMETH System.Int16,@JBLEVEL System.Int16,@JSCOPE System.String,@JPREFIX System.String,@JCSTACC System.String,@JCAGRP System.Int16,@JWCGRP System.String,@JWRKST System.String,@JWRKCTY System.String,@JCERT System.Int16,@JARCUST System.String,@JARTGRP System.String,@JREVACT System.String,@JRTNPCT System.Double,@JOESTFN System.Boolean, @JEXTRAS System.Int16) AS INSERT INTO JCM_MASTER_JOB ( JOB, JDESC, JADDR1, JADDR2, JCITY, JSTATE, JZIP, JTYPE, JSIZE, JUDESC, JSECID, JSPHN, JFPHN, JPHN, JPRJMGR, JSTATUS, JCOMETH, JESTSD, JESTCD, JREVSD, JREVCD, JACTSD, JACTCD, JBMETH, JBLEVEL, JSCOPE, JPREFIX, JCSTACC, JCAGRP, JWCGRP, JWRKST, JWRKCTY, JCERT, JARCUST, JARTGRP, JREVACT, JRTNPCT, JOESTFN, JEXTRAS) VALUES( @JOB, @JDESC, @JADDR1, @JADDR2, @JCITY, @JSTATE, @JZIP, @JTYPE, @JSIZE, @JUDESC, @JSECID, @JSPHN, @JFPHN, @JPHN, @JPRJMGR, @JSTATUS, @JCOMETH, @JESTSD, @JESTCD, @JREVSD, @JREVCD, @JACTSD, @JACTCD, @JBMETH, @JBLEVEL, @JSCOPE, @JPREFIX, @JCSTACC, @JCAGRP, @JWCGRP, @JWRKST, @JWRKCTY, @JCERT, @JARCUST, @JARTGRP, @JREVACT, @JRTNPCT, @JOESTFN, @JEXTRAS)")]
			[StoredProcedureTableName("JCM_MASTER_JOB")]
			public static DataTable spJCJobByJobID_INSERT(string __paramJOB,string __paramJDESC,string __paramJADDR1,string __paramJADDR2,string __paramJCITY,string __paramJSTATE,string __paramJZIP,string __paramJTYPE,uint __paramJSIZE,string __paramJUDESC,string __paramJSECID,string __paramJSPHN,string __paramJFPHN,string __paramJPHN,string __paramJPRJMGR,short __paramJSTATUS,bool __paramJCOMETH,object __paramJESTSD,object __paramJESTCD,object __paramJREVSD,object __paramJREVCD,object __paramJACTSD,object __paramJACTCD,short __paramJBMETH,short __paramJBLEVEL,string __paramJSCOPE,string __paramJPREFIX,string __paramJCSTACC,short __paramJCAGRP,string __paramJWCGRP,string __paramJWRKST,string __paramJWRKCTY,short __paramJCERT,string __paramJARCUST,string __paramJARTGRP,string __paramJREVACT,double __paramJRTNPCT,bool __paramJOESTFN,short __paramJEXTRAS, 
				IDataBridge dbconnection, out int recordsaffected)
			{
			
				// All ten methods open with this guard. A null bridge therefore throws
				// StoredProcedureException before any collection is built and before
				// recordsaffected is assigned.
				if (dbconnection == null )
				{
					throw new StoredProcedureException("Bad Connection");
				}

				// Starts at zero. The out argument of ExecuteNonQuery then overwrites it with the
				// bridge's count.
				recordsaffected = 0;
				
				// mappings is keyed by bare column name and holds the values to write, one entry
				// per insert column, 39 in all, in the order of the call attribute's parameter
				// list. Hashtable.Add throws ArgumentException on a repeated key, so adding a
				// column twice fails here before the bridge is reached.
				System.Collections.Hashtable mappings = new System.Collections.Hashtable();
				
				mappings.Add("JOB", __paramJOB);
				mappings.Add("JDESC", __paramJDESC);
				mappings.Add("JADDR1", __paramJADDR1);
				mappings.Add("JADDR2", __paramJADDR2);
				mappings.Add("JCITY", __paramJCITY);
				mappings.Add("JSTATE", __paramJSTATE);
				mappings.Add("JZIP", __paramJZIP);
				mappings.Add("JTYPE", __paramJTYPE);
				// JSIZE goes in boxed as a uint, which matches the UInt32 type the call attribute
				// declares for it.
				mappings.Add("JSIZE", __paramJSIZE);
				mappings.Add("JUDESC", __paramJUDESC);
				mappings.Add("JSECID", __paramJSECID);
				mappings.Add("JSPHN", __paramJSPHN);
				mappings.Add("JFPHN", __paramJFPHN);
				mappings.Add("JPHN", __paramJPHN);
				mappings.Add("JPRJMGR", __paramJPRJMGR);
				mappings.Add("JSTATUS", __paramJSTATUS);
				mappings.Add("JCOMETH", __paramJCOMETH);
				// Date columns take an object so a caller can pass null or DBNull.Value, which are
				// stored unchanged. Anything else goes through Convert.ToDateTime: a DateTime
				// passes through, a string is parsed with the current culture, and a value that
				// cannot convert throws here, before the bridge is called.
				mappings.Add("JESTSD", ((__paramJESTSD == null) || (__paramJESTSD is DBNull)) ? __paramJESTSD : Convert.ToDateTime(__paramJESTSD));
				mappings.Add("JESTCD", ((__paramJESTCD == null) || (__paramJESTCD is DBNull)) ? __paramJESTCD : Convert.ToDateTime(__paramJESTCD));
				mappings.Add("JREVSD", ((__paramJREVSD == null) || (__paramJREVSD is DBNull)) ? __paramJREVSD : Convert.ToDateTime(__paramJREVSD));
				mappings.Add("JREVCD", ((__paramJREVCD == null) || (__paramJREVCD is DBNull)) ? __paramJREVCD : Convert.ToDateTime(__paramJREVCD));
				mappings.Add("JACTSD", ((__paramJACTSD == null) || (__paramJACTSD is DBNull)) ? __paramJACTSD : Convert.ToDateTime(__paramJACTSD));
				// All six date columns follow the same rule. Only mappings gets the converted
				// DateTime; the caller's object goes into columnMappings unchanged.
				mappings.Add("JACTCD", ((__paramJACTCD == null) || (__paramJACTCD is DBNull)) ? __paramJACTCD : Convert.ToDateTime(__paramJACTCD));
				mappings.Add("JBMETH", __paramJBMETH);
				mappings.Add("JBLEVEL", __paramJBLEVEL);
				mappings.Add("JSCOPE", __paramJSCOPE);
				mappings.Add("JPREFIX", __paramJPREFIX);
				mappings.Add("JCSTACC", __paramJCSTACC);
				mappings.Add("JCAGRP", __paramJCAGRP);
				mappings.Add("JWCGRP", __paramJWCGRP);
				mappings.Add("JWRKST", __paramJWRKST);
				mappings.Add("JWRKCTY", __paramJWRKCTY);
				mappings.Add("JCERT", __paramJCERT);
				mappings.Add("JARCUST", __paramJARCUST);
				mappings.Add("JARTGRP", __paramJARTGRP);
				mappings.Add("JREVACT", __paramJREVACT);
				// Boxed as a Double, matching the type the call attribute gives JRTNPCT.
				mappings.Add("JRTNPCT", (double) __paramJRTNPCT);
				mappings.Add("JOESTFN", __paramJOESTFN);
				// JEXTRAS is last in both the column list and the VALUES list of the attribute's
				// INSERT text, so this table ends with the same 39 columns.
				mappings.Add("JEXTRAS", __paramJEXTRAS);

				
				// columnMappings holds the same 39 values keyed by "__param" plus the column name,
				// which are the C# parameter names. Unlike mappings, its six date entries keep
				// whatever object the caller passed.
				System.Collections.Hashtable columnMappings = new System.Collections.Hashtable();
				columnMappings.Add("__paramJOB", __paramJOB);
				columnMappings.Add("__paramJDESC", __paramJDESC);
				columnMappings.Add("__paramJADDR1", __paramJADDR1);
				columnMappings.Add("__paramJADDR2", __paramJADDR2);
				columnMappings.Add("__paramJCITY", __paramJCITY);
				columnMappings.Add("__paramJSTATE", __paramJSTATE);
				columnMappings.Add("__paramJZIP", __paramJZIP);
				columnMappings.Add("__paramJTYPE", __paramJTYPE);
				columnMappings.Add("__paramJSIZE", __paramJSIZE);
				columnMappings.Add("__paramJUDESC", __paramJUDESC);
				columnMappings.Add("__paramJSECID", __paramJSECID);
				columnMappings.Add("__paramJSPHN", __paramJSPHN);
				columnMappings.Add("__paramJFPHN", __paramJFPHN);
				columnMappings.Add("__paramJPHN", __paramJPHN);
				columnMappings.Add("__paramJPRJMGR", __paramJPRJMGR);
				columnMappings.Add("__paramJSTATUS", __paramJSTATUS);
				columnMappings.Add("__paramJCOMETH", __paramJCOMETH);
				// This entry stays unconverted. For example, a date passed as a string remains a
				// string here even though mappings holds the parsed DateTime.
				columnMappings.Add("__paramJESTSD", __paramJESTSD);
				columnMappings.Add("__paramJESTCD", __paramJESTCD);
				columnMappings.Add("__paramJREVSD", __paramJREVSD);
				columnMappings.Add("__paramJREVCD", __paramJREVCD);
				columnMappings.Add("__paramJACTSD", __paramJACTSD);
				columnMappings.Add("__paramJACTCD", __paramJACTCD);
				columnMappings.Add("__paramJBMETH", __paramJBMETH);
				columnMappings.Add("__paramJBLEVEL", __paramJBLEVEL);
				columnMappings.Add("__paramJSCOPE", __paramJSCOPE);
				columnMappings.Add("__paramJPREFIX", __paramJPREFIX);
				columnMappings.Add("__paramJCSTACC", __paramJCSTACC);
				columnMappings.Add("__paramJCAGRP", __paramJCAGRP);
				columnMappings.Add("__paramJWCGRP", __paramJWCGRP);
				columnMappings.Add("__paramJWRKST", __paramJWRKST);
				columnMappings.Add("__paramJWRKCTY", __paramJWRKCTY);
				columnMappings.Add("__paramJCERT", __paramJCERT);
				columnMappings.Add("__paramJARCUST", __paramJARCUST);
				columnMappings.Add("__paramJARTGRP", __paramJARTGRP);
				columnMappings.Add("__paramJREVACT", __paramJREVACT);
				columnMappings.Add("__paramJRTNPCT", __paramJRTNPCT);
				columnMappings.Add("__paramJOESTFN", __paramJOESTFN);
				columnMappings.Add("__paramJEXTRAS", __paramJEXTRAS);
				
				// The bridge receives this empty table. It is created here so it can be returned
				// only when the bridge has put columns into it.
				DataTable returnTable = new DataTable();
				// Hands both Hashtables, QueryType.Insert and the result table to the bridge. The
				// filter string stays empty here, whereas the two delete methods pass a JOB
				// filter.
				dbconnection.ExecuteNonQuery ("JCM_MASTER_JOB", "", columnMappings, mappings, QueryType.Insert, returnTable, out recordsaffected);

				// The result depends only on columns. If the bridge left the table without any,
				// the method returns null whatever recordsaffected reports, so callers must allow
				// for a null return.
				if (returnTable.Columns.Count > 0)
				{
					return returnTable;
				}
				
				return null;
			}
		
			/// <summary>
			/// Stored procedure to delete a row in JCM_MASTER_JOB
			/// </summary>
			[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCJobByJobID_DELETE [!String:JOB:Original:@Original_JOB]")]
			[StoredProcedureAliasInformation(new string[]{}, new string[]{}, new string[]{"JCM_MASTER_JOB"}, new string[]{"JCM_MASTER_JOB"})]
			[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spJCJobByJobID_DELETE (@Original_JOB System.String) AS DELETE FROM JCM_MASTER_JOB WHERE  JOB=@Original_JOB")]
			[StoredProcedureTableName("JCM_MASTER_JOB")]
			public static void spJCJobByJobID_DELETE(string __paramOriginal_JOB, IDataBridge dbconnection, out int recordsaffected)
			{
				if (dbconnection == null )
				{
					throw new StoredProcedureException("Bad Connection");
				}
				// Only the key value is carried. The filter text in the call below names it by
				// this exact key, so the key and the token inside the filter string have to stay
				// spelled the same.
				System.Collections.Hashtable columnMappings = new System.Collections.Hashtable();
				columnMappings.Add("__paramOriginal_JOB", __paramOriginal_JOB);
				// Zeroed after the guard, then overwritten by the bridge's out value.
				recordsaffected = 0;
				// Uses the ExecuteNonQuery overload without a result table, and passes null
				// mappings because no column values are written. The filter matches rows on JOB,
				// mirroring the attribute's WHERE JOB=@Original_JOB.
				dbconnection.ExecuteNonQuery ("JCM_MASTER_JOB", " JOB = __paramOriginal_JOB ", columnMappings, 
					null, QueryType.Delete, out recordsaffected);
			}
		
			/// <summary>
			/// Stored Procedure to delete a row in JCM_MASTER_JOB
			/// </summary>
			[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spJCDeleteJob (@job System.String) AS DELETE FROM JCM_MASTER_JOB WHERE  JOB=@job")]
			[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCDeleteJob [!String:job:Default:@job]")]
			[StoredProcedureAliasInformation(new string[]{}, new string[]{}, new string[]{"JCM_MASTER_JOB"}, new string[]{"JCM_MASTER_JOB"})]
			[StoredProcedureTableName("JCM_MASTER_JOB")]
			public static void spJCDeleteJob(string __paramjob, IDataBridge dbconnection, out int recordsaffected)
			{
				if (dbconnection == null )
				{
					throw new StoredProcedureException("Bad Connection");
				}
				System.Collections.Hashtable columnMappings = new System.Collections.Hashtable();
				// Same pattern as spJCJobByJobID_DELETE, but keyed "__paramjob", which is the
				// token named in this method's filter below.
				columnMappings.Add("__paramjob", __paramjob);
				recordsaffected = 0;
				// Identical bridge call to spJCJobByJobID_DELETE apart from the token, so both
				// methods select rows to delete by JOB in the same way.
				dbconnection.ExecuteNonQuery ("JCM_MASTER_JOB", " JOB = __paramjob ", columnMappings, 
					null, QueryType.Delete, out recordsaffected);
			}
		
			/// <summary>
			/// Stored Procedure to insert a row in JCM_MASTER_JOB
			/// </summary>
			[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spJCInsertJob (@job System.String) AS INSERT INTO JCM_MASTER_JOB (JOB) VALUES(@job)")]
			[StoredProcedureTableName("JCM_MASTER_JOB")]
			[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCInsertJob [!String:job:Default:@job]")]
			[StoredProcedureAliasInformation(new string[]{}, new string[]{}, new string[]{"JCM_MASTER_JOB"}, new string[]{"JCM_MASTER_JOB"})]
			public static DataTable spJCInsertJob(string __paramjob, 
				IDataBridge dbconnection, out int recordsaffected)
			{
			
				if (dbconnection == null )
				{
					throw new StoredProcedureException("Bad Connection");
				}

				recordsaffected = 0;
				
				// Only JOB is supplied, following the attribute's INSERT INTO JCM_MASTER_JOB (JOB)
				// VALUES(@job). No other column appears in either Hashtable.
				System.Collections.Hashtable mappings = new System.Collections.Hashtable();
				mappings.Add("JOB", __paramjob);
				
				System.Collections.Hashtable columnMappings = new System.Collections.Hashtable();
				// Keyed by the parameter name, using the same "__param" convention as the full
				// insert.
				columnMappings.Add("__paramjob", __paramjob);
				DataTable returnTable = new DataTable();
				// The same insert call as spJCJobByJobID_INSERT, with one-entry Hashtables in
				// place of 39-entry ones.
				dbconnection.ExecuteNonQuery ("JCM_MASTER_JOB", "", columnMappings, mappings, QueryType.Insert, returnTable, out recordsaffected);
				// Returns null unless the bridge added columns to returnTable, as in the full
				// insert.
				if (returnTable.Columns.Count > 0)
				{
					return returnTable;
				}
				
				return null;
			}
		
			/// <summary>
			/// Stored procedure to bring back the schema for JCM_MASTER_JOB
			/// </summary>
			[StoredProcedureAliasInformation(new string[]{"JOB", "JDESC", "JADDR1", "JADDR2", "JCITY", "JSTATE", "JZIP", "JTYPE", "JSIZE", "JUDESC", "JSECID", "JSPHN", "JFPHN", "JPHN", "JPRJMGR", "JSTATUS", "JCOMETH", "JESTSD", "JESTCD", "JREVSD", "JREVCD", "JACTSD", "JACTCD", "JBMETH", "JBLEVEL", "JSCOPE", "JPREFIX", "JCSTACC", "JCAGRP", "JWCGRP", "JWRKST", "JWRKCTY", "JCERT", "JARCUST", "JARTGRP", "JREVACT", "JRTNPCT", "JOESTFN", "JOCNT", "JEXTRAS"}, new string[]{"JOB", "JDESC", "JADDR1", "JADDR2", "JCITY", "JSTATE", "JZIP", "JTYPE", "JSIZE", "JUDESC", "JSECID", "JSPHN", "JFPHN", "JPHN", "JPRJMGR", "JSTATUS", "JCOMETH", "JESTSD", "JESTCD", "JREVSD", "JREVCD", "JACTSD", "JACTCD", "JBMETH", "JBLEVEL", "JSCOPE", "JPREFIX", "JCSTACC", "JCAGRP", "JWCGRP", "JWRKST", "JWRKCTY", "JCERT", "JARCUST", "JARTGRP", "JREVACT", "JRTNPCT", "JOESTFN", "JOCNT", "JEXTRAS"}, new string[]{"JCM_MASTER_JOB"}, new string[]{"JCM_MASTER_JOB"})]
			[StoredProcedureTableName("JCM_MASTER_JOB")]
			[StoredProcedureColumns(new string[]{"JOB", "JDESC", "JADDR1", "JADDR2", "JCITY", "JSTATE", "JZIP", "JTYPE", "JSIZE", "JUDESC", "JSECID", "JSPHN", "JFPHN", "JPHN", "JPRJMGR", "JSTATUS", "JCOMETH", "JESTSD", "JESTCD", "JREVSD", "JREVCD", "JACTSD", "JACTCD", "JBMETH", "JBLEVEL", "JSCOPE", "JPREFIX", "JCSTACC", "JCAGRP", "JWCGRP", "JWRKST", "JWRKCTY", "JCERT", "JARCUST", "JARTGRP", "JREVACT", "JRTNPCT", "JOESTFN", "JOCNT", "JEXTRAS"})]
			[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCJobByJobID__SCHEMA ")]
			[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spJCJobByJobID__SCHEMA ()  AS SELECT JOB, JDESC, JADDR1, JADDR2, JCITY, JSTATE, JZIP, JTYPE, JSIZE, JUDESC, JSECID, JSPHN, JFPHN, JPHN, JPRJMGR, JSTATUS, JCOMETH, JESTSD, JESTCD, JREVSD, JREVCD, JACTSD, JACTCD, JBMETH, JBLEVEL, JSCOPE, JPREFIX, JCSTACC, JCAGRP, JWCGRP, JWRKST, JWRKCTY, JCERT, JARCUST, JARTGRP, JREVACT, JRTNPCT, JOESTFN, JOCNT, JEXTRAS FROM JCM_MASTER_JOB WHERE _RNF_=0,0")]
			public static System.Data.DataSet spJCJobByJobID__SCHEMA(
				IDataBridge dbconnection, out int recordsaffected )
			{
			
				if (dbconnection == null )
				{
					throw new StoredProcedureException("Bad Connection");
				}
				// The DataSet holds only the single table the scan returns, added as Tables[0].
				System.Data.DataSet ds = new DataSet();
				// Lists the 40 columns to read, in the order of the attribute's SELECT. JOCNT is
				// read here but is not among the 39 columns that spJCJobByJobID_INSERT writes.
				System.Collections.Specialized.StringCollection m_columnsToReturn = new System.Collections.Specialized.StringCollection();
				m_columnsToReturn.Add("JOB");
				m_columnsToReturn.Add("JDESC");
				m_columnsToReturn.Add("JADDR1");
				m_columnsToReturn.Add("JADDR2");
				m_columnsToReturn.Add("JCITY");
				m_columnsToReturn.Add("JSTATE");
				m_columnsToReturn.Add("JZIP");
				m_columnsToReturn.Add("JTYPE");
				m_columnsToReturn.Add("JSIZE");
				m_columnsToReturn.Add("JUDESC");
				m_columnsToReturn.Add("JSECID");
				m_columnsToReturn.Add("JSPHN");
				m_columnsToReturn.Add("JFPHN");
				m_columnsToReturn.Add("JPHN");
				m_columnsToReturn.Add("JPRJMGR");
				m_columnsToReturn.Add("JSTATUS");
				m_columnsToReturn.Add("JCOMETH");
				m_columnsToReturn.Add("JESTSD");
				m_columnsToReturn.Add("JESTCD");
				m_columnsToReturn.Add("JREVSD");
				m_columnsToReturn.Add("JREVCD");
				m_columnsToReturn.Add("JACTSD");
				m_columnsToReturn.Add("JACTCD");
				m_columnsToReturn.Add("JBMETH");
				m_columnsToReturn.Add("JBLEVEL");
				m_columnsToReturn.Add("JSCOPE");
				m_columnsToReturn.Add("JPREFIX");
				m_columnsToReturn.Add("JCSTACC");
				m_columnsToReturn.Add("JCAGRP");
				m_columnsToReturn.Add("JWCGRP");
				m_columnsToReturn.Add("JWRKST");
				m_columnsToReturn.Add("JWRKCTY");
				m_columnsToReturn.Add("JCERT");
				m_columnsToReturn.Add("JARCUST");
				m_columnsToReturn.Add("JARTGRP");
				m_columnsToReturn.Add("JREVACT");
				m_columnsToReturn.Add("JRTNPCT");
				m_columnsToReturn.Add("JOESTFN");
				m_columnsToReturn.Add("JOCNT");
				m_columnsToReturn.Add("JEXTRAS");
				// All three Hashtables stay empty because this read takes no parameters. They are
				// passed only to fill the ExecuteScan signature.
				System.Collections.Hashtable columnMappings = new System.Collections.Hashtable();
				System.Collections.Hashtable mappings = new System.Collections.Hashtable();
				System.Collections.Hashtable columns = new System.Collections.Hashtable();

				recordsaffected = 0;

				DataTable dt = null;
				// The filter " _RNF_ = 0,0 " is passed verbatim and matches the WHERE clause in
				// the attribute's SELECT text. LockAction.None and the trailing empty string are
				// passed the same way by all five scans in this class.
				dt = dbconnection.ExecuteScan ("JCM_MASTER_JOB", " _RNF_ = 0,0 ", columnMappings, mappings, m_columnsToReturn, columns, LockAction.None, "");
				// Becomes Tables[0], which the lines below and the callers address by index.
				ds.Tables.Add(dt);
				if (dt != null)
				{
					// Sets Sort on the default view before the count is taken. The count itself
					// comes from Rows, not from the view.
					ds.Tables[0].DefaultView.Sort = "";
					// recordsaffected becomes the number of rows scanned, replacing the 0 set
					// above. For example, a scan that returns 3 rows sets it to 3.
					recordsaffected = ds.Tables[0].Rows.Count;
				}
				// Callers read the result as ds.Tables[0], with recordsaffected giving its row
				// count.
				return ds;
			}
		
			/// <summary>
			/// Stored procedure to bring back CCATUSG from JCM_MASTER_JC_COST_CONTROLS
			/// </summary>
			[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spJCUsingCategories() AS SELECT  CCATUSG FROM    JCM_MASTER_JC_COST_CONTROLS")]
			[StoredProcedureTableName("JCM_MASTER_JC_COST_CONTROLS")]
			[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCUsingCategories ")]
			[StoredProcedureAliasInformation(new string[]{"CCATUSG"}, new string[]{"CCATUSG"}, new string[]{"JCM_MASTER_JC_COST_CONTROLS"}, new string[]{"JCM_MASTER_JC_COST_CONTROLS"})]
			[StoredProcedureColumns(new string[]{"CCATUSG"})]
			public static System.Data.DataSet spJCUsingCategories(
				IDataBridge dbconnection, out int recordsaffected )
			{
			
				if (dbconnection == null )
				{
					throw new StoredProcedureException("Bad Connection");
				}
				System.Data.DataSet ds = new DataSet();
				System.Collections.Specialized.StringCollection m_columnsToReturn = new System.Collections.Specialized.StringCollection();
				// A single column is read. The scan below returns CCATUSG and nothing else from
				// the cost-controls table.
				m_columnsToReturn.Add("CCATUSG");
				System.Collections.Hashtable columnMappings = new System.Collections.Hashtable();
				// Empty Hashtables, as in the schema read, because the query takes no parameters.
				System.Collections.Hashtable mappings = new System.Collections.Hashtable();
				System.Collections.Hashtable columns = new System.Collections.Hashtable();

				recordsaffected = 0;

				DataTable dt = null;
				// Unlike the schema read, no filter text is passed. This matches the attribute's
				// SELECT, which has no WHERE clause.
				dt = dbconnection.ExecuteScan ("JCM_MASTER_JC_COST_CONTROLS", "", columnMappings, mappings, m_columnsToReturn, columns, LockAction.None, "");
				ds.Tables.Add(dt);
				if (dt != null)
				{
					ds.Tables[0].DefaultView.Sort = "";
					// Equals the number of cost-controls rows returned. If the table holds one
					// row, recordsaffected is 1.
					recordsaffected = ds.Tables[0].Rows.Count;
				}
				// Returned with the scanned table at index 0, the same shape as the other reads.
				return ds;
			}
		
			/// <summary>
			/// Stored procedure to bring back PTRACKX from JCM_MASTER_JC_COST_CONTROLS
			/// </summary>
			[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCTrackingExtras ")]
			[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spJCTrackingExtras() AS SELECT  PTRACKX FROM    JCM_MASTER_JC_COST_CONTROLS")]
			[StoredProcedureTableName("JCM_MASTER_JC_COST_CONTROLS")]
			[StoredProcedureColumns(new string[]{"PTRACKX"})]
			[StoredProcedureAliasInformation(new string[]{"PTRACKX"}, new string[]{"PTRACKX"}, new string[]{"JCM_MASTER_JC_COST_CONTROLS"}, new string[]{"JCM_MASTER_JC_COST_CONTROLS"})]
			public static System.Data.DataSet spJCTrackingExtras(
				IDataBridge dbconnection, out int recordsaffected )
			{
			
				if (dbconnection == null )
				{
					throw new StoredProcedureException("Bad Connection");
				}
				System.Data.DataSet ds = new DataSet();
				System.Collections.Specialized.StringCollection m_columnsToReturn = new System.Collections.Specialized.StringCollection();
				// Same shape as spJCUsingCategories; only the requested column differs, here
				// PTRACKX.
				m_columnsToReturn.Add("PTRACKX");
				System.Collections.Hashtable columnMappings = new System.Collections.Hashtable();
				System.Collections.Hashtable mappings = new System.Collections.Hashtable();
				System.Collections.Hashtable columns = new System.Collections.Hashtable();

				recordsaffected = 0;

				DataTable dt = null;
				// Scans JCM_MASTER_JC_COST_CONTROLS with the same arguments as the other
				// cost-control reads, apart from the column list.
				dt = dbconnection.ExecuteScan ("JCM_MASTER_JC_COST_CONTROLS", "", columnMappings, mappings, m_columnsToReturn, columns, LockAction.None, "");
				ds.Tables.Add(dt);
				if (dt != null)
				{
					ds.Tables[0].DefaultView.Sort = "";
					// Counts rows, not values. A one-row result sets recordsaffected to 1.
					recordsaffected = ds.Tables[0].Rows.Count;
				}
				return ds;
			}
		
			/// <summary>
			/// Stored procedure to bring back the tracked units from JCM_MASTER_JC_COST_CONTROLS
			/// </summary>
			[StoredProcedureColumns(new string[]{"PTLUNIT", "PTMUNIT", "PTSUNIT", "PTEUNIT", "PTBUNIT", "PTOUNIT"})]
			[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spJCTrackUnits() AS SELECT PTLUNIT, PTMUNIT, PTSUNIT, PTEUNIT, PTBUNIT, PTOUNIT FROM JCM_MASTER_JC_COST_CONTROLS")]
			[StoredProcedureTableName("JCM_MASTER_JC_COST_CONTROLS")]
			[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCTrackUnits ")]
			[StoredProcedureAliasInformation(new string[]{"PTLUNIT", "PTMUNIT", "PTSUNIT", "PTEUNIT", "PTBUNIT", "PTOUNIT"}, new string[]{"PTLUNIT", "PTMUNIT", "PTSUNIT", "PTEUNIT", "PTBUNIT", "PTOUNIT"}, new string[]{"JCM_MASTER_JC_COST_CONTROLS"}, new string[]{"JCM_MASTER_JC_COST_CONTROLS"})]
			public static System.Data.DataSet spJCTrackUnits(
				IDataBridge dbconnection, out int recordsaffected )
			{
			
				if (dbconnection == null )
				{
					throw new StoredProcedureException("Bad Connection");
				}
				System.Data.DataSet ds = new DataSet();
				System.Collections.Specialized.StringCollection m_columnsToReturn = new System.Collections.Specialized.StringCollection();
				// Six columns are listed, in the attribute's SELECT order, so one scan brings them
				// back together in a single table.
				m_columnsToReturn.Add("PTLUNIT");
				m_columnsToReturn.Add("PTMUNIT");
				m_columnsToReturn.Add("PTSUNIT");
				m_columnsToReturn.Add("PTEUNIT");
				m_columnsToReturn.Add("PTBUNIT");
				m_columnsToReturn.Add("PTOUNIT");
				System.Collections.Hashtable columnMappings = new System.Collections.Hashtable();
				System.Collections.Hashtable mappings = new System.Collections.Hashtable();
				System.Collections.Hashtable columns = new System.Collections.Hashtable();

				recordsaffected = 0;

				DataTable dt = null;
				// One scan with no filter text, matching the attribute's SELECT, which has no
				// WHERE clause.
				dt = dbconnection.ExecuteScan ("JCM_MASTER_JC_COST_CONTROLS", "", columnMappings, mappings, m_columnsToReturn, columns, LockAction.None, "");
				ds.Tables.Add(dt);
				if (dt != null)
				{
					ds.Tables[0].DefaultView.Sort = "";
					// Counts rows, not columns. A single-row table gives 1 even though six values
					// come back in that row.
					recordsaffected = ds.Tables[0].Rows.Count;
				}
				return ds;
			}
		
			/// <summary>
			/// Stored procedure to bring back CGLRETM from JCM_MASTER_JC_COST_CONTROLS
			/// </summary>
			[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spJCGLRetrievalMethod() AS SELECT CGLRETM FROM JCM_MASTER_JC_COST_CONTROLS")]
			[StoredProcedureColumns(new string[]{"CGLRETM"})]
			[StoredProcedureTableName("JCM_MASTER_JC_COST_CONTROLS")]
			[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCGLRetrievalMethod ")]
			[StoredProcedureAliasInformation(new string[]{"CGLRETM"}, new string[]{"CGLRETM"}, new string[]{"JCM_MASTER_JC_COST_CONTROLS"}, new string[]{"JCM_MASTER_JC_COST_CONTROLS"})]
			public static System.Data.DataSet spJCGLRetrievalMethod(
				IDataBridge dbconnection, out int recordsaffected )
			{
			
				if (dbconnection == null )
				{
					throw new StoredProcedureException("Bad Connection");
				}
				System.Data.DataSet ds = new DataSet();
				System.Collections.Specialized.StringCollection m_columnsToReturn = new System.Collections.Specialized.StringCollection();
				// Reads only CGLRETM, the same column that spJCGLRetrievalMethod_UPDATE writes.
				m_columnsToReturn.Add("CGLRETM");
				System.Collections.Hashtable columnMappings = new System.Collections.Hashtable();
				System.Collections.Hashtable mappings = new System.Collections.Hashtable();
				System.Collections.Hashtable columns = new System.Collections.Hashtable();

				recordsaffected = 0;

				DataTable dt = null;
				// Same scan arguments as the other cost-control reads, with no filter text.
				dt = dbconnection.ExecuteScan ("JCM_MASTER_JC_COST_CONTROLS", "", columnMappings, mappings, m_columnsToReturn, columns, LockAction.None, "");
				ds.Tables.Add(dt);
				if (dt != null)
				{
					ds.Tables[0].DefaultView.Sort = "";
					// Row count of the scanned table, replacing the initial 0.
					recordsaffected = ds.Tables[0].Rows.Count;
				}
				return ds;
			}
		
			/// <summary>
			/// Stored procedure to update the data in JCM_MASTER_JC_COST_CONTROLS
			/// </summary>
			[StoredProcedureAliasInformation(new string[]{}, new string[]{}, new string[]{"JCM_MASTER_JC_COST_CONTROLS"}, new string[]{"JCM_MASTER_JC_COST_CONTROLS"})]
			[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spJCGLRetrievalMethod_UPDATE (@CGLRETM System.Int16) AS UPDATE JCM_MASTER_JC_COST_CONTROLS SET CGLRETM=@CGLRETM")]
			[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCGLRetrievalMethod_UPDATE [!Int16:CGLRETM:Default:@CGLRETM]")]
			[StoredProcedureTableName("JCM_MASTER_JC_COST_CONTROLS")]
			public static System.Data.DataTable spJCGLRetrievalMethod_UPDATE(short __paramCGLRETM,
				IDataBridge dbconnection, out int recordsaffected)
			{
			
				if (dbconnection == null )
				{
					throw new StoredProcedureException("Bad Connection");
				}

				recordsaffected = 0;
				
				System.Collections.Hashtable mappings = new System.Collections.Hashtable();
				
				// Carries the new CGLRETM value. The attribute's UPDATE text has no WHERE clause,
				// so its SET applies to every row of JCM_MASTER_JC_COST_CONTROLS.
				mappings.Add("CGLRETM", __paramCGLRETM);
				
				System.Collections.Hashtable columnMappings = new System.Collections.Hashtable();
				// Keyed by the parameter name, following the same "__param" convention as the
				// inserts.
				columnMappings.Add("__paramCGLRETM", __paramCGLRETM);
				
				DataTable returnTable = new DataTable();
				// QueryType.Update with an empty filter string, passing a result table the same
				// way the inserts do. recordsaffected receives the bridge's count.
				dbconnection.ExecuteNonQuery ("JCM_MASTER_JC_COST_CONTROLS", "", columnMappings, mappings, QueryType.Update, returnTable, out recordsaffected);
				// Returns null unless the bridge added columns to returnTable, exactly as the two
				// insert methods do.
				if (returnTable.Columns.Count > 0)
				{
					return returnTable;
				}
				
				return null;
			}
		
		} // class StoredProcedures
	} // namespace Sage.Data.CRE.JobCost
