using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

namespace Sage.Data.CRE.PropertyManagement
{
	/// <summary>
	/// This is the class that contains all the stored procedures generated.
	/// </summary>
	public partial class StoredProcedures
	{
		/// <summary>
		/// This stored procedure has useful information about the query it called.
		/// </summary>
		/// <param name="__paramLEASE">String value from Default:@LEASE.</param>
		/// <param name="__paramLREV">UShort value from Default:@LREV.</param>
		/// <param name="__paramLLRCMB">String value from Default:@LLRCMB.</param>
		/// <param name="__paramLPROP">String value from Default:@LPROP.</param>
		/// <param name="__paramLUNIT">String value from Default:@LUNIT.</param>
		/// <param name="__paramLTENANT">String value from Default:@LTENANT.</param>
		/// <param name="__paramLSTATUS">Short value from Default:@LSTATUS.</param>
		/// <param name="__paramLBTERM">Boolean value from Default:@LBTERM.</param>
		/// <param name="__paramLBAM">Boolean value from Default:@LBAM.</param>
		/// <param name="__paramLPHASE">Short value from Default:@LPHASE.</param>
		/// <param name="__paramLNDATE">DateTime value from Default:@LNDATE.</param>
		/// <param name="__paramLTERMR">Short value from Default:@LTERMR.</param>
		/// <param name="__paramLBAL">Double value from Default:@LBAL.</param>
		/// <param name="__paramLPRVBAL">Double value from Default:@LPRVBAL.</param>
		/// <param name="__paramLLPAMT">Double value from Default:@LLPAMT.</param>
		/// <param name="__paramLLPDATE">DateTime value from Default:@LLPDATE.</param>
		/// <param name="__paramLLPCKN">UInt32 value from Default:@LLPCKN.</param>
		/// <param name="__paramLLPTEN">String value from Default:@LLPTEN.</param>
		/// <param name="__paramLPDTHRU">DateTime value from Default:@LPDTHRU.</param>
		/// <param name="__paramLRETLIM">UShort value from Default:@LRETLIM.</param>
		/// <param name="__paramLRETCHK">UShort value from Default:@LRETCHK.</param>
		/// <param name="__paramLRETDT">DateTime value from Default:@LRETDT.</param>
		/// <param name="__paramLRETID">UInt32 value from Default:@LRETID.</param>
		/// <param name="__paramLRETCKN">UInt32 value from Default:@LRETCKN.</param>
		/// <param name="__paramLSTART">DateTime value from Default:@LSTART.</param>
		/// <param name="__paramLACTST">DateTime value from Default:@LACTST.</param>
		/// <param name="__paramLTERM">DateTime value from Default:@LTERM.</param>
		/// <param name="__paramLACTTRM">DateTime value from Default:@LACTTRM.</param>
		/// <param name="__paramLIMI">DateTime value from Default:@LIMI.</param>
		/// <param name="__paramLAMI">DateTime value from Default:@LAMI.</param>
		/// <param name="__paramLIMO">DateTime value from Default:@LIMO.</param>
		/// <param name="__paramLAMO">DateTime value from Default:@LAMO.</param>
		/// <param name="__paramLMOD">DateTime value from Default:@LMOD.</param>
		/// <param name="__paramLSTTYPE">Short value from Default:@LSTTYPE.</param>
		/// <param name="__paramLBFBILL">String value from Default:@LBFBILL.</param>
		/// <param name="__paramLINTT">String value from Default:@LINTT.</param>
		/// <param name="__paramLINTTA">String value from Default:@LINTTA.</param>
		/// <param name="__paramLNO1098">Boolean value from Default:@LNO1098.</param>
		/// <param name="__paramLREFT">String value from Default:@LREFT.</param>
		/// <param name="__paramLREFTA">String value from Default:@LREFTA.</param>
		/// <param name="__paramLPEDATE">DateTime value from Default:@LPEDATE.</param>
		/// <param name="__paramLLSTRR">DateTime value from Default:@LLSTRR.</param>
		/// <param name="__paramLCORP">String value from Default:@LCORP.</param>
		/// <param name="__paramLSIC">String value from Default:@LSIC.</param>
		/// <param name="__paramLBUSCAT">String value from Default:@LBUSCAT.</param>
		/// <param name="__paramLSLRBAL">Boolean value from Default:@LSLRBAL.</param>
		/// <param name="__paramLSECID">String value from Default:@LSECID.</param>
		/// <param name="__paramLRWID">String value from Default:@LRWID.</param>
		/// <param name="__param__NOTES__">String value from Default:@__NOTES__.</param>
		/// <param name="__param__LINKS__">String value from Default:@__LINKS__.</param>
		/// <param name="dbconnection">An open db connection</param>
		/// <param name="recordsaffected">An out paramater returned with the number of records affected by the statement</param>
		/// <returns>A DataTable.</returns>
		/// <remarks>This stored procedure code is auto generated.</remarks>
		/// <seealso cref="Sage.Data.CRE.Interfaces"/>
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PML_ARCHIVE_LEASE"}, new string[] {"PML_ARCHIVE_LEASE"})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRevs_INSERT [!String:LEASE:Default:@LEASE], [!UInt16:LREV:Default:@LREV], [!String:LLRCMB:Default:@LLRCMB], [!String:LPROP:Default:@LPROP], [!String:LUNIT:Default:@LUNIT], [!String:LTENANT:Default:@LTENANT], [!Int16:LSTATUS:Default:@LSTATUS], [!Boolean:LBTERM:Default:@LBTERM], [!Boolean:LBAM:Default:@LBAM], [!Int16:LPHASE:Default:@LPHASE], [!DateTime:LNDATE:Default:@LNDATE], [!Int16:LTERMR:Default:@LTERMR], [!Double:LBAL:Default:@LBAL], [!Double:LPRVBAL:Default:@LPRVBAL], [!Double:LLPAMT:Default:@LLPAMT], [!DateTime:LLPDATE:Default:@LLPDATE], [!UInt32:LLPCKN:Default:@LLPCKN], [!String:LLPTEN:Default:@LLPTEN], [!DateTime:LPDTHRU:Default:@LPDTHRU], [!UInt16:LRETLIM:Default:@LRETLIM], [!UInt16:LRETCHK:Default:@LRETCHK], [!DateTime:LRETDT:Default:@LRETDT], [!UInt32:LRETID:Default:@LRETID], [!UInt32:LRETCKN:Default:@LRETCKN], [!DateTime:LSTART:Default:@LSTART], [!DateTime:LACTST:Default:@LACTST], [!DateTime:LTERM:Default:@LTERM], [!DateTime:LACTTRM:Default:@LACTTRM], [!DateTime:LIMI:Default:@LIMI], [!DateTime:LAMI:Default:@LAMI], [!DateTime:LIMO:Default:@LIMO], [!DateTime:LAMO:Default:@LAMO], [!DateTime:LMOD:Default:@LMOD], [!Int16:LSTTYPE:Default:@LSTTYPE], [!String:LBFBILL:Default:@LBFBILL], [!String:LINTT:Default:@LINTT], [!String:LINTTA:Default:@LINTTA], [!Boolean:LNO1098:Default:@LNO1098], [!String:LREFT:Default:@LREFT], [!String:LREFTA:Default:@LREFTA], [!DateTime:LPEDATE:Default:@LPEDATE], [!DateTime:LLSTRR:Default:@LLSTRR], [!String:LCORP:Default:@LCORP], [!String:LSIC:Default:@LSIC], [!String:LBUSCAT:Default:@LBUSCAT], [!Boolean:LSLRBAL:Default:@LSLRBAL], [!String:LSECID:Default:@LSECID], [!String:LRWID:Default:@LRWID], [!String:__NOTES__:Default:@__NOTES__], [!String:__LINKS__:Default:@__LINKS__]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRevs_INSERT (@LEASE System.String, @LREV System.UInt16, @LLRCMB System.String, @LPROP System.String, @LUNIT System.String, @LTENANT System.String, @LSTATUS System.Int16, @LBTERM System.Boolean, @LBAM System.Boolean, @LPHASE System.Int16, @LNDATE System.DateTime, @LTERMR System.Int16, @LBAL System.Double, @LPRVBAL System.Double, @LLPAMT System.Double, @LLPDATE System.DateTime, @LLPCKN System.UInt32, @LLPTEN System.String, @LPDTHRU System.DateTime, @LRETLIM System.UInt16, @LRETCHK System.UInt16, @LRETDT System.DateTime, @LRETID System.UInt32, @LRETCKN System.UInt32, @LSTART System.DateTime, @LACTST System.DateTime, @LTERM System.DateTime, @LACTTRM System.DateTime, @LIMI System.DateTime, @LAMI System.DateTime, @LIMO System.DateTime, @LAMO System.DateTime, @LMOD System.DateTime, @LSTTYPE System.Int16, @LBFBILL System.String, @LINTT System.String, @LINTTA System.String, @LNO1098 System.Boolean, @LREFT System.String, @LREFTA System.String, @LPEDATE System.DateTime, @LLSTRR System.DateTime, @LCORP System.String, @LSIC System.String, @LBUSCAT System.String, @LSLRBAL System.Boolean, @LSECID System.String, @LRWID System.String, @__NOTES__ System.String, @__LINKS__ System.String) AS INSERT INTO PML_ARCHIVE_LEASE (LEASE, LREV, LLRCMB, LPROP, LUNIT, LTENANT, LSTATUS, LBTERM, LBAM, LPHASE, LNDATE, LTERMR, LBAL, LPRVBAL, LLPAMT, LLPDATE, LLPCKN, LLPTEN, LPDTHRU, LRETLIM, LRETCHK, LRETDT, LRETID, LRETCKN, LSTART, LACTST, LTERM, LACTTRM, LIMI, LAMI, LIMO, LAMO, LMOD, LSTTYPE, LBFBILL, LINTT, LINTTA, LNO1098, LREFT, LREFTA, LPEDATE, LLSTRR, LCORP, LSIC, LBUSCAT, LSLRBAL, LSECID, LRWID, __NOTES__, __LINKS__) VALUES(@LEASE, @LREV, @LLRCMB, @LPROP, @LUNIT, @LTENANT, @LSTATUS, @LBTERM, @LBAM, @LPHASE, @LNDATE, @LTERMR, @LBAL, @LPRVBAL, @LLPAMT, @LLPDATE, @LLPCKN, @LLPTEN, @LPDTHRU, @LRETLIM, @LRETCHK, @LRETDT, @LRETID, @LRETCKN, @LSTART, @LACTST, @LTERM, @LACTTRM, @LIMI, @LAMI, @LIMO, @LAMO, @LMOD, @LSTTYPE, @LBFBILL, @LINTT, @LINTTA, @LNO1098, @LREFT, @LREFTA, @L")]
		[StoredProcedureOriginalQuery("PEDATE, @LLSTRR, @LCORP, @LSIC, @LBUSCAT, @LSLRBAL, @LSECID, @LRWID, @__NOTES__, @__LINKS__)")]
		[StoredProcedureTableName("PML_ARCHIVE_LEASE")]
		public static DataTable spLeaseRevs_INSERT(System.String __paramLEASE,System.UInt16 __paramLREV,System.String __paramLLRCMB,System.String __paramLPROP,System.String __paramLUNIT,System.String __paramLTENANT,System.Int16 __paramLSTATUS,System.Boolean __paramLBTERM,System.Boolean __paramLBAM,System.Int16 __paramLPHASE,System.Object __paramLNDATE,System.Int16 __paramLTERMR,System.Double __paramLBAL,System.Double __paramLPRVBAL,System.Double __paramLLPAMT,System.Object __paramLLPDATE,System.UInt32 __paramLLPCKN,System.String __paramLLPTEN,System.Object __paramLPDTHRU,System.UInt16 __paramLRETLIM,System.UInt16 __paramLRETCHK,System.Object __paramLRETDT,System.UInt32 __paramLRETID,System.UInt32 __paramLRETCKN,System.Object __paramLSTART,System.Object __paramLACTST,System.Object __paramLTERM,System.Object __paramLACTTRM,System.Object __paramLIMI,System.Object __paramLAMI,System.Object __paramLIMO,System.Object __paramLAMO,System.Object __paramLMOD,System.Int16 __paramLSTTYPE,System.String __paramLBFBILL,System.String __paramLINTT,System.String __paramLINTTA,System.Boolean __paramLNO1098,System.String __paramLREFT,System.String __paramLREFTA,System.Object __paramLPEDATE,System.Object __paramLLSTRR,System.String __paramLCORP,System.String __paramLSIC,System.String __paramLBUSCAT,System.Boolean __paramLSLRBAL,System.String __paramLSECID,System.String __paramLRWID,System.String __param__NOTES__,System.String __param__LINKS__, IDataBridge dbconnection, out int recordsaffected)
		{
			// Check the dbconnection
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;

			Hashtable inputHash = new Hashtable();

			inputHash.Add("LEASE", __paramLEASE);
			inputHash.Add("LREV", __paramLREV);
			inputHash.Add("LLRCMB", __paramLLRCMB);
			inputHash.Add("LPROP", __paramLPROP);
			inputHash.Add("LUNIT", __paramLUNIT);
			inputHash.Add("LTENANT", __paramLTENANT);
			inputHash.Add("LSTATUS", __paramLSTATUS);
			inputHash.Add("LBTERM", __paramLBTERM);
			inputHash.Add("LBAM", __paramLBAM);
			inputHash.Add("LPHASE", __paramLPHASE);
			inputHash.Add("LNDATE", ((__paramLNDATE == null) || (__paramLNDATE is System.DBNull)) ? __paramLNDATE : Convert.ToDateTime(__paramLNDATE));
			inputHash.Add("LTERMR", __paramLTERMR);
			inputHash.Add("LBAL", (double)__paramLBAL);
			inputHash.Add("LPRVBAL", (double)__paramLPRVBAL);
			inputHash.Add("LLPAMT", (double)__paramLLPAMT);
			inputHash.Add("LLPDATE", ((__paramLLPDATE == null) || (__paramLLPDATE is System.DBNull)) ? __paramLLPDATE : Convert.ToDateTime(__paramLLPDATE));
			inputHash.Add("LLPCKN", __paramLLPCKN);
			inputHash.Add("LLPTEN", __paramLLPTEN);
			inputHash.Add("LPDTHRU", ((__paramLPDTHRU == null) || (__paramLPDTHRU is System.DBNull)) ? __paramLPDTHRU : Convert.ToDateTime(__paramLPDTHRU));
			inputHash.Add("LRETLIM", __paramLRETLIM);
			inputHash.Add("LRETCHK", __paramLRETCHK);
			inputHash.Add("LRETDT", ((__paramLRETDT == null) || (__paramLRETDT is System.DBNull)) ? __paramLRETDT : Convert.ToDateTime(__paramLRETDT));
			inputHash.Add("LRETID", __paramLRETID);
			inputHash.Add("LRETCKN", __paramLRETCKN);
			inputHash.Add("LSTART", ((__paramLSTART == null) || (__paramLSTART is System.DBNull)) ? __paramLSTART : Convert.ToDateTime(__paramLSTART));
			inputHash.Add("LACTST", ((__paramLACTST == null) || (__paramLACTST is System.DBNull)) ? __paramLACTST : Convert.ToDateTime(__paramLACTST));
			inputHash.Add("LTERM", ((__paramLTERM == null) || (__paramLTERM is System.DBNull)) ? __paramLTERM : Convert.ToDateTime(__paramLTERM));
			inputHash.Add("LACTTRM", ((__paramLACTTRM == null) || (__paramLACTTRM is System.DBNull)) ? __paramLACTTRM : Convert.ToDateTime(__paramLACTTRM));
			inputHash.Add("LIMI", ((__paramLIMI == null) || (__paramLIMI is System.DBNull)) ? __paramLIMI : Convert.ToDateTime(__paramLIMI));
			inputHash.Add("LAMI", ((__paramLAMI == null) || (__paramLAMI is System.DBNull)) ? __paramLAMI : Convert.ToDateTime(__paramLAMI));
			inputHash.Add("LIMO", ((__paramLIMO == null) || (__paramLIMO is System.DBNull)) ? __paramLIMO : Convert.ToDateTime(__paramLIMO));
			inputHash.Add("LAMO", ((__paramLAMO == null) || (__paramLAMO is System.DBNull)) ? __paramLAMO : Convert.ToDateTime(__paramLAMO));
			inputHash.Add("LMOD", ((__paramLMOD == null) || (__paramLMOD is System.DBNull)) ? __paramLMOD : Convert.ToDateTime(__paramLMOD));
			inputHash.Add("LSTTYPE", __paramLSTTYPE);
			inputHash.Add("LBFBILL", __paramLBFBILL);
			inputHash.Add("LINTT", __paramLINTT);
			inputHash.Add("LINTTA", __paramLINTTA);
			inputHash.Add("LNO1098", __paramLNO1098);
			inputHash.Add("LREFT", __paramLREFT);
			inputHash.Add("LREFTA", __paramLREFTA);
			inputHash.Add("LPEDATE", ((__paramLPEDATE == null) || (__paramLPEDATE is System.DBNull)) ? __paramLPEDATE : Convert.ToDateTime(__paramLPEDATE));
			inputHash.Add("LLSTRR", ((__paramLLSTRR == null) || (__paramLLSTRR is System.DBNull)) ? __paramLLSTRR : Convert.ToDateTime(__paramLLSTRR));
			inputHash.Add("LCORP", __paramLCORP);
			inputHash.Add("LSIC", __paramLSIC);
			inputHash.Add("LBUSCAT", __paramLBUSCAT);
			inputHash.Add("LSLRBAL", __paramLSLRBAL);
			inputHash.Add("LSECID", __paramLSECID);
			inputHash.Add("LRWID", __paramLRWID);
			inputHash.Add("__NOTES__", __param__NOTES__);
			inputHash.Add("__LINKS__", __param__LINKS__);
			Hashtable parameters = new Hashtable();

			parameters.Add("__paramLEASE", __paramLEASE);
			parameters.Add("__paramLREV", __paramLREV);
			parameters.Add("__paramLLRCMB", __paramLLRCMB);
			parameters.Add("__paramLPROP", __paramLPROP);
			parameters.Add("__paramLUNIT", __paramLUNIT);
			parameters.Add("__paramLTENANT", __paramLTENANT);
			parameters.Add("__paramLSTATUS", __paramLSTATUS);
			parameters.Add("__paramLBTERM", __paramLBTERM);
			parameters.Add("__paramLBAM", __paramLBAM);
			parameters.Add("__paramLPHASE", __paramLPHASE);
			parameters.Add("__paramLNDATE", __paramLNDATE);
			parameters.Add("__paramLTERMR", __paramLTERMR);
			parameters.Add("__paramLBAL", __paramLBAL);
			parameters.Add("__paramLPRVBAL", __paramLPRVBAL);
			parameters.Add("__paramLLPAMT", __paramLLPAMT);
			parameters.Add("__paramLLPDATE", __paramLLPDATE);
			parameters.Add("__paramLLPCKN", __paramLLPCKN);
			parameters.Add("__paramLLPTEN", __paramLLPTEN);
			parameters.Add("__paramLPDTHRU", __paramLPDTHRU);
			parameters.Add("__paramLRETLIM", __paramLRETLIM);
			parameters.Add("__paramLRETCHK", __paramLRETCHK);
			parameters.Add("__paramLRETDT", __paramLRETDT);
			parameters.Add("__paramLRETID", __paramLRETID);
			parameters.Add("__paramLRETCKN", __paramLRETCKN);
			parameters.Add("__paramLSTART", __paramLSTART);
			parameters.Add("__paramLACTST", __paramLACTST);
			parameters.Add("__paramLTERM", __paramLTERM);
			parameters.Add("__paramLACTTRM", __paramLACTTRM);
			parameters.Add("__paramLIMI", __paramLIMI);
			parameters.Add("__paramLAMI", __paramLAMI);
			parameters.Add("__paramLIMO", __paramLIMO);
			parameters.Add("__paramLAMO", __paramLAMO);
			parameters.Add("__paramLMOD", __paramLMOD);
			parameters.Add("__paramLSTTYPE", __paramLSTTYPE);
			parameters.Add("__paramLBFBILL", __paramLBFBILL);
			parameters.Add("__paramLINTT", __paramLINTT);
			parameters.Add("__paramLINTTA", __paramLINTTA);
			parameters.Add("__paramLNO1098", __paramLNO1098);
			parameters.Add("__paramLREFT", __paramLREFT);
			parameters.Add("__paramLREFTA", __paramLREFTA);
			parameters.Add("__paramLPEDATE", __paramLPEDATE);
			parameters.Add("__paramLLSTRR", __paramLLSTRR);
			parameters.Add("__paramLCORP", __paramLCORP);
			parameters.Add("__paramLSIC", __paramLSIC);
			parameters.Add("__paramLBUSCAT", __paramLBUSCAT);
			parameters.Add("__paramLSLRBAL", __paramLSLRBAL);
			parameters.Add("__paramLSECID", __paramLSECID);
			parameters.Add("__paramLRWID", __paramLRWID);
			parameters.Add("__param__NOTES__", __param__NOTES__);
			parameters.Add("__param__LINKS__", __param__LINKS__);

			DataTable datatable = new DataTable();

			dbconnection.ExecuteNonQuery("PML_ARCHIVE_LEASE", "", parameters, inputHash, QueryType.Insert, datatable, out recordsaffected);

			if(datatable.Columns.Count > 0)
			{
				return datatable;

			}else{

				return null;
			}
		}

		/// <summary>
		/// This stored procedure has useful information about the query it called.
		/// </summary>
		/// <param name="dbconnection">An open db connection</param>
		/// <param name="recordsaffected">An out paramater returned with the number of records affected by the statement</param>
		/// <returns>A System.Data.DataSet containing the queried data.</returns>
		/// <remarks>This stored procedure code is auto generated.</remarks>
		/// <seealso cref="Sage.Data.CRE.Interfaces"/> 
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spCurrentLeaseCustomFields ")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spCurrentLeaseCustomFields() AS SELECT * FROM PML_LEASE_LEASE_CUSTOM_FIELDS")]
		[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"PML_LEASE_LEASE_CUSTOM_FIELDS"}, new string[] {"PML_LEASE_LEASE_CUSTOM_FIELDS"})]
		[StoredProcedureColumns(new string[] {"*"})]
		[StoredProcedureTableName("PML_LEASE_LEASE_CUSTOM_FIELDS")]
		public static DataSet spCurrentLeaseCustomFields(IDataBridge dbconnection, out int recordsaffected)
		{
			// Check the dbconnection
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}


			System.Data.DataSet ds  = new System.Data.DataSet();

			StringCollection sortParams = new StringCollection ();
			Hashtable inputHash = new Hashtable ();
			Hashtable databaseParametersHash = new Hashtable ();
			Hashtable outputParametersHash = new Hashtable ();

			// recordsaffected is an output parameter. 
			recordsaffected = 0;

			// A table that we will add to the ds.
			DataTable datatable = null;

			datatable = dbconnection.ExecuteScan(
				"PML_LEASE_LEASE_CUSTOM_FIELDS",
				"",
				inputHash,
				databaseParametersHash,
				sortParams,
				outputParametersHash,
				Sage.Data.CRE.LockAction.NoLock, "");

			ds.Tables.Add(datatable);
			if(datatable != null)
			{
				ds.Tables[0].DefaultView.Sort = "";
				recordsaffected = ds.Tables[0].Rows.Count;
			}

			return ds;
		}

		/// <summary>
		/// This stored procedure has useful information about the query it called.
		/// </summary>
		/// <param name="__paramleaseID">String value from Default:@leaseID.</param>
		/// <param name="dbconnection">An open db connection</param>
		/// <param name="recordsaffected">An out paramater returned with the number of records affected by the statement</param>
		/// <returns>A System.Data.DataSet containing the queried data.</returns>
		/// <remarks>This stored procedure code is auto generated.</remarks>
		/// <seealso cref="Sage.Data.CRE.Interfaces"/>
		[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"PML_LEASE_LEASE_CUSTOM_FIELDS"}, new string[] {"PML_LEASE_LEASE_CUSTOM_FIELDS"})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseCustomFieldsForLease [!String:leaseID:Default:@leaseID]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseCustomFieldsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_CUSTOM_FIELDS WHERE ULEASE=@leaseID")]
		[StoredProcedureColumns(new string[] {"*"})]
		[StoredProcedureTableName("PML_LEASE_LEASE_CUSTOM_FIELDS")]
		public static DataSet spLeaseCustomFieldsForLease(System.String __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
		{
			// Check the dbconnection
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}


			System.Data.DataSet ds  = new System.Data.DataSet();

			StringCollection sortParams = new StringCollection ();
			Hashtable inputHash = new Hashtable ();
			inputHash.Add("__paramleaseID", __paramleaseID);

			Hashtable databaseParametersHash = new Hashtable ();
			Hashtable outputParametersHash = new Hashtable ();

			// recordsaffected is an output parameter. 
			recordsaffected = 0;

			// A table that we will add to the ds.
			DataTable datatable = null;

			datatable = dbconnection.ExecuteScan(
				"PML_LEASE_LEASE_CUSTOM_FIELDS",
				" ULEASE = __paramleaseID ",
				inputHash,
				databaseParametersHash,
				sortParams,
				outputParametersHash,
				Sage.Data.CRE.LockAction.NoLock, "");

			ds.Tables.Add(datatable);
			if(datatable != null)
			{
				ds.Tables[0].DefaultView.Sort = "";
				recordsaffected = ds.Tables[0].Rows.Count;
			}

			return ds;
		}

		/// <summary>
		/// This stored procedure has useful information about the query it called.
		/// </summary>
		/// <param name="__paramOriginal_ULEASE">String value from Original:@Original_ULEASE.</param>
		/// <param name="__paramOriginal_ULREV">UShort value from Original:@Original_ULREV.</param>
		/// <param name="dbconnection">An open db connection</param>
		/// <param name="recordsaffected">An out paramater returned with the number of records affected by the statement</param>
		/// <remarks>This stored procedure code is auto generated.</remarks>
		/// <seealso cref="Sage.Data.CRE.Interfaces"/>
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PML_LEASE_LEASE_CUSTOM_FIELDS"}, new string[] {"PML_LEASE_LEASE_CUSTOM_FIELDS"})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spCurrentLeaseCustomFields_DELETE [!String:ULEASE:Original:@Original_ULEASE], [!UInt16:ULREV:Original:@Original_ULREV]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spCurrentLeaseCustomFields_DELETE (@Original_ULEASE System.String, @Original_ULREV System.UInt16) AS DELETE FROM PML_LEASE_LEASE_CUSTOM_FIELDS WHERE ULEASE=@Original_ULEASE and ULREV=@Original_ULREV")]
		[StoredProcedureTableName("PML_LEASE_LEASE_CUSTOM_FIELDS")]
		public static void spCurrentLeaseCustomFields_DELETE(System.String __paramOriginal_ULEASE,System.UInt16 __paramOriginal_ULREV, IDataBridge dbconnection, out int recordsaffected)
		{
			// Check the dbconnection
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			Hashtable parameters = new Hashtable();
			parameters.Add("__paramOriginal_ULEASE", __paramOriginal_ULEASE);
			parameters.Add("__paramOriginal_ULREV", __paramOriginal_ULREV);

			recordsaffected = 0;

			dbconnection.ExecuteNonQuery("PML_LEASE_LEASE_CUSTOM_FIELDS", " ULEASE = __paramOriginal_ULEASE   AND   ULREV = __paramOriginal_ULREV ", parameters, null, QueryType.Delete, out recordsaffected);
		}

		/// <summary>
		/// This stored procedure has useful information about the query it called.
		/// </summary>
		/// <param name="dbconnection">An open db connection</param>
		/// <param name="recordsaffected">An out paramater returned with the number of records affected by the statement</param>
		/// <returns>A System.Data.DataSet containing the queried data.</returns>
		/// <remarks>This stored procedure code is auto generated.</remarks>
		/// <seealso cref="Sage.Data.CRE.Interfaces"/> 
		[StoredProcedureColumns(new string[] {"*"})]
		[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"PML_LEASE_LEASE_DEPOSIT"}, new string[] {"PML_LEASE_LEASE_DEPOSIT"})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseDeposits ")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseDeposits () AS SELECT * FROM PML_LEASE_LEASE_DEPOSIT")]
		[StoredProcedureTableName("PML_LEASE_LEASE_DEPOSIT")]
		public static DataSet spLeaseDeposits(IDataBridge dbconnection, out int recordsaffected)
		{
			// Check the dbconnection
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}


			System.Data.DataSet ds  = new System.Data.DataSet();

			StringCollection sortParams = new StringCollection ();
			Hashtable inputHash = new Hashtable ();
			Hashtable databaseParametersHash = new Hashtable ();
			Hashtable outputParametersHash = new Hashtable ();

			// recordsaffected is an output parameter. 
			recordsaffected = 0;

			// A table that we will add to the ds.
			DataTable datatable = null;

			datatable = dbconnection.ExecuteScan(
				"PML_LEASE_LEASE_DEPOSIT",
				"",
				inputHash,
				databaseParametersHash,
				sortParams,
				outputParametersHash,
				Sage.Data.CRE.LockAction.NoLock, "");

			ds.Tables.Add(datatable);
			if(datatable != null)
			{
				ds.Tables[0].DefaultView.Sort = "";
				recordsaffected = ds.Tables[0].Rows.Count;
			}

			return ds;
		}

		/// <summary>
		/// This stored procedure has useful information about the query it called.
		/// </summary>
		/// <param name="__paramleaseID">String value from Default:@leaseID.</param>
		/// <param name="dbconnection">An open db connection</param>
		/// <param name="recordsaffected">An out paramater returned with the number of records affected by the statement</param>
		/// <returns>A System.Data.DataSet containing the queried data.</returns>
		/// <remarks>This stored procedure code is auto generated.</remarks>
		/// <seealso cref="Sage.Data.CRE.Interfaces"/>
		[StoredProcedureTableName("PML_LEASE_LEASE_DEPOSIT")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseDepositsForLease [!String:leaseID:Default:@leaseID]")]
		[StoredProcedureColumns(new string[] {"*"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseDepositsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_DEPOSIT WHERE LDLEASE=@leaseID")]
		[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"PML_LEASE_LEASE_DEPOSIT"}, new string[] {"PML_LEASE_LEASE_DEPOSIT"})]
		public static DataSet spLeaseDepositsForLease(System.String __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
		{
			// Check the dbconnection
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}


			System.Data.DataSet ds  = new System.Data.DataSet();

			StringCollection sortParams = new StringCollection ();
			Hashtable inputHash = new Hashtable ();
			inputHash.Add("__paramleaseID", __paramleaseID);

			Hashtable databaseParametersHash = new Hashtable ();
			Hashtable outputParametersHash = new Hashtable ();

			// recordsaffected is an output parameter. 
			recordsaffected = 0;

			// A table that we will add to the ds.
			DataTable datatable = null;

			datatable = dbconnection.ExecuteScan(
				"PML_LEASE_LEASE_DEPOSIT",
				" LDLEASE = __paramleaseID ",
				inputHash,
				databaseParametersHash,
				sortParams,
				outputParametersHash,
				Sage.Data.CRE.LockAction.NoLock, "");

			ds.Tables.Add(datatable);
			if(datatable != null)
			{
				ds.Tables[0].DefaultView.Sort = "";
				recordsaffected = ds.Tables[0].Rows.Count;
			}

			return ds;
		}

		/// <summary>
		/// This stored procedure has useful information about the query it called.
		/// </summary>
		/// <param name="__paramOriginal_LDLEASE">String value from Original:@Original_LDLEASE.</param>
		/// <param name="__paramOriginal_LDREV">UShort value from Original:@Original_LDREV.</param>
		/// <param name="__paramOriginal_LDDTYPE">String value from Original:@Original_LDDTYPE.</param>
		/// <param name="__paramOriginal_LDUNIT">String value from Original:@Original_LDUNIT.</param>
		/// <param name="__paramOriginal_LDBAL">Double value from Original:@Original_LDBAL.</param>
		/// <param name="__paramOriginal_LDINTBL">Double value from Original:@Original_LDINTBL.</param>
		/// <param name="__paramOriginal_LDINTPD">Double value from Original:@Original_LDINTPD.</param>
		/// <param name="__paramOriginal_LDOSTMP">String value from Original:@Original_LDOSTMP.</param>
		/// <param name="__paramOriginal_LDDSTMP">DateTime value from Original:@Original_LDDSTMP.</param>
		/// <param name="__paramOriginal_LDTSTMP">DateTime value from Original:@Original_LDTSTMP.</param>
		/// <param name="dbconnection">An open db connection</param>
		/// <param name="recordsaffected">An out paramater returned with the number of records affected by the statement</param>
		/// <remarks>This stored procedure code is auto generated.</remarks>
		/// <seealso cref="Sage.Data.CRE.Interfaces"/>
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PML_LEASE_LEASE_DEPOSIT"}, new string[] {"PML_LEASE_LEASE_DEPOSIT"})]
		[StoredProcedureTableName("PML_LEASE_LEASE_DEPOSIT")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseDeposits_DELETE [!String:LDLEASE:Original:@Original_LDLEASE], [!UInt16:LDREV:Original:@Original_LDREV], [!String:LDDTYPE:Original:@Original_LDDTYPE], [!String:LDUNIT:Original:@Original_LDUNIT], [!Double:LDBAL:Original:@Original_LDBAL], [!Double:LDINTBL:Original:@Original_LDINTBL], [!Double:LDINTPD:Original:@Original_LDINTPD], [!String:LDOSTMP:Original:@Original_LDOSTMP], [!DateTime:LDDSTMP:Original:@Original_LDDSTMP], [!DateTime:LDTSTMP:Original:@Original_LDTSTMP]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseDeposits_DELETE (@Original_LDLEASE System.String, @Original_LDREV System.UInt16, @Original_LDDTYPE System.String, @Original_LDUNIT System.String, @Original_LDBAL System.Double, @Original_LDINTBL System.Double, @Original_LDINTPD System.Double, @Original_LDOSTMP System.String, @Original_LDDSTMP System.DateTime, @Original_LDTSTMP System.DateTime) AS DELETE FROM PML_LEASE_LEASE_DEPOSIT WHERE LDLEASE=@Original_LDLEASE and LDREV=@Original_LDREV and LDDTYPE=@Original_LDDTYPE and LDUNIT=@Original_LDUNIT and LDBAL=@Original_LDBAL and LDINTBL=@Original_LDINTBL and LDINTPD=@Original_LDINTPD and LDOSTMP=@Original_LDOSTMP and LDDSTMP=@Original_LDDSTMP and LDTSTMP=@Original_LDTSTMP")]
		public static void spLeaseDeposits_DELETE(System.String __paramOriginal_LDLEASE,System.UInt16 __paramOriginal_LDREV,System.String __paramOriginal_LDDTYPE,System.String __paramOriginal_LDUNIT,System.Double __paramOriginal_LDBAL,System.Double __paramOriginal_LDINTBL,System.Double __paramOriginal_LDINTPD,System.String __paramOriginal_LDOSTMP,System.Object __paramOriginal_LDDSTMP,System.Object __paramOriginal_LDTSTMP, IDataBridge dbconnection, out int recordsaffected)
		{
			// Check the dbconnection
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			Hashtable parameters = new Hashtable();
			parameters.Add("__paramOriginal_LDLEASE", __paramOriginal_LDLEASE);
			parameters.Add("__paramOriginal_LDREV", __paramOriginal_LDREV);
			parameters.Add("__paramOriginal_LDDTYPE", __paramOriginal_LDDTYPE);
			parameters.Add("__paramOriginal_LDUNIT", __paramOriginal_LDUNIT);
			parameters.Add("__paramOriginal_LDBAL", __paramOriginal_LDBAL);
			parameters.Add("__paramOriginal_LDINTBL", __paramOriginal_LDINTBL);
			parameters.Add("__paramOriginal_LDINTPD", __paramOriginal_LDINTPD);
			parameters.Add("__paramOriginal_LDOSTMP", __paramOriginal_LDOSTMP);
			parameters.Add("__paramOriginal_LDDSTMP", __paramOriginal_LDDSTMP);
			parameters.Add("__paramOriginal_LDTSTMP", __paramOriginal_LDTSTMP);

			recordsaffected = 0;

			dbconnection.ExecuteNonQuery("PML_LEASE_LEASE_DEPOSIT", " LDLEASE = __paramOriginal_LDLEASE   AND   LDREV = __paramOriginal_LDREV   AND   LDDTYPE = __paramOriginal_LDDTYPE   AND   LDUNIT = __paramOriginal_LDUNIT   AND   LDBAL = __paramOriginal_LDBAL   AND   LDINTBL = __paramOriginal_LDINTBL   AND   LDINTPD = __paramOriginal_LDINTPD   AND   LDOSTMP = __paramOriginal_LDOSTMP   AND   LDDSTMP = __paramOriginal_LDDSTMP   AND   LDTSTMP = __paramOriginal_LDTSTMP ", parameters, null, QueryType.Delete, out recordsaffected);
		}
	}
}
