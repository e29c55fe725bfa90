/*
 * Writes one lease recovery control row of 163 column values into PMV_ARCHIVE_LEASE_RECOV_CONTROLS
 * through the supplied IDataBridge. The method checks the bridge, then builds two hashtables from
 * the same arguments. The first is keyed by bare column name and has its ten date values converted
 * to DateTime; the second is keyed by C# parameter name and holds the raw values. Both go to
 * ExecuteNonQuery with an empty clause string, QueryType.INSERT and a fresh DataTable. The method
 * returns that table only if the call gave it columns, otherwise null.
 */
namespace Sage.Data.CRE.PropertyManagement
{
	using System;

	using System.Collections;


	using System.Data;


	using IDataBridge = Sage.Data.CRE.IDataBridge;
	using QueryType = Sage.Data.CRE.QueryType;

	public partial class StoredProcedures
	{
		[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovControls_INSERT [!String:RCLEASE:Default:@RCLEASE], [!UInt16:RCREV:Default:@RCREV], [!String:RCCT:Default:@RCCT], [!String:RCUNIT:Default:@RCUNIT], [!Byte:RCFREQ:Default:@RCFREQ], [!DateTime:RCNFD:Default:@RCNFD], [!DateTime:RCNTD:Default:@RCNTD], [!DateTime:RCCFD:Default:@RCCFD], [!DateTime:RCCTD:Default:@RCCTD], [!DateTime:RCEFD:Default:@RCEFD], [!DateTime:RCETD:Default:@RCETD], [!Boolean:RCACTV:Default:@RCACTV], [!Boolean:RCREC:Default:@RCREC], [!Boolean:RCESC:Default:@RCESC], [!Boolean:RCFEE:Default:@RCFEE], [!String:RCRBCM:Default:@RCRBCM], [!String:RCRCM:Default:@RCRCM], [!String:RCRACT:Default:@RCRACT], [!Boolean:RCRSPC:Default:@RCRSPC], [!Boolean:RCRINV:Default:@RCRINV], [!String:RCECHGT:Default:@RCECHGT], [!String:RCECHGU:Default:@RCECHGU], [!Int16:RCEMTHD:Default:@RCEMTHD], [!Byte:RCEBUDG:Default:@RCEBUDG], [!String:RCEBCM:Default:@RCEBCM], [!String:RCECM:Default:@RCECM], [!Double:RCEPI:Default:@RCEPI], [!Int16:RCERET:Default:@RCERET], [!String:RCECT:Default:@RCECT], [!String:RCECU:Default:@RCECU], [!Int16:RCFMETH:Default:@RCFMETH], [!Byte:RCFBUD:Default:@RCFBUD], [!String:RCFBCM:Default:@RCFBCM], [!String:RCFCM:Default:@RCFCM], [!Double:RCFP:Default:@RCFP], [!String:RCFCT:Default:@RCFCT], [!String:RCBASE:Default:@RCBASE], [!Double:RCBAMT:Default:@RCBAMT], [!Double:RCMULT:Default:@RCMULT], [!Int16:RCSTOP:Default:@RCSTOP], [!String:RCSSF:Default:@RCSSF], [!Double:RCSAMT:Default:@RCSAMT], [!Byte:RCSF:Default:@RCSF], [!DateTime:RCSFROM:Default:@RCSFROM], [!DateTime:RCSTO:Default:@RCSTO], [!Double:RCASTOP:Default:@RCASTOP], [!Double:RCCASTP:Default:@RCCASTP], [!Int16:RCCAP:Default:@RCCAP], [!String:RCCSF:Default:@RCCSF], [!Double:RCCAMT:Default:@RCCAMT], [!Byte:RCCF:Default:@RCCF], [!DateTime:RCCFROM:Default:@RCCFROM], [!DateTime:RCCTO:Default:@RCCTO], [!Double:RCACAP:Default:@RCACAP], [!Double:RCCACAP:Default:@RCCACAP], [!Double:RCPOCCP:Default:@RCPOCCP], [!Boolean:RCOCF:Default:@RCOCF], [!Boolean:RCOCV:Default:@RCOCV], [!Double:RCOCP:Default:@RCOCP], [!String:RCOSF:Default:@RCOSF], [!Double:RCOMP:Default:@RCOMP], [!Double:RCCTRP:Default:@RCCTRP], [!Double:RCCNP:Default:@RCCNP], [!Double:RCLRS:Default:@RCLRS], [!Double:RCLES:Default:@RCLES], [!Double:RCLFS:Default:@RCLFS], [!Double:RCRR1:Default:@RCRR1], [!Double:RCRR2:Default:@RCRR2], [!Double:RCRR3:Default:@RCRR3], [!Double:RCRR4:Default:@RCRR4], [!Double:RCRR5:Default:@RCRR5], [!Double:RCRR6:Default:@RCRR6], [!Double:RCRR7:Default:@RCRR7], [!Double:RCRR8:Default:@RCRR8], [!Double:RCRR9:Default:@RCRR9], [!Double:RCRR10:Default:@RCRR10], [!Double:RCRR11:Default:@RCRR11], [!Double:RCRR12:Default:@RCRR12], [!Double:RCRR13:Default:@RCRR13], [!Double:RCRR14:Default:@RCRR14], [!Double:RCRR15:Default:@RCRR15], [!Double:RCRR16:Default:@RCRR16], [!Double:RCRR17:Default:@RCRR17], [!Double:RCRR18:Default:@RCRR18], [!Double:RCRR19:Default:@RCRR19], [!Double:RCRR20:Default:@RCRR20], [!Double:RCRR21:Default:@RCRR21], [!Double:RCRR22:Default:@RCRR22], [!Double:RCRR23:Default:@RCRR23], [!Double:RCRR24:Default:@RCRR24], [!Double:RCRR25:Default:@RCRR25], [!Double:RCRR26:Default:@RCRR26], [!Double:RCRR27:Default:@RCRR27], [!Double:RCRR28:Default:@RCRR28], [!Double:RCRR29:Default:@RCRR29], [!Double:RCRR30:Default:@RCRR30], [!Double:RCER1:Default:@RCER1], [!Double:RCER2:Default:@RCER2], [!Double:RCER3:Default:@RCER3], [!Double:RCER4:Default:@RCER4], [!Double:RCER5:Default:@RCER5], [!Double:RCER6:Default:@RCER6], [!Double:RCER7:Default:@RCER7], [!Double:RCER8:Default:@RCER8], [!Double:RCER9:Default:@RCER9], [!Double:RCER10:Default:@RCER10], [!Double:RCER11:Default:@RCER11], [!Double:RCER12:Default:@RCER12], [!Double:RCER13:Default:@RCER13], [!Double:RCER14:Default:@RCER14], [!Double:RCER15:Default:@RCER15], [!Double:RCER16:Default:@RCER16], [!Double:RCER17:Default:@RCER17], [!Double:RCER18:Default:@RCER18], [!Double:RCER19:Default:@RCER19], [!Double:RCER20:Default:@RCER20], [!Double:RCER21:Default:@RCER21], [!Double:RCER22:Default:@RCER22], [!Double:RCER23:Default:@RCER23], [!Double:RCER24:Default:@RCER24], [!Double:RCER25:Default:@RCER25], [!Double:RCER26:Default:@RCER26], [!Double:RCER27:Default:@RCER27], [!Double:RCER28:Default:@RCER28], [!Double:RCER29:Default:@RCER29], [!Double:RCER30:Default:@RCER30], [!Double:RCFR1:Default:@RCFR1], [!Double:RCFR2:Default:@RCFR2], [!Double:RCFR3:Default:@RCFR3], [!Double:RCFR4:Default:@RCFR4], [!Double:RCFR5:Default:@RCFR5], [!Double:RCFR6:Default:@RCFR6], [!Double:RCFR7:Default:@RCFR7], [!Double:RCFR8:Default:@RCFR8], [!Double:RCFR9:Default:@RCFR9], [!Double:RCFR10:Default:@RCFR10], [!Double:RCFR11:Default:@RCFR11], [!Double:RCFR12:Default:@RCFR12], [!Double:RCFR13:Default:@RCFR13], [!Double:RCFR14:Default:@RCFR14], [!Double:RCFR15:Default:@RCFR15], [!Double:RCFR16:Default:@RCFR16], [!Double:RCFR17:Default:@RCFR17], [!Double:RCFR18:Default:@RCFR18], [!Double:RCFR19:Default:@RCFR19], [!Double:RCFR20:Default:@RCFR20], [!Double:RCFR21:Default:@RCFR21], [!Double:RCFR22:Default:@RCFR22], [!Double:RCFR23:Default:@RCFR23], [!Double:RCFR24:Default:@RCFR24], [!Double:RCFR25:Default:@RCFR25], [!Double:RCFR26:Default:@RCFR26], [!Double:RCFR27:Default:@RCFR27], [!Double:RCFR28:Default:@RCFR28], [!Double:RCFR29:Default:@RCFR29], [!Double:RCFR30:Default:@RCFR30], [!Double:RCPAE:Default:@RCPAE], [!Double:RCPEB:Default:@RCPEB], [!Double:RCPAB:Default:@RCPAB], [!Double:RCAWO:Default:@RCAWO], [!Double:RCPRAS:Default:@RCPRAS], [!Double:RCPRAC:Default:@RCPRAC], [!String:RCRWID:Default:@RCRWID]")]
		[StoredProcedureOriginalQuery(" @RCRR21 System.Double, @RCRR22 System.Double, @RCRR23 System.Double, @RCRR24 System.Double, @RCRR25 System.Double, @RCRR26 System.Double, @RCRR27 System.Double, @RCRR28 System.Double, @RCRR29 System.Double, @RCRR30 System.Double, @RCER1 System.Double, @RCER2 System.Double, @RCER3 System.Double, @RCER4 System.Double, @RCER5 System.Double, @RCER6 System.Double, @RCER7 System.Double, @RCER8 System.Double, @RCER9 System.Double, @RCER10 System.Double, @RCER11 System.Double, @RCER12 System.Double, @RCER13 System.Double, @RCER14 System.Double, @RCER15 System.Double, @RCER16 System.Double, @RCER17 System.Double, @RCER18 System.Double, @RCER19 System.Double, @RCER20 System.Double, @RCER21 System.Double, @RCER22 System.Double, @RCER23 System.Double, @RCER24 System.Double, @RCER25 System.Double, @RCER26 System.Double, @RCER27 System.Double, @RCER28 System.Double, @RCER29 System.Double, @RCER30 System.Double, @RCFR1 System.Double, @RCFR2 System.Double, @RCFR3 System.Double, @RCFR4 System.Double, @RCFR5 System.Double, @RCFR6 System.Double, @RCFR7 System.Double, @RCFR8 System.Double, @RCFR9 System.Double, @RCFR10 System.Double, @RCFR11 System.Double, @RCFR12 System.Double, @RCFR13 System.Double, @RCFR14 System.Double, @RCFR15 System.Double, @RCFR16 System.Double, @RCFR17 System.Double, @RCFR18 System.Double, @RCFR19 System.Double, @RCFR20 System.Double, @RCFR21 System.Double, @RCFR22 System.Double, @RCFR23 System.Double, @RCFR24 System.Double, @RCFR25 System.Double, @RCFR26 System.Double, @RCFR27 System.Double, @RCFR28 System.Double, @RCFR29 System.Double, @RCFR30 System.Double, @RCPAE System.Double, @RCPEB System.Double, @RCPAB System.Double, @RCAWO System.Double, @RCPRAS System.Double, @RCPRAC System.Double, @RCRWID System.String) AS INSERT INTO PMV_ARCHIVE_LEASE_RECOV_CONTROLS (RCLEASE, RCREV, RCCT, RCUNIT, RCFREQ, RCNFD, RCNTD, RCCFD, RCCTD, RCEFD, RCETD, RCACTV, RCREC, RCESC, RCFEE, RCRBCM, RCRCM, RCRACT, RCRSPC, RCRINV, RCECHGT, RCECHGU, RCEMTHD, RCEBUDG, RCEBCM, RCECM, RC")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecovControls_INSERT (@RCLEASE System.String, @RCREV System.UInt16, @RCCT System.String, @RCUNIT System.String, @RCFREQ System.Byte, @RCNFD System.DateTime, @RCNTD System.DateTime, @RCCFD System.DateTime, @RCCTD System.DateTime, @RCEFD System.DateTime, @RCETD System.DateTime, @RCACTV System.Boolean, @RCREC System.Boolean, @RCESC System.Boolean, @RCFEE System.Boolean, @RCRBCM System.String, @RCRCM System.String, @RCRACT System.String, @RCRSPC System.Boolean, @RCRINV System.Boolean, @RCECHGT System.String, @RCECHGU System.String, @RCEMTHD System.Int16, @RCEBUDG System.Byte, @RCEBCM System.String, @RCECM System.String, @RCEPI System.Double, @RCERET System.Int16, @RCECT System.String, @RCECU System.String, @RCFMETH System.Int16, @RCFBUD System.Byte, @RCFBCM System.String, @RCFCM System.String, @RCFP System.Double, @RCFCT System.String, @RCBASE System.String, @RCBAMT System.Double, @RCMULT System.Double, @RCSTOP System.Int16, @RCSSF System.String, @RCSAMT System.Double, @RCSF System.Byte, @RCSFROM System.DateTime, @RCSTO System.DateTime, @RCASTOP System.Double, @RCCASTP System.Double, @RCCAP System.Int16, @RCCSF System.String, @RCCAMT System.Double, @RCCF System.Byte, @RCCFROM System.DateTime, @RCCTO System.DateTime, @RCACAP System.Double, @RCCACAP System.Double, @RCPOCCP System.Double, @RCOCF System.Boolean, @RCOCV System.Boolean, @RCOCP System.Double, @RCOSF System.String, @RCOMP System.Double, @RCCTRP System.Double, @RCCNP System.Double, @RCLRS System.Double, @RCLES System.Double, @RCLFS System.Double, @RCRR1 System.Double, @RCRR2 System.Double, @RCRR3 System.Double, @RCRR4 System.Double, @RCRR5 System.Double, @RCRR6 System.Double, @RCRR7 System.Double, @RCRR8 System.Double, @RCRR9 System.Double, @RCRR10 System.Double, @RCRR11 System.Double, @RCRR12 System.Double, @RCRR13 System.Double, @RCRR14 System.Double, @RCRR15 System.Double, @RCRR16 System.Double, @RCRR17 System.Double, @RCRR18 System.Double, @RCRR19 System.Double, @RCRR20 System.Double,")]
		[StoredProcedureOriginalQuery("EPI, RCERET, RCECT, RCECU, RCFMETH, RCFBUD, RCFBCM, RCFCM, RCFP, RCFCT, RCBASE, RCBAMT, RCMULT, RCSTOP, RCSSF, RCSAMT, RCSF, RCSFROM, RCSTO, RCASTOP, RCCASTP, RCCAP, RCCSF, RCCAMT, RCCF, RCCFROM, RCCTO, RCACAP, RCCACAP, RCPOCCP, RCOCF, RCOCV, RCOCP, RCOSF, RCOMP, RCCTRP, RCCNP, RCLRS, RCLES, RCLFS, RCRR1, RCRR2, RCRR3, RCRR4, RCRR5, RCRR6, RCRR7, RCRR8, RCRR9, RCRR10, RCRR11, RCRR12, RCRR13, RCRR14, RCRR15, RCRR16, RCRR17, RCRR18, RCRR19, RCRR20, RCRR21, RCRR22, RCRR23, RCRR24, RCRR25, RCRR26, RCRR27, RCRR28, RCRR29, RCRR30, RCER1, RCER2, RCER3, RCER4, RCER5, RCER6, RCER7, RCER8, RCER9, RCER10, RCER11, RCER12, RCER13, RCER14, RCER15, RCER16, RCER17, RCER18, RCER19, RCER20, RCER21, RCER22, RCER23, RCER24, RCER25, RCER26, RCER27, RCER28, RCER29, RCER30, RCFR1, RCFR2, RCFR3, RCFR4, RCFR5, RCFR6, RCFR7, RCFR8, RCFR9, RCFR10, RCFR11, RCFR12, RCFR13, RCFR14, RCFR15, RCFR16, RCFR17, RCFR18, RCFR19, RCFR20, RCFR21, RCFR22, RCFR23, RCFR24, RCFR25, RCFR26, RCFR27, RCFR28, RCFR29, RCFR30, RCPAE, RCPEB, RCPAB, RCAWO, RCPRAS, RCPRAC, RCRWID) VALUES(@RCLEASE, @RCREV, @RCCT, @RCUNIT, @RCFREQ, @RCNFD, @RCNTD, @RCCFD, @RCCTD, @RCEFD, @RCETD, @RCACTV, @RCREC, @RCESC, @RCFEE, @RCRBCM, @RCRCM, @RCRACT, @RCRSPC, @RCRINV, @RCECHGT, @RCECHGU, @RCEMTHD, @RCEBUDG, @RCEBCM, @RCECM, @RCEPI, @RCERET, @RCECT, @RCECU, @RCFMETH, @RCFBUD, @RCFBCM, @RCFCM, @RCFP, @RCFCT, @RCBASE, @RCBAMT, @RCMULT, @RCSTOP, @RCSSF, @RCSAMT, @RCSF, @RCSFROM, @RCSTO, @RCASTOP, @RCCASTP, @RCCAP, @RCCSF, @RCCAMT, @RCCF, @RCCFROM, @RCCTO, @RCACAP, @RCCACAP, @RCPOCCP, @RCOCF, @RCOCV, @RCOCP, @RCOSF, @RCOMP, @RCCTRP, @RCCNP, @RCLRS, @RCLES, @RCLFS, @RCRR1, @RCRR2, @RCRR3, @RCRR4, @RCRR5, @RCRR6, @RCRR7, @RCRR8, @RCRR9, @RCRR10, @RCRR11, @RCRR12, @RCRR13, @RCRR14, @RCRR15, @RCRR16, @RCRR17, @RCRR18, @RCRR19, @RCRR20, @RCRR21, @RCRR22, @RCRR23, @RCRR24, @RCRR25, @RCRR26, @RCRR27, @RCRR28, @RCRR29, @RCRR30, @RCER1, @RCER2, @RCER3, @RCER4, @RCER5, @RCER6, @RCER7, @RCER8, @RCER9, @RCER10, @RCER11, @RCER12, @RCER13, @RCER14, @RC")]
		[StoredProcedureOriginalQuery("ER15, @RCER16, @RCER17, @RCER18, @RCER19, @RCER20, @RCER21, @RCER22, @RCER23, @RCER24, @RCER25, @RCER26, @RCER27, @RCER28, @RCER29, @RCER30, @RCFR1, @RCFR2, @RCFR3, @RCFR4, @RCFR5, @RCFR6, @RCFR7, @RCFR8, @RCFR9, @RCFR10, @RCFR11, @RCFR12, @RCFR13, @RCFR14, @RCFR15, @RCFR16, @RCFR17, @RCFR18, @RCFR19, @RCFR20, @RCFR21, @RCFR22, @RCFR23, @RCFR24, @RCFR25, @RCFR26, @RCFR27, @RCFR28, @RCFR29, @RCFR30, @RCPAE, @RCPEB, @RCPAB, @RCAWO, @RCPRAS, @RCPRAC, @RCRWID)")]
		[StoredProcedureTableName("PMV_ARCHIVE_LEASE_RECOV_CONTROLS")]
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PMV_ARCHIVE_LEASE_RECOV_CONTROLS"}, new string[] {"PMV_ARCHIVE_LEASE_RECOV_CONTROLS"})]
		public static DataTable spLeaseRecovControls_INSERT(string __paramRCLEASE, UInt16 __paramRCREV, string __paramRCCT, string __paramRCUNIT, System.Byte __paramRCFREQ, object __paramRCNFD, object __paramRCNTD, object __paramRCCFD, object __paramRCCTD, object __paramRCEFD, object __paramRCETD, bool __paramRCACTV, bool __paramRCREC, bool __paramRCESC, bool __paramRCFEE, string __paramRCRBCM, string __paramRCRCM, string __paramRCRACT, bool __paramRCRSPC, bool __paramRCRINV, string __paramRCECHGT, string __paramRCECHGU, short __paramRCEMTHD, System.Byte __paramRCEBUDG, string __paramRCEBCM, string __paramRCECM, System.Double __paramRCEPI, short __paramRCERET, string __paramRCECT, string __paramRCECU, short __paramRCFMETH, System.Byte __paramRCFBUD, string __paramRCFBCM, string __paramRCFCM, System.Double __paramRCFP, string __paramRCFCT, string __paramRCBASE, System.Double __paramRCBAMT, System.Double __paramRCMULT, short __paramRCSTOP, string __paramRCSSF, System.Double __paramRCSAMT, System.Byte __paramRCSF, object __paramRCSFROM, object __paramRCSTO, System.Double __paramRCASTOP, System.Double __paramRCCASTP, short __paramRCCAP, string __paramRCCSF, System.Double __paramRCCAMT, System.Byte __paramRCCF, object __paramRCCFROM, object __paramRCCTO, System.Double __paramRCACAP, System.Double __paramRCCACAP, System.Double __paramRCPOCCP, bool __paramRCOCF, bool __paramRCOCV, System.Double __paramRCOCP, string __paramRCOSF, System.Double __paramRCOMP, System.Double __paramRCCTRP, System.Double __paramRCCNP, System.Double __paramRCLRS, System.Double __paramRCLES, System.Double __paramRCLFS, System.Double __paramRCRR1, System.Double __paramRCRR2, System.Double __paramRCRR3, System.Double __paramRCRR4, System.Double __paramRCRR5, System.Double __paramRCRR6, System.Double __paramRCRR7, System.Double __paramRCRR8, System.Double __paramRCRR9, System.Double __paramRCRR10, System.Double __paramRCRR11, System.Double __paramRCRR12, System.Double __paramRCRR13, System.Double __paramRCRR14, System.Double __paramRCRR15, System.Double __paramRCRR16, System.Double __paramRCRR17, System.Double __paramRCRR18, System.Double __paramRCRR19, System.Double __paramRCRR20, System.Double __paramRCRR21, System.Double __paramRCRR22, System.Double __paramRCRR23, System.Double __paramRCRR24, System.Double __paramRCRR25, System.Double __paramRCRR26, System.Double __paramRCRR27, System.Double __paramRCRR28, System.Double __paramRCRR29, System.Double __paramRCRR30, System.Double __paramRCER1, System.Double __paramRCER2, System.Double __paramRCER3, System.Double __paramRCER4, System.Double __paramRCER5, System.Double __paramRCER6, System.Double __paramRCER7, System.Double __paramRCER8, System.Double __paramRCER9, System.Double __paramRCER10, System.Double __paramRCER11, System.Double __paramRCER12, System.Double __paramRCER13, System.Double __paramRCER14, System.Double __paramRCER15, System.Double __paramRCER16, System.Double __paramRCER17, System.Double __paramRCER18, System.Double __paramRCER19, System.Double __paramRCER20, System.Double __paramRCER21, System.Double __paramRCER22, System.Double __paramRCER23, System.Double __paramRCER24, System.Double __paramRCER25, System.Double __paramRCER26, System.Double __paramRCER27, System.Double __paramRCER28, System.Double __paramRCER29, System.Double __paramRCER30, System.Double __paramRCFR1, System.Double __paramRCFR2, System.Double __paramRCFR3, System.Double __paramRCFR4, System.Double __paramRCFR5, System.Double __paramRCFR6, System.Double __paramRCFR7, System.Double __paramRCFR8, System.Double __paramRCFR9, System.Double __paramRCFR10, System.Double __paramRCFR11, System.Double __paramRCFR12, System.Double __paramRCFR13, System.Double __paramRCFR14, System.Double __paramRCFR15, System.Double __paramRCFR16, System.Double __paramRCFR17, System.Double __paramRCFR18, System.Double __paramRCFR19, System.Double __paramRCFR20, System.Double __paramRCFR21, System.Double __paramRCFR22, System.Double __paramRCFR23, System.Double __paramRCFR24, System.Double __paramRCFR25, System.Double __paramRCFR26, System.Double __paramRCFR27, System.Double __paramRCFR28, System.Double __paramRCFR29, System.Double __paramRCFR30, System.Double __paramRCPAE, System.Double __paramRCPEB, System.Double __paramRCPAB, System.Double __paramRCAWO, System.Double __paramRCPRAS, System.Double __paramRCPRAC, string __paramRCRWID, IDataBridge dbconnection, out int recordsaffected)
		{
			// The bridge is checked first, so a null connection throws StoredProcedureException
			// before either hashtable is built and before recordsaffected is assigned.
			if	( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// The count starts at zero; the bridge call below replaces it through its own out
			// argument.
			recordsaffected = 0;

			// paramCollection is keyed by bare column name, for example RCLEASE, matching the
			// INSERT column list, and goes in the fourth argument slot. Hashtable.Add throws
			// ArgumentException on a repeated key, so each column must be added once. Null values,
			// such as a null string, are stored as ordinary entries.
			Hashtable paramCollection = new Hashtable();
			// The four lease key columns come first: RCLEASE, RCREV, RCCT and RCUNIT. These are
			// the same four that open the delete's match clause.
			paramCollection.Add("RCLEASE", __paramRCLEASE);
			paramCollection.Add("RCREV", __paramRCREV);
			paramCollection.Add("RCCT", __paramRCCT);
			paramCollection.Add("RCUNIT", __paramRCUNIT);
			// RCFREQ is stored as a boxed Byte, as the Byte type in the call string expects.
			paramCollection.Add("RCFREQ", __paramRCFREQ);
			// A date is converted only when it is neither null nor DBNull. A DateTime passes
			// through unchanged, and a string is parsed by Convert.ToDateTime using the current
			// culture. An unparsable string throws FormatException and a value such as an int
			// throws InvalidCastException, both before the bridge is called. Null and DBNull are
			// stored unchanged, so the entry keeps whichever of the two the caller passed.
			paramCollection.Add("RCNFD", ( __paramRCNFD != null && !(  __paramRCNFD is System.DBNull ) ? Convert.ToDateTime( __paramRCNFD ) : __paramRCNFD ) );
			paramCollection.Add("RCNTD", ( __paramRCNTD != null && !(  __paramRCNTD is System.DBNull ) ? Convert.ToDateTime( __paramRCNTD ) : __paramRCNTD ) );
			paramCollection.Add("RCCFD", ( __paramRCCFD != null && !(  __paramRCCFD is System.DBNull ) ? Convert.ToDateTime( __paramRCCFD ) : __paramRCCFD ) );
			paramCollection.Add("RCCTD", ( __paramRCCTD != null && !(  __paramRCCTD is System.DBNull ) ? Convert.ToDateTime( __paramRCCTD ) : __paramRCCTD ) );
			paramCollection.Add("RCEFD", ( __paramRCEFD != null && !(  __paramRCEFD is System.DBNull ) ? Convert.ToDateTime( __paramRCEFD ) : __paramRCEFD ) );
			paramCollection.Add("RCETD", ( __paramRCETD != null && !(  __paramRCETD is System.DBNull ) ? Convert.ToDateTime( __paramRCETD ) : __paramRCETD ) );
			// Flags are stored as boxed bool values with no conversion.
			paramCollection.Add("RCACTV", __paramRCACTV);
			paramCollection.Add("RCREC", __paramRCREC);
			paramCollection.Add("RCESC", __paramRCESC);
			paramCollection.Add("RCFEE", __paramRCFEE);
			// Strings are stored as given, including null and empty strings; nothing trims them or
			// checks their length before the bridge sees them.
			paramCollection.Add("RCRBCM", __paramRCRBCM);
			paramCollection.Add("RCRCM", __paramRCRCM);
			paramCollection.Add("RCRACT", __paramRCRACT);
			paramCollection.Add("RCRSPC", __paramRCRSPC);
			paramCollection.Add("RCRINV", __paramRCRINV);
			paramCollection.Add("RCECHGT", __paramRCECHGT);
			paramCollection.Add("RCECHGU", __paramRCECHGU);
			// Short and byte values keep their own boxed types, for example RCEMTHD as Int16 and
			// RCEBUDG as Byte, matching the Int16 and Byte tokens in the call string.
			paramCollection.Add("RCEMTHD", __paramRCEMTHD);
			paramCollection.Add("RCEBUDG", __paramRCEBUDG);
			paramCollection.Add("RCEBCM", __paramRCEBCM);
			paramCollection.Add("RCECM", __paramRCECM);
			// Double amounts such as RCEPI are added unrounded, so the bridge receives the exact
			// double the caller supplied.
			paramCollection.Add("RCEPI", __paramRCEPI);
			paramCollection.Add("RCERET", __paramRCERET);
			paramCollection.Add("RCECT", __paramRCECT);
			paramCollection.Add("RCECU", __paramRCECU);
			paramCollection.Add("RCFMETH", __paramRCFMETH);
			paramCollection.Add("RCFBUD", __paramRCFBUD);
			paramCollection.Add("RCFBCM", __paramRCFBCM);
			paramCollection.Add("RCFCM", __paramRCFCM);
			paramCollection.Add("RCFP", __paramRCFP);
			paramCollection.Add("RCFCT", __paramRCFCT);
			paramCollection.Add("RCBASE", __paramRCBASE);
			paramCollection.Add("RCBAMT", __paramRCBAMT);
			paramCollection.Add("RCMULT", __paramRCMULT);
			paramCollection.Add("RCSTOP", __paramRCSTOP);
			paramCollection.Add("RCSSF", __paramRCSSF);
			paramCollection.Add("RCSAMT", __paramRCSAMT);
			paramCollection.Add("RCSF", __paramRCSF);
			// The same null and DBNull test and conversion apply to RCSFROM and RCSTO here, and to
			// RCCFROM and RCCTO further down. With the six dates above, ten columns in all are
			// converted.
			paramCollection.Add("RCSFROM", ( __paramRCSFROM != null && !(  __paramRCSFROM is System.DBNull ) ? Convert.ToDateTime( __paramRCSFROM ) : __paramRCSFROM ) );
			paramCollection.Add("RCSTO", ( __paramRCSTO != null && !(  __paramRCSTO is System.DBNull ) ? Convert.ToDateTime( __paramRCSTO ) : __paramRCSTO ) );
			paramCollection.Add("RCASTOP", __paramRCASTOP);
			paramCollection.Add("RCCASTP", __paramRCCASTP);
			paramCollection.Add("RCCAP", __paramRCCAP);
			paramCollection.Add("RCCSF", __paramRCCSF);
			paramCollection.Add("RCCAMT", __paramRCCAMT);
			paramCollection.Add("RCCF", __paramRCCF);
			paramCollection.Add("RCCFROM", ( __paramRCCFROM != null && !(  __paramRCCFROM is System.DBNull ) ? Convert.ToDateTime( __paramRCCFROM ) : __paramRCCFROM ) );
			paramCollection.Add("RCCTO", ( __paramRCCTO != null && !(  __paramRCCTO is System.DBNull ) ? Convert.ToDateTime( __paramRCCTO ) : __paramRCCTO ) );
			paramCollection.Add("RCACAP", __paramRCACAP);
			paramCollection.Add("RCCACAP", __paramRCCACAP);
			paramCollection.Add("RCPOCCP", __paramRCPOCCP);
			paramCollection.Add("RCOCF", __paramRCOCF);
			paramCollection.Add("RCOCV", __paramRCOCV);
			paramCollection.Add("RCOCP", __paramRCOCP);
			paramCollection.Add("RCOSF", __paramRCOSF);
			paramCollection.Add("RCOMP", __paramRCOMP);
			paramCollection.Add("RCCTRP", __paramRCCTRP);
			paramCollection.Add("RCCNP", __paramRCCNP);
			paramCollection.Add("RCLRS", __paramRCLRS);
			paramCollection.Add("RCLES", __paramRCLES);
			paramCollection.Add("RCLFS", __paramRCLFS);
			// Three runs of thirty doubles follow: RCRR1 to RCRR30, RCER1 to RCER30 and RCFR1 to
			// RCFR30, each numbered 1 through 30 with no gaps. Adding or removing one means
			// changing the signature, both hashtables, the call string and the procedure text
			// together.
			paramCollection.Add("RCRR1", __paramRCRR1);
			paramCollection.Add("RCRR2", __paramRCRR2);
			paramCollection.Add("RCRR3", __paramRCRR3);
			paramCollection.Add("RCRR4", __paramRCRR4);
			paramCollection.Add("RCRR5", __paramRCRR5);
			paramCollection.Add("RCRR6", __paramRCRR6);
			paramCollection.Add("RCRR7", __paramRCRR7);
			paramCollection.Add("RCRR8", __paramRCRR8);
			paramCollection.Add("RCRR9", __paramRCRR9);
			paramCollection.Add("RCRR10", __paramRCRR10);
			paramCollection.Add("RCRR11", __paramRCRR11);
			paramCollection.Add("RCRR12", __paramRCRR12);
			paramCollection.Add("RCRR13", __paramRCRR13);
			paramCollection.Add("RCRR14", __paramRCRR14);
			paramCollection.Add("RCRR15", __paramRCRR15);
			paramCollection.Add("RCRR16", __paramRCRR16);
			paramCollection.Add("RCRR17", __paramRCRR17);
			paramCollection.Add("RCRR18", __paramRCRR18);
			paramCollection.Add("RCRR19", __paramRCRR19);
			paramCollection.Add("RCRR20", __paramRCRR20);
			paramCollection.Add("RCRR21", __paramRCRR21);
			paramCollection.Add("RCRR22", __paramRCRR22);
			paramCollection.Add("RCRR23", __paramRCRR23);
			paramCollection.Add("RCRR24", __paramRCRR24);
			paramCollection.Add("RCRR25", __paramRCRR25);
			paramCollection.Add("RCRR26", __paramRCRR26);
			paramCollection.Add("RCRR27", __paramRCRR27);
			paramCollection.Add("RCRR28", __paramRCRR28);
			paramCollection.Add("RCRR29", __paramRCRR29);
			paramCollection.Add("RCRR30", __paramRCRR30);
			paramCollection.Add("RCER1", __paramRCER1);
			paramCollection.Add("RCER2", __paramRCER2);
			paramCollection.Add("RCER3", __paramRCER3);
			paramCollection.Add("RCER4", __paramRCER4);
			paramCollection.Add("RCER5", __paramRCER5);
			paramCollection.Add("RCER6", __paramRCER6);
			paramCollection.Add("RCER7", __paramRCER7);
			paramCollection.Add("RCER8", __paramRCER8);
			paramCollection.Add("RCER9", __paramRCER9);
			paramCollection.Add("RCER10", __paramRCER10);
			paramCollection.Add("RCER11", __paramRCER11);
			paramCollection.Add("RCER12", __paramRCER12);
			paramCollection.Add("RCER13", __paramRCER13);
			paramCollection.Add("RCER14", __paramRCER14);
			paramCollection.Add("RCER15", __paramRCER15);
			paramCollection.Add("RCER16", __paramRCER16);
			paramCollection.Add("RCER17", __paramRCER17);
			paramCollection.Add("RCER18", __paramRCER18);
			paramCollection.Add("RCER19", __paramRCER19);
			paramCollection.Add("RCER20", __paramRCER20);
			paramCollection.Add("RCER21", __paramRCER21);
			paramCollection.Add("RCER22", __paramRCER22);
			paramCollection.Add("RCER23", __paramRCER23);
			paramCollection.Add("RCER24", __paramRCER24);
			paramCollection.Add("RCER25", __paramRCER25);
			paramCollection.Add("RCER26", __paramRCER26);
			paramCollection.Add("RCER27", __paramRCER27);
			paramCollection.Add("RCER28", __paramRCER28);
			paramCollection.Add("RCER29", __paramRCER29);
			paramCollection.Add("RCER30", __paramRCER30);
			paramCollection.Add("RCFR1", __paramRCFR1);
			paramCollection.Add("RCFR2", __paramRCFR2);
			paramCollection.Add("RCFR3", __paramRCFR3);
			paramCollection.Add("RCFR4", __paramRCFR4);
			paramCollection.Add("RCFR5", __paramRCFR5);
			paramCollection.Add("RCFR6", __paramRCFR6);
			paramCollection.Add("RCFR7", __paramRCFR7);
			paramCollection.Add("RCFR8", __paramRCFR8);
			paramCollection.Add("RCFR9", __paramRCFR9);
			paramCollection.Add("RCFR10", __paramRCFR10);
			paramCollection.Add("RCFR11", __paramRCFR11);
			paramCollection.Add("RCFR12", __paramRCFR12);
			paramCollection.Add("RCFR13", __paramRCFR13);
			paramCollection.Add("RCFR14", __paramRCFR14);
			paramCollection.Add("RCFR15", __paramRCFR15);
			paramCollection.Add("RCFR16", __paramRCFR16);
			paramCollection.Add("RCFR17", __paramRCFR17);
			paramCollection.Add("RCFR18", __paramRCFR18);
			paramCollection.Add("RCFR19", __paramRCFR19);
			paramCollection.Add("RCFR20", __paramRCFR20);
			paramCollection.Add("RCFR21", __paramRCFR21);
			paramCollection.Add("RCFR22", __paramRCFR22);
			paramCollection.Add("RCFR23", __paramRCFR23);
			paramCollection.Add("RCFR24", __paramRCFR24);
			paramCollection.Add("RCFR25", __paramRCFR25);
			paramCollection.Add("RCFR26", __paramRCFR26);
			paramCollection.Add("RCFR27", __paramRCFR27);
			paramCollection.Add("RCFR28", __paramRCFR28);
			paramCollection.Add("RCFR29", __paramRCFR29);
			paramCollection.Add("RCFR30", __paramRCFR30);
			// Six trailing doubles and the string RCRWID close the list.
			paramCollection.Add("RCPAE", __paramRCPAE);
			paramCollection.Add("RCPEB", __paramRCPEB);
			paramCollection.Add("RCPAB", __paramRCPAB);
			paramCollection.Add("RCAWO", __paramRCAWO);
			paramCollection.Add("RCPRAS", __paramRCPRAS);
			paramCollection.Add("RCPRAC", __paramRCPRAC);
			// RCRWID is the 163rd and last column, matching the end of the VALUES list in the
			// procedure text.
			paramCollection.Add("RCRWID", __paramRCRWID);

			// paramDefaults holds the same 163 arguments and goes in the third argument slot, the
			// slot where the delete passes its __paramOriginal_-keyed table. Unlike
			// paramCollection, its date entries are the raw objects, so a date passed as a string
			// stays a string here. The two tables are therefore not interchangeable.
			Hashtable paramDefaults = new Hashtable();
			// Keys are the column names with the __param prefix, for instance __paramRCLEASE for
			// column RCLEASE. They match the C# parameter names, not the @ names in the procedure
			// text.
			paramDefaults.Add("__paramRCLEASE", __paramRCLEASE);
			paramDefaults.Add("__paramRCREV", __paramRCREV);
			paramDefaults.Add("__paramRCCT", __paramRCCT);
			paramDefaults.Add("__paramRCUNIT", __paramRCUNIT);
			paramDefaults.Add("__paramRCFREQ", __paramRCFREQ);
			// RCNFD through RCETD are stored exactly as received, whether DateTime, string, null
			// or DBNull.
			paramDefaults.Add("__paramRCNFD", __paramRCNFD);
			paramDefaults.Add("__paramRCNTD", __paramRCNTD);
			paramDefaults.Add("__paramRCCFD", __paramRCCFD);
			paramDefaults.Add("__paramRCCTD", __paramRCCTD);
			paramDefaults.Add("__paramRCEFD", __paramRCEFD);
			paramDefaults.Add("__paramRCETD", __paramRCETD);
			paramDefaults.Add("__paramRCACTV", __paramRCACTV);
			paramDefaults.Add("__paramRCREC", __paramRCREC);
			paramDefaults.Add("__paramRCESC", __paramRCESC);
			paramDefaults.Add("__paramRCFEE", __paramRCFEE);
			paramDefaults.Add("__paramRCRBCM", __paramRCRBCM);
			paramDefaults.Add("__paramRCRCM", __paramRCRCM);
			paramDefaults.Add("__paramRCRACT", __paramRCRACT);
			paramDefaults.Add("__paramRCRSPC", __paramRCRSPC);
			paramDefaults.Add("__paramRCRINV", __paramRCRINV);
			paramDefaults.Add("__paramRCECHGT", __paramRCECHGT);
			paramDefaults.Add("__paramRCECHGU", __paramRCECHGU);
			paramDefaults.Add("__paramRCEMTHD", __paramRCEMTHD);
			paramDefaults.Add("__paramRCEBUDG", __paramRCEBUDG);
			paramDefaults.Add("__paramRCEBCM", __paramRCEBCM);
			paramDefaults.Add("__paramRCECM", __paramRCECM);
			paramDefaults.Add("__paramRCEPI", __paramRCEPI);
			paramDefaults.Add("__paramRCERET", __paramRCERET);
			paramDefaults.Add("__paramRCECT", __paramRCECT);
			paramDefaults.Add("__paramRCECU", __paramRCECU);
			paramDefaults.Add("__paramRCFMETH", __paramRCFMETH);
			paramDefaults.Add("__paramRCFBUD", __paramRCFBUD);
			paramDefaults.Add("__paramRCFBCM", __paramRCFBCM);
			paramDefaults.Add("__paramRCFCM", __paramRCFCM);
			paramDefaults.Add("__paramRCFP", __paramRCFP);
			paramDefaults.Add("__paramRCFCT", __paramRCFCT);
			paramDefaults.Add("__paramRCBASE", __paramRCBASE);
			paramDefaults.Add("__paramRCBAMT", __paramRCBAMT);
			paramDefaults.Add("__paramRCMULT", __paramRCMULT);
			paramDefaults.Add("__paramRCSTOP", __paramRCSTOP);
			paramDefaults.Add("__paramRCSSF", __paramRCSSF);
			paramDefaults.Add("__paramRCSAMT", __paramRCSAMT);
			paramDefaults.Add("__paramRCSF", __paramRCSF);
			// RCSFROM and RCSTO, and RCCFROM and RCCTO a few lines below, are also stored raw. A
			// string date that paramCollection converted therefore remains a string in this table.
			paramDefaults.Add("__paramRCSFROM", __paramRCSFROM);
			paramDefaults.Add("__paramRCSTO", __paramRCSTO);
			paramDefaults.Add("__paramRCASTOP", __paramRCASTOP);
			paramDefaults.Add("__paramRCCASTP", __paramRCCASTP);
			paramDefaults.Add("__paramRCCAP", __paramRCCAP);
			paramDefaults.Add("__paramRCCSF", __paramRCCSF);
			paramDefaults.Add("__paramRCCAMT", __paramRCCAMT);
			paramDefaults.Add("__paramRCCF", __paramRCCF);
			paramDefaults.Add("__paramRCCFROM", __paramRCCFROM);
			paramDefaults.Add("__paramRCCTO", __paramRCCTO);
			paramDefaults.Add("__paramRCACAP", __paramRCACAP);
			paramDefaults.Add("__paramRCCACAP", __paramRCCACAP);
			paramDefaults.Add("__paramRCPOCCP", __paramRCPOCCP);
			paramDefaults.Add("__paramRCOCF", __paramRCOCF);
			paramDefaults.Add("__paramRCOCV", __paramRCOCV);
			paramDefaults.Add("__paramRCOCP", __paramRCOCP);
			paramDefaults.Add("__paramRCOSF", __paramRCOSF);
			paramDefaults.Add("__paramRCOMP", __paramRCOMP);
			paramDefaults.Add("__paramRCCTRP", __paramRCCTRP);
			paramDefaults.Add("__paramRCCNP", __paramRCCNP);
			paramDefaults.Add("__paramRCLRS", __paramRCLRS);
			paramDefaults.Add("__paramRCLES", __paramRCLES);
			paramDefaults.Add("__paramRCLFS", __paramRCLFS);
			// The RR, ER and FR runs repeat in the same order as in paramCollection. Keep
			// membership identical in both tables so that each describes the same 163 columns.
			paramDefaults.Add("__paramRCRR1", __paramRCRR1);
			paramDefaults.Add("__paramRCRR2", __paramRCRR2);
			paramDefaults.Add("__paramRCRR3", __paramRCRR3);
			paramDefaults.Add("__paramRCRR4", __paramRCRR4);
			paramDefaults.Add("__paramRCRR5", __paramRCRR5);
			paramDefaults.Add("__paramRCRR6", __paramRCRR6);
			paramDefaults.Add("__paramRCRR7", __paramRCRR7);
			paramDefaults.Add("__paramRCRR8", __paramRCRR8);
			paramDefaults.Add("__paramRCRR9", __paramRCRR9);
			paramDefaults.Add("__paramRCRR10", __paramRCRR10);
			paramDefaults.Add("__paramRCRR11", __paramRCRR11);
			paramDefaults.Add("__paramRCRR12", __paramRCRR12);
			paramDefaults.Add("__paramRCRR13", __paramRCRR13);
			paramDefaults.Add("__paramRCRR14", __paramRCRR14);
			paramDefaults.Add("__paramRCRR15", __paramRCRR15);
			paramDefaults.Add("__paramRCRR16", __paramRCRR16);
			paramDefaults.Add("__paramRCRR17", __paramRCRR17);
			paramDefaults.Add("__paramRCRR18", __paramRCRR18);
			paramDefaults.Add("__paramRCRR19", __paramRCRR19);
			paramDefaults.Add("__paramRCRR20", __paramRCRR20);
			paramDefaults.Add("__paramRCRR21", __paramRCRR21);
			paramDefaults.Add("__paramRCRR22", __paramRCRR22);
			paramDefaults.Add("__paramRCRR23", __paramRCRR23);
			paramDefaults.Add("__paramRCRR24", __paramRCRR24);
			paramDefaults.Add("__paramRCRR25", __paramRCRR25);
			paramDefaults.Add("__paramRCRR26", __paramRCRR26);
			paramDefaults.Add("__paramRCRR27", __paramRCRR27);
			paramDefaults.Add("__paramRCRR28", __paramRCRR28);
			paramDefaults.Add("__paramRCRR29", __paramRCRR29);
			paramDefaults.Add("__paramRCRR30", __paramRCRR30);
			paramDefaults.Add("__paramRCER1", __paramRCER1);
			paramDefaults.Add("__paramRCER2", __paramRCER2);
			paramDefaults.Add("__paramRCER3", __paramRCER3);
			paramDefaults.Add("__paramRCER4", __paramRCER4);
			paramDefaults.Add("__paramRCER5", __paramRCER5);
			paramDefaults.Add("__paramRCER6", __paramRCER6);
			paramDefaults.Add("__paramRCER7", __paramRCER7);
			paramDefaults.Add("__paramRCER8", __paramRCER8);
			paramDefaults.Add("__paramRCER9", __paramRCER9);
			paramDefaults.Add("__paramRCER10", __paramRCER10);
			paramDefaults.Add("__paramRCER11", __paramRCER11);
			paramDefaults.Add("__paramRCER12", __paramRCER12);
			paramDefaults.Add("__paramRCER13", __paramRCER13);
			paramDefaults.Add("__paramRCER14", __paramRCER14);
			paramDefaults.Add("__paramRCER15", __paramRCER15);
			paramDefaults.Add("__paramRCER16", __paramRCER16);
			paramDefaults.Add("__paramRCER17", __paramRCER17);
			paramDefaults.Add("__paramRCER18", __paramRCER18);
			paramDefaults.Add("__paramRCER19", __paramRCER19);
			paramDefaults.Add("__paramRCER20", __paramRCER20);
			paramDefaults.Add("__paramRCER21", __paramRCER21);
			paramDefaults.Add("__paramRCER22", __paramRCER22);
			paramDefaults.Add("__paramRCER23", __paramRCER23);
			paramDefaults.Add("__paramRCER24", __paramRCER24);
			paramDefaults.Add("__paramRCER25", __paramRCER25);
			paramDefaults.Add("__paramRCER26", __paramRCER26);
			paramDefaults.Add("__paramRCER27", __paramRCER27);
			paramDefaults.Add("__paramRCER28", __paramRCER28);
			paramDefaults.Add("__paramRCER29", __paramRCER29);
			paramDefaults.Add("__paramRCER30", __paramRCER30);
			paramDefaults.Add("__paramRCFR1", __paramRCFR1);
			paramDefaults.Add("__paramRCFR2", __paramRCFR2);
			paramDefaults.Add("__paramRCFR3", __paramRCFR3);
			paramDefaults.Add("__paramRCFR4", __paramRCFR4);
			paramDefaults.Add("__paramRCFR5", __paramRCFR5);
			paramDefaults.Add("__paramRCFR6", __paramRCFR6);
			paramDefaults.Add("__paramRCFR7", __paramRCFR7);
			paramDefaults.Add("__paramRCFR8", __paramRCFR8);
			paramDefaults.Add("__paramRCFR9", __paramRCFR9);
			paramDefaults.Add("__paramRCFR10", __paramRCFR10);
			paramDefaults.Add("__paramRCFR11", __paramRCFR11);
			paramDefaults.Add("__paramRCFR12", __paramRCFR12);
			paramDefaults.Add("__paramRCFR13", __paramRCFR13);
			paramDefaults.Add("__paramRCFR14", __paramRCFR14);
			paramDefaults.Add("__paramRCFR15", __paramRCFR15);
			paramDefaults.Add("__paramRCFR16", __paramRCFR16);
			paramDefaults.Add("__paramRCFR17", __paramRCFR17);
			paramDefaults.Add("__paramRCFR18", __paramRCFR18);
			paramDefaults.Add("__paramRCFR19", __paramRCFR19);
			paramDefaults.Add("__paramRCFR20", __paramRCFR20);
			paramDefaults.Add("__paramRCFR21", __paramRCFR21);
			paramDefaults.Add("__paramRCFR22", __paramRCFR22);
			paramDefaults.Add("__paramRCFR23", __paramRCFR23);
			paramDefaults.Add("__paramRCFR24", __paramRCFR24);
			paramDefaults.Add("__paramRCFR25", __paramRCFR25);
			paramDefaults.Add("__paramRCFR26", __paramRCFR26);
			paramDefaults.Add("__paramRCFR27", __paramRCFR27);
			paramDefaults.Add("__paramRCFR28", __paramRCFR28);
			paramDefaults.Add("__paramRCFR29", __paramRCFR29);
			paramDefaults.Add("__paramRCFR30", __paramRCFR30);
			paramDefaults.Add("__paramRCPAE", __paramRCPAE);
			paramDefaults.Add("__paramRCPEB", __paramRCPEB);
			paramDefaults.Add("__paramRCPAB", __paramRCPAB);
			paramDefaults.Add("__paramRCAWO", __paramRCAWO);
			paramDefaults.Add("__paramRCPRAS", __paramRCPRAS);
			paramDefaults.Add("__paramRCPRAC", __paramRCPRAC);
			// The last entry is __paramRCRWID, which brings this table to 163 entries, the same
			// number as paramCollection.
			paramDefaults.Add("__paramRCRWID", __paramRCRWID);

			// A new, empty DataTable is handed to the bridge. Afterwards the method inspects this
			// object, because ExecuteNonQuery gives no return value here.
			DataTable resultDataTable = new DataTable();
			// The clause string is empty because an insert matches no existing rows. The table
			// name repeats the StoredProcedureTableName attribute. recordsaffected receives the
			// bridge's count through the out argument, replacing the zero set earlier. Any
			// exception from the bridge leaves this method without returning a table.
			dbconnection.ExecuteNonQuery("PMV_ARCHIVE_LEASE_RECOV_CONTROLS", "",paramDefaults, paramCollection, QueryType.INSERT, resultDataTable, out recordsaffected);

			// Column count is the test, not row count. A table the bridge left without columns
			// yields null, while a table with columns is returned even with zero rows. If the
			// bridge adds columns but no data, the caller gets an empty table, not null.
			if( resultDataTable.Columns.Count > 0 )
			{
				// The returned table is the same instance passed to the bridge, so whatever
				// columns and rows the bridge put in it reach the caller directly.
				return resultDataTable;
			}
			else
			{
				// Callers must check for null before using the result; recordsaffected is still
				// set in this branch.
				return null;
			}
		}
	}

}
