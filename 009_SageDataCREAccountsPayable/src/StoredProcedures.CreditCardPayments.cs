/*
 * Runs stored-procedure style reads and writes against the APM_MASTER_CREDIT_CARD_PAYMENT table by
 * packing typed arguments into hashtables and handing them to an IDataBridge. The three read
 * methods call ExecuteScan with filter text whose placeholders are keys of their whereParams
 * table, then wrap the result in a new DataSet and report its row count. The insert and update
 * methods call ExecuteNonQuery with a returnParams table of column values to write, keyed by bare
 * column name, and a whereParams table of every argument, keyed by parameter name. Every method
 * first rejects a null connection with StoredProcedureException. No state is shared, so the calls
 * can be made in any order.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Specialized;

namespace Sage.Data.CRE.AccountsPayable {

	/// <summary>
	/// Clarity Stored Procedures assembly
	/// </summary>
	public partial class StoredProcedures {

		/// <Summary>
		/// Gets records
		/// </Summary>
		/// <param name="__paramCPPMTID">System.Double</param>
		/// <param name="dbconnection">A Db Connection</param>
		/// <param name="recordsaffected">Returns the record count of the number of records
		///  found.</param>
		/// <returns>
		///  Returns a DataSet
		///  <paramref name="recordsaffected"/>
		/// </returns>
		[StoredProcedureColumns(new string[] {"*"}),
		StoredProcedureTableName("APM_MASTER_CREDIT_CARD_PAYMENT"),
		StoredProcedureOriginalQuery("CREATE PROCEDURE spGetCreditCardPayment(@CPPMTID System.Double) AS SELECT * FROM APM_MASTER_CREDIT_CARD_PAYMENT WHERE   CPPMTID=@CPPMTID"),
		StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetCreditCardPayment [!Double:CPPMTID:Default:@CPPMTID]"),
		StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"APM_MASTER_CREDIT_CARD_PAYMENT"}, new string[] {"APM_MASTER_CREDIT_CARD_PAYMENT"})]
		public static DataSet spGetCreditCardPayment (
				double __paramCPPMTID,
			IDataBridge dbconnection,
			out int recordsaffected) {
			// A fresh DataSet is built on each call, so the scanned table becomes its only table
			// and is the one read back at index 0 below.
			DataSet dataSet = new DataSet();
			// data connection is not a valid reference then throw an exception
			if(dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			
			// The extra filter collection stays empty; the filter text passed to ExecuteScan is
			// the only row restriction this method supplies.
			StringCollection queryFilter = new StringCollection();
			
			// Keys in whereParams are the placeholder names used in the filter text, so renaming
			// this key without changing " CPPMTID = __paramCPPMTID " breaks the link between them.
			Hashtable whereParams = new Hashtable();
			// The id goes in as a boxed double, so a payment id of 100 is compared to CPPMTID as
			// 100.0.
			whereParams.Add("__paramCPPMTID", __paramCPPMTID);
			
			// This read has no optional parameters, but ExecuteScan takes the table, so an empty
			// one is passed.
			Hashtable optionalParams = new Hashtable();
			
			// A read writes no column values, so returnParams stays empty here, unlike the insert
			// and update methods where it holds the row's new values.
			Hashtable returnParams = new Hashtable();
			// Set before the scan so the out parameter already holds 0 if no table comes back; it
			// is overwritten only inside the table != null branch.
			recordsaffected = 0;
			// ExecuteScan receives the table name, the filter text, the three parameter tables and
			// the filter collection, then LockAction.None and an empty string as its last two
			// arguments.
			DataTable table = null;
				// the stored procedure is a basic select
				table = dbconnection.ExecuteScan ("APM_MASTER_CREDIT_CARD_PAYMENT", 
					" CPPMTID = __paramCPPMTID "
					, whereParams, optionalParams, queryFilter, returnParams,
					LockAction.None, "");
				
				// add the table to the dataset
				dataSet.Tables.Add(table);
				
				// sort order and record count if we can
				if (table != null)
				{	dataSet.Tables[0].DefaultView.Sort = "";
					// The count is taken from the table just added, which is the same object as
					// table; for example, two rows with CPPMTID 100 give 2, and an empty result
					// gives 0.
					recordsaffected = dataSet.Tables[0].Rows.Count;
				}
	
			// The DataSet is returned with the scanned table in it, so callers should check
			// recordsaffected or the row count to see whether anything matched.
			return dataSet;
		}

		/// <Summary>
		/// Maps to the named procedure
		/// </Summary>
		/// <param name="__paramCPPMTID">System.Double</param>
		/// <param name="__paramCPCCID">System.Double</param>
		/// <param name="__paramCPREF">System.String</param>
		/// <param name="__paramCPDATE">System.DateTime</param>
		/// <param name="__paramCPAMT">System.Double</param>
		/// <param name="__paramCPVEND">System.String</param>
		/// <param name="__paramCPSNAME">System.String</param>
		/// <param name="__paramCPSADR1">System.String</param>
		/// <param name="__paramCPSADR2">System.String</param>
		/// <param name="__paramCPSCITY">System.String</param>
		/// <param name="__paramCPSST">System.String</param>
		/// <param name="__paramCPSZIP">System.String</param>
		/// <param name="__paramCPAPPL">System.String</param>
		/// <param name="__paramCPBATCH">System.String</param>
		/// <param name="__paramCPSRC">System.Int16</param>
		/// <param name="__paramCPRUN">System.UInt32</param>
		/// <param name="__paramCPSEQ">System.UInt32</param>
		/// <param name="__paramCPSTAT">System.Int16</param>
		/// <param name="__paramCPSTINV">System.String</param>
		/// <param name="__paramCPOSTMP">System.String</param>
		/// <param name="__paramCPDSTMP">System.DateTime</param>
		/// <param name="__paramCPTSTMP">System.DateTime</param>
		/// <param name="__param__NOTES__">System.String</param>
		/// <param name="__param__LINKS__">System.String</param>
		/// <param name="dbconnection">A Db Connection</param>
		/// <param name="recordsaffected">Returns the record count of the number of records
		///  found.</param>
		/// <returns>
		///  Returns a DataTable
		///  <paramref name="recordsaffected"/>
		/// </returns>
		[StoredProcedureTableName("APM_MASTER_CREDIT_CARD_PAYMENT"),
		StoredProcedureOriginalQuery("CREATE PROCEDURE spGetCreditCardPayment_INSERT (@CPPMTID System.Double, @CPCCID System.Double, @CPREF System.String, @CPDATE System.DateTime, @CPAMT System.Double, @CPVEND System.String, @CPSNAME System.String, @CPSADR1 System.String, @CPSADR2 System.String, @CPSCITY System.String, @CPSST System.String, @CPSZIP System.String, @CPAPPL System.String, @CPBATCH System.String, @CPSRC System.Int16, @CPRUN System.UInt32, @CPSEQ System.UInt32, @CPSTAT System.Int16, @CPSTINV System.String, @CPOSTMP System.String, @CPDSTMP System.DateTime, @CPTSTMP System.DateTime, @__NOTES__ System.String, @__LINKS__ System.String) AS INSERT INTO APM_MASTER_CREDIT_CARD_PAYMENT (CPPMTID, CPCCID, CPREF, CPDATE, CPAMT, CPVEND, CPSNAME, CPSADR1, CPSADR2, CPSCITY, CPSST, CPSZIP, CPAPPL, CPBATCH, CPSRC, CPRUN, CPSEQ, CPSTAT, CPSTINV, CPOSTMP, CPDSTMP, CPTSTMP) VALUES(@CPPMTID, @CPCCID, @CPREF, @CPDATE, @CPAMT, @CPVEND, @CPSNAME, @CPSADR1, @CPSADR2, @CPSCITY, @CPSST, @CPSZIP, @CPAPPL, @CPBATCH, @CPSRC, @CPRUN, @CPSEQ, @CPSTAT, @CPSTINV, @CPOSTMP, @CPDSTMP, @CPTSTMP)"),
		StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetCreditCardPayment_INSERT [!Double:CPPMTID:Default:@CPPMTID], [!Double:CPCCID:Default:@CPCCID], [!String:CPREF:Default:@CPREF], [!DateTime:CPDATE:Default:@CPDATE], [!Double:CPAMT:Default:@CPAMT], [!String:CPVEND:Default:@CPVEND], [!String:CPSNAME:Default:@CPSNAME], [!String:CPSADR1:Default:@CPSADR1], [!String:CPSADR2:Default:@CPSADR2], [!String:CPSCITY:Default:@CPSCITY], [!String:CPSST:Default:@CPSST], [!String:CPSZIP:Default:@CPSZIP], [!String:CPAPPL:Default:@CPAPPL], [!String:CPBATCH:Default:@CPBATCH], [!Int16:CPSRC:Default:@CPSRC], [!UInt32:CPRUN:Default:@CPRUN], [!UInt32:CPSEQ:Default:@CPSEQ], [!Int16:CPSTAT:Default:@CPSTAT], [!String:CPSTINV:Default:@CPSTINV], [!String:CPOSTMP:Default:@CPOSTMP], [!DateTime:CPDSTMP:Default:@CPDSTMP], [!DateTime:CPTSTMP:Default:@CPTSTMP], [!String:__NOTES__:Default:@__NOTES__], [!String:__LINKS__:Default:@__LINKS__]"),
		StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"APM_MASTER_CREDIT_CARD_PAYMENT"}, new string[] {"APM_MASTER_CREDIT_CARD_PAYMENT"})]
		public static DataTable spGetCreditCardPayment_INSERT (
				double __paramCPPMTID,
				double __paramCPCCID,
				string __paramCPREF,
				object __paramCPDATE,
				double __paramCPAMT,
				string __paramCPVEND,
				string __paramCPSNAME,
				string __paramCPSADR1,
				string __paramCPSADR2,
				string __paramCPSCITY,
				string __paramCPSST,
				string __paramCPSZIP,
				string __paramCPAPPL,
				string __paramCPBATCH,
				short __paramCPSRC,
				uint __paramCPRUN,
				uint __paramCPSEQ,
				short __paramCPSTAT,
				string __paramCPSTINV,
				string __paramCPOSTMP,
				object __paramCPDSTMP,
				object __paramCPTSTMP,
				string __param__NOTES__,
				string __param__LINKS__,
			IDataBridge dbconnection,
			out int recordsaffected) {
			// data connection is not a valid reference then throw an exception
			if(dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			// The out parameter gets 0 before the call, and ExecuteNonQuery then assigns its own
			// count through the same out argument.
			recordsaffected = 0;
			// returnParams holds the values to write, keyed by the bare column name such as
			// CPPMTID rather than __paramCPPMTID, with 22 entries, one for each column in the
			// INSERT column list of the attribute.
			Hashtable returnParams = new Hashtable();
			// The casts leave the values unchanged but fix the boxed type stored in the Hashtable,
			// so CPPMTID and CPAMT go in as double.
			returnParams.Add("CPPMTID", (double) __paramCPPMTID);
			returnParams.Add("CPCCID", (double) __paramCPCCID);
			returnParams.Add("CPREF", __paramCPREF);
			// Date arguments are typed object so callers can pass null or DBNull for an empty
			// date; those pass through untouched, a DateTime stays as it is, a string is parsed by
			// Convert.ToDateTime, and a value that can't convert throws before the bridge is
			// called.
			returnParams.Add("CPDATE", (__paramCPDATE == null || __paramCPDATE is System.DBNull) ? __paramCPDATE : Convert.ToDateTime(__paramCPDATE));
			returnParams.Add("CPAMT", (double) __paramCPAMT);
			returnParams.Add("CPVEND", __paramCPVEND);
			returnParams.Add("CPSNAME", __paramCPSNAME);
			returnParams.Add("CPSADR1", __paramCPSADR1);
			returnParams.Add("CPSADR2", __paramCPSADR2);
			returnParams.Add("CPSCITY", __paramCPSCITY);
			returnParams.Add("CPSST", __paramCPSST);
			returnParams.Add("CPSZIP", __paramCPSZIP);
			returnParams.Add("CPAPPL", __paramCPAPPL);
			returnParams.Add("CPBATCH", __paramCPBATCH);
			// CPSRC and CPSTAT are stored as short and CPRUN and CPSEQ as uint, matching the Int16
			// and UInt32 types in the attribute signature; changing these casts changes the boxed
			// types the bridge receives.
			returnParams.Add("CPSRC", (short) __paramCPSRC);
			returnParams.Add("CPRUN", (uint) __paramCPRUN);
			returnParams.Add("CPSEQ", (uint) __paramCPSEQ);
			returnParams.Add("CPSTAT", (short) __paramCPSTAT);
			returnParams.Add("CPSTINV", __paramCPSTINV);
			returnParams.Add("CPOSTMP", __paramCPOSTMP);
			// Both stamp dates get the same treatment as CPDATE: null and DBNull pass through, and
			// anything else is converted with Convert.ToDateTime.
			returnParams.Add("CPDSTMP", (__paramCPDSTMP == null || __paramCPDSTMP is System.DBNull) ? __paramCPDSTMP : Convert.ToDateTime(__paramCPDSTMP));
			returnParams.Add("CPTSTMP", (__paramCPTSTMP == null || __paramCPTSTMP is System.DBNull) ? __paramCPTSTMP : Convert.ToDateTime(__paramCPTSTMP));
			
			// whereParams carries all 24 arguments under their __param names, with the dates in
			// the raw form the caller passed and not converted.
			Hashtable whereParams = new Hashtable();
			// Hashtable.Add throws on a repeated key, so each parameter name must appear only once
			// in this list.
			whereParams.Add("__paramCPPMTID", __paramCPPMTID);
			whereParams.Add("__paramCPCCID", __paramCPCCID);
			whereParams.Add("__paramCPREF", __paramCPREF);
			whereParams.Add("__paramCPDATE", __paramCPDATE);
			whereParams.Add("__paramCPAMT", __paramCPAMT);
			whereParams.Add("__paramCPVEND", __paramCPVEND);
			whereParams.Add("__paramCPSNAME", __paramCPSNAME);
			whereParams.Add("__paramCPSADR1", __paramCPSADR1);
			whereParams.Add("__paramCPSADR2", __paramCPSADR2);
			whereParams.Add("__paramCPSCITY", __paramCPSCITY);
			whereParams.Add("__paramCPSST", __paramCPSST);
			whereParams.Add("__paramCPSZIP", __paramCPSZIP);
			whereParams.Add("__paramCPAPPL", __paramCPAPPL);
			whereParams.Add("__paramCPBATCH", __paramCPBATCH);
			whereParams.Add("__paramCPSRC", __paramCPSRC);
			whereParams.Add("__paramCPRUN", __paramCPRUN);
			whereParams.Add("__paramCPSEQ", __paramCPSEQ);
			whereParams.Add("__paramCPSTAT", __paramCPSTAT);
			whereParams.Add("__paramCPSTINV", __paramCPSTINV);
			whereParams.Add("__paramCPOSTMP", __paramCPOSTMP);
			whereParams.Add("__paramCPDSTMP", __paramCPDSTMP);
			whereParams.Add("__paramCPTSTMP", __paramCPTSTMP);
			// Notes and links appear only in whereParams; neither has an entry in returnParams,
			// and the INSERT column list in the attribute names neither column.
			whereParams.Add("__param__NOTES__", __param__NOTES__);
			whereParams.Add("__param__LINKS__", __param__LINKS__);
			// The bridge receives an empty table it may fill; how many columns it ends up with
			// decides the return value below.
			DataTable table = new DataTable();
			// the stored procedure is an insert
			dbconnection.ExecuteNonQuery ("APM_MASTER_CREDIT_CARD_PAYMENT", "" , whereParams, returnParams, QueryType.Insert, table, out recordsaffected);
			// Returns null when the bridge left the table with no columns, and otherwise the table
			// as filled, so callers must check for null; recordsaffected is set either way.
			return (table.Columns.Count > 0) ? table : null;
		}

		/// <Summary>
		/// Maps to the named procedure
		/// </Summary>
		/// <param name="__paramCPPMTID">System.Double</param>
		/// <param name="__paramOriginal_CPPMTID">System.Double</param>
		/// <param name="__paramCPCCID">System.Double</param>
		/// <param name="__paramOriginal_CPCCID">System.Double</param>
		/// <param name="__paramCPREF">System.String</param>
		/// <param name="__paramOriginal_CPREF">System.String</param>
		/// <param name="__paramCPDATE">System.DateTime</param>
		/// <param name="__paramOriginal_CPDATE">System.DateTime</param>
		/// <param name="__paramCPAMT">System.Double</param>
		/// <param name="__paramOriginal_CPAMT">System.Double</param>
		/// <param name="__paramCPVEND">System.String</param>
		/// <param name="__paramOriginal_CPVEND">System.String</param>
		/// <param name="__paramCPSNAME">System.String</param>
		/// <param name="__paramOriginal_CPSNAME">System.String</param>
		/// <param name="__paramCPSADR1">System.String</param>
		/// <param name="__paramOriginal_CPSADR1">System.String</param>
		/// <param name="__paramCPSADR2">System.String</param>
		/// <param name="__paramOriginal_CPSADR2">System.String</param>
		/// <param name="__paramCPSCITY">System.String</param>
		/// <param name="__paramOriginal_CPSCITY">System.String</param>
		/// <param name="__paramCPSST">System.String</param>
		/// <param name="__paramOriginal_CPSST">System.String</param>
		/// <param name="__paramCPSZIP">System.String</param>
		/// <param name="__paramOriginal_CPSZIP">System.String</param>
		/// <param name="__paramCPAPPL">System.String</param>
		/// <param name="__paramOriginal_CPAPPL">System.String</param>
		/// <param name="__paramCPBATCH">System.String</param>
		/// <param name="__paramOriginal_CPBATCH">System.String</param>
		/// <param name="__paramCPSRC">System.Int16</param>
		/// <param name="__paramOriginal_CPSRC">System.Int16</param>
		/// <param name="__paramCPRUN">System.UInt32</param>
		/// <param name="__paramOriginal_CPRUN">System.UInt32</param>
		/// <param name="__paramCPSEQ">System.UInt32</param>
		/// <param name="__paramOriginal_CPSEQ">System.UInt32</param>
		/// <param name="__paramCPSTAT">System.Int16</param>
		/// <param name="__paramOriginal_CPSTAT">System.Int16</param>
		/// <param name="__paramCPSTINV">System.String</param>
		/// <param name="__paramOriginal_CPSTINV">System.String</param>
		/// <param name="__paramCPOSTMP">System.String</param>
		/// <param name="__paramOriginal_CPOSTMP">System.String</param>
		/// <param name="__paramCPDSTMP">System.DateTime</param>
		/// <param name="__paramOriginal_CPDSTMP">System.DateTime</param>
		/// <param name="__paramCPTSTMP">System.DateTime</param>
		/// <param name="__paramOriginal_CPTSTMP">System.DateTime</param>
		/// <param name="dbconnection">A Db Connection</param>
		/// <param name="recordsaffected">Returns the record count of the number of records
		///  found.</param>
		/// <returns>
		///  Returns a DataTable
		///  <paramref name="recordsaffected"/>
		/// </returns>
		[StoredProcedureTableName("APM_MASTER_CREDIT_CARD_PAYMENT"),
		StoredProcedureOriginalQuery("CREATE PROCEDURE spGetCreditCardPayment_UPDATE (@CPPMTID System.Double, @Original_CPPMTID System.Double, @CPCCID System.Double, @Original_CPCCID System.Double, @CPREF System.String, @Original_CPREF System.String, @CPDATE System.DateTime, @Original_CPDATE System.DateTime, @CPAMT System.Double, @Original_CPAMT System.Double, @CPVEND System.String, @Original_CPVEND System.String, @CPSNAME System.String, @Original_CPSNAME System.String, @CPSADR1 System.String, @Original_CPSADR1 System.String, @CPSADR2 System.String, @Original_CPSADR2 System.String, @CPSCITY System.String, @Original_CPSCITY System.String, @CPSST System.String, @Original_CPSST System.String, @CPSZIP System.String, @Original_CPSZIP System.String, @CPAPPL System.String, @Original_CPAPPL System.String, @CPBATCH System.String, @Original_CPBATCH System.String, @CPSRC System.Int16, @Original_CPSRC System.Int16, @CPRUN System.UInt32, @Original_CPRUN System.UInt32, @CPSEQ System.UInt32, @Original_CPSEQ System.UInt32, @CPSTAT System.Int16, @Original_CPSTAT System.Int16, @CPSTINV System.String, @Original_CPSTINV System.String, @CPOSTMP System.String, @Original_CPOSTMP System.String, @CPDSTMP System.DateTime, @Original_CPDSTMP System.DateTime, @CPTSTMP System.DateTime, @Original_CPTSTMP System.DateTime) AS UPDATE APM_MASTER_CREDIT_CARD_PAYMENT SET CPPMTID=@CPPMTID, CPCCID=@CPCCID, CPREF=@CPREF, CPDATE=@CPDATE, CPAMT=@CPAMT, CPVEND=@CPVEND, CPSNAME=@CPSNAME, CPSADR1=@CPSADR1, CPSADR2=@CPSADR2, CPSCITY=@CPSCITY, CPSST=@CPSST, CPSZIP=@CPSZIP, CPAPPL=@CPAPPL, CPBATCH=@CPBATCH, CPSRC=@CPSRC, CPRUN=@CPRUN, CPSEQ=@CPSEQ, CPSTAT=@CPSTAT, CPSTINV=@CPSTINV, CPOSTMP=@CPOSTMP, CPDSTMP=@CPDSTMP, CPTSTMP=@CPTSTMP WHERE CPPMTID=@Original_CPPMTID"),
		StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetCreditCardPayment_UPDATE [!Double:CPPMTID:Default:@CPPMTID], [!Double:CPPMTID:Original:@Original_CPPMTID], [!Double:CPCCID:Default:@CPCCID], [!Double:CPCCID:Original:@Original_CPCCID], [!String:CPREF:Default:@CPREF], [!String:CPREF:Original:@Original_CPREF], [!DateTime:CPDATE:Default:@CPDATE], [!DateTime:CPDATE:Original:@Original_CPDATE], [!Double:CPAMT:Default:@CPAMT], [!Double:CPAMT:Original:@Original_CPAMT], [!String:CPVEND:Default:@CPVEND], [!String:CPVEND:Original:@Original_CPVEND], [!String:CPSNAME:Default:@CPSNAME], [!String:CPSNAME:Original:@Original_CPSNAME], [!String:CPSADR1:Default:@CPSADR1], [!String:CPSADR1:Original:@Original_CPSADR1], [!String:CPSADR2:Default:@CPSADR2], [!String:CPSADR2:Original:@Original_CPSADR2], [!String:CPSCITY:Default:@CPSCITY], [!String:CPSCITY:Original:@Original_CPSCITY], [!String:CPSST:Default:@CPSST], [!String:CPSST:Original:@Original_CPSST], [!String:CPSZIP:Default:@CPSZIP], [!String:CPSZIP:Original:@Original_CPSZIP], [!String:CPAPPL:Default:@CPAPPL], [!String:CPAPPL:Original:@Original_CPAPPL], [!String:CPBATCH:Default:@CPBATCH], [!String:CPBATCH:Original:@Original_CPBATCH], [!Int16:CPSRC:Default:@CPSRC], [!Int16:CPSRC:Original:@Original_CPSRC], [!UInt32:CPRUN:Default:@CPRUN], [!UInt32:CPRUN:Original:@Original_CPRUN], [!UInt32:CPSEQ:Default:@CPSEQ], [!UInt32:CPSEQ:Original:@Original_CPSEQ], [!Int16:CPSTAT:Default:@CPSTAT], [!Int16:CPSTAT:Original:@Original_CPSTAT], [!String:CPSTINV:Default:@CPSTINV], [!String:CPSTINV:Original:@Original_CPSTINV], [!String:CPOSTMP:Default:@CPOSTMP], [!String:CPOSTMP:Original:@Original_CPOSTMP], [!DateTime:CPDSTMP:Default:@CPDSTMP], [!DateTime:CPDSTMP:Original:@Original_CPDSTMP], [!DateTime:CPTSTMP:Default:@CPTSTMP], [!DateTime:CPTSTMP:Original:@Original_CPTSTMP]"),
		StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"APM_MASTER_CREDIT_CARD_PAYMENT"}, new string[] {"APM_MASTER_CREDIT_CARD_PAYMENT"})]
		public static DataTable spGetCreditCardPayment_UPDATE (
				double __paramCPPMTID,
				double __paramOriginal_CPPMTID,
				double __paramCPCCID,
				double __paramOriginal_CPCCID,
				string __paramCPREF,
				string __paramOriginal_CPREF,
				object __paramCPDATE,
				object __paramOriginal_CPDATE,
				double __paramCPAMT,
				double __paramOriginal_CPAMT,
				string __paramCPVEND,
				string __paramOriginal_CPVEND,
				string __paramCPSNAME,
				string __paramOriginal_CPSNAME,
				string __paramCPSADR1,
				string __paramOriginal_CPSADR1,
				string __paramCPSADR2,
				string __paramOriginal_CPSADR2,
				string __paramCPSCITY,
				string __paramOriginal_CPSCITY,
				string __paramCPSST,
				string __paramOriginal_CPSST,
				string __paramCPSZIP,
				string __paramOriginal_CPSZIP,
				string __paramCPAPPL,
				string __paramOriginal_CPAPPL,
				string __paramCPBATCH,
				string __paramOriginal_CPBATCH,
				short __paramCPSRC,
				short __paramOriginal_CPSRC,
				uint __paramCPRUN,
				uint __paramOriginal_CPRUN,
				uint __paramCPSEQ,
				uint __paramOriginal_CPSEQ,
				short __paramCPSTAT,
				short __paramOriginal_CPSTAT,
				string __paramCPSTINV,
				string __paramOriginal_CPSTINV,
				string __paramCPOSTMP,
				string __paramOriginal_CPOSTMP,
				object __paramCPDSTMP,
				object __paramOriginal_CPDSTMP,
				object __paramCPTSTMP,
				object __paramOriginal_CPTSTMP,
			IDataBridge dbconnection,
			out int recordsaffected) {
			// data connection is not a valid reference then throw an exception
			if(dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			// As in the insert, the out count starts at 0 and ExecuteNonQuery assigns the final
			// value.
			recordsaffected = 0;
			// Only the new values go into returnParams, 22 entries keyed by column name; the
			// Original_ arguments never appear here, so they are not among the values written.
			Hashtable returnParams = new Hashtable();
			// The new key is included, so the update can change CPPMTID itself as well as the
			// other columns.
			returnParams.Add("CPPMTID", (double) __paramCPPMTID);
			returnParams.Add("CPCCID", (double) __paramCPCCID);
			returnParams.Add("CPREF", __paramCPREF);
			// Null and DBNull pass through unchanged, and other values are converted with
			// Convert.ToDateTime; the Original_ dates added to whereParams below are not
			// converted.
			returnParams.Add("CPDATE", (__paramCPDATE == null || __paramCPDATE is System.DBNull) ? __paramCPDATE : Convert.ToDateTime(__paramCPDATE));
			returnParams.Add("CPAMT", (double) __paramCPAMT);
			returnParams.Add("CPVEND", __paramCPVEND);
			returnParams.Add("CPSNAME", __paramCPSNAME);
			returnParams.Add("CPSADR1", __paramCPSADR1);
			returnParams.Add("CPSADR2", __paramCPSADR2);
			returnParams.Add("CPSCITY", __paramCPSCITY);
			returnParams.Add("CPSST", __paramCPSST);
			returnParams.Add("CPSZIP", __paramCPSZIP);
			returnParams.Add("CPAPPL", __paramCPAPPL);
			returnParams.Add("CPBATCH", __paramCPBATCH);
			// As in the insert, these casts fix the short and uint boxed types that the attribute
			// signature gives for CPSRC, CPRUN, CPSEQ and CPSTAT.
			returnParams.Add("CPSRC", (short) __paramCPSRC);
			returnParams.Add("CPRUN", (uint) __paramCPRUN);
			returnParams.Add("CPSEQ", (uint) __paramCPSEQ);
			returnParams.Add("CPSTAT", (short) __paramCPSTAT);
			returnParams.Add("CPSTINV", __paramCPSTINV);
			returnParams.Add("CPOSTMP", __paramCPOSTMP);
			// The two stamp dates follow the same null, DBNull and conversion rule as CPDATE.
			returnParams.Add("CPDSTMP", (__paramCPDSTMP == null || __paramCPDSTMP is System.DBNull) ? __paramCPDSTMP : Convert.ToDateTime(__paramCPDSTMP));
			returnParams.Add("CPTSTMP", (__paramCPTSTMP == null || __paramCPTSTMP is System.DBNull) ? __paramCPTSTMP : Convert.ToDateTime(__paramCPTSTMP));
			
			// whereParams holds 44 entries, each new value followed by its Original_ counterpart,
			// all under distinct __param names.
			Hashtable whereParams = new Hashtable();
			// The new key value is passed alongside its original, and the filter below selects the
			// row by the original.
			whereParams.Add("__paramCPPMTID", __paramCPPMTID);
			// note the key column must go in as original values
			whereParams.Add("__paramOriginal_CPPMTID", __paramOriginal_CPPMTID);
			// Originals of the non-key columns are passed as well, but the filter text names only
			// __paramOriginal_CPPMTID, so none of these is part of that filter.
			whereParams.Add("__paramCPCCID", __paramCPCCID);
			whereParams.Add("__paramOriginal_CPCCID", __paramOriginal_CPCCID);
			whereParams.Add("__paramCPREF", __paramCPREF);
			whereParams.Add("__paramOriginal_CPREF", __paramOriginal_CPREF);
			whereParams.Add("__paramCPDATE", __paramCPDATE);
			whereParams.Add("__paramOriginal_CPDATE", __paramOriginal_CPDATE);
			whereParams.Add("__paramCPAMT", __paramCPAMT);
			whereParams.Add("__paramOriginal_CPAMT", __paramOriginal_CPAMT);
			whereParams.Add("__paramCPVEND", __paramCPVEND);
			whereParams.Add("__paramOriginal_CPVEND", __paramOriginal_CPVEND);
			whereParams.Add("__paramCPSNAME", __paramCPSNAME);
			whereParams.Add("__paramOriginal_CPSNAME", __paramOriginal_CPSNAME);
			whereParams.Add("__paramCPSADR1", __paramCPSADR1);
			whereParams.Add("__paramOriginal_CPSADR1", __paramOriginal_CPSADR1);
			whereParams.Add("__paramCPSADR2", __paramCPSADR2);
			whereParams.Add("__paramOriginal_CPSADR2", __paramOriginal_CPSADR2);
			whereParams.Add("__paramCPSCITY", __paramCPSCITY);
			whereParams.Add("__paramOriginal_CPSCITY", __paramOriginal_CPSCITY);
			whereParams.Add("__paramCPSST", __paramCPSST);
			whereParams.Add("__paramOriginal_CPSST", __paramOriginal_CPSST);
			whereParams.Add("__paramCPSZIP", __paramCPSZIP);
			whereParams.Add("__paramOriginal_CPSZIP", __paramOriginal_CPSZIP);
			whereParams.Add("__paramCPAPPL", __paramCPAPPL);
			whereParams.Add("__paramOriginal_CPAPPL", __paramOriginal_CPAPPL);
			whereParams.Add("__paramCPBATCH", __paramCPBATCH);
			whereParams.Add("__paramOriginal_CPBATCH", __paramOriginal_CPBATCH);
			whereParams.Add("__paramCPSRC", __paramCPSRC);
			whereParams.Add("__paramOriginal_CPSRC", __paramOriginal_CPSRC);
			whereParams.Add("__paramCPRUN", __paramCPRUN);
			whereParams.Add("__paramOriginal_CPRUN", __paramOriginal_CPRUN);
			whereParams.Add("__paramCPSEQ", __paramCPSEQ);
			whereParams.Add("__paramOriginal_CPSEQ", __paramOriginal_CPSEQ);
			whereParams.Add("__paramCPSTAT", __paramCPSTAT);
			whereParams.Add("__paramOriginal_CPSTAT", __paramOriginal_CPSTAT);
			whereParams.Add("__paramCPSTINV", __paramCPSTINV);
			whereParams.Add("__paramOriginal_CPSTINV", __paramOriginal_CPSTINV);
			whereParams.Add("__paramCPOSTMP", __paramCPOSTMP);
			whereParams.Add("__paramOriginal_CPOSTMP", __paramOriginal_CPOSTMP);
			// Original stamp dates are passed in the raw form the caller supplied.
			whereParams.Add("__paramCPDSTMP", __paramCPDSTMP);
			whereParams.Add("__paramOriginal_CPDSTMP", __paramOriginal_CPDSTMP);
			whereParams.Add("__paramCPTSTMP", __paramCPTSTMP);
			whereParams.Add("__paramOriginal_CPTSTMP", __paramOriginal_CPTSTMP);
			// The bridge receives an empty table it may fill; its column count decides the return
			// value.
			DataTable table = new DataTable();
			// The row is found by the original key, so with Original_CPPMTID 100 and CPPMTID 101
			// the row whose CPPMTID is 100 gets 101 along with the other 21 columns; the
			// placeholder in the filter text must match the whereParams key exactly.
			dbconnection.ExecuteNonQuery ("APM_MASTER_CREDIT_CARD_PAYMENT", " CPPMTID = __paramOriginal_CPPMTID ", whereParams, returnParams, QueryType.Update, table, out recordsaffected);
			// Returns null unless the bridge added columns, as in the insert; recordsaffected
			// carries the bridge's count either way.
			return (table.Columns.Count > 0) ? table : null;
		}

		/// <Summary>
		/// Gets records
		/// </Summary>
		/// <param name="__paramCPCCID">System.Double</param>
		/// <param name="dbconnection">A Db Connection</param>
		/// <param name="recordsaffected">Returns the record count of the number of records
		///  found.</param>
		/// <returns>
		///  Returns a DataSet
		///  <paramref name="recordsaffected"/>
		/// </returns>
		[StoredProcedureColumns(new string[] {"*"}),
		StoredProcedureTableName("APM_MASTER_CREDIT_CARD_PAYMENT"),
		StoredProcedureOriginalQuery("CREATE PROCEDURE spGetCreditCardPaymentsByCardId(@CPCCID System.Double) AS SELECT * FROM APM_MASTER_CREDIT_CARD_PAYMENT WHERE   CPCCID=@CPCCID"),
		StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetCreditCardPaymentsByCardId [!Double:CPCCID:Default:@CPCCID]"),
		StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"APM_MASTER_CREDIT_CARD_PAYMENT"}, new string[] {"APM_MASTER_CREDIT_CARD_PAYMENT"})]
		public static DataSet spGetCreditCardPaymentsByCardId (
				double __paramCPCCID,
			IDataBridge dbconnection,
			out int recordsaffected) {
			// A fresh DataSet per call, so the scanned table ends up at index 0.
			DataSet dataSet = new DataSet();
			// data connection is not a valid reference then throw an exception
			if(dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			
			// No extra filter strings are added; the card-id filter text is the only restriction
			// this method supplies.
			StringCollection queryFilter = new StringCollection();
			
			// The only parameter key must stay spelled as in " CPCCID = __paramCPCCID " for the
			// filter placeholder to match it.
			Hashtable whereParams = new Hashtable();
			// The card id is boxed as a double and matched against CPCCID, so every payment row
			// carrying that card id qualifies, not only one.
			whereParams.Add("__paramCPCCID", __paramCPCCID);
			
			// Empty because ExecuteScan takes an optional-parameter table even though this read
			// has none.
			Hashtable optionalParams = new Hashtable();
			
			// A read writes nothing, so no column values are supplied.
			Hashtable returnParams = new Hashtable();
			// Holds 0 unless a table comes back from the scan.
			recordsaffected = 0;
			// The scan uses the same argument order as the other reads: table name, filter text,
			// parameter tables, filter collection, LockAction.None and an empty string.
			DataTable table = null;
				// the stored procedure is a basic select
				table = dbconnection.ExecuteScan ("APM_MASTER_CREDIT_CARD_PAYMENT", 
					" CPCCID = __paramCPCCID "
					, whereParams, optionalParams, queryFilter, returnParams,
					LockAction.None, "");
				
				// add the table to the dataset
				dataSet.Tables.Add(table);
				
				// sort order and record count if we can
				if (table != null)
				{	dataSet.Tables[0].DefaultView.Sort = "";
					// Counts every row for the card; for example, a card with three payment rows
					// gives 3, and a card with none gives 0.
					recordsaffected = dataSet.Tables[0].Rows.Count;
				}
	
			// The DataSet is returned with the scanned table in it; callers should test
			// recordsaffected or the row count to see whether any payments exist for the card.
			return dataSet;
		}

		/// <Summary>
		/// Gets records
		/// </Summary>
		/// <param name="__paramCPCCID">System.Double</param>
		/// <param name="dbconnection">A Db Connection</param>
		/// <param name="recordsaffected">Returns the record count of the number of records
		///  found.</param>
		/// <returns>
		///  Returns a DataSet
		///  <paramref name="recordsaffected"/>
		/// </returns>
		[StoredProcedureColumns(new string[] {"*"}),
		StoredProcedureTableName("APM_MASTER_CREDIT_CARD_PAYMENT"),
		StoredProcedureOriginalQuery("CREATE PROCEDURE spGetOpenCreditCardPaymentsByCardId(@CPCCID System.Double) AS SELECT * FROM APM_MASTER_CREDIT_CARD_PAYMENT WHERE   CPCCID=@CPCCID AND CPSTAT <> 3"),
		StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetOpenCreditCardPaymentsByCardId [!Double:CPCCID:Default:@CPCCID]"),
		StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"APM_MASTER_CREDIT_CARD_PAYMENT"}, new string[] {"APM_MASTER_CREDIT_CARD_PAYMENT"})]
		public static DataSet spGetOpenCreditCardPaymentsByCardId (
				double __paramCPCCID,
			IDataBridge dbconnection,
			out int recordsaffected) {
			// A fresh DataSet per call, so the scanned table sits at index 0.
			DataSet dataSet = new DataSet();
			// data connection is not a valid reference then throw an exception
			if(dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			
			// No extra filter strings; the combined card and status filter text is the only
			// restriction this method supplies.
			StringCollection queryFilter = new StringCollection();
			
			// The key must match the __paramCPCCID placeholder in the filter text.
			Hashtable whereParams = new Hashtable();
			// As in the previous read, every row with this card id is a candidate before the
			// status test.
			whereParams.Add("__paramCPCCID", __paramCPCCID);
			
			// Empty because ExecuteScan takes the table even with no optional parameters.
			Hashtable optionalParams = new Hashtable();
			
			// Nothing is written by this read, so no column values are supplied.
			Hashtable returnParams = new Hashtable();
			// Holds 0 unless the scan returns a table.
			recordsaffected = 0;
			// The filter joins the card match with CPSTAT <> 3 as a literal, so for a card with
			// rows of status 1, 2 and 3 only the first two come back; the 3 is part of the text,
			// not a parameter.
			DataTable table = null;
				// the stored procedure is a basic select
				table = dbconnection.ExecuteScan ("APM_MASTER_CREDIT_CARD_PAYMENT", 
					" CPCCID = __paramCPCCID "
					+"  AND   CPSTAT <> 3 "
					, whereParams, optionalParams, queryFilter, returnParams,
					LockAction.None, "");
				
				// add the table to the dataset
				dataSet.Tables.Add(table);
				
				// sort order and record count if we can
				if (table != null)
				{	dataSet.Tables[0].DefaultView.Sort = "";
					// Counts only rows that passed both conditions; in the example above this
					// gives 2.
					recordsaffected = dataSet.Tables[0].Rows.Count;
				}
	
			// The DataSet is returned with the scanned table in it; a card whose rows all have
			// CPSTAT 3 gives an empty table and a count of 0.
			return dataSet;
		}

	} // class
} // namespace
