using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

namespace Sage.Data.CRE.AccountsPayable
{
	/// <summary>
	/// Defines the Sage.Data.CRE.AccountsPayable.StoredProcedures class for the Sage.Data.CRE.AccountsPayable.StoredProcedures stored procedure DLL located at /Shared/.
	/// </summary>
	public partial class StoredProcedures
	{
		
		/// <summary>
		/// Describes the spVendorsCountForVendorId stored procedure.
		/// This stored procedure is instantiated via the tspath:// protocol.
		/// </summary>
		/// <param name="__paramvendorId">The value passed into the __paramvendorId parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="dbconnection">Handle to the IDataBridge instance that was passed into the DLL when the DLL was loaded.</param>
		/// <param name="recordsaffected">Set by the stored procedure to indicate how many rows were returned by the virtual stored procedure.</param>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spVendorsCountForVendorId(@vendorId String) AS SELECT COUNT(VENDOR) FROM   APM_MASTER_VENDOR WHERE  VENDOR=@vendorId")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spVendorsCountForVendorId [!String:vendorId:Default:@vendorId]")]
		[StoredProcedureTableName("APM_MASTER_VENDOR")]
		[StoredProcedureColumns(new string [] {"VENDOR"})]
		[StoredProcedureAliasInformation(new string [] {"VENDOR"}, new string [] {"VENDOR"}, new string [] {"APM_MASTER_VENDOR"}, new string [] {"APM_MASTER_VENDOR"})]
		public static System.Data.DataSet spVendorsCountForVendorId(string __paramvendorId, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			
			if( dbconnection == null )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			
			System.Data.DataSet dataSet = new System.Data.DataSet();
			
			StringCollection queryFields = new StringCollection();
			queryFields.Add("VENDOR");
			
			Hashtable keyValuePairs = new Hashtable();
			keyValuePairs.Add("__paramvendorId",__paramvendorId);
			
			Hashtable sortOrders = new Hashtable();
			
			Hashtable queryAliases = new Hashtable();
			
			recordsaffected = 0;
			DataTable retVal = null;
			
			retVal = dbconnection.ExecuteScan("APM_MASTER_VENDOR", " VENDOR = __paramvendorId ", keyValuePairs, sortOrders, queryFields, queryAliases);
			
			dataSet.Tables.Add(retVal);
			
			
			if (retVal != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			
			Sage.LiveCode.CodeSpace.Aggregates.COUNT(dataSet);
				
			return dataSet;
		}
		
		
		
		
		/// <summary>
		/// Describes the spAPLockVendor stored procedure.
		/// This stored procedure is instantiated via the tspath:// protocol.
		/// </summary>
		/// <param name="__paramvendorId">The value passed into the __paramvendorId parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="dbconnection">Handle to the IDataBridge instance that was passed into the DLL when the DLL was loaded.</param>
		/// <param name="recordsaffected">Set by the stored procedure to indicate how many rows were returned by the virtual stored procedure.</param>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spAPLockVendor(@vendorId String) AS SELECT AND LOCK VENDOR FROM   APM_MASTER_VENDOR WHERE  VENDOR = @vendorId")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spAPLockVendor [!String:vendorId:Default:@vendorId]")]
		[StoredProcedureTableName("APM_MASTER_VENDOR")]
		[StoredProcedureColumns(new string [] {"VENDOR"})]
		[StoredProcedureAliasInformation(new string [] {"VENDOR"}, new string [] {"VENDOR"}, new string [] {"APM_MASTER_VENDOR"}, new string [] {"APM_MASTER_VENDOR"})]
		public static System.Data.DataSet spAPLockVendor(string __paramvendorId, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			
			System.Data.DataSet dataSet = new System.Data.DataSet();
			
			StringCollection queryFields = new StringCollection();
			queryFields.Add("VENDOR");
			
			Hashtable keyValuePairs = new Hashtable();
			keyValuePairs.Add("__paramvendorId",__paramvendorId);
			
			Hashtable sortOrders = new Hashtable();
			
			Hashtable queryAliases = new Hashtable();
			
			recordsaffected = 0;
			DataTable retVal = null;
			
			retVal = dbconnection.ExecuteScan("APM_MASTER_VENDOR", " VENDOR = __paramvendorId ", keyValuePairs, sortOrders, queryFields, queryAliases, LockAction.Lock);
			
			dataSet.Tables.Add(retVal);
			
			
			if (retVal != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			
			
			
			
			return dataSet;
		}
		
		
		
		
		/// <summary>
		/// Describes the spAPUnLockVendor stored procedure.
		/// This stored procedure is instantiated via the tspath:// protocol.
		/// </summary>
		/// <param name="dbconnection">Handle to the IDataBridge instance that was passed into the DLL when the DLL was loaded.</param>
		/// <param name="recordsaffected">Set by the stored procedure to indicate how many rows were returned by the virtual stored procedure.</param>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spAPUnLockVendor() AS UNLOCK APM_MASTER_VENDOR")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spAPUnLockVendor ")]
		[StoredProcedureTableName("APM_MASTER_VENDOR")]
		[StoredProcedureAliasInformation(new string [] {}, new string [] {}, new string [] {"APM_MASTER_VENDOR"}, new string [] {"APM_MASTER_VENDOR"})]
		public static System.Data.DataSet spAPUnLockVendor(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			
			System.Data.DataSet dataSet = new System.Data.DataSet();
			
			StringCollection queryFields = new StringCollection();
			
			Hashtable keyValuePairs = new Hashtable();
			
			Hashtable sortOrders = new Hashtable();
			
			Hashtable queryAliases = new Hashtable();
			
			recordsaffected = 0;
			DataTable retVal = null;
			
			retVal = dbconnection.ExecuteScan("APM_MASTER_VENDOR", "", keyValuePairs, sortOrders, queryFields, queryAliases, LockAction.UnLock);
			
			dataSet.Tables.Add(retVal);
			
			
			if (retVal != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			
			
			
			
			return dataSet;
		}
		
		
		
		
		/// <summary>
		/// Describes the spVendors stored procedure.
		/// This stored procedure is instantiated via the tspath:// protocol.
		/// </summary>
		/// <param name="dbconnection">Handle to the IDataBridge instance that was passed into the DLL when the DLL was loaded.</param>
		/// <param name="recordsaffected">Set by the stored procedure to indicate how many rows were returned by the virtual stored procedure.</param>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spVendors () AS SELECT VENDOR, VNAME, VADDR1, VADDR2, VCITY, VSTATE, VZIP, VPHONE, VFAX, VCNAME1, VCTELE1, VCEXT1, VTYPE, VCUST, VDSCPCT, VDSCDAY, VPMTDAY, VDAYTYP, VGLEXP, VTAXGRP, VFEDID, VTIDNAM, V1099, VFM1099, VYTDPD, VTY1099, VYTDAMT, VABN, VCOMPID, VPRATTY, VSCNTIN, VCANFMT, VCANRCT, VCANBN1, VCANBN2, VCANFIR, VCANMI, VCANLST, VCANRAN, VCANSIN FROM APM_MASTER_VENDOR")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spVendors ")]
		[StoredProcedureTableName("APM_MASTER_VENDOR")]
		[StoredProcedureColumns(new string [] {"VENDOR", "VNAME", "VADDR1", "VADDR2", "VCITY", "VSTATE", "VZIP", "VPHONE", "VFAX", "VCNAME1", "VCTELE1", "VCEXT1", "VTYPE", "VCUST", "VDSCPCT", "VDSCDAY", "VPMTDAY", "VDAYTYP", "VGLEXP", "VTAXGRP", "VFEDID", "VTIDNAM", "V1099", "VFM1099", "VYTDPD", "VTY1099", "VYTDAMT", "VABN", "VCOMPID", "VPRATTY", "VSCNTIN", "VCANFMT", "VCANRCT", "VCANBN1", "VCANBN2", "VCANFIR", "VCANMI", "VCANLST", "VCANRAN", "VCANSIN"})]
		[StoredProcedureAliasInformation(new string [] {"VENDOR", "VNAME", "VADDR1", "VADDR2", "VCITY", "VSTATE", "VZIP", "VPHONE", "VFAX", "VCNAME1", "VCTELE1", "VCEXT1", "VTYPE", "VCUST", "VDSCPCT", "VDSCDAY", "VPMTDAY", "VDAYTYP", "VGLEXP", "VTAXGRP", "VFEDID", "VTIDNAM", "V1099", "VFM1099", "VYTDPD", "VTY1099", "VYTDAMT", "VABN", "VCOMPID", "VPRATTY", "VSCNTIN", "VCANFMT", "VCANRCT", "VCANBN1", "VCANBN2", "VCANFIR", "VCANMI", "VCANLST", "VCANRAN", "VCANSIN"}, new string [] {"VENDOR", "VNAME", "VADDR1", "VADDR2", "VCITY", "VSTATE", "VZIP", "VPHONE", "VFAX", "VCNAME1", "VCTELE1", "VCEXT1", "VTYPE", "VCUST", "VDSCPCT", "VDSCDAY", "VPMTDAY", "VDAYTYP", "VGLEXP", "VTAXGRP", "VFEDID", "VTIDNAM", "V1099", "VFM1099", "VYTDPD", "VTY1099", "VYTDAMT", "VABN", "VCOMPID", "VPRATTY", "VSCNTIN", "VCANFMT", "VCANRCT", "VCANBN1", "VCANBN2", "VCANFIR", "VCANMI", "VCANLST", "VCANRAN", "VCANSIN"}, new string [] {"APM_MASTER_VENDOR"}, new string [] {"APM_MASTER_VENDOR"})]
		public static System.Data.DataSet spVendors(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			
			System.Data.DataSet dataSet = new System.Data.DataSet();
			
			StringCollection queryFields = new StringCollection();
			queryFields.Add("VENDOR");
			queryFields.Add("VNAME");
			queryFields.Add("VADDR1");
			queryFields.Add("VADDR2");
			queryFields.Add("VCITY");
			queryFields.Add("VSTATE");
			queryFields.Add("VZIP");
			queryFields.Add("VPHONE");
			queryFields.Add("VFAX");
			queryFields.Add("VCNAME1");
			queryFields.Add("VCTELE1");
			queryFields.Add("VCEXT1");
			queryFields.Add("VTYPE");
			queryFields.Add("VCUST");
			queryFields.Add("VDSCPCT");
			queryFields.Add("VDSCDAY");
			queryFields.Add("VPMTDAY");
			queryFields.Add("VDAYTYP");
			queryFields.Add("VGLEXP");
			queryFields.Add("VTAXGRP");
			queryFields.Add("VFEDID");
			queryFields.Add("VTIDNAM");
			queryFields.Add("V1099");
			queryFields.Add("VFM1099");
			queryFields.Add("VYTDPD");
			queryFields.Add("VTY1099");
			queryFields.Add("VYTDAMT");
			queryFields.Add("VABN");
			queryFields.Add("VCOMPID");
			queryFields.Add("VPRATTY");
			queryFields.Add("VSCNTIN");
			queryFields.Add("VCANFMT");
			queryFields.Add("VCANRCT");
			queryFields.Add("VCANBN1");
			queryFields.Add("VCANBN2");
			queryFields.Add("VCANFIR");
			queryFields.Add("VCANMI");
			queryFields.Add("VCANLST");
			queryFields.Add("VCANRAN");
			queryFields.Add("VCANSIN");
			
			Hashtable keyValuePairs = new Hashtable();
			
			Hashtable sortOrders = new Hashtable();
			
			Hashtable queryAliases = new Hashtable();
			
			recordsaffected = 0;
			DataTable retVal = null;
			
			retVal = dbconnection.ExecuteScan("APM_MASTER_VENDOR", "", keyValuePairs, sortOrders, queryFields, queryAliases);
			
			dataSet.Tables.Add(retVal);
			
			
			if (retVal != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			
			
			
			
			return dataSet;
		}
		
		
		
		
		/// <summary>
		/// Describes the spVendors1099Only stored procedure.
		/// This stored procedure is instantiated via the tspath:// protocol.
		/// </summary>
		/// <param name="dbconnection">Handle to the IDataBridge instance that was passed into the DLL when the DLL was loaded.</param>
		/// <param name="recordsaffected">Set by the stored procedure to indicate how many rows were returned by the virtual stored procedure.</param>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spVendors1099Only () AS SELECT VENDOR, VNAME, VFEDID, VTIDNAM, VADDR1, VADDR2, VCITY, VSTATE, VZIP, VSCNTIN, VTYPE, VFM1099, V1099, V1099EL, V1099EM, VTY1099, VLY1099, VPRATTY, VCANFMT, VCANRCT, VCANBN1, VCANBN2, VCANFIR, VCANMI, VCANLST, VCANRAN, VCANSIN FROM APM_MASTER_VENDOR")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spVendors1099Only ")]
		[StoredProcedureTableName("APM_MASTER_VENDOR")]
		[StoredProcedureColumns(new string [] {"VENDOR", "VNAME", "VFEDID", "VTIDNAM", "VADDR1", "VADDR2", "VCITY", "VSTATE", "VZIP", "VSCNTIN", "VTYPE", "VFM1099", "V1099", "V1099EL", "V1099EM", "VTY1099", "VLY1099", "VPRATTY", "VCANFMT", "VCANRCT", "VCANBN1", "VCANBN2", "VCANFIR", "VCANMI", "VCANLST", "VCANRAN", "VCANSIN"})]
		[StoredProcedureAliasInformation(new string [] {"VENDOR", "VNAME", "VFEDID", "VTIDNAM", "VADDR1", "VADDR2", "VCITY", "VSTATE", "VZIP", "VSCNTIN", "VTYPE", "VFM1099", "V1099", "V1099EL", "V1099EM", "VTY1099", "VLY1099", "VPRATTY", "VCANFMT", "VCANRCT", "VCANBN1", "VCANBN2", "VCANFIR", "VCANMI", "VCANLST", "VCANRAN", "VCANSIN"}, new string [] {"VENDOR", "VNAME", "VFEDID", "VTIDNAM", "VADDR1", "VADDR2", "VCITY", "VSTATE", "VZIP", "VSCNTIN", "VTYPE", "VFM1099", "V1099", "V1099EL", "V1099EM", "VTY1099", "VLY1099", "VPRATTY", "VCANFMT", "VCANRCT", "VCANBN1", "VCANBN2", "VCANFIR", "VCANMI", "VCANLST", "VCANRAN", "VCANSIN"}, new string [] {"APM_MASTER_VENDOR"}, new string [] {"APM_MASTER_VENDOR"})]
		public static System.Data.DataSet spVendors1099Only(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}
			
			System.Data.DataSet dataSet = new System.Data.DataSet();
			
			StringCollection queryFields = new StringCollection();
			queryFields.Add("VENDOR");
			queryFields.Add("VNAME");
			queryFields.Add("VFEDID");
			queryFields.Add("VTIDNAM");
			queryFields.Add("VADDR1");
			queryFields.Add("VADDR2");
			queryFields.Add("VCITY");
			queryFields.Add("VSTATE");
			queryFields.Add("VZIP");
			queryFields.Add("VSCNTIN");
			queryFields.Add("VTYPE");
			queryFields.Add("VFM1099");
			queryFields.Add("V1099");
			queryFields.Add("V1099EL");
			queryFields.Add("V1099EM");
			queryFields.Add("VTY1099");
			queryFields.Add("VLY1099");
			queryFields.Add("VPRATTY");
			queryFields.Add("VCANFMT");
			queryFields.Add("VCANRCT");
			queryFields.Add("VCANBN1");
			queryFields.Add("VCANBN2");
			queryFields.Add("VCANFIR");
			queryFields.Add("VCANMI");
			queryFields.Add("VCANLST");
			queryFields.Add("VCANRAN");
			queryFields.Add("VCANSIN");
			
			Hashtable keyValuePairs = new Hashtable();
			
			Hashtable sortOrders = new Hashtable();
			
			Hashtable queryAliases = new Hashtable();
			
			recordsaffected = 0;
			DataTable retVal = null;
			
			retVal = dbconnection.ExecuteScan("APM_MASTER_VENDOR", "", keyValuePairs, sortOrders, queryFields, queryAliases);
			
			dataSet.Tables.Add(retVal);
			
			
			if (retVal != null)
			{
				dataSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataSet.Tables[0].Rows.Count;
			}
			
			
			
			
			return dataSet;
		}
		
		
		
		
		/// <summary>
		/// Describes the spVendors_INSERT stored procedure.
		/// This stored procedure is instantiated via the tspath:// protocol.
		/// </summary>
		/// <param name="__paramVENDOR">The value passed into the __paramVENDOR parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVNAME">The value passed into the __paramVNAME parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVADDR1">The value passed into the __paramVADDR1 parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVADDR2">The value passed into the __paramVADDR2 parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVCITY">The value passed into the __paramVCITY parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVSTATE">The value passed into the __paramVSTATE parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVZIP">The value passed into the __paramVZIP parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVPHONE">The value passed into the __paramVPHONE parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVFAX">The value passed into the __paramVFAX parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVCNAME1">The value passed into the __paramVCNAME1 parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVCTELE1">The value passed into the __paramVCTELE1 parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVCEXT1">The value passed into the __paramVCEXT1 parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVTYPE">The value passed into the __paramVTYPE parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVCUST">The value passed into the __paramVCUST parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVDSCPCT">The value passed into the __paramVDSCPCT parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVDSCDAY">The value passed into the __paramVDSCDAY parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVPMTDAY">The value passed into the __paramVPMTDAY parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVDAYTYP">The value passed into the __paramVDAYTYP parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVGLEXP">The value passed into the __paramVGLEXP parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVTAXGRP">The value passed into the __paramVTAXGRP parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVFEDID">The value passed into the __paramVFEDID parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVFM1099">The value passed into the __paramVFM1099 parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVYTDPD">The value passed into the __paramVYTDPD parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVTY1099">The value passed into the __paramVTY1099 parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVYTDAMT">The value passed into the __paramVYTDAMT parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVABN">The value passed into the __paramVABN parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="__paramVCOMPID">The value passed into the __paramVCOMPID parameter to the tspath:// virtual stored procedure.</param>
		/// <param name="dbconnection">Handle to the IDataBridge instance that was passed into the DLL when the DLL was loaded.</param>
		/// <param name="recordsaffected">Set by the stored procedure to indicate how many rows were affected by the virtual stored procedure.</param>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spVendors_INSERT (@VENDOR System.String, @VNAME System.String, @VADDR1 System.String, @VADDR2 System.String, @VCITY System.String, @VSTATE System.String, @VZIP System.String, @VPHONE System.String, @VFAX System.String, @VCNAME1 System.String, @VCTELE1 System.String, @VCEXT1 System.String, @VTYPE System.Int16, @VCUST System.String, @VDSCPCT System.Double, @VDSCDAY System.UInt16, @VPMTDAY System.UInt16, @VDAYTYP System.Int16, @VGLEXP System.String, @VTAXGRP System.String, @VFEDID System.String, @VFM1099 System.Boolean, @VYTDPD System.Double, @VTY1099 System.Double, @VYTDAMT System.Double, @VABN System.String, @VCOMPID System.String) AS INSERT INTO APM_MASTER_VENDOR (VENDOR, VNAME, VADDR1, VADDR2, VCITY, VSTATE, VZIP, VPHONE, VFAX, VCNAME1, VCTELE1, VCEXT1, VTYPE, VCUST, VDSCPCT, VDSCDAY, VPMTDAY, VDAYTYP, VGLEXP, VTAXGRP, VFEDID, VFM1099, VYTDPD, VTY1099, VYTDAMT, VABN, VCOMPID) VALUES (@VENDOR, @VNAME, @VADDR1, @VADDR2, @VCITY, @VSTATE, @VZIP, @VPHONE, @VFAX, @VCNAME1, @VCTELE1, @VCEXT1, @VTYPE, @VCUST, @VDSCPCT, @VDSCDAY, @VPMTDAY, @VDAYTYP, @VGLEXP, @VTAXGRP, @VFEDID, @VFM1099, @VYTDPD, @VTY1099, @VYTDAMT, @VABN, @VCOMPID)")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spVendors_INSERT [!String:VENDOR:Default:@VENDOR], [!String:VNAME:Default:@VNAME], [!String:VADDR1:Default:@VADDR1], [!String:VADDR2:Default:@VADDR2], [!String:VCITY:Default:@VCITY], [!String:VSTATE:Default:@VSTATE], [!String:VZIP:Default:@VZIP], [!String:VPHONE:Default:@VPHONE], [!String:VFAX:Default:@VFAX], [!String:VCNAME1:Default:@VCNAME1], [!String:VCTELE1:Default:@VCTELE1], [!String:VCEXT1:Default:@VCEXT1], [!Int16:VTYPE:Default:@VTYPE], [!String:VCUST:Default:@VCUST], [!Double:VDSCPCT:Default:@VDSCPCT], [!UInt16:VDSCDAY:Default:@VDSCDAY], [!UInt16:VPMTDAY:Default:@VPMTDAY], [!Int16:VDAYTYP:Default:@VDAYTYP], [!String:VGLEXP:Default:@VGLEXP], [!String:VTAXGRP:Default:@VTAXGRP], [!String:VFEDID:Default:@VFEDID], [!Boolean:VFM1099:Default:@VFM1099], [!Double:VYTDPD:Default:@VYTDPD], [!Double:VTY1099:Default:@VTY1099], [!Double:VYTDAMT:Default:@VYTDAMT], [!String:VABN:Default:@VABN], [!String:VCOMPID:Default:@VCOMPID]")]
		[StoredProcedureTableName("APM_MASTER_VENDOR")]
		[StoredProcedureAliasInformation(new string [] {}, new string [] {}, new string [] {"APM_MASTER_VENDOR"}, new string [] {"APM_MASTER_VENDOR"})]
		public static System.Data.DataTable spVendors_INSERT(string __paramVENDOR, string __paramVNAME, string __paramVADDR1, string __paramVADDR2, string __paramVCITY, string __paramVSTATE, string __paramVZIP, string __paramVPHONE, string __paramVFAX, string __paramVCNAME1, string __paramVCTELE1, string __paramVCEXT1, short __paramVTYPE, string __paramVCUST, double __paramVDSCPCT, ushort __paramVDSCDAY, ushort __paramVPMTDAY, short __paramVDAYTYP, string __paramVGLEXP, string __paramVTAXGRP, string __paramVFEDID, bool __paramVFM1099, double __paramVYTDPD, double __paramVTY1099, double __paramVYTDAMT, string __paramVABN, string __paramVCOMPID, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;
			
			Hashtable columnNamesToValues = new Hashtable();
			columnNamesToValues.Add("VENDOR", __paramVENDOR);
			columnNamesToValues.Add("VNAME", __paramVNAME);
			columnNamesToValues.Add("VADDR1", __paramVADDR1);
			columnNamesToValues.Add("VADDR2", __paramVADDR2);
			columnNamesToValues.Add("VCITY", __paramVCITY);
			columnNamesToValues.Add("VSTATE", __paramVSTATE);
			columnNamesToValues.Add("VZIP", __paramVZIP);
			columnNamesToValues.Add("VPHONE", __paramVPHONE);
			columnNamesToValues.Add("VFAX", __paramVFAX);
			columnNamesToValues.Add("VCNAME1", __paramVCNAME1);
			columnNamesToValues.Add("VCTELE1", __paramVCTELE1);
			columnNamesToValues.Add("VCEXT1", __paramVCEXT1);
			columnNamesToValues.Add("VTYPE", __paramVTYPE);
			columnNamesToValues.Add("VCUST", __paramVCUST);
			columnNamesToValues.Add("VDSCPCT", __paramVDSCPCT);
			columnNamesToValues.Add("VDSCDAY", __paramVDSCDAY);
			columnNamesToValues.Add("VPMTDAY", __paramVPMTDAY);
			columnNamesToValues.Add("VDAYTYP", __paramVDAYTYP);
			columnNamesToValues.Add("VGLEXP", __paramVGLEXP);
			columnNamesToValues.Add("VTAXGRP", __paramVTAXGRP);
			columnNamesToValues.Add("VFEDID", __paramVFEDID);
			columnNamesToValues.Add("VFM1099", __paramVFM1099);
			columnNamesToValues.Add("VYTDPD", __paramVYTDPD);
			columnNamesToValues.Add("VTY1099", __paramVTY1099);
			columnNamesToValues.Add("VYTDAMT", __paramVYTDAMT);
			columnNamesToValues.Add("VABN", __paramVABN);
			columnNamesToValues.Add("VCOMPID", __paramVCOMPID);
			
			Hashtable localvars = new Hashtable();
			localvars.Add("__paramVENDOR", __paramVENDOR);
			localvars.Add("__paramVNAME", __paramVNAME);
			localvars.Add("__paramVADDR1", __paramVADDR1);
			localvars.Add("__paramVADDR2", __paramVADDR2);
			localvars.Add("__paramVCITY", __paramVCITY);
			localvars.Add("__paramVSTATE", __paramVSTATE);
			localvars.Add("__paramVZIP", __paramVZIP);
			localvars.Add("__paramVPHONE", __paramVPHONE);
			localvars.Add("__paramVFAX", __paramVFAX);
			localvars.Add("__paramVCNAME1", __paramVCNAME1);
			localvars.Add("__paramVCTELE1", __paramVCTELE1);
			localvars.Add("__paramVCEXT1", __paramVCEXT1);
			localvars.Add("__paramVTYPE", __paramVTYPE);
			localvars.Add("__paramVCUST", __paramVCUST);
			localvars.Add("__paramVDSCPCT", __paramVDSCPCT);
			localvars.Add("__paramVDSCDAY", __paramVDSCDAY);
			localvars.Add("__paramVPMTDAY", __paramVPMTDAY);
			localvars.Add("__paramVDAYTYP", __paramVDAYTYP);
			localvars.Add("__paramVGLEXP", __paramVGLEXP);
			localvars.Add("__paramVTAXGRP", __paramVTAXGRP);
			localvars.Add("__paramVFEDID", __paramVFEDID);
			localvars.Add("__paramVFM1099", __paramVFM1099);
			localvars.Add("__paramVYTDPD", __paramVYTDPD);
			localvars.Add("__paramVTY1099", __paramVTY1099);
			localvars.Add("__paramVYTDAMT", __paramVYTDAMT);
			localvars.Add("__paramVABN", __paramVABN);
			localvars.Add("__paramVCOMPID", __paramVCOMPID);
			
			
			
			DataTable dTable = new DataTable();
						dbconnection.ExecuteNonQuery("APM_MASTER_VENDOR", "", localvars,
							columnNamesToValues, QueryType.Insert, dTable, out recordsaffected);
						
						
						if (dTable.Columns.Count > 0)
						{
							return dTable;
						}
			
			return null;
		}
		
		
		
	} //end-Sage.Data.CRE.AccountsPayable.StoredProcedures class definition
} //end-Sage.Data.CRE.AccountsPayable namespace
