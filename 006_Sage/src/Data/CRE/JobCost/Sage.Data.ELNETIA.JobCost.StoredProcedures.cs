/*
 * Updates one job row in the JCM_MASTER_JOB table through an IDataBridge, taking a new value and
 * an original value for each of the 39 columns it writes. The method packs the new values into one
 * Hashtable keyed by column name, and every new and original value into a second Hashtable keyed
 * by parameter name. It then passes both to ExecuteNonQuery as an update, with a filter string
 * that ties each column to its original value. The row count comes back through the out parameter;
 * the returned DataTable is only whatever result set the bridge puts into it. The attributes above
 * the method hold the call descriptor, the table name and the SQL text split over three parts, and
 * the method body never reads them.
 */
using System;						
using System.Collections;						
using System.Data;						
																										
namespace Sage.Data.CRE.JobCost {	
	/// <summary>
	/// Defines the StoredProcedures class.
	/// This class contains methods that exactly impliment stored procedure functionality.
	/// </summary>
	public partial class StoredProcedures {
		/// <summary>
		/// Implimentation of the JobCost UpdateJobByJobId (JCJobByJobID_UPDATE) stored procedure. 
		/// Returns a DataTable or null.
		/// </summary>
		[StoredProcedureCallAttribute(@"call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCJobByJobID_UPDATE [!String:JOB:Default:@JOB], [!String:JOB:Original:@Original_JOB], [!String:JDESC:Default:@JDESC], [!String:JDESC:Original:@Original_JDESC], [!String:JADDR1:Default:@JADDR1], [!String:JADDR1:Original:@Original_JADDR1], [!String:JADDR2:Default:@JADDR2], [!String:JADDR2:Original:@Original_JADDR2], [!String:JCITY:Default:@JCITY], [!String:JCITY:Original:@Original_JCITY], [!String:JSTATE:Default:@JSTATE], [!String:JSTATE:Original:@Original_JSTATE], [!String:JZIP:Default:@JZIP], [!String:JZIP:Original:@Original_JZIP], [!String:JTYPE:Default:@JTYPE], [!String:JTYPE:Original:@Original_JTYPE], [!UInt32:JSIZE:Default:@JSIZE], [!UInt32:JSIZE:Original:@Original_JSIZE], [!String:JUDESC:Default:@JUDESC], [!String:JUDESC:Original:@Original_JUDESC], [!String:JSECID:Default:@JSECID], [!String:JSECID:Original:@Original_JSECID], [!String:JSPHN:Default:@JSPHN], [!String:JSPHN:Original:@Original_JSPHN], [!String:JFPHN:Default:@JFPHN], [!String:JFPHN:Original:@Original_JFPHN], [!String:JPHN:Default:@JPHN], [!String:JPHN:Original:@Original_JPHN], [!String:JPRJMGR:Default:@JPRJMGR], [!String:JPRJMGR:Original:@Original_JPRJMGR], [!Int16:JSTATUS:Default:@JSTATUS], [!Int16:JSTATUS:Original:@Original_JSTATUS], [!Boolean:JCOMETH:Default:@JCOMETH], [!Boolean:JCOMETH:Original:@Original_JCOMETH], [!DateTime:JESTSD:Default:@JESTSD], [!DateTime:JESTSD:Original:@Original_JESTSD], [!DateTime:JESTCD:Default:@JESTCD], [!DateTime:JESTCD:Original:@Original_JESTCD], [!DateTime:JREVSD:Default:@JREVSD], [!DateTime:JREVSD:Original:@Original_JREVSD], [!DateTime:JREVCD:Default:@JREVCD], [!DateTime:JREVCD:Original:@Original_JREVCD], [!DateTime:JACTSD:Default:@JACTSD], [!DateTime:JACTSD:Original:@Original_JACTSD], [!DateTime:JACTCD:Default:@JACTCD], [!DateTime:JACTCD:Original:@Original_JACTCD], [!Int16:JBMETH:Default:@JBMETH], [!Int16:JBMETH:Original:@Original_JBMETH], [!Int16:JBLEVEL:Default:@JBLEVEL], [!Int16:JBLEVEL:Original:@Original_JBLEVEL], [!String:JSCOPE:Default:@JSCOPE], [!String:JSCOPE:Original:@Original_JSCOPE], [!String:JPREFIX:Default:@JPREFIX], [!String:JPREFIX:Original:@Original_JPREFIX], [!String:JCSTACC:Default:@JCSTACC], [!String:JCSTACC:Original:@Original_JCSTACC], [!Int16:JCAGRP:Default:@JCAGRP], [!Int16:JCAGRP:Original:@Original_JCAGRP], [!String:JWCGRP:Default:@JWCGRP], [!String:JWCGRP:Original:@Original_JWCGRP], [!String:JWRKST:Default:@JWRKST], [!String:JWRKST:Original:@Original_JWRKST], [!String:JWRKCTY:Default:@JWRKCTY], [!String:JWRKCTY:Original:@Original_JWRKCTY], [!Int16:JCERT:Default:@JCERT], [!Int16:JCERT:Original:@Original_JCERT], [!String:JARCUST:Default:@JARCUST], [!String:JARCUST:Original:@Original_JARCUST], [!String:JARTGRP:Default:@JARTGRP], [!String:JARTGRP:Original:@Original_JARTGRP], [!String:JREVACT:Default:@JREVACT], [!String:JREVACT:Original:@Original_JREVACT], [!Double:JRTNPCT:Default:@JRTNPCT], [!Double:JRTNPCT:Original:@Original_JRTNPCT], [!Boolean:JOESTFN:Default:@JOESTFN], [!Boolean:JOESTFN:Original:@Original_JOESTFN], [!Int16:JEXTRAS:Default:@JEXTRAS], [!Int16:JEXTRAS:Original:@Original_JEXTRAS]")]
        [StoredProcedureTableNameAttribute(@"JCM_MASTER_JOB")]
        [StoredProcedureAliasInformationAttribute(new string[] { }, 
												  new string[] { }, 
												  new string[] { @"JCM_MASTER_JOB" }, 
												  new string[] { @"JCM_MASTER_JOB" })]
		[StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spJCJobByJobID_UPDATE (@JOB System.String, @Original_JOB System.String, @JDESC System.String, @Original_JDESC System.String, @JADDR1 System.String, @Original_JADDR1 System.String, @JADDR2 System.String, @Original_JADDR2 System.String, @JCITY System.String, @Original_JCITY System.String, @JSTATE System.String, @Original_JSTATE System.String, @JZIP System.String, @Original_JZIP System.String, @JTYPE System.String, @Original_JTYPE System.String, @JSIZE System.UInt32, @Original_JSIZE System.UInt32, @JUDESC System.String, @Original_JUDESC System.String, @JSECID System.String, @Original_JSECID System.String, @JSPHN System.String, @Original_JSPHN System.String, @JFPHN System.String, @Original_JFPHN System.String, @JPHN System.String, @Original_JPHN System.String, @JPRJMGR System.String, @Original_JPRJMGR System.String, @JSTATUS System.Int16, @Original_JSTATUS System.Int16, @JCOMETH System.Boolean, @Original_JCOMETH System.Boolean, @JESTSD System.DateTime, @Original_JESTSD System.DateTime, @JESTCD System.DateTime, @Original_JESTCD System.DateTime, @JREVSD System.DateTime, @Original_JREVSD System.DateTime, @JREVCD System.DateTime, @Original_JREVCD System.DateTime, @JACTSD System.DateTime, @Original_JACTSD System.DateTime, @JACTCD System.DateTime, @Original_JACTCD System.DateTime, @JBMETH System.Int16, @Original_JBMETH System.Int16, @JBLEVEL System.Int16, @Original_JBLEVEL System.Int16, @JSCOPE System.String, @Original_JSCOPE System.String, @JPREFIX System.String, @Original_JPREFIX System.String, @JCSTACC System.String, @Original_JCSTACC System.String, @JCAGRP System.Int16, @Original_JCAGRP System.Int16, @JWCGRP System.String, @Original_JWCGRP System.String, @JWRKST System.String, @Original_JWRKST System.String, @JWRKCTY System.String, @Original_JWRKCTY System.String, @JCERT System.Int16, @Original_JCERT System.Int16, @JARCUST System.String, @Original_JARCUST System.String, @JARTGRP System.String, @Original_JARTGRP System.String, @JREVACT System.String, @Orig")]
		[StoredProcedureOriginalQueryAttribute(@"inal_JREVACT System.String, @JRTNPCT System.Double, @Original_JRTNPCT System.Double, @JOESTFN System.Boolean, @Original_JOESTFN System.Boolean, @JEXTRAS System.Int16, @Original_JEXTRAS System.Int16) AS UPDATE JCM_MASTER_JOB SET  JOB=@JOB, JDESC=@JDESC, JADDR1=@JADDR1, JADDR2=@JADDR2, JCITY=@JCITY, JSTATE=@JSTATE, JZIP=@JZIP, JTYPE=@JTYPE, JSIZE=@JSIZE, JUDESC=@JUDESC, JSECID=@JSECID, JSPHN=@JSPHN, JFPHN=@JFPHN, JPHN=@JPHN, JPRJMGR=@JPRJMGR, JSTATUS=@JSTATUS, JCOMETH=@JCOMETH, JESTSD=@JESTSD, JESTCD=@JESTCD, JREVSD=@JREVSD, JREVCD=@JREVCD, JACTSD=@JACTSD, JACTCD=@JACTCD, JBMETH=@JBMETH, JBLEVEL=@JBLEVEL, JSCOPE=@JSCOPE, JPREFIX=@JPREFIX, JCSTACC=@JCSTACC, JCAGRP=@JCAGRP, JWCGRP=@JWCGRP, JWRKST=@JWRKST, JWRKCTY=@JWRKCTY, JCERT=@JCERT, JARCUST=@JARCUST, JARTGRP=@JARTGRP, JREVACT=@JREVACT, JRTNPCT=@JRTNPCT, JOESTFN=@JOESTFN, JEXTRAS=@JEXTRAS WHERE  JOB = @Original_JOB       and JDESC=@Original_JDESC     and JADDR1=@Original_JADDR1   and JADDR2=@Original_JADDR2   and JCITY=@Original_JCITY     and JSTATE=@Original_JSTATE   and JZIP=@Original_JZIP       and JTYPE=@Original_JTYPE     and JSIZE=@Original_JSIZE     and JUDESC=@Original_JUDESC   and JSECID=@Original_JSECID   and JSPHN=@Original_JSPHN     and JFPHN=@Original_JFPHN     and JPHN=@Original_JPHN       and JPRJMGR=@Original_JPRJMGR and JSTATUS=@Original_JSTATUS and JCOMETH=@Original_JCOMETH and JESTSD=@Original_JESTSD   and JESTCD=@Original_JESTCD   and JREVSD=@Original_JREVSD   and JREVCD=@Original_JREVCD   and JACTSD=@Original_JACTSD   and JACTCD=@Original_JACTCD   and JBMETH=@Original_JBMETH   and JBLEVEL=@Original_JBLEVEL and JSCOPE=@Original_JSCOPE   and JPREFIX=@Original_JPREFIX and JCSTACC=@Original_JCSTACC and JCAGRP=@Original_JCAGRP   and JWCGRP=@Original_JWCGRP   and JWRKST=@Original_JWRKST   and JWRKCTY=@Original_JWRKCTY and JCERT=@Original_JCERT     and JARCUST=@Original_JARCUST and JARTGRP=@Original_JARTGRP and JREVACT=@Original_JREVACT and JRTNPCT=@Original_JRTNPCT and JOESTFN=@Original_JOESTFN and JEX")]
		[StoredProcedureOriginalQueryAttribute(@"TRAS=@Original_JEXTRAS")]
		public static DataTable spJCJobByJobID_UPDATE(string __paramJOB,
													  string __paramOriginal_JOB,
													  string __paramJDESC,
													  string __paramOriginal_JDESC,
													  string __paramJADDR1,
													  string __paramOriginal_JADDR1,
													  string __paramJADDR2,
													  string __paramOriginal_JADDR2,
													  string __paramJCITY,
													  string __paramOriginal_JCITY,
													  string __paramJSTATE,
													  string __paramOriginal_JSTATE,
													  string __paramJZIP,
													  string __paramOriginal_JZIP,
													  string __paramJTYPE,
													  string __paramOriginal_JTYPE,
													  uint __paramJSIZE,
													  uint __paramOriginal_JSIZE,
													  string __paramJUDESC,
													  string __paramOriginal_JUDESC,
													  string __paramJSECID,
													  string __paramOriginal_JSECID,
													  string __paramJSPHN,
													  string __paramOriginal_JSPHN,
													  string __paramJFPHN,
													  string __paramOriginal_JFPHN,
													  string __paramJPHN,
													  string __paramOriginal_JPHN,
													  string __paramJPRJMGR,
													  string __paramOriginal_JPRJMGR,
													  short __paramJSTATUS,
													  short __paramOriginal_JSTATUS,
													  bool __paramJCOMETH,
													  bool __paramOriginal_JCOMETH,
													  object __paramJESTSD,
													  object __paramOriginal_JESTSD,
													  object __paramJESTCD,
													  object __paramOriginal_JESTCD,
													  object __paramJREVSD,
													  object __paramOriginal_JREVSD,
													  object __paramJREVCD,
													  object __paramOriginal_JREVCD,
													  object __paramJACTSD,
													  object __paramOriginal_JACTSD,
													  object __paramJACTCD,
													  object __paramOriginal_JACTCD,
													  short __paramJBMETH,
													  short __paramOriginal_JBMETH,
													  short __paramJBLEVEL,
													  short __paramOriginal_JBLEVEL,
													  string __paramJSCOPE,
													  string __paramOriginal_JSCOPE,
													  string __paramJPREFIX,
													  string __paramOriginal_JPREFIX,
													  string __paramJCSTACC,
													  string __paramOriginal_JCSTACC,
													  short __paramJCAGRP,
													  short __paramOriginal_JCAGRP,
													  string __paramJWCGRP,
													  string __paramOriginal_JWCGRP,
													  string __paramJWRKST,
													  string __paramOriginal_JWRKST,
													  string __paramJWRKCTY,
													  string __paramOriginal_JWRKCTY,
													  short __paramJCERT,
													  short __paramOriginal_JCERT,
													  string __paramJARCUST,
													  string __paramOriginal_JARCUST,
													  string __paramJARTGRP,
													  string __paramOriginal_JARTGRP,
													  string __paramJREVACT,
													  string __paramOriginal_JREVACT,
													  double __paramJRTNPCT,
													  double __paramOriginal_JRTNPCT,
													  bool __paramJOESTFN,
													  bool __paramOriginal_JOESTFN,
													  short __paramJEXTRAS,
													  short __paramOriginal_JEXTRAS,
													  IDataBridge dbconnection,
													  out int recordsaffected) {
			// The connection is checked before any other work, so a null bridge fails at once with
			// a StoredProcedureException and no dictionaries are built. C# allows the method to
			// throw here without first assigning the out parameter.
			if (dbconnection ==	 null) {
				throw new StoredProcedureException("Bad Connection");
			}
												
			// C# requires the out parameter to be assigned on every normal return. This zero holds
			// only until the ExecuteNonQuery call below writes recordsaffected again through its
			// own out argument.
			recordsaffected = 0;

			//---- Parameter dictionaries.
			Hashtable actualParametersDictionary = new Hashtable();
			// These are the SET values. Each key is a bare column name from the UPDATE's column
			// list, 39 in all, and each value is the new value boxed as object. JOB is one of
			// them, so the update can change a job's own key while the original key, held in the
			// other table, still locates the row. Hashtable.Add throws ArgumentException on a
			// repeated key, so each column may appear here only once; null values such as a null
			// string are allowed.
			actualParametersDictionary.Add("JOB", __paramJOB);							
			actualParametersDictionary.Add("JDESC", __paramJDESC);							
			actualParametersDictionary.Add("JADDR1", __paramJADDR1);							
			actualParametersDictionary.Add("JADDR2", __paramJADDR2);							
			actualParametersDictionary.Add("JCITY", __paramJCITY);							
			actualParametersDictionary.Add("JSTATE", __paramJSTATE);							
			actualParametersDictionary.Add("JZIP", __paramJZIP);							
			actualParametersDictionary.Add("JTYPE", __paramJTYPE);							
			// JSIZE is boxed as uint, the type the call descriptor declares for it. Code that
			// reads it back from the Hashtable must unbox it as uint, not int, or the cast throws
			// InvalidCastException.
			actualParametersDictionary.Add("JSIZE", __paramJSIZE);							
			actualParametersDictionary.Add("JUDESC", __paramJUDESC);							
			actualParametersDictionary.Add("JSECID", __paramJSECID);							
			actualParametersDictionary.Add("JSPHN", __paramJSPHN);							
			actualParametersDictionary.Add("JFPHN", __paramJFPHN);							
			actualParametersDictionary.Add("JPHN", __paramJPHN);							
			actualParametersDictionary.Add("JPRJMGR", __paramJPRJMGR);							
			// Short and bool values keep their C# types when boxed, which matches the Int16 and
			// Boolean types named in the call descriptor.
			actualParametersDictionary.Add("JSTATUS", __paramJSTATUS);							
			actualParametersDictionary.Add("JCOMETH", __paramJCOMETH);							
			// Each date parameter is typed object so a caller can pass null or DBNull for an empty
			// date, and those two pass through unchanged. Anything else goes through
			// Convert.ToDateTime. A DateTime is kept as it is, and a string is parsed with the
			// current culture, throwing FormatException if it cannot be read. A type with no date
			// conversion, such as a boxed int, throws InvalidCastException before the database is
			// touched.
			actualParametersDictionary.Add("JESTSD", __paramJESTSD == null || __paramJESTSD is System.DBNull ? __paramJESTSD : Convert.ToDateTime(__paramJESTSD));							
			actualParametersDictionary.Add("JESTCD", __paramJESTCD == null || __paramJESTCD is System.DBNull ? __paramJESTCD : Convert.ToDateTime(__paramJESTCD));							
			actualParametersDictionary.Add("JREVSD", __paramJREVSD == null || __paramJREVSD is System.DBNull ? __paramJREVSD : Convert.ToDateTime(__paramJREVSD));							
			actualParametersDictionary.Add("JREVCD", __paramJREVCD == null || __paramJREVCD is System.DBNull ? __paramJREVCD : Convert.ToDateTime(__paramJREVCD));							
			actualParametersDictionary.Add("JACTSD", __paramJACTSD == null || __paramJACTSD is System.DBNull ? __paramJACTSD : Convert.ToDateTime(__paramJACTSD));							
			// The same null-or-DBNull guard is repeated for all six date columns, so a new date
			// column added to this list needs the same ternary to get the same conversion.
			actualParametersDictionary.Add("JACTCD", __paramJACTCD == null || __paramJACTCD is System.DBNull ? __paramJACTCD : Convert.ToDateTime(__paramJACTCD));							
			actualParametersDictionary.Add("JBMETH", __paramJBMETH);							
			actualParametersDictionary.Add("JBLEVEL", __paramJBLEVEL);							
			actualParametersDictionary.Add("JSCOPE", __paramJSCOPE);							
			actualParametersDictionary.Add("JPREFIX", __paramJPREFIX);							
			actualParametersDictionary.Add("JCSTACC", __paramJCSTACC);							
			actualParametersDictionary.Add("JCAGRP", __paramJCAGRP);							
			actualParametersDictionary.Add("JWCGRP", __paramJWCGRP);							
			actualParametersDictionary.Add("JWRKST", __paramJWRKST);							
			actualParametersDictionary.Add("JWRKCTY", __paramJWRKCTY);							
			actualParametersDictionary.Add("JCERT", __paramJCERT);							
			actualParametersDictionary.Add("JARCUST", __paramJARCUST);							
			actualParametersDictionary.Add("JARTGRP", __paramJARTGRP);							
			actualParametersDictionary.Add("JREVACT", __paramJREVACT);							
			// JRTNPCT is a double, and its original value is also compared by equality in the
			// filter. The original passed in therefore has to be the exact stored double; a
			// rounded copy, such as 0.1 against a stored 0.1000001, does not satisfy that
			// comparison.
			actualParametersDictionary.Add("JRTNPCT", __paramJRTNPCT);							
			actualParametersDictionary.Add("JOESTFN", __paramJOESTFN);							
			// JEXTRAS is the last SET column. The Add calls follow the order of the UPDATE
			// statement, but a Hashtable keeps no order, so whatever consumes this table cannot
			// rely on that order.
			actualParametersDictionary.Add("JEXTRAS", __paramJEXTRAS);							
				
			//---- Parameter dictionaries.
			Hashtable whereParametersDictionary = new Hashtable();
			// These are the WHERE values. The keys are the C# parameter names themselves, with the
			// __param prefix, and both the new and the Original_ value of every column go in,
			// giving 78 entries. The filter string in the ExecuteNonQuery call names its values
			// with these exact keys, so renaming a parameter means changing both the key here and
			// the identifier in that string.
			whereParametersDictionary.Add("__paramJOB", __paramJOB);							
			// The original job key identifies the row to change. The new JOB value sits beside it,
			// and a caller that keeps the key unchanged passes the same string for both.
			whereParametersDictionary.Add("__paramOriginal_JOB", __paramOriginal_JOB);							
			whereParametersDictionary.Add("__paramJDESC", __paramJDESC);							
			whereParametersDictionary.Add("__paramOriginal_JDESC", __paramOriginal_JDESC);							
			whereParametersDictionary.Add("__paramJADDR1", __paramJADDR1);							
			whereParametersDictionary.Add("__paramOriginal_JADDR1", __paramOriginal_JADDR1);							
			whereParametersDictionary.Add("__paramJADDR2", __paramJADDR2);							
			whereParametersDictionary.Add("__paramOriginal_JADDR2", __paramOriginal_JADDR2);							
			whereParametersDictionary.Add("__paramJCITY", __paramJCITY);							
			whereParametersDictionary.Add("__paramOriginal_JCITY", __paramOriginal_JCITY);							
			whereParametersDictionary.Add("__paramJSTATE", __paramJSTATE);							
			whereParametersDictionary.Add("__paramOriginal_JSTATE", __paramOriginal_JSTATE);							
			whereParametersDictionary.Add("__paramJZIP", __paramJZIP);							
			whereParametersDictionary.Add("__paramOriginal_JZIP", __paramOriginal_JZIP);							
			whereParametersDictionary.Add("__paramJTYPE", __paramJTYPE);							
			whereParametersDictionary.Add("__paramOriginal_JTYPE", __paramOriginal_JTYPE);							
			// The original JSIZE is stored as a boxed uint, the same as the new value, so the
			// comparison in the filter sees two values of one type.
			whereParametersDictionary.Add("__paramJSIZE", __paramJSIZE);							
			whereParametersDictionary.Add("__paramOriginal_JSIZE", __paramOriginal_JSIZE);							
			whereParametersDictionary.Add("__paramJUDESC", __paramJUDESC);							
			whereParametersDictionary.Add("__paramOriginal_JUDESC", __paramOriginal_JUDESC);							
			whereParametersDictionary.Add("__paramJSECID", __paramJSECID);							
			whereParametersDictionary.Add("__paramOriginal_JSECID", __paramOriginal_JSECID);							
			whereParametersDictionary.Add("__paramJSPHN", __paramJSPHN);							
			whereParametersDictionary.Add("__paramOriginal_JSPHN", __paramOriginal_JSPHN);							
			whereParametersDictionary.Add("__paramJFPHN", __paramJFPHN);							
			whereParametersDictionary.Add("__paramOriginal_JFPHN", __paramOriginal_JFPHN);							
			whereParametersDictionary.Add("__paramJPHN", __paramJPHN);							
			whereParametersDictionary.Add("__paramOriginal_JPHN", __paramOriginal_JPHN);							
			whereParametersDictionary.Add("__paramJPRJMGR", __paramJPRJMGR);							
			whereParametersDictionary.Add("__paramOriginal_JPRJMGR", __paramOriginal_JPRJMGR);							
			whereParametersDictionary.Add("__paramJSTATUS", __paramJSTATUS);							
			whereParametersDictionary.Add("__paramOriginal_JSTATUS", __paramOriginal_JSTATUS);							
			whereParametersDictionary.Add("__paramJCOMETH", __paramJCOMETH);							
			whereParametersDictionary.Add("__paramOriginal_JCOMETH", __paramOriginal_JCOMETH);							
			// The date values here are stored exactly as passed, without the Convert.ToDateTime
			// step used for the SET table, so a date given as a string stays a string in this
			// table.
			whereParametersDictionary.Add("__paramJESTSD", __paramJESTSD);							
			whereParametersDictionary.Add("__paramOriginal_JESTSD", __paramOriginal_JESTSD);							
			whereParametersDictionary.Add("__paramJESTCD", __paramJESTCD);							
			whereParametersDictionary.Add("__paramOriginal_JESTCD", __paramOriginal_JESTCD);							
			whereParametersDictionary.Add("__paramJREVSD", __paramJREVSD);							
			whereParametersDictionary.Add("__paramOriginal_JREVSD", __paramOriginal_JREVSD);							
			whereParametersDictionary.Add("__paramJREVCD", __paramJREVCD);							
			whereParametersDictionary.Add("__paramOriginal_JREVCD", __paramOriginal_JREVCD);							
			whereParametersDictionary.Add("__paramJACTSD", __paramJACTSD);							
			whereParametersDictionary.Add("__paramOriginal_JACTSD", __paramOriginal_JACTSD);							
			whereParametersDictionary.Add("__paramJACTCD", __paramJACTCD);							
			whereParametersDictionary.Add("__paramOriginal_JACTCD", __paramOriginal_JACTCD);							
			whereParametersDictionary.Add("__paramJBMETH", __paramJBMETH);							
			whereParametersDictionary.Add("__paramOriginal_JBMETH", __paramOriginal_JBMETH);							
			whereParametersDictionary.Add("__paramJBLEVEL", __paramJBLEVEL);							
			whereParametersDictionary.Add("__paramOriginal_JBLEVEL", __paramOriginal_JBLEVEL);							
			whereParametersDictionary.Add("__paramJSCOPE", __paramJSCOPE);							
			whereParametersDictionary.Add("__paramOriginal_JSCOPE", __paramOriginal_JSCOPE);							
			whereParametersDictionary.Add("__paramJPREFIX", __paramJPREFIX);							
			whereParametersDictionary.Add("__paramOriginal_JPREFIX", __paramOriginal_JPREFIX);							
			whereParametersDictionary.Add("__paramJCSTACC", __paramJCSTACC);							
			whereParametersDictionary.Add("__paramOriginal_JCSTACC", __paramOriginal_JCSTACC);							
			whereParametersDictionary.Add("__paramJCAGRP", __paramJCAGRP);							
			whereParametersDictionary.Add("__paramOriginal_JCAGRP", __paramOriginal_JCAGRP);							
			whereParametersDictionary.Add("__paramJWCGRP", __paramJWCGRP);							
			whereParametersDictionary.Add("__paramOriginal_JWCGRP", __paramOriginal_JWCGRP);							
			whereParametersDictionary.Add("__paramJWRKST", __paramJWRKST);							
			whereParametersDictionary.Add("__paramOriginal_JWRKST", __paramOriginal_JWRKST);							
			whereParametersDictionary.Add("__paramJWRKCTY", __paramJWRKCTY);							
			whereParametersDictionary.Add("__paramOriginal_JWRKCTY", __paramOriginal_JWRKCTY);							
			whereParametersDictionary.Add("__paramJCERT", __paramJCERT);							
			whereParametersDictionary.Add("__paramOriginal_JCERT", __paramOriginal_JCERT);							
			whereParametersDictionary.Add("__paramJARCUST", __paramJARCUST);							
			whereParametersDictionary.Add("__paramOriginal_JARCUST", __paramOriginal_JARCUST);							
			whereParametersDictionary.Add("__paramJARTGRP", __paramJARTGRP);							
			whereParametersDictionary.Add("__paramOriginal_JARTGRP", __paramOriginal_JARTGRP);							
			whereParametersDictionary.Add("__paramJREVACT", __paramJREVACT);							
			whereParametersDictionary.Add("__paramOriginal_JREVACT", __paramOriginal_JREVACT);							
			whereParametersDictionary.Add("__paramJRTNPCT", __paramJRTNPCT);							
			whereParametersDictionary.Add("__paramOriginal_JRTNPCT", __paramOriginal_JRTNPCT);							
			whereParametersDictionary.Add("__paramJOESTFN", __paramJOESTFN);							
			whereParametersDictionary.Add("__paramOriginal_JOESTFN", __paramOriginal_JOESTFN);							
			whereParametersDictionary.Add("__paramJEXTRAS", __paramJEXTRAS);							
			// Original_JEXTRAS completes the list; the last clause of the filter string refers to
			// this key.
			whereParametersDictionary.Add("__paramOriginal_JEXTRAS", __paramOriginal_JEXTRAS);							
				
			// An empty DataTable is created and handed to the bridge to receive any result schema
			// or rows. Whether it gains any columns decides the return value below.
			DataTable dt = new DataTable();
			// ExecuteNonQuery receives the table name, a filter of 39 clauses joined by AND, the
			// WHERE table, the SET table, QueryType.Update, the result table and the out count.
			// The filter names values without an @ sign, as in __paramOriginal_JOB, and these
			// match keys of the WHERE table; the @-named parameters in the attribute SQL are
			// separate from them. Because every column is matched against its original value, not
			// JOB alone, a row changed in any of these columns no longer satisfies the filter.
			// Whether any row matched is reported through recordsaffected.
			dbconnection.ExecuteNonQuery(@"JCM_MASTER_JOB", @" JOB = __paramOriginal_JOB   AND   JDESC = __paramOriginal_JDESC   AND   JADDR1 = __paramOriginal_JADDR1   AND   JADDR2 = __paramOriginal_JADDR2   AND   JCITY = __paramOriginal_JCITY   AND   JSTATE = __paramOriginal_JSTATE   AND   JZIP = __paramOriginal_JZIP   AND   JTYPE = __paramOriginal_JTYPE   AND   JSIZE = __paramOriginal_JSIZE   AND   JUDESC = __paramOriginal_JUDESC   AND   JSECID = __paramOriginal_JSECID   AND   JSPHN = __paramOriginal_JSPHN   AND   JFPHN = __paramOriginal_JFPHN   AND   JPHN = __paramOriginal_JPHN   AND   JPRJMGR = __paramOriginal_JPRJMGR   AND   JSTATUS = __paramOriginal_JSTATUS   AND   JCOMETH = __paramOriginal_JCOMETH   AND   JESTSD = __paramOriginal_JESTSD   AND   JESTCD = __paramOriginal_JESTCD   AND   JREVSD = __paramOriginal_JREVSD   AND   JREVCD = __paramOriginal_JREVCD   AND   JACTSD = __paramOriginal_JACTSD   AND   JACTCD = __paramOriginal_JACTCD   AND   JBMETH = __paramOriginal_JBMETH   AND   JBLEVEL = __paramOriginal_JBLEVEL   AND   JSCOPE = __paramOriginal_JSCOPE   AND   JPREFIX = __paramOriginal_JPREFIX   AND   JCSTACC = __paramOriginal_JCSTACC   AND   JCAGRP = __paramOriginal_JCAGRP   AND   JWCGRP = __paramOriginal_JWCGRP   AND   JWRKST = __paramOriginal_JWRKST   AND   JWRKCTY = __paramOriginal_JWRKCTY   AND   JCERT = __paramOriginal_JCERT   AND   JARCUST = __paramOriginal_JARCUST   AND   JARTGRP = __paramOriginal_JARTGRP   AND   JREVACT = __paramOriginal_JREVACT   AND   JRTNPCT = __paramOriginal_JRTNPCT   AND   JOESTFN = __paramOriginal_JOESTFN   AND   JEXTRAS = __paramOriginal_JEXTRAS ", whereParametersDictionary, actualParametersDictionary, QueryType.Update, dt, out recordsaffected);

			// Only a table to which the bridge added at least one column counts as a result. The
			// test is on columns, not rows, so a table with columns but no rows is still returned.
			if (dt.Columns.Count > 0) {
				return dt;
			}
			// Otherwise the method returns null rather than the empty table, so callers must check
			// for null. An update that changes one row but produces no result columns returns
			// null, with the row count given only through recordsaffected.
			return null;
		}	// end spJCJobByJobID_UPDATE
						
																					
	} // end StoredProcedures class.
} // end Sage.Data.CRE.JobCost namespace.
