-- Job cost (JCM master file, JCT transaction files).
-- One table per record of a company data file, named DICTIONARY_FILE_RECORD as the stored procedures
-- name it; fields and types as the procedures read and write them. The tables of one record in other
-- files (NEW/CURRENT/HISTORY, ARCHIVE) have the same fields; run-time files are made like them.
-- A record that a file holds once is commented 'control record': a file made gets it, with no values.

CREATE TABLE "JCM_MASTER_CATEGORY" (
    "CJOB" text,
    "CEXTRA" text,
    "CPHASE" text,
    "CAT" text,
    "CDESC" text,
    "CCTYPE" smallint,
    "CCSTACC" text,
    "CUDESC" text,
    "CTAXEX" text,
    "CTEST" double precision,
    "CSTATUS" smallint
);

CREATE TABLE "JCM_MASTER_COMMITMENT" (
    "SUB" text,
    "SDESC" text,
    "SVENDOR" text,
    "SWCEXPD" timestamp,
    "SATEXPD" timestamp,
    "SGLEXPD" timestamp,
    "SUMEXPD" timestamp
);

-- The change orders of the commitments (only the field that the code reads is known).
CREATE TABLE "JCM_MASTER_COMMITMENT_CO" (
    "USUB" text
);

CREATE TABLE "JCM_MASTER_COST_CODE" (
    "PJOB" text,
    "PEXTRA" text,
    "PHASE" text,
    "PDESC" text,
    "PSTATUS" smallint,
    "PGPHASE" boolean,
    "PCTYPE" smallint,
    "PTLEST" double precision,
    "PTMEST" double precision,
    "PTSEST" double precision,
    "PTEEST" double precision,
    "PTBEST" double precision,
    "PTOEST" double precision,
    "PPUDESC" text,
    "PUDESC" text,
    "PCSTACC" text,
    "POVRHT" text,
    "PSNDBL" boolean,
    "PTAXEX" text,
    "PUEWSL" boolean,
    "PTEST" double precision
);

CREATE TABLE "JCM_MASTER_EXTRA" (
    "XJOB" text,
    "EXTRA" text,
    "XDESC" text,
    "XSTATUS" smallint
);

CREATE TABLE "JCM_MASTER_JC_COST_CONTROLS" (
    "PTRACKX" smallint,
    "CCATUSG" smallint,
    "FPAMT1L" smallint,
    "FPAMT2L" smallint,
    "FPAMT3L" smallint,
    "FPAMT4L" smallint,
    "FPAMT5L" smallint,
    "FPAMT6L" smallint,
    "CGLPRFX" boolean,
    "PBLEVEL" smallint,
    "PTLUNIT" boolean,
    "PTMUNIT" boolean,
    "PTSUNIT" boolean,
    "PTEUNIT" boolean,
    "PTBUNIT" boolean,
    "PTOUNIT" boolean,
    "CGLRETM" smallint,
    "CFYDATE" timestamp,
    "CCURMTH" smallint,
    "CDCSTAC" text,
    "CREVACC" text,
    "CARACC" text,
    "CRETACC" text,
    "CPERSIZ" smallint,
    "CPEDATE" timestamp,
    "CUSEK1" boolean,
    "CUSEK2" boolean,
    "PENTCC" boolean,
    "PUSREF1" boolean,
    "PUSREF2" boolean,
    "PBMETHD" smallint,
    "PDEFCAT" text,
    "PDEFRET" double precision,
    "PAUTOCM" boolean,
    "PCLPMTB" boolean,
    "PCLPERB" boolean,
    "PCLVAPP" boolean,
    "PCLCISS" boolean,
    "PCLCSGN" boolean,
    "PCLMSC1" boolean,
    "PCLMSC2" boolean,
    "PCLMSC3" boolean,
    "PCLMSC4" boolean,
    "CGLCJRN" uint1,
    "CGLBJRN" uint1,
    "CGLPJRN" uint1,
    "CGLFJRN" uint1,
    "CGLAUTO" boolean,
    "CBNKACC" text,
    "MMSFRM1" text,
    "MACFRM1" boolean,
    "MMSFRM2" text,
    "MACFRM2" boolean,
    "MMSFRM3" text,
    "MACFRM3" boolean,
    "MMSFRM4" text,
    "MACFRM4" boolean,
    "MMSFRM5" text,
    "MACFRM5" boolean,
    "MMSFRM6" text,
    "MACFRM6" boolean,
    "PSUBDSN" text,
    "PSUBDT" smallint,
    "PPODSN" text,
    "PPODT" smallint,
    "PSCODSN" text,
    "PSCODT" smallint,
    "PPCODSN" text,
    "PPCODT" smallint,
    "PCODSN" text,
    "PCODT" smallint,
    "IMPEDIT" boolean,
    "IMPCM" smallint,
    "IMPWARN" smallint,
    "CIFEDIT" boolean,
    "IMPZPRF" smallint,
    "RLSON" boolean,
    "IMPCUD" boolean
);
COMMENT ON TABLE "JCM_MASTER_JC_COST_CONTROLS" IS 'control record';

