/*
 * Reads and writes job cost control values through static methods that hand their arguments to an
 * IDataBridge instead of running SQL text themselves. Each method first rejects a null bridge,
 * then packs its arguments into Hashtables: paramValues keyed by bare column name and
 * origParamValues keyed by the C# parameter name with its "__param" prefix. The read methods call
 * ExecuteScan with a list of wanted columns and wrap the returned DataTable in a DataSet. The
 * update methods call ExecuteNonQuery with QueryType.Update and an empty DataTable the bridge may
 * fill. Each method's call-string attribute lists the same parameters, in the same order, as its
 * signature, and the methods share no state.
 */
namespace Sage.Data.CRE.JobCost
{
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Specialized;

    public partial class StoredProcedures
    {
        /// <summary>
        /// Updates JCM_MASTER_JC_COST_CONTROLS with one argument per column. The query text in the
        /// attributes has no WHERE clause, so it sets every listed column on every row of that
        /// table. The text is split across two attributes in the middle of a column name (PTMU,
        /// then NIT), so the pieces read correctly only when joined with nothing between them. Each
        /// bracket in the call string gives a type, a column, the word Default and a parameter
        /// name, in the same order as the C# parameters.
        /// </summary>
        [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {"JCM_MASTER_JC_COST_CONTROLS"}, new string[] {"JCM_MASTER_JC_COST_CONTROLS"})]
        [StoredProcedureTableName("JCM_MASTER_JC_COST_CONTROLS")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spJCCostControls_UPDATE (@CPERSIZ System.Int16,@CCURMTH System.Int16,@CPEDATE System.DateTime,@CFYDATE System.DateTime,@CCATUSG System.Int16,@PTRACKX System.Int16,@PTLUNIT System.Boolean,@PTMUNIT System.Boolean,@PTSUNIT System.Boolean,@PTEUNIT System.Boolean,@PTBUNIT System.Boolean,@PTOUNIT System.Boolean,@CUSEK1 System.Boolean,@CUSEK2 System.Boolean,@PENTCC System.Boolean,@PUSREF1 System.Boolean,@PUSREF2 System.Boolean,@PBLEVEL System.Int16,@PBMETHD System.Int16,@PDEFCAT System.String,@PDEFRET System.Double,@PAUTOCM System.Boolean,@PCLPMTB System.Boolean,@PCLPERB System.Boolean,@PCLVAPP System.Boolean,@PCLCISS System.Boolean,@PCLCSGN System.Boolean,@PCLMSC1 System.Boolean,@PCLMSC2 System.Boolean,@PCLMSC3 System.Boolean,@PCLMSC4 System.Boolean,@CGLCJRN System.Byte,@CGLBJRN System.Byte,@CGLPJRN System.Byte,@CGLFJRN System.Byte,@CREVACC System.String,@CARACC System.String,@CRETACC System.String,@CDCSTAC System.String,@CGLRETM System.Int16,@CGLPRFX System.Boolean,@CGLAUTO System.Boolean,@CBNKACC System.String,@FPAMT1L System.Int16,@FPAMT2L System.Int16,@FPAMT3L System.Int16,@FPAMT4L System.Int16,@FPAMT5L System.Int16,@FPAMT6L System.Int16,@MMSFRM1 System.String,@MACFRM1 System.Boolean,@MMSFRM2 System.String,@MACFRM2 System.Boolean,@MMSFRM3 System.String,@MACFRM3 System.Boolean,@MMSFRM4 System.String,@MACFRM4 System.Boolean,@MMSFRM5 System.String,@MACFRM5 System.Boolean,@MMSFRM6 System.String,@MACFRM6 System.Boolean,@PSUBDSN System.String,@PSUBDT System.Int16,@PPODSN System.String,@PPODT System.Int16,@PSCODSN System.String,@PSCODT System.Int16,@PPCODSN System.String,@PPCODT System.Int16,@PCODSN System.String,@PCODT System.Int16,@IMPEDIT System.Boolean,@IMPCM System.Int16,@IMPWARN System.Int16,@CIFEDIT System.Boolean,@IMPZPRF System.Int16,@RLSON System.Boolean,@IMPCUD System.Boolean) AS UPDATE JCM_MASTER_JC_COST_CONTROLS SET  CPERSIZ=@CPERSIZ, CCURMTH=@CCURMTH, CPEDATE=@CPEDATE, CFYDATE=@CFYDATE, CCATUSG=@CCATUSG, PTRACKX=@PTRACKX, PTLUNIT=@PTLUNIT, PTMU")]
        [StoredProcedureOriginalQuery("NIT=@PTMUNIT, PTSUNIT=@PTSUNIT, PTEUNIT=@PTEUNIT, PTBUNIT=@PTBUNIT, PTOUNIT=@PTOUNIT, CUSEK1=@CUSEK1, CUSEK2=@CUSEK2, PENTCC=@PENTCC, PUSREF1=@PUSREF1, PUSREF2=@PUSREF2, PBLEVEL=@PBLEVEL, PBMETHD=@PBMETHD, PDEFCAT=@PDEFCAT, PDEFRET=@PDEFRET, PAUTOCM=@PAUTOCM, PCLPMTB=@PCLPMTB, PCLPERB=@PCLPERB, PCLVAPP=@PCLVAPP, PCLCISS=@PCLCISS, PCLCSGN=@PCLCSGN, PCLMSC1=@PCLMSC1, PCLMSC2=@PCLMSC2, PCLMSC3=@PCLMSC3, PCLMSC4=@PCLMSC4, CGLCJRN=@CGLCJRN, CGLBJRN=@CGLBJRN, CGLPJRN=@CGLPJRN, CGLFJRN=@CGLFJRN, CREVACC=@CREVACC, CARACC=@CARACC, CRETACC=@CRETACC, CDCSTAC=@CDCSTAC, CGLRETM=@CGLRETM, CGLPRFX=@CGLPRFX, CGLAUTO=@CGLAUTO, CBNKACC=@CBNKACC, FPAMT1L=@FPAMT1L, FPAMT2L=@FPAMT2L, FPAMT3L=@FPAMT3L, FPAMT4L=@FPAMT4L, FPAMT5L=@FPAMT5L, FPAMT6L=@FPAMT6L, MMSFRM1=@MMSFRM1, MACFRM1=@MACFRM1, MMSFRM2=@MMSFRM2, MACFRM2=@MACFRM2, MMSFRM3=@MMSFRM3, MACFRM3=@MACFRM3, MMSFRM4=@MMSFRM4, MACFRM4=@MACFRM4, MMSFRM5=@MMSFRM5, MACFRM5=@MACFRM5, MMSFRM6=@MMSFRM6, MACFRM6=@MACFRM6, PSUBDSN=@PSUBDSN, PSUBDT=@PSUBDT, PPODSN=@PPODSN, PPODT=@PPODT, PSCODSN=@PSCODSN, PSCODT=@PSCODT, PPCODSN=@PPCODSN, PPCODT=@PPCODT, PCODSN=@PCODSN, PCODT=@PCODT, IMPEDIT=@IMPEDIT, IMPCM=@IMPCM, IMPWARN=@IMPWARN, CIFEDIT=@CIFEDIT, IMPZPRF=@IMPZPRF, RLSON=@RLSON, IMPCUD=@IMPCUD")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCCostControls_UPDATE [!Int16:CPERSIZ:Default:@CPERSIZ], [!Int16:CCURMTH:Default:@CCURMTH], [!DateTime:CPEDATE:Default:@CPEDATE], [!DateTime:CFYDATE:Default:@CFYDATE], [!Int16:CCATUSG:Default:@CCATUSG], [!Int16:PTRACKX:Default:@PTRACKX], [!Boolean:PTLUNIT:Default:@PTLUNIT], [!Boolean:PTMUNIT:Default:@PTMUNIT], [!Boolean:PTSUNIT:Default:@PTSUNIT], [!Boolean:PTEUNIT:Default:@PTEUNIT], [!Boolean:PTBUNIT:Default:@PTBUNIT], [!Boolean:PTOUNIT:Default:@PTOUNIT], [!Boolean:CUSEK1:Default:@CUSEK1], [!Boolean:CUSEK2:Default:@CUSEK2], [!Boolean:PENTCC:Default:@PENTCC], [!Boolean:PUSREF1:Default:@PUSREF1], [!Boolean:PUSREF2:Default:@PUSREF2], [!Int16:PBLEVEL:Default:@PBLEVEL], [!Int16:PBMETHD:Default:@PBMETHD], [!String:PDEFCAT:Default:@PDEFCAT], [!Double:PDEFRET:Default:@PDEFRET], [!Boolean:PAUTOCM:Default:@PAUTOCM], [!Boolean:PCLPMTB:Default:@PCLPMTB], [!Boolean:PCLPERB:Default:@PCLPERB], [!Boolean:PCLVAPP:Default:@PCLVAPP], [!Boolean:PCLCISS:Default:@PCLCISS], [!Boolean:PCLCSGN:Default:@PCLCSGN], [!Boolean:PCLMSC1:Default:@PCLMSC1], [!Boolean:PCLMSC2:Default:@PCLMSC2], [!Boolean:PCLMSC3:Default:@PCLMSC3], [!Boolean:PCLMSC4:Default:@PCLMSC4], [!Byte:CGLCJRN:Default:@CGLCJRN], [!Byte:CGLBJRN:Default:@CGLBJRN], [!Byte:CGLPJRN:Default:@CGLPJRN], [!Byte:CGLFJRN:Default:@CGLFJRN], [!String:CREVACC:Default:@CREVACC], [!String:CARACC:Default:@CARACC], [!String:CRETACC:Default:@CRETACC], [!String:CDCSTAC:Default:@CDCSTAC], [!Int16:CGLRETM:Default:@CGLRETM], [!Boolean:CGLPRFX:Default:@CGLPRFX], [!Boolean:CGLAUTO:Default:@CGLAUTO], [!String:CBNKACC:Default:@CBNKACC], [!Int16:FPAMT1L:Default:@FPAMT1L], [!Int16:FPAMT2L:Default:@FPAMT2L], [!Int16:FPAMT3L:Default:@FPAMT3L], [!Int16:FPAMT4L:Default:@FPAMT4L], [!Int16:FPAMT5L:Default:@FPAMT5L], [!Int16:FPAMT6L:Default:@FPAMT6L], [!String:MMSFRM1:Default:@MMSFRM1], [!Boolean:MACFRM1:Default:@MACFRM1], [!String:MMSFRM2:Default:@MMSFRM2], [!Boolean:MACFRM2:Default:@MACFRM2], [!String:MMSFRM3:Default:@MMSFRM3], [!Boolean:MACFRM3:Default:@MACFRM3], [!String:MMSFRM4:Default:@MMSFRM4], [!Boolean:MACFRM4:Default:@MACFRM4], [!String:MMSFRM5:Default:@MMSFRM5], [!Boolean:MACFRM5:Default:@MACFRM5], [!String:MMSFRM6:Default:@MMSFRM6], [!Boolean:MACFRM6:Default:@MACFRM6], [!String:PSUBDSN:Default:@PSUBDSN], [!Int16:PSUBDT:Default:@PSUBDT], [!String:PPODSN:Default:@PPODSN], [!Int16:PPODT:Default:@PPODT], [!String:PSCODSN:Default:@PSCODSN], [!Int16:PSCODT:Default:@PSCODT], [!String:PPCODSN:Default:@PPCODSN], [!Int16:PPCODT:Default:@PPCODT], [!String:PCODSN:Default:@PCODSN], [!Int16:PCODT:Default:@PCODT], [!Boolean:IMPEDIT:Default:@IMPEDIT], [!Int16:IMPCM:Default:@IMPCM], [!Int16:IMPWARN:Default:@IMPWARN], [!Boolean:CIFEDIT:Default:@CIFEDIT], [!Int16:IMPZPRF:Default:@IMPZPRF], [!Boolean:RLSON:Default:@RLSON], [!Boolean:IMPCUD:Default:@IMPCUD]")]
        public static DataTable spJCCostControls_UPDATE(Int16 __paramCPERSIZ, Int16 __paramCCURMTH, object __paramCPEDATE, object __paramCFYDATE, Int16 __paramCCATUSG, Int16 __paramPTRACKX, bool __paramPTLUNIT, bool __paramPTMUNIT, bool __paramPTSUNIT, bool __paramPTEUNIT, bool __paramPTBUNIT, bool __paramPTOUNIT, bool __paramCUSEK1, bool __paramCUSEK2, bool __paramPENTCC, bool __paramPUSREF1, bool __paramPUSREF2, Int16 __paramPBLEVEL, Int16 __paramPBMETHD, string __paramPDEFCAT, double __paramPDEFRET, bool __paramPAUTOCM, bool __paramPCLPMTB, bool __paramPCLPERB, bool __paramPCLVAPP, bool __paramPCLCISS, bool __paramPCLCSGN, bool __paramPCLMSC1, bool __paramPCLMSC2, bool __paramPCLMSC3, bool __paramPCLMSC4, Byte __paramCGLCJRN, Byte __paramCGLBJRN, Byte __paramCGLPJRN, Byte __paramCGLFJRN, string __paramCREVACC, string __paramCARACC, string __paramCRETACC, string __paramCDCSTAC, Int16 __paramCGLRETM, bool __paramCGLPRFX, bool __paramCGLAUTO, string __paramCBNKACC, Int16 __paramFPAMT1L, Int16 __paramFPAMT2L, Int16 __paramFPAMT3L, Int16 __paramFPAMT4L, Int16 __paramFPAMT5L, Int16 __paramFPAMT6L, string __paramMMSFRM1, bool __paramMACFRM1, string __paramMMSFRM2, bool __paramMACFRM2, string __paramMMSFRM3, bool __paramMACFRM3, string __paramMMSFRM4, bool __paramMACFRM4, string __paramMMSFRM5, bool __paramMACFRM5, string __paramMMSFRM6, bool __paramMACFRM6, string __paramPSUBDSN, Int16 __paramPSUBDT, string __paramPPODSN, Int16 __paramPPODT, string __paramPSCODSN, Int16 __paramPSCODT, string __paramPPCODSN, Int16 __paramPPCODT, string __paramPCODSN, Int16 __paramPCODT, bool __paramIMPEDIT, Int16 __paramIMPCM, Int16 __paramIMPWARN, bool __paramCIFEDIT, Int16 __paramIMPZPRF, bool __paramRLSON, bool __paramIMPCUD, IDataBridge dbconnection, out Int32 recordsaffected)
        {
            // A null bridge is rejected before any Hashtable is built, so nothing reaches the data
            // layer and the caller gets an exception instead of a row count.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // The out argument passed to ExecuteNonQuery below overwrites this zero when that call
            // returns.
            recordsaffected=0;


		
		        // paramValues maps each bare column name to the value to write. Value-type
		        // arguments are boxed as they are, so an Int16 stays an Int16 and a Byte stays a
		        // Byte. Hashtable.Add throws ArgumentException on a repeated key, so each column
		        // must appear only once in this list.
		        Hashtable paramValues = new Hashtable();paramValues.Add("CPERSIZ", __paramCPERSIZ);
            paramValues.Add("CCURMTH", __paramCCURMTH);
            // The two date arguments are typed object so that callers can pass null or
            // DBNull.Value, and those pass through untouched. Anything else goes through
            // Convert.ToDateTime: a DateTime passes unchanged, a date string is parsed with the
            // current culture, and a boxed int throws InvalidCastException before the bridge is
            // ever called.
            paramValues.Add("CPEDATE", __paramCPEDATE == null || __paramCPEDATE is System.DBNull ? __paramCPEDATE : Convert.ToDateTime(__paramCPEDATE));
            // Same null and DBNull pass-through and the same conversion as CPEDATE.
            paramValues.Add("CFYDATE", __paramCFYDATE == null || __paramCFYDATE is System.DBNull ? __paramCFYDATE : Convert.ToDateTime(__paramCFYDATE));
            paramValues.Add("CCATUSG", __paramCCATUSG);
            paramValues.Add("PTRACKX", __paramPTRACKX);
            paramValues.Add("PTLUNIT", __paramPTLUNIT);
            paramValues.Add("PTMUNIT", __paramPTMUNIT);
            paramValues.Add("PTSUNIT", __paramPTSUNIT);
            paramValues.Add("PTEUNIT", __paramPTEUNIT);
            paramValues.Add("PTBUNIT", __paramPTBUNIT);
            paramValues.Add("PTOUNIT", __paramPTOUNIT);
            paramValues.Add("CUSEK1", __paramCUSEK1);
            paramValues.Add("CUSEK2", __paramCUSEK2);
            paramValues.Add("PENTCC", __paramPENTCC);
            paramValues.Add("PUSREF1", __paramPUSREF1);
            paramValues.Add("PUSREF2", __paramPUSREF2);
            paramValues.Add("PBLEVEL", __paramPBLEVEL);
            paramValues.Add("PBMETHD", __paramPBMETHD);
            paramValues.Add("PDEFCAT", __paramPDEFCAT);
            paramValues.Add("PDEFRET", (double)__paramPDEFRET);
            paramValues.Add("PAUTOCM", __paramPAUTOCM);
            paramValues.Add("PCLPMTB", __paramPCLPMTB);
            paramValues.Add("PCLPERB", __paramPCLPERB);
            paramValues.Add("PCLVAPP", __paramPCLVAPP);
            paramValues.Add("PCLCISS", __paramPCLCISS);
            paramValues.Add("PCLCSGN", __paramPCLCSGN);
            paramValues.Add("PCLMSC1", __paramPCLMSC1);
            paramValues.Add("PCLMSC2", __paramPCLMSC2);
            paramValues.Add("PCLMSC3", __paramPCLMSC3);
            paramValues.Add("PCLMSC4", __paramPCLMSC4);
            // CGLCJRN through CGLFJRN are Byte parameters and are stored as Byte. A caller holding
            // an int must cast it, and no value outside 0 to 255 can be passed.
            paramValues.Add("CGLCJRN", __paramCGLCJRN);
            paramValues.Add("CGLBJRN", __paramCGLBJRN);
            paramValues.Add("CGLPJRN", __paramCGLPJRN);
            paramValues.Add("CGLFJRN", __paramCGLFJRN);
            paramValues.Add("CREVACC", __paramCREVACC);
            paramValues.Add("CARACC", __paramCARACC);
            paramValues.Add("CRETACC", __paramCRETACC);
            paramValues.Add("CDCSTAC", __paramCDCSTAC);
            paramValues.Add("CGLRETM", __paramCGLRETM);
            paramValues.Add("CGLPRFX", __paramCGLPRFX);
            paramValues.Add("CGLAUTO", __paramCGLAUTO);
            paramValues.Add("CBNKACC", __paramCBNKACC);
            // FPAMT1L through FPAMT6L are Int16 parameters, so the signature limits each value to
            // -32768 through 32767.
            paramValues.Add("FPAMT1L", __paramFPAMT1L);
            paramValues.Add("FPAMT2L", __paramFPAMT2L);
            paramValues.Add("FPAMT3L", __paramFPAMT3L);
            paramValues.Add("FPAMT4L", __paramFPAMT4L);
            paramValues.Add("FPAMT5L", __paramFPAMT5L);
            paramValues.Add("FPAMT6L", __paramFPAMT6L);
            // The MMSFRM and MACFRM entries alternate string and bool, pair by pair from 1 to 6,
            // matching the interleaved order of the call string and query text.
            paramValues.Add("MMSFRM1", __paramMMSFRM1);
            paramValues.Add("MACFRM1", __paramMACFRM1);
            paramValues.Add("MMSFRM2", __paramMMSFRM2);
            paramValues.Add("MACFRM2", __paramMACFRM2);
            paramValues.Add("MMSFRM3", __paramMMSFRM3);
            paramValues.Add("MACFRM3", __paramMACFRM3);
            paramValues.Add("MMSFRM4", __paramMMSFRM4);
            paramValues.Add("MACFRM4", __paramMACFRM4);
            paramValues.Add("MMSFRM5", __paramMMSFRM5);
            paramValues.Add("MACFRM5", __paramMACFRM5);
            paramValues.Add("MMSFRM6", __paramMMSFRM6);
            paramValues.Add("MACFRM6", __paramMACFRM6);
            paramValues.Add("PSUBDSN", __paramPSUBDSN);
            paramValues.Add("PSUBDT", __paramPSUBDT);
            paramValues.Add("PPODSN", __paramPPODSN);
            paramValues.Add("PPODT", __paramPPODT);
            paramValues.Add("PSCODSN", __paramPSCODSN);
            paramValues.Add("PSCODT", __paramPSCODT);
            paramValues.Add("PPCODSN", __paramPPCODSN);
            paramValues.Add("PPCODT", __paramPPCODT);
            paramValues.Add("PCODSN", __paramPCODSN);
            paramValues.Add("PCODT", __paramPCODT);
            paramValues.Add("IMPEDIT", __paramIMPEDIT);
            paramValues.Add("IMPCM", __paramIMPCM);
            paramValues.Add("IMPWARN", __paramIMPWARN);
            paramValues.Add("CIFEDIT", __paramCIFEDIT);
            paramValues.Add("IMPZPRF", __paramIMPZPRF);
            paramValues.Add("RLSON", __paramRLSON);
            paramValues.Add("IMPCUD", __paramIMPCUD);
            // origParamValues holds the same arguments under their prefixed C# parameter names,
            // without the date conversion applied above. CPEDATE and CFYDATE therefore go in
            // exactly as the caller passed them, whether DateTime, string or DBNull.
            Hashtable origParamValues = new Hashtable();origParamValues.Add("__paramCPERSIZ", __paramCPERSIZ);
            origParamValues.Add("__paramCCURMTH", __paramCCURMTH);
            origParamValues.Add("__paramCPEDATE", __paramCPEDATE);
            origParamValues.Add("__paramCFYDATE", __paramCFYDATE);
            origParamValues.Add("__paramCCATUSG", __paramCCATUSG);
            origParamValues.Add("__paramPTRACKX", __paramPTRACKX);
            origParamValues.Add("__paramPTLUNIT", __paramPTLUNIT);
            origParamValues.Add("__paramPTMUNIT", __paramPTMUNIT);
            origParamValues.Add("__paramPTSUNIT", __paramPTSUNIT);
            origParamValues.Add("__paramPTEUNIT", __paramPTEUNIT);
            origParamValues.Add("__paramPTBUNIT", __paramPTBUNIT);
            origParamValues.Add("__paramPTOUNIT", __paramPTOUNIT);
            origParamValues.Add("__paramCUSEK1", __paramCUSEK1);
            origParamValues.Add("__paramCUSEK2", __paramCUSEK2);
            origParamValues.Add("__paramPENTCC", __paramPENTCC);
            origParamValues.Add("__paramPUSREF1", __paramPUSREF1);
            origParamValues.Add("__paramPUSREF2", __paramPUSREF2);
            origParamValues.Add("__paramPBLEVEL", __paramPBLEVEL);
            origParamValues.Add("__paramPBMETHD", __paramPBMETHD);
            origParamValues.Add("__paramPDEFCAT", __paramPDEFCAT);
            origParamValues.Add("__paramPDEFRET", __paramPDEFRET);
            origParamValues.Add("__paramPAUTOCM", __paramPAUTOCM);
            origParamValues.Add("__paramPCLPMTB", __paramPCLPMTB);
            origParamValues.Add("__paramPCLPERB", __paramPCLPERB);
            origParamValues.Add("__paramPCLVAPP", __paramPCLVAPP);
            origParamValues.Add("__paramPCLCISS", __paramPCLCISS);
            origParamValues.Add("__paramPCLCSGN", __paramPCLCSGN);
            origParamValues.Add("__paramPCLMSC1", __paramPCLMSC1);
            origParamValues.Add("__paramPCLMSC2", __paramPCLMSC2);
            origParamValues.Add("__paramPCLMSC3", __paramPCLMSC3);
            origParamValues.Add("__paramPCLMSC4", __paramPCLMSC4);
            origParamValues.Add("__paramCGLCJRN", __paramCGLCJRN);
            origParamValues.Add("__paramCGLBJRN", __paramCGLBJRN);
            origParamValues.Add("__paramCGLPJRN", __paramCGLPJRN);
            origParamValues.Add("__paramCGLFJRN", __paramCGLFJRN);
            origParamValues.Add("__paramCREVACC", __paramCREVACC);
            origParamValues.Add("__paramCARACC", __paramCARACC);
            origParamValues.Add("__paramCRETACC", __paramCRETACC);
            origParamValues.Add("__paramCDCSTAC", __paramCDCSTAC);
            origParamValues.Add("__paramCGLRETM", __paramCGLRETM);
            origParamValues.Add("__paramCGLPRFX", __paramCGLPRFX);
            origParamValues.Add("__paramCGLAUTO", __paramCGLAUTO);
            origParamValues.Add("__paramCBNKACC", __paramCBNKACC);
            origParamValues.Add("__paramFPAMT1L", __paramFPAMT1L);
            origParamValues.Add("__paramFPAMT2L", __paramFPAMT2L);
            origParamValues.Add("__paramFPAMT3L", __paramFPAMT3L);
            origParamValues.Add("__paramFPAMT4L", __paramFPAMT4L);
            origParamValues.Add("__paramFPAMT5L", __paramFPAMT5L);
            origParamValues.Add("__paramFPAMT6L", __paramFPAMT6L);
            origParamValues.Add("__paramMMSFRM1", __paramMMSFRM1);
            origParamValues.Add("__paramMACFRM1", __paramMACFRM1);
            origParamValues.Add("__paramMMSFRM2", __paramMMSFRM2);
            origParamValues.Add("__paramMACFRM2", __paramMACFRM2);
            origParamValues.Add("__paramMMSFRM3", __paramMMSFRM3);
            origParamValues.Add("__paramMACFRM3", __paramMACFRM3);
            origParamValues.Add("__paramMMSFRM4", __paramMMSFRM4);
            origParamValues.Add("__paramMACFRM4", __paramMACFRM4);
            origParamValues.Add("__paramMMSFRM5", __paramMMSFRM5);
            origParamValues.Add("__paramMACFRM5", __paramMACFRM5);
            origParamValues.Add("__paramMMSFRM6", __paramMMSFRM6);
            origParamValues.Add("__paramMACFRM6", __paramMACFRM6);
            origParamValues.Add("__paramPSUBDSN", __paramPSUBDSN);
            origParamValues.Add("__paramPSUBDT", __paramPSUBDT);
            origParamValues.Add("__paramPPODSN", __paramPPODSN);
            origParamValues.Add("__paramPPODT", __paramPPODT);
            origParamValues.Add("__paramPSCODSN", __paramPSCODSN);
            origParamValues.Add("__paramPSCODT", __paramPSCODT);
            origParamValues.Add("__paramPPCODSN", __paramPPCODSN);
            origParamValues.Add("__paramPPCODT", __paramPPCODT);
            origParamValues.Add("__paramPCODSN", __paramPCODSN);
            origParamValues.Add("__paramPCODT", __paramPCODT);
            origParamValues.Add("__paramIMPEDIT", __paramIMPEDIT);
            origParamValues.Add("__paramIMPCM", __paramIMPCM);
            origParamValues.Add("__paramIMPWARN", __paramIMPWARN);
            origParamValues.Add("__paramCIFEDIT", __paramCIFEDIT);
            origParamValues.Add("__paramIMPZPRF", __paramIMPZPRF);
            origParamValues.Add("__paramRLSON", __paramRLSON);
            origParamValues.Add("__paramIMPCUD", __paramIMPCUD);
			
		    // An empty table is given to the bridge so that it can describe any result there.
		    DataTable outStructure = new DataTable();

            // Here origParamValues comes before paramValues, the reverse of the ExecuteScan calls
            // further down. Keep each call's order as written when editing. recordsaffected is set
            // by the bridge through its out argument.
            dbconnection.ExecuteNonQuery("JCM_MASTER_JC_COST_CONTROLS", "", origParamValues, paramValues, QueryType.Update, outStructure, out recordsaffected);

            // The table is returned only if the bridge gave it at least one column. A plain update
            // that leaves it empty makes the method return null, so callers must expect null from
            // a normal call.
            if (outStructure.Columns.Count > 0)
            {
                return outStructure;
            }
            else
            {
                // A null return reflects only the column count of outStructure. The row count for
                // the update comes back through recordsaffected.
                return null;
            }
        }

    
        /// <summary>
        /// Reads the LASTBAT column from JCM_MASTER_JC_PROCESSING_CONTROLS with no filter, so every
        /// row of that table is requested. Callers get a DataSet whose first table is the bridge's
        /// scan result. spLastBatch_UPDATE writes the same column.
        /// </summary>
        [StoredProcedureAliasInformationAttribute(new string[] {"LASTBAT"}, new string[] {"LASTBAT"}, new string[] {"JCM_MASTER_JC_PROCESSING_CONTROLS"}, new string[] {"JCM_MASTER_JC_PROCESSING_CONTROLS"})]
        [StoredProcedureTableName("JCM_MASTER_JC_PROCESSING_CONTROLS")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spLastBatch ")]
        [StoredProcedureColumns(new string[] {"LASTBAT"})]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spLastBatch() AS SELECT LASTBAT FROM JCM_MASTER_JC_PROCESSING_CONTROLS")]
        public static DataSet spLastBatch(IDataBridge dbconnection, out Int32 recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            DataSet dm = new DataSet();

            // resultChoiceValues names the columns wanted from the scan. Here it is the single
            // column LASTBAT, matching the StoredProcedureColumns attribute.
            StringCollection resultChoiceValues = new StringCollection();
            resultChoiceValues.Add("LASTBAT");
            // The query takes no parameters and no filter, so both parameter tables and the type
            // hints are passed empty.
            Hashtable paramValues = new Hashtable();
            Hashtable origParamValues = new Hashtable();
            Hashtable typeHints = new Hashtable();

            recordsaffected=0;
            DataTable outStructure = null;

            // ExecuteScan takes paramValues before origParamValues, the opposite order to the
            // ExecuteNonQuery calls in this file. The empty strings fill the slots after the table
            // name and after LockAction.None.
            outStructure = dbconnection.ExecuteScan("JCM_MASTER_JC_PROCESSING_CONTROLS", "", paramValues, origParamValues, resultChoiceValues, typeHints, LockAction.None, "");

            dm.Tables.Add(outStructure);
            // The sort and the row count are touched only when the scan returned a table. An empty
            // Sort string leaves DefaultView in the table's own row order. recordsaffected becomes
            // the number of rows read, not rows changed: for example 1 for a single control row,
            // or 0 for an empty table.
            if (outStructure != null)
            {
            dm.Tables[0].DefaultView.Sort = "";
            recordsaffected = dm.Tables[0].Rows.Count;
            }
                        

            return dm;
        }
    
        /// <summary>
        /// Sets LASTBAT on JCM_MASTER_JC_PROCESSING_CONTROLS. The query text has no WHERE clause,
        /// so every row of the table receives the new value. spLastBatch reads the same column
        /// back.
        /// </summary>
        [StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"JCM_MASTER_JC_PROCESSING_CONTROLS"}, new string[] {"JCM_MASTER_JC_PROCESSING_CONTROLS"})]
        [StoredProcedureTableName("JCM_MASTER_JC_PROCESSING_CONTROLS")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spLastBatch_UPDATE(@LASTBAT String) AS UPDATE JCM_MASTER_JC_PROCESSING_CONTROLS SET    LASTBAT=@LASTBAT")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spLastBatch_UPDATE [!String:LASTBAT:Default:@LASTBAT]")]
        public static DataTable spLastBatch_UPDATE(String __paramLASTBAT, IDataBridge dbconnection, out Int32 recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            recordsaffected=0;


		
		        // The one argument goes in under both key styles: the bare column name in
		        // paramValues and the prefixed parameter name in origParamValues. A null string is
		        // stored as null, and no conversion is applied.
		        Hashtable paramValues = new Hashtable();paramValues.Add("LASTBAT", __paramLASTBAT);
            Hashtable origParamValues = new Hashtable();origParamValues.Add("__paramLASTBAT", __paramLASTBAT);
			
		    DataTable outStructure = new DataTable();

            dbconnection.ExecuteNonQuery("JCM_MASTER_JC_PROCESSING_CONTROLS", "", origParamValues, paramValues, QueryType.Update, outStructure, out recordsaffected);

            // As with the cost-controls update, the table is returned only when the bridge added
            // columns to it, and null otherwise. recordsaffected carries the bridge's count either
            // way.
            if (outStructure.Columns.Count > 0)
            {
                return outStructure;
            }
            else
            {
                return null;
            }
        }

    
        [StoredProcedureAliasInformation(new string[] {"LASTRUN"}, new string[] {"LASTRUN"}, new string[] {"__paramjctNew<JCT_NEW_GENERAL>"}, new string[] {"__paramjctNew<JCT_NEW_GENERAL>"})]
        [StoredProcedureTableName("__paramjctNew<JCT_NEW_GENERAL>")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spLastNewRun [!String:jctNew:Default:@jctNew]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spLastNewRun(@jctNew String) AS SELECT LASTRUN FROM @jctNew<JCT_NEW_GENERAL>")]
        [StoredProcedureColumns(new string[] {"LASTRUN"})]
        public static DataSet spLastNewRun(String __paramjctNew, IDataBridge dbconnection, out Int32 recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            // The DataSet wraps the single scanned table, giving callers the same result shape as
            // spLastBatch.
            DataSet dm = new DataSet();

            StringCollection resultChoiceValues = new StringCollection();
            resultChoiceValues.Add("LASTRUN");
            // The caller's table name goes into paramValues under the key "__paramjctNew". That is
            // the same string passed as the table argument to ExecuteScan below. origParamValues
            // stays empty.
            Hashtable paramValues = new Hashtable();paramValues.Add("__paramjctNew", __paramjctNew);
            Hashtable origParamValues = new Hashtable();
            Hashtable typeHints = new Hashtable();

            recordsaffected=0;
            DataTable outStructure = null;

            // The table argument is the literal "__paramjctNew", not the caller's value. The
            // caller's value reaches the bridge only through the paramValues entry with that key.
            outStructure = dbconnection.ExecuteScan("__paramjctNew", "", paramValues, origParamValues, resultChoiceValues, typeHints, LockAction.None, "");

            dm.Tables.Add(outStructure);
            // As in spLastBatch, recordsaffected becomes the number of LASTRUN rows read, and
            // stays 0 when no table came back.
            if (outStructure != null)
            {
            dm.Tables[0].DefaultView.Sort = "";
            recordsaffected = dm.Tables[0].Rows.Count;
            }
                        

            return dm;
        }
    
        /// <summary>
        /// Writes an unsigned 32-bit LASTRUN into the table named by jctNew. The query text has no
        /// WHERE clause, so every row of that table gets the value. spLastNewRun reads the same
        /// column.
        /// </summary>
        [StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"__paramjctNew<JCT_NEW_GENERAL>"}, new string[] {"__paramjctNew<JCT_NEW_GENERAL>"})]
        [StoredProcedureTableName("__paramjctNew<JCT_NEW_GENERAL>")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spLastNewRun_UPDATE(@jctNew String, @LASTRUN UInt32) AS UPDATE @jctNew<JCT_NEW_GENERAL> SET    LASTRUN=@LASTRUN")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spLastNewRun_UPDATE [!String:jctNew:Default:@jctNew], [!UInt32:LASTRUN:Default:@LASTRUN]")]
        public static DataTable spLastNewRun_UPDATE(String __paramjctNew, UInt32 __paramLASTRUN, IDataBridge dbconnection, out Int32 recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            recordsaffected=0;


		
		        // Only LASTRUN is a column value, so only it goes into paramValues. jctNew is
		        // placed only in origParamValues, unlike spLastNewRun, which puts it in
		        // paramValues. LASTRUN is boxed as UInt32, so a value above Int32.MaxValue, such
		        // as 3000000000, reaches the bridge unchanged.
		        Hashtable paramValues = new Hashtable();paramValues.Add("LASTRUN", __paramLASTRUN);
            Hashtable origParamValues = new Hashtable();origParamValues.Add("__paramjctNew", __paramjctNew);
            origParamValues.Add("__paramLASTRUN", __paramLASTRUN);
			
		    DataTable outStructure = new DataTable();

            // The table argument is again the literal "__paramjctNew", with origParamValues passed
            // ahead of paramValues as in the other updates. recordsaffected comes from the bridge.
            dbconnection.ExecuteNonQuery("__paramjctNew", "", origParamValues, paramValues, QueryType.Update, outStructure, out recordsaffected);

            // A table with columns is returned, and otherwise null, as in the other two update
            // methods.
            if (outStructure.Columns.Count > 0)
            {
                return outStructure;
            }
            else
            {
                return null;
            }
        }

    
    }
}
