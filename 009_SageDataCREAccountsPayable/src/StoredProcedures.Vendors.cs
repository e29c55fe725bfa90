/*
 * Wraps five vendor-table operations against APM_MASTER_VENDOR behind an IDataBridge. One method
 * updates a vendor row. The other three read vendor rows by type, excluding a type, or by vendor
 * id. Every method throws StoredProcedureException on a null connection and otherwise packs its
 * parameters into hashtables. It then calls the bridge with a table name and a filter string whose
 * parameter tokens match the hashtable keys. The readers wrap the scanned table as table 0 of a
 * new DataSet and report its row count through recordsaffected.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

namespace Sage.Data.CRE.AccountsPayable 
{
	public partial class StoredProcedures 
	{
	
		/// <summary>
		/// Updates 26 vendor columns from the new values. It only touches a row whose 27 columns,
		/// VENDOR included, all still equal the Original_ values the caller read earlier. The WHERE
		/// text continues in the second StoredProcedureOriginalQueryAttribute below.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spVendors_UPDATE (@VENDOR System.String, @Original_VENDOR System.String, @VNAME System.String, @Original_VNAME System.String, @VADDR1 System.String, @Original_VADDR1 System.String, @VADDR2 System.String, @Original_VADDR2 System.String, @VCITY System.String, @Original_VCITY System.String, @VSTATE System.String, @Original_VSTATE System.String, @VZIP System.String, @Original_VZIP System.String, @VPHONE System.String, @Original_VPHONE System.String, @VFAX System.String, @Original_VFAX System.String, @VCNAME1 System.String, @Original_VCNAME1 System.String, @VCTELE1 System.String, @Original_VCTELE1 System.String, @VCEXT1 System.String, @Original_VCEXT1 System.String, @VTYPE System.Int16, @Original_VTYPE System.Int16, @VCUST System.String, @Original_VCUST System.String, @VDSCPCT System.Double, @Original_VDSCPCT System.Double, @VDSCDAY System.UInt16, @Original_VDSCDAY System.UInt16, @VPMTDAY System.UInt16, @Original_VPMTDAY System.UInt16, @VDAYTYP System.Int16, @Original_VDAYTYP System.Int16, @VGLEXP System.String, @Original_VGLEXP System.String, @VTAXGRP System.String, @Original_VTAXGRP System.String, @VFEDID System.String, @Original_VFEDID System.String, @VFM1099 System.Boolean, @Original_VFM1099 System.Boolean, @VYTDPD System.Double, @Original_VYTDPD System.Double, @VTY1099 System.Double, @Original_VTY1099 System.Double, @VYTDAMT System.Double, @Original_VYTDAMT System.Double, @VABN System.String, @Original_VABN System.String, @VCOMPID System.String, @Original_VCOMPID System.String) AS UPDATE APM_MASTER_VENDOR SET         VNAME=@VNAME , VADDR1=@VADDR1, VADDR2=@VADDR2, VCITY=@VCITY, VSTATE=@VSTATE, VZIP=@VZIP, VPHONE=@VPHONE, VFAX=@VFAX, VCNAME1=@VCNAME1, VCTELE1=@VCTELE1, VCEXT1=@VCEXT1, VTYPE=@VTYPE, VCUST=@VCUST, VDSCPCT=@VDSCPCT, VDSCDAY=@VDSCDAY, VPMTDAY=@VPMTDAY, VDAYTYP=@VDAYTYP, VGLEXP=@VGLEXP, VTAXGRP=@VTAXGRP, VFEDID=@VFEDID, VFM1099=@VFM1099, VYTDPD=@VYTDPD, VTY1099=@VTY1099, VYTDAMT=@VYTDAMT, VABN=@VABN, VCOMPID=@VCOMPID WHERE                 ")]
 #region CALL-SECTION
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spVendors_UPDATE [!String:VENDOR:Default:@VENDOR], [!String:VENDOR:Original:@Original_VENDOR], [!String:VNAME:Default:@VNAME], [!String:VNAME:Original:@Original_VNAME], [!String:VADDR1:Default:@VADDR1], [!String:VADDR1:Original:@Original_VADDR1], [!String:VADDR2:Default:@VADDR2], [!String:VADDR2:Original:@Original_VADDR2], [!String:VCITY:Default:@VCITY], [!String:VCITY:Original:@Original_VCITY], [!String:VSTATE:Default:@VSTATE], [!String:VSTATE:Original:@Original_VSTATE], [!String:VZIP:Default:@VZIP], [!String:VZIP:Original:@Original_VZIP], [!String:VPHONE:Default:@VPHONE], [!String:VPHONE:Original:@Original_VPHONE], [!String:VFAX:Default:@VFAX], [!String:VFAX:Original:@Original_VFAX], [!String:VCNAME1:Default:@VCNAME1], [!String:VCNAME1:Original:@Original_VCNAME1], [!String:VCTELE1:Default:@VCTELE1], [!String:VCTELE1:Original:@Original_VCTELE1], [!String:VCEXT1:Default:@VCEXT1], [!String:VCEXT1:Original:@Original_VCEXT1], [!Int16:VTYPE:Default:@VTYPE], [!Int16:VTYPE:Original:@Original_VTYPE], [!String:VCUST:Default:@VCUST], [!String:VCUST:Original:@Original_VCUST], [!Double:VDSCPCT:Default:@VDSCPCT], [!Double:VDSCPCT:Original:@Original_VDSCPCT], [!UInt16:VDSCDAY:Default:@VDSCDAY], [!UInt16:VDSCDAY:Original:@Original_VDSCDAY], [!UInt16:VPMTDAY:Default:@VPMTDAY], [!UInt16:VPMTDAY:Original:@Original_VPMTDAY], [!Int16:VDAYTYP:Default:@VDAYTYP], [!Int16:VDAYTYP:Original:@Original_VDAYTYP], [!String:VGLEXP:Default:@VGLEXP], [!String:VGLEXP:Original:@Original_VGLEXP], [!String:VTAXGRP:Default:@VTAXGRP], [!String:VTAXGRP:Original:@Original_VTAXGRP], [!String:VFEDID:Default:@VFEDID], [!String:VFEDID:Original:@Original_VFEDID], [!Boolean:VFM1099:Default:@VFM1099], [!Boolean:VFM1099:Original:@Original_VFM1099], [!Double:VYTDPD:Default:@VYTDPD], [!Double:VYTDPD:Original:@Original_VYTDPD], [!Double:VTY1099:Default:@VTY1099], [!Double:VTY1099:Original:@Original_VTY1099], [!Double:VYTDAMT:Default:@VYTDAMT], [!Double:VYTDAMT:Original:@Original_VYTDAMT], [!String:VABN:Default:@VABN], [!String:VABN:Original:@Original_VABN], [!String:VCOMPID:Default:@VCOMPID], [!String:VCOMPID:Original:@Original_VCOMPID]")]
#endregion
		[StoredProcedureAliasInformation(new string[] {}, new string[] { }, new string[] { "APM_MASTER_VENDOR" }, new string[] { "APM_MASTER_VENDOR" })]
		[StoredProcedureTableName("APM_MASTER_VENDOR")]
		[StoredProcedureOriginalQueryAttribute(@"          VENDOR=@Original_VENDOR and VNAME=@Original_VNAME and VADDR1=@Original_VADDR1 and VADDR2=@Original_VADDR2 and VCITY=@Original_VCITY and VSTATE=@Original_VSTATE and VZIP=@Original_VZIP and VPHONE=@Original_VPHONE and VFAX=@Original_VFAX and VCNAME1=@Original_VCNAME1 and VCTELE1=@Original_VCTELE1 and VCEXT1=@Original_VCEXT1 and VTYPE=@Original_VTYPE and VCUST=@Original_VCUST and VDSCPCT=@Original_VDSCPCT and VDSCDAY=@Original_VDSCDAY and VPMTDAY=@Original_VPMTDAY and VDAYTYP=@Original_VDAYTYP and VGLEXP=@Original_VGLEXP and VTAXGRP=@Original_VTAXGRP and VFEDID=@Original_VFEDID and VFM1099=@Original_VFM1099 and VYTDPD=@Original_VYTDPD and VTY1099=@Original_VTY1099 and VYTDAMT=@Original_VYTDAMT and VABN=@Original_VABN and VCOMPID=@Original_VCOMPID")]
		public static DataTable spVendors_UPDATE(string __paramVENDOR, string __paramOriginal_VENDOR, string __paramVNAME, string __paramOriginal_VNAME, string __paramVADDR1, string __paramOriginal_VADDR1, string __paramVADDR2, string __paramOriginal_VADDR2, string __paramVCITY, string __paramOriginal_VCITY, string __paramVSTATE, string __paramOriginal_VSTATE, string __paramVZIP, string __paramOriginal_VZIP, string __paramVPHONE, string __paramOriginal_VPHONE, string __paramVFAX, string __paramOriginal_VFAX, string __paramVCNAME1, string __paramOriginal_VCNAME1, string __paramVCTELE1, string __paramOriginal_VCTELE1, string __paramVCEXT1, string __paramOriginal_VCEXT1, Int16 __paramVTYPE, Int16 __paramOriginal_VTYPE, string __paramVCUST, string __paramOriginal_VCUST, Double __paramVDSCPCT, Double __paramOriginal_VDSCPCT, UInt16 __paramVDSCDAY, UInt16 __paramOriginal_VDSCDAY, UInt16 __paramVPMTDAY, UInt16 __paramOriginal_VPMTDAY, Int16 __paramVDAYTYP, Int16 __paramOriginal_VDAYTYP, string __paramVGLEXP, string __paramOriginal_VGLEXP, string __paramVTAXGRP, string __paramOriginal_VTAXGRP, string __paramVFEDID, string __paramOriginal_VFEDID, bool __paramVFM1099, bool __paramOriginal_VFM1099, Double __paramVYTDPD, Double __paramOriginal_VYTDPD, Double __paramVTY1099, Double __paramOriginal_VTY1099, Double __paramVYTDAMT, Double __paramOriginal_VYTDAMT, string __paramVABN, string __paramOriginal_VABN, string __paramVCOMPID, string __paramOriginal_VCOMPID, IDataBridge dbconnection, out int recordsaffected) 
		{
			// Thrown before any hashtable is built, so recordsaffected is never reported on this
			// path.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
				}

			// Holds the SET values keyed by bare column name. VENDOR is not among the 26 keys, so
			// the vendor id itself is never rewritten, even though __paramVENDOR is passed in.
			Hashtable cvDB = new Hashtable();
			recordsaffected = 0;
			//Build cvDB with the data columns to be updated
            cvDB.Add("VNAME", __paramVNAME);
            cvDB.Add("VADDR1", __paramVADDR1);
            cvDB.Add("VADDR2", __paramVADDR2);
            cvDB.Add("VCITY", __paramVCITY);
            cvDB.Add("VSTATE", __paramVSTATE);
            cvDB.Add("VZIP", __paramVZIP);
            cvDB.Add("VPHONE", __paramVPHONE);
            cvDB.Add("VFAX", __paramVFAX);
            cvDB.Add("VCNAME1", __paramVCNAME1);
            cvDB.Add("VCTELE1", __paramVCTELE1);
            cvDB.Add("VCEXT1", __paramVCEXT1);
            cvDB.Add("VTYPE", __paramVTYPE);
            cvDB.Add("VCUST", __paramVCUST);
            cvDB.Add("VDSCPCT", __paramVDSCPCT);
            cvDB.Add("VDSCDAY", __paramVDSCDAY);
            cvDB.Add("VPMTDAY", __paramVPMTDAY);
            cvDB.Add("VDAYTYP", __paramVDAYTYP);
            cvDB.Add("VGLEXP", __paramVGLEXP);
            cvDB.Add("VTAXGRP", __paramVTAXGRP);
            cvDB.Add("VFEDID", __paramVFEDID);
            cvDB.Add("VFM1099", __paramVFM1099);
            cvDB.Add("VYTDPD", __paramVYTDPD);
            cvDB.Add("VTY1099", __paramVTY1099);
            cvDB.Add("VYTDAMT", __paramVYTDAMT);
            cvDB.Add("VABN", __paramVABN);
            cvDB.Add("VCOMPID", __paramVCOMPID);
			// Holds all 54 new and Original_ parameters keyed by parameter name. The filter text
			// below refers only to the Original_ keys.
			Hashtable cvW = new Hashtable();
			cvW.Add("__paramVENDOR", __paramVENDOR);
			cvW.Add("__paramOriginal_VENDOR", __paramOriginal_VENDOR);
			cvW.Add("__paramVNAME", __paramVNAME);
			cvW.Add("__paramOriginal_VNAME", __paramOriginal_VNAME);
			cvW.Add("__paramVADDR1", __paramVADDR1);
			cvW.Add("__paramOriginal_VADDR1", __paramOriginal_VADDR1);
			cvW.Add("__paramVADDR2", __paramVADDR2);
			cvW.Add("__paramOriginal_VADDR2", __paramOriginal_VADDR2);
			cvW.Add("__paramVCITY", __paramVCITY);
			cvW.Add("__paramOriginal_VCITY", __paramOriginal_VCITY);
			cvW.Add("__paramVSTATE", __paramVSTATE);
			cvW.Add("__paramOriginal_VSTATE", __paramOriginal_VSTATE);
			cvW.Add("__paramVZIP", __paramVZIP);
			cvW.Add("__paramOriginal_VZIP", __paramOriginal_VZIP);
			cvW.Add("__paramVPHONE", __paramVPHONE);
			cvW.Add("__paramOriginal_VPHONE", __paramOriginal_VPHONE);
			cvW.Add("__paramVFAX", __paramVFAX);
			cvW.Add("__paramOriginal_VFAX", __paramOriginal_VFAX);
			cvW.Add("__paramVCNAME1", __paramVCNAME1);
			cvW.Add("__paramOriginal_VCNAME1", __paramOriginal_VCNAME1);
			cvW.Add("__paramVCTELE1", __paramVCTELE1);
			cvW.Add("__paramOriginal_VCTELE1", __paramOriginal_VCTELE1);
			cvW.Add("__paramVCEXT1", __paramVCEXT1);
			cvW.Add("__paramOriginal_VCEXT1", __paramOriginal_VCEXT1);
			cvW.Add("__paramVTYPE", __paramVTYPE);
			cvW.Add("__paramOriginal_VTYPE", __paramOriginal_VTYPE);
			cvW.Add("__paramVCUST", __paramVCUST);
			cvW.Add("__paramOriginal_VCUST", __paramOriginal_VCUST);
			cvW.Add("__paramVDSCPCT", __paramVDSCPCT);
			cvW.Add("__paramOriginal_VDSCPCT", __paramOriginal_VDSCPCT);
			cvW.Add("__paramVDSCDAY", __paramVDSCDAY);
			cvW.Add("__paramOriginal_VDSCDAY", __paramOriginal_VDSCDAY);
			cvW.Add("__paramVPMTDAY", __paramVPMTDAY);
			cvW.Add("__paramOriginal_VPMTDAY", __paramOriginal_VPMTDAY);
			cvW.Add("__paramVDAYTYP", __paramVDAYTYP);
			cvW.Add("__paramOriginal_VDAYTYP", __paramOriginal_VDAYTYP);
			cvW.Add("__paramVGLEXP", __paramVGLEXP);
			cvW.Add("__paramOriginal_VGLEXP", __paramOriginal_VGLEXP);
			cvW.Add("__paramVTAXGRP", __paramVTAXGRP);
			cvW.Add("__paramOriginal_VTAXGRP", __paramOriginal_VTAXGRP);
			cvW.Add("__paramVFEDID", __paramVFEDID);
			cvW.Add("__paramOriginal_VFEDID", __paramOriginal_VFEDID);
			cvW.Add("__paramVFM1099", __paramVFM1099);
			cvW.Add("__paramOriginal_VFM1099", __paramOriginal_VFM1099);
			cvW.Add("__paramVYTDPD", __paramVYTDPD);
			cvW.Add("__paramOriginal_VYTDPD", __paramOriginal_VYTDPD);
			cvW.Add("__paramVTY1099", __paramVTY1099);
			cvW.Add("__paramOriginal_VTY1099", __paramOriginal_VTY1099);
			cvW.Add("__paramVYTDAMT", __paramVYTDAMT);
			cvW.Add("__paramOriginal_VYTDAMT", __paramOriginal_VYTDAMT);
			cvW.Add("__paramVABN", __paramVABN);
			cvW.Add("__paramOriginal_VABN", __paramOriginal_VABN);
			cvW.Add("__paramVCOMPID", __paramVCOMPID);
			cvW.Add("__paramOriginal_VCOMPID", __paramOriginal_VCOMPID);

			// An empty table is passed in for the bridge to fill. Whether it gains columns decides
			// the return value.
			DataTable outResultsTable = new DataTable();

			// Every Original_ value must equal the stored value, the doubles included by exact
			// equality. If any column was changed since the caller read the row, no row matches
			// and recordsaffected comes back from the bridge as the count of rows updated.
			dbconnection.ExecuteNonQuery("APM_MASTER_VENDOR", " VENDOR = __paramOriginal_VENDOR   AND   VNAME = __paramOriginal_VNAME   AND   VADDR1 = __paramOriginal_VADDR1   AND   VADDR2 = __paramOriginal_VADDR2   AND   VCITY = __paramOriginal_VCITY   AND   VSTATE = __paramOriginal_VSTATE   AND   VZIP = __paramOriginal_VZIP   AND   VPHONE = __paramOriginal_VPHONE   AND   VFAX = __paramOriginal_VFAX   AND   VCNAME1 = __paramOriginal_VCNAME1   AND   VCTELE1 = __paramOriginal_VCTELE1   AND   VCEXT1 = __paramOriginal_VCEXT1   AND   VTYPE = __paramOriginal_VTYPE   AND   VCUST = __paramOriginal_VCUST   AND   VDSCPCT = __paramOriginal_VDSCPCT   AND   VDSCDAY = __paramOriginal_VDSCDAY   AND   VPMTDAY = __paramOriginal_VPMTDAY   AND   VDAYTYP = __paramOriginal_VDAYTYP   AND   VGLEXP = __paramOriginal_VGLEXP   AND   VTAXGRP = __paramOriginal_VTAXGRP   AND   VFEDID = __paramOriginal_VFEDID   AND   VFM1099 = __paramOriginal_VFM1099   AND   VYTDPD = __paramOriginal_VYTDPD   AND   VTY1099 = __paramOriginal_VTY1099   AND   VYTDAMT = __paramOriginal_VYTDAMT   AND   VABN = __paramOriginal_VABN   AND   VCOMPID = __paramOriginal_VCOMPID ", cvW, cvDB, QueryType.UPDATE, outResultsTable, out recordsaffected);

			// Returns the filled table only when the bridge added columns to it, otherwise null.
			// Callers should rely on recordsaffected to tell whether the update happened.
			if(0 < outResultsTable.Columns.Count )
				return outResultsTable;
			return null;
		}

		/// <summary>
		/// Returns the 27 listed vendor columns for every row whose VTYPE equals the given
		/// vendorType. The type is passed as a string parameter rather than written into the
		/// filter.
		/// </summary>
		[StoredProcedureTableName("APM_MASTER_VENDOR")]
		[StoredProcedureColumns(new string[] { @"VENDOR", @"VNAME", @"VADDR1", @"VADDR2", @"VCITY", @"VSTATE", @"VZIP", @"VPHONE", 
											   @"VFAX", @"VCNAME1", @"VCTELE1", @"VCEXT1", @"VTYPE", @"VCUST", @"VDSCPCT", @"VDSCDAY", 
											   @"VPMTDAY", @"VDAYTYP", @"VGLEXP", @"VTAXGRP", @"VFEDID", @"VFM1099", @"VTY1099", 
											   @"VYTDAMT", @"VYTDPD", @"VABN", @"VCOMPID" })]
#region CALL-SECTION
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spVendorsByType [!String:vendorType:Default:@vendorType]")]
#endregion
		[StoredProcedureAliasInformation(new string[] { @"VENDOR", @"VNAME", @"VADDR1", @"VADDR2", @"VCITY", @"VSTATE", @"VZIP", @"VPHONE", 
														@"VFAX", @"VCNAME1", @"VCTELE1", @"VCEXT1", @"VTYPE", @"VCUST", @"VDSCPCT", @"VDSCDAY", 
														@"VPMTDAY", @"VDAYTYP", @"VGLEXP", @"VTAXGRP", @"VFEDID", @"VFM1099", @"VTY1099", 
														@"VYTDAMT", @"VYTDPD", @"VABN", @"VCOMPID" }, new string[] { @"VENDOR", @"VNAME", 
																													  @"VADDR1", @"VADDR2", @"VCITY", @"VSTATE", @"VZIP", @"VPHONE", 
																													  @"VFAX", @"VCNAME1", @"VCTELE1", @"VCEXT1", @"VTYPE", @"VCUST", 
																													  @"VDSCPCT", @"VDSCDAY", @"VPMTDAY", @"VDAYTYP", @"VGLEXP", @"VTAXGRP", 
																													  @"VFEDID", @"VFM1099", @"VTY1099", @"VYTDAMT", @"VYTDPD", @"VABN", 
																													  @"VCOMPID" }, new string[] { "APM_MASTER_VENDOR" }, new string[] { "APM_MASTER_VENDOR" })]
		[StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spVendorsByType (@vendorType String) AS SELECT VENDOR, VNAME, VADDR1, VADDR2, VCITY, VSTATE, VZIP, VPHONE, VFAX, VCNAME1, VCTELE1, VCEXT1, VTYPE, VCUST, VDSCPCT, VDSCDAY, VPMTDAY, VDAYTYP, VGLEXP, VTAXGRP, VFEDID, VFM1099, VTY1099, VYTDAMT, VYTDPD, VABN, VCOMPID FROM APM_MASTER_VENDOR WHERE VTYPE=@vendorType")]
		public static DataSet spVendorsByType(string __paramvendorType, IDataBridge dbconnection, out int recordsaffected) 
		{
			// A null connection throws before anything is scanned.
			if (dbconnection == null)
            {
				throw new StoredProcedureException("Bad Connection");
				}

			// The scanned table becomes table 0 of this new DataSet.
			DataSet outresultset = new DataSet();
			// Projection in result order. The same 27 names appear in StoredProcedureColumns and
			// in the alias attribute.
			StringCollection aColumns = new StringCollection();
			aColumns.Add("VENDOR");
			aColumns.Add("VNAME");
			aColumns.Add("VADDR1");
			aColumns.Add("VADDR2");
			aColumns.Add("VCITY");
			aColumns.Add("VSTATE");
			aColumns.Add("VZIP");
			aColumns.Add("VPHONE");
			aColumns.Add("VFAX");
			aColumns.Add("VCNAME1");
			aColumns.Add("VCTELE1");
			aColumns.Add("VCEXT1");
			aColumns.Add("VTYPE");
			aColumns.Add("VCUST");
			aColumns.Add("VDSCPCT");
			aColumns.Add("VDSCDAY");
			aColumns.Add("VPMTDAY");
			aColumns.Add("VDAYTYP");
			aColumns.Add("VGLEXP");
			aColumns.Add("VTAXGRP");
			aColumns.Add("VFEDID");
			aColumns.Add("VFM1099");
			aColumns.Add("VTY1099");
			aColumns.Add("VYTDAMT");
			aColumns.Add("VYTDPD");
			aColumns.Add("VABN");
			aColumns.Add("VCOMPID");
			// The key matches the __paramvendorType token in the filter string exactly.
			Hashtable htW = new Hashtable();
			htW.Add("__paramvendorType", __paramvendorType);

			// htInput and htOutput stay empty. They fill the same argument positions as aDates and
			// reqCols in the summary procedures.
			Hashtable htInput = new Hashtable();

			Hashtable htOutput = new Hashtable();
			// Stays 0 unless the scan returns a table.
			recordsaffected = 0;

			DataTable outResultsTable = null;

			// Unlike the summary procedures, which pass LockAction.NONE, this scan asks for
			// MAINTAINTRANSACTIONALLOCKS.
			outResultsTable = dbconnection.ExecuteScan("APM_MASTER_VENDOR", " VTYPE = __paramvendorType ", htW, htInput, aColumns, htOutput, LockAction.MAINTAINTRANSACTIONALLOCKS, "" );

			outresultset.Tables.Add(outResultsTable);

            
			// Row count and view settings are only set when the scan produced a table.
			if(outResultsTable != null)
			{
				// An empty Sort keeps the view in the table's own row order.
				outresultset.Tables[0].DefaultView.Sort = "";
				// Reports the number of vendors found for that type.
				recordsaffected = outresultset.Tables[0].Rows.Count;
			}



			return outresultset;
		}

		/// <summary>
		/// Returns the 27 listed vendor columns for every row whose VTYPE is not 4, with no input
		/// parameter.
		/// </summary>
		[StoredProcedureTableName("APM_MASTER_VENDOR")]
		[StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spNonSummaryVendors () AS SELECT VENDOR, VNAME, VADDR1, VADDR2, VCITY, VSTATE, VZIP, VPHONE, VFAX, VCNAME1, VCTELE1, VCEXT1, VTYPE, VCUST, VDSCPCT, VDSCDAY, VPMTDAY, VDAYTYP, VGLEXP, VTAXGRP, VFEDID, VFM1099, VYTDPD, VTY1099, VYTDAMT, VABN, VCOMPID FROM APM_MASTER_VENDOR WHERE VTYPE <> 4")]
		[StoredProcedureColumns(new string[] { @"VENDOR", @"VNAME", @"VADDR1", @"VADDR2", @"VCITY", @"VSTATE", @"VZIP", @"VPHONE", 
											   @"VFAX", @"VCNAME1", @"VCTELE1", @"VCEXT1", @"VTYPE", @"VCUST", @"VDSCPCT", @"VDSCDAY", 
											   @"VPMTDAY", @"VDAYTYP", @"VGLEXP", @"VTAXGRP", @"VFEDID", @"VFM1099", @"VYTDPD", @"VTY1099", 
											   @"VYTDAMT", @"VABN", @"VCOMPID" })]
#region CALL-SECTION
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spNonSummaryVendors ")]
#endregion
		[StoredProcedureAliasInformation(new string[] { @"VENDOR", @"VNAME", @"VADDR1", @"VADDR2", @"VCITY", @"VSTATE", @"VZIP", @"VPHONE", 
														@"VFAX", @"VCNAME1", @"VCTELE1", @"VCEXT1", @"VTYPE", @"VCUST", @"VDSCPCT", @"VDSCDAY", 
														@"VPMTDAY", @"VDAYTYP", @"VGLEXP", @"VTAXGRP", @"VFEDID", @"VFM1099", @"VYTDPD", @"VTY1099", 
														@"VYTDAMT", @"VABN", @"VCOMPID" }, new string[] { @"VENDOR", @"VNAME", @"VADDR1", @"VADDR2", 
																													  @"VCITY", @"VSTATE", @"VZIP", @"VPHONE", @"VFAX", @"VCNAME1", @"VCTELE1", 
																													  @"VCEXT1", @"VTYPE", @"VCUST", @"VDSCPCT", @"VDSCDAY", @"VPMTDAY", @"VDAYTYP", 
																													  @"VGLEXP", @"VTAXGRP", @"VFEDID", @"VFM1099", @"VYTDPD", @"VTY1099", @"VYTDAMT", 
																													  @"VABN", @"VCOMPID" }, new string[] { "APM_MASTER_VENDOR" }, new string[] { "APM_MASTER_VENDOR" })]
		public static DataSet spNonSummaryVendors(IDataBridge dbconnection, out int recordsaffected) 
		{
			// A null connection throws before anything is scanned.
			if (dbconnection == null)
            {
				throw new StoredProcedureException("Bad Connection");
				}

			DataSet outresultset = new DataSet();
			// Same 27 columns as spVendorsByType, but VYTDPD comes before VTY1099 and VYTDAMT
			// here, so result column order differs between the two.
			StringCollection aColumns = new StringCollection();
			aColumns.Add("VENDOR");
			aColumns.Add("VNAME");
			aColumns.Add("VADDR1");
			aColumns.Add("VADDR2");
			aColumns.Add("VCITY");
			aColumns.Add("VSTATE");
			aColumns.Add("VZIP");
			aColumns.Add("VPHONE");
			aColumns.Add("VFAX");
			aColumns.Add("VCNAME1");
			aColumns.Add("VCTELE1");
			aColumns.Add("VCEXT1");
			aColumns.Add("VTYPE");
			aColumns.Add("VCUST");
			aColumns.Add("VDSCPCT");
			aColumns.Add("VDSCDAY");
			aColumns.Add("VPMTDAY");
			aColumns.Add("VDAYTYP");
			aColumns.Add("VGLEXP");
			aColumns.Add("VTAXGRP");
			aColumns.Add("VFEDID");
			aColumns.Add("VFM1099");
			aColumns.Add("VYTDPD");
			aColumns.Add("VTY1099");
			aColumns.Add("VYTDAMT");
			aColumns.Add("VABN");
			aColumns.Add("VCOMPID");
			// Left empty: the filter has no parameter tokens.
			Hashtable htW = new Hashtable();

			Hashtable htInput = new Hashtable();

			Hashtable htOutput = new Hashtable();
			recordsaffected = 0;

			DataTable outResultsTable = null;

			// The literal 4 is written unquoted, whereas spAPAllVendorsSummary quotes its '6'.
			// Also keeps transactional locks.
			outResultsTable = dbconnection.ExecuteScan("APM_MASTER_VENDOR", " VTYPE <> 4 ", htW, htInput, aColumns, htOutput, LockAction.MAINTAINTRANSACTIONALLOCKS, "" );

			outresultset.Tables.Add(outResultsTable);
            
			// Only a returned table is counted and has its view reset.
			if(outResultsTable != null)
			{
				outresultset.Tables[0].DefaultView.Sort = "";
				// Reports how many vendors passed the VTYPE <> 4 filter.
				recordsaffected = outresultset.Tables[0].Rows.Count;
			}



			return outresultset;
		}

		/// <summary>
		/// Returns the widest vendor projection for rows whose VENDOR equals vendorID. It is the
		/// only procedure here that also reads VINACT and the eight columns from VGLIPR through
		/// VUIEXP.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spVendorsByVendorID (@vendorID String) AS SELECT VENDOR, VNAME, VADDR1, VADDR2, VCITY, VSTATE, VZIP, VPHONE, VFAX, VCNAME1, VCTELE1, VCEXT1, VTYPE, VCUST, VINACT, VDSCPCT, VDSCDAY, VPMTDAY, VDAYTYP, VGLEXP, VTAXGRP, VFEDID, VFM1099, VTY1099, VYTDAMT, VYTDPD, VABN, VCOMPID, VGLIPR, VGLIEXP, VAIPR, VAIEXP, VWCIPR, VWCIEXP, VUIPR, VUIEXP FROM APM_MASTER_VENDOR WHERE VENDOR=@vendorID")]
		[StoredProcedureColumns(new string[] { @"VENDOR", @"VNAME", @"VADDR1", @"VADDR2", @"VCITY", @"VSTATE", @"VZIP", @"VPHONE", 
											   @"VFAX", @"VCNAME1", @"VCTELE1", @"VCEXT1", @"VTYPE", @"VCUST", @"VINACT", @"VDSCPCT", 
											   @"VDSCDAY", @"VPMTDAY", @"VDAYTYP", @"VGLEXP", @"VTAXGRP", @"VFEDID", @"VFM1099", @"VTY1099", 
											   @"VYTDAMT", @"VYTDPD", @"VABN", @"VCOMPID", @"VGLIPR", @"VGLIEXP", @"VAIPR", @"VAIEXP", 
											   @"VWCIPR", @"VWCIEXP", @"VUIPR", @"VUIEXP" })]
#region CALL-SECTION
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spVendorsByVendorID [!String:vendorID:Default:@vendorID]")]
#endregion
		[StoredProcedureAliasInformation(new string[] { @"VENDOR", @"VNAME", @"VADDR1", @"VADDR2", @"VCITY", @"VSTATE", @"VZIP", @"VPHONE", 
														@"VFAX", @"VCNAME1", @"VCTELE1", @"VCEXT1", @"VTYPE", @"VCUST", @"VINACT", @"VDSCPCT", 
														@"VDSCDAY", @"VPMTDAY", @"VDAYTYP", @"VGLEXP", @"VTAXGRP", @"VFEDID", @"VFM1099", @"VTY1099", 
														@"VYTDAMT", @"VYTDPD", @"VABN", @"VCOMPID", @"VGLIPR", @"VGLIEXP", @"VAIPR", @"VAIEXP", 
														@"VWCIPR", @"VWCIEXP", @"VUIPR", @"VUIEXP" }, new string[] { @"VENDOR", @"VNAME", 
																													  @"VADDR1", @"VADDR2", @"VCITY", @"VSTATE", @"VZIP", @"VPHONE", @"VFAX", @"VCNAME1", @"VCTELE1", 
																													  @"VCEXT1", @"VTYPE", @"VCUST", @"VINACT", @"VDSCPCT", @"VDSCDAY", @"VPMTDAY", @"VDAYTYP", 
																													  @"VGLEXP", @"VTAXGRP", @"VFEDID", @"VFM1099", @"VTY1099", @"VYTDAMT", @"VYTDPD", @"VABN", 
																													  @"VCOMPID", @"VGLIPR", @"VGLIEXP", @"VAIPR", @"VAIEXP", @"VWCIPR", @"VWCIEXP", @"VUIPR", 
																													  @"VUIEXP" }, new string[] { "APM_MASTER_VENDOR" }, new string[] { "APM_MASTER_VENDOR" })]
		[StoredProcedureTableName("APM_MASTER_VENDOR")]
		public static DataSet spVendorsByVendorID(string __paramvendorID, IDataBridge dbconnection, out int recordsaffected) 
		{
			// A null connection throws before anything is scanned.
			if (dbconnection == null)
            {
				throw new StoredProcedureException("Bad Connection");
				}

			DataSet outresultset = new DataSet();
			// 36 columns in result order, matching StoredProcedureColumns and the alias attribute
			// name for name.
			StringCollection aColumns = new StringCollection();
			aColumns.Add("VENDOR");
			aColumns.Add("VNAME");
			aColumns.Add("VADDR1");
			aColumns.Add("VADDR2");
			aColumns.Add("VCITY");
			aColumns.Add("VSTATE");
			aColumns.Add("VZIP");
			aColumns.Add("VPHONE");
			aColumns.Add("VFAX");
			aColumns.Add("VCNAME1");
			aColumns.Add("VCTELE1");
			aColumns.Add("VCEXT1");
			aColumns.Add("VTYPE");
			aColumns.Add("VCUST");
			aColumns.Add("VINACT");
			aColumns.Add("VDSCPCT");
			aColumns.Add("VDSCDAY");
			aColumns.Add("VPMTDAY");
			aColumns.Add("VDAYTYP");
			aColumns.Add("VGLEXP");
			aColumns.Add("VTAXGRP");
			aColumns.Add("VFEDID");
			aColumns.Add("VFM1099");
			aColumns.Add("VTY1099");
			aColumns.Add("VYTDAMT");
			aColumns.Add("VYTDPD");
			aColumns.Add("VABN");
			aColumns.Add("VCOMPID");
			aColumns.Add("VGLIPR");
			aColumns.Add("VGLIEXP");
			aColumns.Add("VAIPR");
			aColumns.Add("VAIEXP");
			aColumns.Add("VWCIPR");
			aColumns.Add("VWCIEXP");
			aColumns.Add("VUIPR");
			aColumns.Add("VUIEXP");
			Hashtable htW = new Hashtable();
			// The key matches the __paramvendorID token in the filter string exactly.
			htW.Add("__paramvendorID", __paramvendorID);

			// htInput and htOutput stay empty, as in the other vendor reads.
			Hashtable htInput = new Hashtable();

			Hashtable htOutput = new Hashtable();
			recordsaffected = 0;

			DataTable outResultsTable = null;

			// Keeps transactional locks like the other vendor reads in this class.
			outResultsTable = dbconnection.ExecuteScan("APM_MASTER_VENDOR", " VENDOR = __paramvendorID ", htW, htInput, aColumns, htOutput, LockAction.MAINTAINTRANSACTIONALLOCKS, "" );

			outresultset.Tables.Add(outResultsTable);
            
			// Only a returned table is counted and has its view reset.
			if(outResultsTable != null)
			{
				outresultset.Tables[0].DefaultView.Sort = "";
				// The number of rows whose VENDOR equals the id passed in, e.g. 0 when no vendor
				// has that id.
				recordsaffected = outresultset.Tables[0].Rows.Count;
			}



			// The DataSet always holds the scanned table at index 0 when the scan returned one.
			return outresultset;
		}
	}
}