CREATE TABLE "JCM_MASTER_JC_PROCESSING_CONTROLS" (
    "LASTBAT" text
);
COMMENT ON TABLE "JCM_MASTER_JC_PROCESSING_CONTROLS" IS 'control record';

CREATE TABLE "JCM_MASTER_JOB" (
    "JOB" text,
    "JSTATUS" smallint,
    "JBMETH" smallint,
    "JBLEVEL" smallint,
    "JDESC" text,
    "JADDR1" text,
    "JADDR2" text,
    "JCITY" text,
    "JSTATE" text,
    "JZIP" text,
    "JTYPE" text,
    "JSIZE" uint4,
    "JUDESC" text,
    "JSECID" text,
    "JSPHN" text,
    "JFPHN" text,
    "JPHN" text,
    "JPRJMGR" text,
    "JCOMETH" boolean,
    "JESTSD" timestamp,
    "JESTCD" timestamp,
    "JREVSD" timestamp,
    "JREVCD" timestamp,
    "JACTSD" timestamp,
    "JACTCD" timestamp,
    "JSCOPE" text,
    "JPREFIX" text,
    "JCSTACC" text,
    "JCAGRP" smallint,
    "JWCGRP" text,
    "JWRKST" text,
    "JWRKCTY" text,
    "JCERT" smallint,
    "JARCUST" text,
    "JARTGRP" text,
    "JREVACT" text,
    "JRTNPCT" double precision,
    "JOESTFN" boolean,
    "JOEST" double precision,
    "JEXTRAS" smallint,
    "JOCNT" double precision
);

CREATE TABLE "JCM_MASTER_STANDARD_CATEGORY" (
    "SCAT" text,
    "SCDESC" text,
    "SCCTYPE" smallint,
    "SCCACCA" text,
    "SCCACCB" text,
    "SCCACCC" text,
    "SCTAXEX" text,
    "SCUDESC" text,
    "SCSNDBL" boolean
);

CREATE TABLE "JCM_MASTER_STANDARD_COST_CODE" (
    "SPHASE" text,
    "SPDESC" text,
    "SPGPHAS" boolean,
    "SPCTYPE" smallint,
    "SPOVRHT" text,
    "SPUDESC" text,
    "SPCUDSC" text,
    "SPSNDBL" boolean,
    "SPCACCA" text,
    "SPCACCB" text,
    "SPCACCC" text,
    "SPTAXEX" text,
    "SPUEWSL" boolean,
    "SPCAT1" text,
    "SPCAT2" text,
    "SPCAT3" text,
    "SPCAT4" text,
    "SPCAT5" text,
    "SPCAT6" text,
    "SPCAT7" text,
    "SPCAT8" text,
    "SPCAT9" text,
    "SPCAT10" text,
    "SPCAT11" text,
    "SPCAT12" text,
    "SPUD1" text,
    "SPUD2" text,
    "SPUD3" text,
    "SPUD4" text,
    "SPUD5" text,
    "SPUD6" text,
    "SPUD7" text,
    "SPUD8" text,
    "SPUD9" text,
    "SPUD10" text,
    "SPUD11" text,
    "SPUD12" text
);

CREATE TABLE "JCT_NEW_BATCH" (
    "BAPPL" text,
    "BATCH" text,
    "BSOURCE" smallint,
    "BSDESC" text,
    "BTYPE" smallint,
    "BDESC" text,
    "BDATE" timestamp,
    "BTRAN" uint4,
    "BAMT" double precision,
    "BTRPST" uint4,
    "BAMTPST" double precision,
    "BDPLOC" text
);

CREATE TABLE "JCT_NEW_GENERAL" (
    "LASTRUN" uint4
);
COMMENT ON TABLE "JCT_NEW_GENERAL" IS 'control record';

CREATE TABLE "JCT_CURRENT_TRANSACTION" (
    "TJOB" text,
    "TEXTRA" text,
    "TPHASE" text,
    "TCAT" text,
    "TRANTYP" smallint,
    "TRUN" uint4,
    "TSEQ" uint4,
    "TRANDAT" timestamp,
    "TACTDAT" timestamp,
    "TDESC" text,
    "TUNITS" double precision,
    "TUNTCST" double precision,
    "TAMOUNT" double precision,
    "TDRACCT" text,
    "TCRACCT" text,
    "TREF1" text,
    "TREF2" text,
    "TAPPL" text,
    "TBATCH" text,
    "TSOURCE" smallint,
    "TCNT" text,
    "TCNI" text
);

CREATE TABLE "JCT_NEW_TRANSACTION" (
    "TJOB" text,
    "TEXTRA" text,
    "TPHASE" text,
    "TCAT" text,
    "TRANTYP" smallint,
    "TRUN" uint4,
    "TSEQ" uint4,
    "TRANDAT" timestamp,
    "TACTDAT" timestamp,
    "TDESC" text,
    "TUNITS" double precision,
    "TUNTCST" double precision,
    "TAMOUNT" double precision,
    "TDRACCT" text,
    "TCRACCT" text,
    "TREF1" text,
    "TREF2" text,
    "TAPPL" text,
    "TBATCH" text,
    "TSOURCE" smallint,
    "TCNT" text,
    "TCNI" text
);
