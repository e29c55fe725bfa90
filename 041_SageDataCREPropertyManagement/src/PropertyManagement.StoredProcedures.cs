/*
 * Wraps six fixed queries against lease late-charge and recurring-charge tables as static methods.
 * Each method takes an IDataBridge and reports a count through recordsaffected. Every method first
 * rejects a null bridge with a StoredProcedureException, then packs its arguments into Hashtables
 * and makes exactly one bridge call: ExecuteNonQuery for the insert and the delete, ExecuteScan
 * for the four reads. Read methods wrap the scanned table in a new DataSet and set recordsaffected
 * to its row count, while the insert returns the bridge's result table only when it has columns.
 * Filters are passed as text whose tokens, such as __paramleaseID, are spelled the same as keys in
 * the parameter Hashtable. The methods keep only local state, so they can be called in any order.
 */
#region Generated Stored Procedures
namespace Sage.Data.CRE.PropertyManagement
{
	public partial class StoredProcedures
	{
		/// <summary>
		/// Inserts one row into PML_ARCHIVE_LEASE_LATE_CHARGE_CONTROL with one argument per column.
		/// The arguments run as ten header values, then three groups of eighteen values suffixed 1,
		/// 2 and 3, then LLRWID, __NOTES__ and __LINKS__, for 67 in all. The bracketed tokens in
		/// the call string, the query text and the C# signature list the same parameters in the
		/// same order. Adding or removing a column therefore means changing all three, plus both
		/// Hashtables filled below.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseLateChargeControls_INSERT [!String:LLLEASE:Default:@LLLEASE], [!UInt16:LLREV:Default:@LLREV], [!String:LLDESC:Default:@LLDESC], [!DateTime:LLLPROC:Default:@LLLPROC], [!DateTime:LLLCHG:Default:@LLLCHG], [!Double:LLMINLC:Default:@LLMINLC], [!Double:LLOIBAL:Default:@LLOIBAL], [!Boolean:LLPL:Default:@LLPL], [!Boolean:LLPC:Default:@LLPC], [!Int16:LLBSAMT:Default:@LLBSAMT], [!Boolean:LLACT1:Default:@LLACT1], [!Int16:LLCALC1:Default:@LLCALC1], [!Int16:LLFREQ1:Default:@LLFREQ1], [!UInt16:LLFRQD1:Default:@LLFRQD1], [!Int16:LLREP1:Default:@LLREP1], [!String:LLSTF1:Default:@LLSTF1], [!Int16:LLCGCL1:Default:@LLCGCL1], [!Double:LLAMT1:Default:@LLAMT1], [!Double:LLPCT1:Default:@LLPCT1], [!String:LLINRT1:Default:@LLINRT1], [!String:LLFRML1:Default:@LLFRML1], [!Int16:LLGDPC1:Default:@LLGDPC1], [!String:LLGDF1:Default:@LLGDF1], [!UInt16:LLGCDY1:Default:@LLGCDY1], [!UInt16:LLINT1:Default:@LLINT1], [!UInt16:LLMAXD1:Default:@LLMAXD1], [!DateTime:LLNEXT1:Default:@LLNEXT1], [!Boolean:LLDELQ1:Default:@LLDELQ1], [!Boolean:LLACT2:Default:@LLACT2], [!Int16:LLCALC2:Default:@LLCALC2], [!Int16:LLFREQ2:Default:@LLFREQ2], [!UInt16:LLFRQD2:Default:@LLFRQD2], [!Int16:LLREP2:Default:@LLREP2], [!String:LLSTF2:Default:@LLSTF2], [!Int16:LLCGCL2:Default:@LLCGCL2], [!Double:LLAMT2:Default:@LLAMT2], [!Double:LLPCT2:Default:@LLPCT2], [!String:LLINRT2:Default:@LLINRT2], [!String:LLFRML2:Default:@LLFRML2], [!Int16:LLGDPC2:Default:@LLGDPC2], [!String:LLGDF2:Default:@LLGDF2], [!UInt16:LLGCDY2:Default:@LLGCDY2], [!UInt16:LLINT2:Default:@LLINT2], [!UInt16:LLMAXD2:Default:@LLMAXD2], [!DateTime:LLNEXT2:Default:@LLNEXT2], [!Boolean:LLDELQ2:Default:@LLDELQ2], [!Boolean:LLACT3:Default:@LLACT3], [!Int16:LLCALC3:Default:@LLCALC3], [!Int16:LLFREQ3:Default:@LLFREQ3], [!UInt16:LLFRQD3:Default:@LLFRQD3], [!Int16:LLREP3:Default:@LLREP3], [!String:LLSTF3:Default:@LLSTF3], [!Int16:LLCGCL3:Default:@LLCGCL3], [!Double:LLAMT3:Default:@LLAMT3], [!Double:LLPCT3:Default:@LLPCT3], [!String:LLINRT3:Default:@LLINRT3], [!String:LLFRML3:Default:@LLFRML3], [!Int16:LLGDPC3:Default:@LLGDPC3], [!String:LLGDF3:Default:@LLGDF3], [!UInt16:LLGCDY3:Default:@LLGCDY3], [!UInt16:LLINT3:Default:@LLINT3], [!UInt16:LLMAXD3:Default:@LLMAXD3], [!DateTime:LLNEXT3:Default:@LLNEXT3], [!Boolean:LLDELQ3:Default:@LLDELQ3], [!String:LLRWID:Default:@LLRWID], [!String:__NOTES__:Default:@__NOTES__], [!String:__LINKS__:Default:@__LINKS__]")]
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseLateChargeControls_INSERT (@LLLEASE System.String, @LLREV System.UInt16, @LLDESC System.String, @LLLPROC System.DateTime, @LLLCHG System.DateTime, @LLMINLC System.Double, @LLOIBAL System.Double, @LLPL System.Boolean, @LLPC System.Boolean, @LLBSAMT System.Int16, @LLACT1 System.Boolean, @LLCALC1 System.Int16, @LLFREQ1 System.Int16, @LLFRQD1 System.UInt16, @LLREP1 System.Int16, @LLSTF1 System.String, @LLCGCL1 System.Int16, @LLAMT1 System.Double, @LLPCT1 System.Double, @LLINRT1 System.String, @LLFRML1 System.String, @LLGDPC1 System.Int16, @LLGDF1 System.String, @LLGCDY1 System.UInt16, @LLINT1 System.UInt16, @LLMAXD1 System.UInt16, @LLNEXT1 System.DateTime, @LLDELQ1 System.Boolean, @LLACT2 System.Boolean, @LLCALC2 System.Int16, @LLFREQ2 System.Int16, @LLFRQD2 System.UInt16, @LLREP2 System.Int16, @LLSTF2 System.String, @LLCGCL2 System.Int16, @LLAMT2 System.Double, @LLPCT2 System.Double, @LLINRT2 System.String, @LLFRML2 System.String, @LLGDPC2 System.Int16, @LLGDF2 System.String, @LLGCDY2 System.UInt16, @LLINT2 System.UInt16, @LLMAXD2 System.UInt16, @LLNEXT2 System.DateTime, @LLDELQ2 System.Boolean, @LLACT3 System.Boolean, @LLCALC3 System.Int16, @LLFREQ3 System.Int16, @LLFRQD3 System.UInt16, @LLREP3 System.Int16, @LLSTF3 System.String, @LLCGCL3 System.Int16, @LLAMT3 System.Double, @LLPCT3 System.Double, @LLINRT3 System.String, @LLFRML3 System.String, @LLGDPC3 System.Int16, @LLGDF3 System.String, @LLGCDY3 System.UInt16, @LLINT3 System.UInt16, @LLMAXD3 System.UInt16, @LLNEXT3 System.DateTime, @LLDELQ3 System.Boolean, @LLRWID System.String, @__NOTES__ System.String, @__LINKS__ System.String) AS INSERT INTO PML_ARCHIVE_LEASE_LATE_CHARGE_CONTROL (LLLEASE, LLREV, LLDESC, LLLPROC, LLLCHG, LLMINLC, LLOIBAL, LLPL, LLPC, LLBSAMT, LLACT1, LLCALC1, LLFREQ1, LLFRQD1, LLREP1, LLSTF1, LLCGCL1, LLAMT1, LLPCT1, LLINRT1, LLFRML1, LLGDPC1, LLGDF1, LLGCDY1, LLINT1, LLMAXD1, LLNEXT1, LLDELQ1, LLACT2, LLCALC2, LLFREQ2, LLFRQD2, LLREP2, LLSTF2, LLCGCL2, LLAMT2, LLPCT2, LLINRT2, LLFRML2, LLGDPC2, LLGDF2, LLGCDY2, LLINT2, LLMAXD2, LLNEXT2, LLDELQ2, LLACT3, LLCALC3, LLFREQ3, LLFRQD3, LLREP3, LLSTF3, LLCGCL3, LLAMT3, LLPCT3, LLINRT3, LLFRML3, LLGDPC3, LLGDF3, LLGCDY3, LLINT3, LLMAXD3, LLNEXT3, LLDELQ3, LLRWID, __NOTES__, __LINKS__) VALUES(@LLLEASE, @LLREV, @LLDESC, @LLLPROC, @LLLCHG, @LLMINLC, @LLOIBAL, @LLPL, @LLPC, @LLBSAMT, @LLACT1, @LLCALC1, @LLFREQ1, @LLFRQD1, @LLREP1, @LLSTF1, @LLCGCL1, @LLAMT1, @LLPCT1, @LLINRT1, @LLFRML1, @LLGDPC1, @LLGDF1, @LLGCDY1, @LLINT1, @LLMAXD1, @LLNEXT1, @LLDELQ1, @LLACT2, @LLCALC2, @LLFREQ2, @LLFRQD2, @LLREP2, @LLSTF2, @LLCGCL2, @LLAMT2, @LLPCT2, @LLINRT2, @LLFRML2, @LLGDPC2, @LLGDF2, @LLGCDY2, @LLINT2, @LLMAXD2, @LLNEXT2, @LLDELQ2, @LLACT3, @LLCALC3, @LLFREQ3, @LLFRQD3, @LLREP3, @LLSTF3, @LLCGCL3, @LLAMT3, @LLPCT3, @LLINRT3, @LLFRML3, @LLGDPC3, @LLGDF3, @LLGCDY3, @LLINT3, @LLMAXD3, @LLNEXT3, @LLDELQ3, @LLRWID, @__NOTES__, @__LINKS__)")]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("PML_ARCHIVE_LEASE_LATE_CHARGE_CONTROL")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {"PML_ARCHIVE_LEASE_LATE_CHARGE_CONTROL"}, new string[] {"PML_ARCHIVE_LEASE_LATE_CHARGE_CONTROL"})]
		public static System.Data.DataTable spLeaseLateChargeControls_INSERT(string __paramLLLEASE, ushort __paramLLREV, string __paramLLDESC, object __paramLLLPROC, object __paramLLLCHG, double __paramLLMINLC, double __paramLLOIBAL, bool __paramLLPL, bool __paramLLPC, short __paramLLBSAMT, bool __paramLLACT1, short __paramLLCALC1, short __paramLLFREQ1, ushort __paramLLFRQD1, short __paramLLREP1, string __paramLLSTF1, short __paramLLCGCL1, double __paramLLAMT1, double __paramLLPCT1, string __paramLLINRT1, string __paramLLFRML1, short __paramLLGDPC1, string __paramLLGDF1, ushort __paramLLGCDY1, ushort __paramLLINT1, ushort __paramLLMAXD1, object __paramLLNEXT1, bool __paramLLDELQ1, bool __paramLLACT2, short __paramLLCALC2, short __paramLLFREQ2, ushort __paramLLFRQD2, short __paramLLREP2, string __paramLLSTF2, short __paramLLCGCL2, double __paramLLAMT2, double __paramLLPCT2, string __paramLLINRT2, string __paramLLFRML2, short __paramLLGDPC2, string __paramLLGDF2, ushort __paramLLGCDY2, ushort __paramLLINT2, ushort __paramLLMAXD2, object __paramLLNEXT2, bool __paramLLDELQ2, bool __paramLLACT3, short __paramLLCALC3, short __paramLLFREQ3, ushort __paramLLFRQD3, short __paramLLREP3, string __paramLLSTF3, short __paramLLCGCL3, double __paramLLAMT3, double __paramLLPCT3, string __paramLLINRT3, string __paramLLFRML3, short __paramLLGDPC3, string __paramLLGDF3, ushort __paramLLGCDY3, ushort __paramLLINT3, ushort __paramLLMAXD3, object __paramLLNEXT3, bool __paramLLDELQ3, string __paramLLRWID, string __param__NOTES__, string __param__LINKS__, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			// A null bridge is rejected before any work is done. On that path only the exception
			// reaches the caller, and recordsaffected is never assigned.
			if (dbconnection == null)
			{
				// The same exception type and message are used by every method here, so a caller
				// cannot tell from them which procedure failed.
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			// Input parameters
			recordsaffected = 0;
			// Holds the values for the INSERT, keyed by bare column name. Hashtable.Add throws
			// ArgumentException on a repeated key, so each column may appear only once in this
			// table.
			System.Collections.Hashtable paramsCol = new System.Collections.Hashtable();
			// Strings are passed as given, null included. No length or content check is made
			// before the bridge call.
			paramsCol.Add("LLLEASE", __paramLLLEASE);
			paramsCol.Add("LLREV", __paramLLREV);
			paramsCol.Add("LLDESC", __paramLLDESC);
			// The five date columns take object so that a caller can pass null or DBNull.Value for
			// an empty date, and those pass through unchanged. Any other value goes through
			// Convert.ToDateTime: a DateTime stays as it is, and a value that cannot be converted
			// throws before the bridge is ever called.
			paramsCol.Add("LLLPROC", (__paramLLLPROC == null || __paramLLLPROC is System.DBNull) ? __paramLLLPROC : System.Convert.ToDateTime(__paramLLLPROC));
			// Same null and DBNull pass-through, and the same conversion, as LLLPROC.
			paramsCol.Add("LLLCHG", (__paramLLLCHG == null || __paramLLLCHG is System.DBNull) ? __paramLLLCHG : System.Convert.ToDateTime(__paramLLLCHG));
			// Numeric and boolean arguments arrive as value types, so they can never be null here.
			// They are boxed into the Hashtable with their declared C# types: double, bool, short
			// or ushort.
			paramsCol.Add("LLMINLC", __paramLLMINLC);
			paramsCol.Add("LLOIBAL", __paramLLOIBAL);
			paramsCol.Add("LLPL", __paramLLPL);
			paramsCol.Add("LLPC", __paramLLPC);
			paramsCol.Add("LLBSAMT", __paramLLBSAMT);
			// Opens the first of three groups with an identical shape, running from LLACT1 to
			// LLDELQ1. Groups 2 and 3 repeat the same eighteen columns with suffixes 2 and 3 and
			// keep the same order.
			paramsCol.Add("LLACT1", __paramLLACT1);
			paramsCol.Add("LLCALC1", __paramLLCALC1);
			paramsCol.Add("LLFREQ1", __paramLLFREQ1);
			paramsCol.Add("LLFRQD1", __paramLLFRQD1);
			paramsCol.Add("LLREP1", __paramLLREP1);
			paramsCol.Add("LLSTF1", __paramLLSTF1);
			paramsCol.Add("LLCGCL1", __paramLLCGCL1);
			paramsCol.Add("LLAMT1", __paramLLAMT1);
			paramsCol.Add("LLPCT1", __paramLLPCT1);
			paramsCol.Add("LLINRT1", __paramLLINRT1);
			paramsCol.Add("LLFRML1", __paramLLFRML1);
			paramsCol.Add("LLGDPC1", __paramLLGDPC1);
			paramsCol.Add("LLGDF1", __paramLLGDF1);
			paramsCol.Add("LLGCDY1", __paramLLGCDY1);
			paramsCol.Add("LLINT1", __paramLLINT1);
			paramsCol.Add("LLMAXD1", __paramLLMAXD1);
			// The group's one date column, LLNEXT1, gets the same null-or-convert treatment as the
			// header dates.
			paramsCol.Add("LLNEXT1", (__paramLLNEXT1 == null || __paramLLNEXT1 is System.DBNull) ? __paramLLNEXT1 : System.Convert.ToDateTime(__paramLLNEXT1));
			paramsCol.Add("LLDELQ1", __paramLLDELQ1);
			// The second group starts here, mirroring group 1 column for column.
			paramsCol.Add("LLACT2", __paramLLACT2);
			paramsCol.Add("LLCALC2", __paramLLCALC2);
			paramsCol.Add("LLFREQ2", __paramLLFREQ2);
			paramsCol.Add("LLFRQD2", __paramLLFRQD2);
			paramsCol.Add("LLREP2", __paramLLREP2);
			paramsCol.Add("LLSTF2", __paramLLSTF2);
			paramsCol.Add("LLCGCL2", __paramLLCGCL2);
			paramsCol.Add("LLAMT2", __paramLLAMT2);
			paramsCol.Add("LLPCT2", __paramLLPCT2);
			paramsCol.Add("LLINRT2", __paramLLINRT2);
			paramsCol.Add("LLFRML2", __paramLLFRML2);
			paramsCol.Add("LLGDPC2", __paramLLGDPC2);
			paramsCol.Add("LLGDF2", __paramLLGDF2);
			paramsCol.Add("LLGCDY2", __paramLLGCDY2);
			paramsCol.Add("LLINT2", __paramLLINT2);
			paramsCol.Add("LLMAXD2", __paramLLMAXD2);
			// Date handling for group 2, identical to LLNEXT1.
			paramsCol.Add("LLNEXT2", (__paramLLNEXT2 == null || __paramLLNEXT2 is System.DBNull) ? __paramLLNEXT2 : System.Convert.ToDateTime(__paramLLNEXT2));
			paramsCol.Add("LLDELQ2", __paramLLDELQ2);
			// The third group starts here, again mirroring group 1.
			paramsCol.Add("LLACT3", __paramLLACT3);
			paramsCol.Add("LLCALC3", __paramLLCALC3);
			paramsCol.Add("LLFREQ3", __paramLLFREQ3);
			paramsCol.Add("LLFRQD3", __paramLLFRQD3);
			paramsCol.Add("LLREP3", __paramLLREP3);
			paramsCol.Add("LLSTF3", __paramLLSTF3);
			paramsCol.Add("LLCGCL3", __paramLLCGCL3);
			paramsCol.Add("LLAMT3", __paramLLAMT3);
			paramsCol.Add("LLPCT3", __paramLLPCT3);
			paramsCol.Add("LLINRT3", __paramLLINRT3);
			paramsCol.Add("LLFRML3", __paramLLFRML3);
			paramsCol.Add("LLGDPC3", __paramLLGDPC3);
			paramsCol.Add("LLGDF3", __paramLLGDF3);
			paramsCol.Add("LLGCDY3", __paramLLGCDY3);
			paramsCol.Add("LLINT3", __paramLLINT3);
			paramsCol.Add("LLMAXD3", __paramLLMAXD3);
			// Date handling for group 3, identical to LLNEXT1.
			paramsCol.Add("LLNEXT3", (__paramLLNEXT3 == null || __paramLLNEXT3 is System.DBNull) ? __paramLLNEXT3 : System.Convert.ToDateTime(__paramLLNEXT3));
			paramsCol.Add("LLDELQ3", __paramLLDELQ3);
			// The trailing columns LLRWID, __NOTES__ and __LINKS__ follow the three groups,
			// matching their place in the query's column list.
			paramsCol.Add("LLRWID", __paramLLRWID);
			paramsCol.Add("__NOTES__", __param__NOTES__);
			paramsCol.Add("__LINKS__", __param__LINKS__);
			// Holds a second copy of every argument, keyed with the __param prefix and holding the
			// raw values. Its five date entries therefore keep whatever object the caller passed,
			// for instance a string, rather than the converted DateTime stored in paramsCol.
			System.Collections.Hashtable parameterColSaved = new System.Collections.Hashtable();
			parameterColSaved.Add("__paramLLLEASE", __paramLLLEASE);
			parameterColSaved.Add("__paramLLREV", __paramLLREV);
			parameterColSaved.Add("__paramLLDESC", __paramLLDESC);
			parameterColSaved.Add("__paramLLLPROC", __paramLLLPROC);
			parameterColSaved.Add("__paramLLLCHG", __paramLLLCHG);
			parameterColSaved.Add("__paramLLMINLC", __paramLLMINLC);
			parameterColSaved.Add("__paramLLOIBAL", __paramLLOIBAL);
			parameterColSaved.Add("__paramLLPL", __paramLLPL);
			parameterColSaved.Add("__paramLLPC", __paramLLPC);
			parameterColSaved.Add("__paramLLBSAMT", __paramLLBSAMT);
			parameterColSaved.Add("__paramLLACT1", __paramLLACT1);
			parameterColSaved.Add("__paramLLCALC1", __paramLLCALC1);
			parameterColSaved.Add("__paramLLFREQ1", __paramLLFREQ1);
			parameterColSaved.Add("__paramLLFRQD1", __paramLLFRQD1);
			parameterColSaved.Add("__paramLLREP1", __paramLLREP1);
			parameterColSaved.Add("__paramLLSTF1", __paramLLSTF1);
			parameterColSaved.Add("__paramLLCGCL1", __paramLLCGCL1);
			parameterColSaved.Add("__paramLLAMT1", __paramLLAMT1);
			parameterColSaved.Add("__paramLLPCT1", __paramLLPCT1);
			parameterColSaved.Add("__paramLLINRT1", __paramLLINRT1);
			parameterColSaved.Add("__paramLLFRML1", __paramLLFRML1);
			parameterColSaved.Add("__paramLLGDPC1", __paramLLGDPC1);
			parameterColSaved.Add("__paramLLGDF1", __paramLLGDF1);
			parameterColSaved.Add("__paramLLGCDY1", __paramLLGCDY1);
			parameterColSaved.Add("__paramLLINT1", __paramLLINT1);
			parameterColSaved.Add("__paramLLMAXD1", __paramLLMAXD1);
			// The raw LLNEXT1 argument is stored here, not the converted value placed in
			// paramsCol.
			parameterColSaved.Add("__paramLLNEXT1", __paramLLNEXT1);
			parameterColSaved.Add("__paramLLDELQ1", __paramLLDELQ1);
			parameterColSaved.Add("__paramLLACT2", __paramLLACT2);
			parameterColSaved.Add("__paramLLCALC2", __paramLLCALC2);
			parameterColSaved.Add("__paramLLFREQ2", __paramLLFREQ2);
			parameterColSaved.Add("__paramLLFRQD2", __paramLLFRQD2);
			parameterColSaved.Add("__paramLLREP2", __paramLLREP2);
			parameterColSaved.Add("__paramLLSTF2", __paramLLSTF2);
			parameterColSaved.Add("__paramLLCGCL2", __paramLLCGCL2);
			parameterColSaved.Add("__paramLLAMT2", __paramLLAMT2);
			parameterColSaved.Add("__paramLLPCT2", __paramLLPCT2);
			parameterColSaved.Add("__paramLLINRT2", __paramLLINRT2);
			parameterColSaved.Add("__paramLLFRML2", __paramLLFRML2);
			parameterColSaved.Add("__paramLLGDPC2", __paramLLGDPC2);
			parameterColSaved.Add("__paramLLGDF2", __paramLLGDF2);
			parameterColSaved.Add("__paramLLGCDY2", __paramLLGCDY2);
			parameterColSaved.Add("__paramLLINT2", __paramLLINT2);
			parameterColSaved.Add("__paramLLMAXD2", __paramLLMAXD2);
			parameterColSaved.Add("__paramLLNEXT2", __paramLLNEXT2);
			parameterColSaved.Add("__paramLLDELQ2", __paramLLDELQ2);
			parameterColSaved.Add("__paramLLACT3", __paramLLACT3);
			parameterColSaved.Add("__paramLLCALC3", __paramLLCALC3);
			parameterColSaved.Add("__paramLLFREQ3", __paramLLFREQ3);
			parameterColSaved.Add("__paramLLFRQD3", __paramLLFRQD3);
			parameterColSaved.Add("__paramLLREP3", __paramLLREP3);
			parameterColSaved.Add("__paramLLSTF3", __paramLLSTF3);
			parameterColSaved.Add("__paramLLCGCL3", __paramLLCGCL3);
			parameterColSaved.Add("__paramLLAMT3", __paramLLAMT3);
			parameterColSaved.Add("__paramLLPCT3", __paramLLPCT3);
			parameterColSaved.Add("__paramLLINRT3", __paramLLINRT3);
			parameterColSaved.Add("__paramLLFRML3", __paramLLFRML3);
			parameterColSaved.Add("__paramLLGDPC3", __paramLLGDPC3);
			parameterColSaved.Add("__paramLLGDF3", __paramLLGDF3);
			parameterColSaved.Add("__paramLLGCDY3", __paramLLGCDY3);
			parameterColSaved.Add("__paramLLINT3", __paramLLINT3);
			parameterColSaved.Add("__paramLLMAXD3", __paramLLMAXD3);
			parameterColSaved.Add("__paramLLNEXT3", __paramLLNEXT3);
			parameterColSaved.Add("__paramLLDELQ3", __paramLLDELQ3);
			// Every paramsCol entry has a matching entry here: 67 keys in each table, in the same
			// order.
			parameterColSaved.Add("__paramLLRWID", __paramLLRWID);
			parameterColSaved.Add("__param__NOTES__", __param__NOTES__);
			parameterColSaved.Add("__param__LINKS__", __param__LINKS__);
			// This empty table is handed to the bridge to receive any rows the INSERT yields.
			System.Data.DataTable results = new System.Data.DataTable();
			// The filter text is empty because an INSERT matches no existing rows. The bridge
			// assigns recordsaffected through its own out parameter, replacing the 0 set above.
			dbconnection.ExecuteNonQuery("PML_ARCHIVE_LEASE_LATE_CHARGE_CONTROL" , "" , parameterColSaved , paramsCol , Sage.Data.CRE.QueryType.INSERT , results , out recordsaffected);
			// Having no columns is taken to mean the bridge filled nothing in.
			if (results.Columns.Count > 0)
			{
				// The same DataTable instance that was passed to the bridge is returned.
				return results;
			}
			// Callers get null rather than an empty DataTable, so they must null-check the result
			// before reading it.
			return null;
		}

		/// <summary>
		/// Reads every row and column of PML_LEASE_LATE_CHARGE_CUSTOM_FIELDS with no filter and no
		/// ordering.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spCurrentLeaseLateChargeCustomFields() AS SELECT * FROM PML_LEASE_LATE_CHARGE_CUSTOM_FIELDS")]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spCurrentLeaseLateChargeCustomFields ")]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("PML_LEASE_LATE_CHARGE_CUSTOM_FIELDS")]
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new string[]{"*"})]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {"*"}, new string[] {"*"}, new string[] {"PML_LEASE_LATE_CHARGE_CUSTOM_FIELDS"}, new string[] {"PML_LEASE_LATE_CHARGE_CUSTOM_FIELDS"})]
		public static System.Data.DataSet spCurrentLeaseLateChargeCustomFields(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			// The same null-bridge guard as the insert, thrown before any collection is built.
			if (dbconnection == null)
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			// A new DataSet is built on each call, so callers never share a result object.
			System.Data.DataSet resultSet = new System.Data.DataSet();
			// Output Columns in Query
			System.Collections.Specialized.StringCollection columnCollection = new System.Collections.Specialized.StringCollection();
			// Input parameters
			System.Collections.Hashtable paramsCol = new System.Collections.Hashtable();
			// ORDER BY Parameters
			System.Collections.Hashtable orderbyCol = new System.Collections.Hashtable();
			// Hashtable for holding field name to table name lookup, for resolving ambiguous cases
			System.Collections.Hashtable fNametoTNameHash = new System.Collections.Hashtable();
			// Zero is the value reported when no table is read into the DataSet.
			recordsaffected = 0;
			System.Data.DataTable resultTable;
			// The column list, order-by table and field-to-table map are all empty, so the scan is
			// not narrowed, sorted or disambiguated. The filter text is empty and the lock mode is
			// SlockOrNolock.
			resultTable = dbconnection.ExecuteScan("PML_LEASE_LATE_CHARGE_CUSTOM_FIELDS" , "" , paramsCol , orderbyCol , columnCollection , fNametoTNameHash , Sage.Data.CRE.LockAction.SlockOrNolock, "");
			
			// The scanned table becomes Tables[0] of the new DataSet, which is the index the
			// following lines use.
			resultSet.Tables.Add(resultTable);
			if (resultTable != null)
			{
				// An empty sort string leaves DefaultView in the order the rows came back from the
				// scan.
				resultSet.Tables[0].DefaultView.Sort = "" ;
				// For a read, recordsaffected is the number of rows returned, not a count of
				// modified rows. For example, a scan that yields three rows sets it to 3.
				recordsaffected = (int)resultSet.Tables[0].Rows.Count;
			}
			// The DataSet always holds exactly one table when this line is reached.
			return resultSet;
		}

		/// <summary>
		/// The same scan as spCurrentLeaseLateChargeCustomFields, but limited to rows whose ULLEASE
		/// equals the given lease id.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseLateChargeCustomFieldsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LATE_CHARGE_CUSTOM_FIELDS WHERE ULLEASE=@leaseID")]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseLateChargeCustomFieldsForLease [!String:leaseID:Default:@leaseID]")]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("PML_LEASE_LATE_CHARGE_CUSTOM_FIELDS")]
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new string[]{"*"})]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {"*"}, new string[] {"*"}, new string[] {"PML_LEASE_LATE_CHARGE_CUSTOM_FIELDS"}, new string[] {"PML_LEASE_LATE_CHARGE_CUSTOM_FIELDS"})]
		public static System.Data.DataSet spLeaseLateChargeCustomFieldsForLease(string __paramleaseID, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			// The setup steps below are the same as in the unfiltered read; only the parameter
			// entry and the filter text differ.
			System.Data.DataSet resultSet = new System.Data.DataSet();
			// Output Columns in Query
			System.Collections.Specialized.StringCollection columnCollection = new System.Collections.Specialized.StringCollection();
			// Input parameters
			System.Collections.Hashtable paramsCol = new System.Collections.Hashtable();
			// This key is spelled exactly like the __paramleaseID token in the filter text on the
			// ExecuteScan line, and the two must stay identical.
			paramsCol.Add("__paramleaseID", __paramleaseID);
			// ORDER BY Parameters
			System.Collections.Hashtable orderbyCol = new System.Collections.Hashtable();
			// Hashtable for holding field name to table name lookup, for resolving ambiguous cases
			System.Collections.Hashtable fNametoTNameHash = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable resultTable;
			// The filter text compares ULLEASE with the __paramleaseID entry. The surrounding
			// spaces are part of the string as passed.
			resultTable = dbconnection.ExecuteScan("PML_LEASE_LATE_CHARGE_CUSTOM_FIELDS" , " ULLEASE = __paramleaseID " , paramsCol , orderbyCol , columnCollection , fNametoTNameHash , Sage.Data.CRE.LockAction.SlockOrNolock, "");
			
			// Adds the result as Tables[0], exactly as in the unfiltered read.
			resultSet.Tables.Add(resultTable);
			if (resultTable != null)
			{
				resultSet.Tables[0].DefaultView.Sort = "" ;
				// If a lease has no custom-field rows, the table is empty and the count is 0.
				recordsaffected = (int)resultSet.Tables[0].Rows.Count;
			}
			return resultSet;
		}

		/// <summary>
		/// Deletes custom-field rows that match both a lease id and a revision number, so other
		/// revisions of the same lease are kept. Nothing is returned except the count in
		/// recordsaffected.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spCurrentLeaseLateChargeCustomFields_DELETE (@Original_ULLEASE System.String, @Original_ULLREV System.UInt16) AS DELETE FROM PML_LEASE_LATE_CHARGE_CUSTOM_FIELDS WHERE ULLEASE=@Original_ULLEASE and ULLREV=@Original_ULLREV")]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spCurrentLeaseLateChargeCustomFields_DELETE [!String:ULLEASE:Original:@Original_ULLEASE], [!UInt16:ULLREV:Original:@Original_ULLREV]")]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("PML_LEASE_LATE_CHARGE_CUSTOM_FIELDS")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {"PML_LEASE_LATE_CHARGE_CUSTOM_FIELDS"}, new string[] {"PML_LEASE_LATE_CHARGE_CUSTOM_FIELDS"})]
		public static void spCurrentLeaseLateChargeCustomFields_DELETE(string __paramOriginal_ULLEASE, ushort __paramOriginal_ULLREV, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			// Input parameters
			System.Collections.Hashtable paramsCol = new System.Collections.Hashtable();
			// The prefixed keys match the two tokens in the delete filter below.
			paramsCol.Add("__paramOriginal_ULLEASE", __paramOriginal_ULLEASE);
			// The revision is a ushort, so only values from 0 to 65535 can be passed.
			paramsCol.Add("__paramOriginal_ULLREV", __paramOriginal_ULLREV);
			recordsaffected = 0;
			// No saved-parameter table and no result table are passed, which makes this the
			// shorter ExecuteNonQuery overload. The two conditions are joined with AND, so a row
			// that matches only the lease id is left untouched.
			dbconnection.ExecuteNonQuery("PML_LEASE_LATE_CHARGE_CUSTOM_FIELDS" , " ULLEASE = __paramOriginal_ULLEASE   AND   ULLREV = __paramOriginal_ULLREV " , paramsCol , null , Sage.Data.CRE.QueryType.DELETE , out recordsaffected);
		}

		/// <summary>
		/// Reads every row of PML_LEASE_LEASE_RECURRING_CHARGE, following the same scan-and-wrap
		/// steps as the custom-field reads.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseRecurringCharges () AS SELECT * FROM PML_LEASE_LEASE_RECURRING_CHARGE")]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecurringCharges ")]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("PML_LEASE_LEASE_RECURRING_CHARGE")]
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new string[]{"*"})]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {"*"}, new string[] {"*"}, new string[] {"PML_LEASE_LEASE_RECURRING_CHARGE"}, new string[] {"PML_LEASE_LEASE_RECURRING_CHARGE"})]
		public static System.Data.DataSet spLeaseRecurringCharges(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			// Only the table name passed to ExecuteScan differs from the unfiltered custom-field
			// read.
			System.Data.DataSet resultSet = new System.Data.DataSet();
			// Output Columns in Query
			System.Collections.Specialized.StringCollection columnCollection = new System.Collections.Specialized.StringCollection();
			// Input parameters
			System.Collections.Hashtable paramsCol = new System.Collections.Hashtable();
			// ORDER BY Parameters
			System.Collections.Hashtable orderbyCol = new System.Collections.Hashtable();
			// Hashtable for holding field name to table name lookup, for resolving ambiguous cases
			System.Collections.Hashtable fNametoTNameHash = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable resultTable;
			// Unfiltered scan with the same empty collections and lock mode as the other reads.
			resultTable = dbconnection.ExecuteScan("PML_LEASE_LEASE_RECURRING_CHARGE" , "" , paramsCol , orderbyCol , columnCollection , fNametoTNameHash , Sage.Data.CRE.LockAction.SlockOrNolock, "");
			
			// The result becomes Tables[0] of the new DataSet.
			resultSet.Tables.Add(resultTable);
			if (resultTable != null)
			{
				resultSet.Tables[0].DefaultView.Sort = "" ;
				// The count is the number of recurring-charge rows read.
				recordsaffected = (int)resultSet.Tables[0].Rows.Count;
			}
			return resultSet;
		}

		/// <summary>
		/// Returns the recurring charges for one lease, filtered on RCLEASE. This differs from the
		/// ULLEASE column used by the custom-field lookup.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseRecurringChargesForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_RECURRING_CHARGE WHERE RCLEASE=@leaseID")]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecurringChargesForLease [!String:leaseID:Default:@leaseID]")]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("PML_LEASE_LEASE_RECURRING_CHARGE")]
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new string[]{"*"})]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {"*"}, new string[] {"*"}, new string[] {"PML_LEASE_LEASE_RECURRING_CHARGE"}, new string[] {"PML_LEASE_LEASE_RECURRING_CHARGE"})]
		public static System.Data.DataSet spLeaseRecurringChargesForLease(string __paramleaseID, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			System.Data.DataSet resultSet = new System.Data.DataSet();
			// Output Columns in Query
			System.Collections.Specialized.StringCollection columnCollection = new System.Collections.Specialized.StringCollection();
			// Input parameters
			System.Collections.Hashtable paramsCol = new System.Collections.Hashtable();
			// The key matches the __paramleaseID token in the RCLEASE filter on the ExecuteScan
			// line.
			paramsCol.Add("__paramleaseID", __paramleaseID);
			// ORDER BY Parameters
			System.Collections.Hashtable orderbyCol = new System.Collections.Hashtable();
			// Hashtable for holding field name to table name lookup, for resolving ambiguous cases
			System.Collections.Hashtable fNametoTNameHash = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable resultTable;
			// The filter text compares RCLEASE with the supplied lease id.
			resultTable = dbconnection.ExecuteScan("PML_LEASE_LEASE_RECURRING_CHARGE" , " RCLEASE = __paramleaseID " , paramsCol , orderbyCol , columnCollection , fNametoTNameHash , Sage.Data.CRE.LockAction.SlockOrNolock, "");
			
			// Wraps the filtered table the same way as the other reads.
			resultSet.Tables.Add(resultTable);
			if (resultTable != null)
			{
				resultSet.Tables[0].DefaultView.Sort = "" ;
				// For example, a lease with two recurring charges sets recordsaffected to 2.
				recordsaffected = (int)resultSet.Tables[0].Rows.Count;
			}
			// Callers read the rows from Tables[0] of the returned DataSet.
			return resultSet;
		}

	} // End of partial class StoredProcedures
} // End of namespace
#endregion
