-- Accounts payable (APM master file, API invoice files, APL lien-waiver files).
-- One table per record of a company data file, named DICTIONARY_FILE_RECORD as the stored procedures
-- name it; fields and types as the procedures read and write them. The tables of one record in other
-- files (NEW/CURRENT/HISTORY, ARCHIVE) have the same fields; run-time files are made like them.

CREATE TABLE "API_HISTORY_CHECK" (
    "CBANK" text,
    "CHECK" integer
);

CREATE TABLE "API_HISTORY_DISTRIBUTION" (
    "ODVND" text,
    "ODINV" text,
    "ODCMPLT" boolean
);

CREATE TABLE "API_NEW_DISTRIBUTION" (
    "ODVND" text,
    "ODINV" text,
    "ODCMPLT" boolean
);

CREATE TABLE "API_HISTORY_INVOICE" (
    "OIVND" text,
    "OIINV" text,
    "OIPNDNG" boolean,
    "OISTAT" smallint
);

CREATE TABLE "API_NEW_INVOICE" (
    "OIVND" text,
    "OIINV" text,
    "OIPNDNG" boolean,
    "OISTAT" smallint
);

CREATE TABLE "API_HISTORY_INVOICE_PAYMENT" (
    "PIVND" text,
    "PIINV" text
);

CREATE TABLE "API_HISTORY_TAX_DISTRIBUTION" (
    "OTVND" text,
    "OTINV" text
);

CREATE TABLE "API_NEW_TAX_DISTRIBUTION" (
    "OTVND" text,
    "OTINV" text
);

CREATE TABLE "APL_CURRENT_LIEN_WAIVER" (
    "LJOB" text,
    "LVENDOR" text,
    "LCNTRCT" text,
    "LPMTID" double precision,
    "LPRNTD" boolean,
    "LPTYPE" smallint,
    "LBANK" text,
    "LCHECK" uint4,
    "LCCID" double precision,
    "LCPREF" text,
    "LEPREF" text,
    "LAMT" double precision,
    "LDTISSD" timestamp,
    "LRTNDT" timestamp,
    "LTYPE" smallint,
    "LWID" double precision,
    "LOSTMP" text,
    "LDSTMP" timestamp,
    "LTSTMP" timestamp
);

CREATE TABLE "APM_MASTER_AP_CONTROLS" (
    "YREND" timestamp,
    "GYREND" timestamp,
    "GLAPPBL" text,
    "GLSBPBL" text,
    "GLPOPBL" text,
    "GLRTPBL" text,
    "GLDSC" text,
    "GLDTO" text,
    "GLDFROM" text,
    "TAXUSE" smallint,
    "YR1099" uint2,
    "SELORD1" smallint,
    "SELORD2" smallint,
    "CHKORD" smallint,
    "REPORD1" smallint,
    "REPORD2" smallint,
    "REPORD3" smallint,
    "USEPEND" smallint,
    "USEAPVL" boolean,
    "PRF1099" boolean,
    "OK1099" boolean,
    "VRFYHST" boolean,
    "BNKMTHD" smallint,
    "DFLTBNK" text,
    "DSCLVL" smallint,
    "MDLVL" smallint,
    "MD1099" boolean,
    "MDROUND" boolean,
    "MDGLOPT" smallint,
    "TAXENT" smallint,
    "DFLTTAX" text,
    "DTRCVU" smallint,
    "PMTDTU" smallint,
    "ACCDTU" smallint,
    "DTBASE" smallint,
    "PRTXINV" boolean,
    "NETTOJC" boolean,
    "MD2USE" boolean,
    "USEICD1" boolean,
    "USEICD2" boolean,
    "BASETXT" text,
    "CMTAWRN" smallint,
    "CMTATOL" double precision,
    "CMTUWRN" smallint,
    "CMTUTOL" double precision,
    "ESTAWRN" smallint,
    "ESTATOL" double precision,
    "PJSUBWN" smallint,
    "DCSUB1" boolean,
    "DCEQ1" boolean,
    "DCJOB1" boolean,
    "DCBL1" boolean,
    "DCPMCB1" boolean,
    "DCPRFX1" boolean,
    "DCPBL1" boolean,
    "DCUTS1" boolean,
    "DCPTAX1" boolean,
    "DCRET1" boolean,
    "DCMSD1" boolean,
    "DCCODE1" boolean,
    "DCDRW1" boolean,
    "DCMQ11" boolean,
    "DCMQ21" boolean,
    "DCMETR1" boolean,
    "DCDES1" boolean,
    "DCAUTH1" boolean,
    "DCSUB2" boolean,
    "DCEQ2" boolean,
    "DCJOB2" boolean,
    "DCBL2" boolean,
    "DCPMCB2" boolean,
    "DCPRFX2" boolean,
    "DCPBL2" boolean,
    "DCUTS2" boolean,
    "DCPTAX2" boolean,
    "DCRET2" boolean,
    "DCMSD2" boolean,
    "DCCODE2" boolean,
    "DCDRW2" boolean,
    "DCMQ12" boolean,
    "DCMQ22" boolean,
    "DCMETR2" boolean,
    "DCDES2" boolean,
    "DCAUTH2" boolean,
    "DCSUB3" boolean,
    "DCEQ3" boolean,
    "DCJOB3" boolean,
    "DCBL3" boolean,
    "DCPMCB3" boolean,
    "DCPRFX3" boolean,
    "DCPBL3" boolean,
    "DCUTS3" boolean,
    "DCPTAX3" boolean,
    "DCRET3" boolean,
    "DCMSD3" boolean,
    "DCCODE3" boolean,
    "DCDRW3" boolean,
    "DCMQ13" boolean,
    "DCMQ23" boolean,
    "DCMETR3" boolean,
    "DCDES3" boolean,
    "DCAUTH3" boolean,
    "DCSUB4" boolean,
    "DCEQ4" boolean,
    "DCJOB4" boolean,
    "DCBL4" boolean,
    "DCPMCB4" boolean,
    "DCPRFX4" boolean,
    "DCPBL4" boolean,
    "DCUTS4" boolean,
    "DCPTAX4" boolean,
    "DCRET4" boolean,
    "DCMSD4" boolean,
    "DCCODE4" boolean,
    "DCDRW4" boolean,
    "DCMQ14" boolean,
    "DCMQ24" boolean,
    "DCMETR4" boolean,
    "DCDES4" boolean,
    "DCAUTH4" boolean,
    "DCSUB5" boolean,
    "DCEQ5" boolean,
    "DCJOB5" boolean,
    "DCBL5" boolean,
    "DCPMCB5" boolean,
    "DCPRFX5" boolean,
    "DCPBL5" boolean,
    "DCUTS5" boolean,
    "DCPTAX5" boolean,
    "DCRET5" boolean,
    "DCMSD5" boolean,
    "DCCODE5" boolean,
    "DCDRW5" boolean,
    "DCMQ15" boolean,
    "DCMQ25" boolean,
    "DCMETR5" boolean,
    "DCDES5" boolean,
    "DCAUTH5" boolean,
    "DDMQTY1" text,
    "DDMQTY2" text,
    "PCREG" boolean,
    "PCREGIN" boolean,
    "PCCARB" boolean,
    "PCLASER" boolean,
    "PCMICR" boolean,
    "UPDLSTC" boolean,
    "QCUPDLC" boolean,
    "QCJOURN" smallint,
    "TRSTACC" boolean,
    "PCSDESC" text,
    "GLMDED" text,
    "GLPPS" text,
    "GLOJRN" uint1,
    "GLPJRN" uint1,
    "GLREF1" smallint,
    "GLREF2" smallint,
    "GLDESC" smallint,
    "PSLVL" smallint,
    "PSITM" smallint,
    "PSDTL" boolean,
    "PSCODE" boolean,
    "PSGLACT" boolean,
    "PSEQID" boolean,
    "PSEQCOS" boolean,
    "PSPMCHB" boolean,
    "PSJCSUB" boolean,
    "PSJCJOB" boolean,
    "PSJCEXT" boolean,
    "PSJCPHS" boolean,
    "PSJCCAT" boolean,
    "PSBLSTD" boolean,
    "PSJCDRW" boolean,
    "AILVL" smallint,
    "AIITM" smallint,
    "AIDTL" boolean,
    "AICODE" boolean,
    "AIGLACT" boolean,
    "AIEQID" boolean,
    "AIEQCOS" boolean,
    "AIPMCHB" boolean,
    "AIJCSUB" boolean,
    "AIJCJOB" boolean,
    "AIJCEXT" boolean,
    "AIJCPHS" boolean,
    "AIJCCAT" boolean,
    "AIBLSTD" boolean,
    "AIJCDRW" boolean,
    "CSDCD" uint1,
    "CSDAYS" uint2,
    "CSADC" uint1,
    "CSMDO" uint1,
    "CSCMOTA" boolean,
    "CSDAY" uint1
);

CREATE TABLE "APM_MASTER_AP_PROCESSING_CONTROLS" (
    "LASTCID" double precision,
    "LASTPMT" double precision,
    "LASTLW" double precision
);

CREATE TABLE "APM_MASTER_CHECK" (
    "CBANK" text,
    "CHECK" integer,
    "CDATE" timestamp,
    "CPMTID" double precision
);

CREATE TABLE "APM_MASTER_CREDIT_CARD" (
    "CCID" double precision,
    "CCCARD" text,
    "CCNAME" text,
    "CCVNDR" text,
    "CCOAMT" double precision,
    "CCLYAMT" double precision,
    "CCYTAMT" double precision,
    "CCNYAMT" double precision,
    "CCINACT" boolean,
    "CCLIMIT" double precision,
    "CCISSD" timestamp,
    "CCEXPM" uint1,
    "CCEXPY" uint2,
    "CCPHONE" text,
    "CCOSTMP" text,
    "CCDSTMP" timestamp,
    "CCTSTMP" timestamp
);

CREATE TABLE "APM_MASTER_CREDIT_CARD_CUSTOM_FIELDS" (
    "UCCID" double precision
);

CREATE TABLE "APM_MASTER_CREDIT_CARD_PAYMENT" (
    "CPCCID" double precision,
    "CPREF" text,
    "CPPMTID" double precision,
    "CPDATE" timestamp,
    "CPAMT" double precision,
    "CPVEND" text,
    "CPSNAME" text,
    "CPSADR1" text,
    "CPSADR2" text,
    "CPSCITY" text,
    "CPSST" text,
    "CPSZIP" text,
    "CPAPPL" text,
    "CPBATCH" text,
    "CPSRC" smallint,
    "CPRUN" uint4,
    "CPSEQ" uint4,
    "CPSTAT" smallint,
    "CPSTINV" text,
    "CPOSTMP" text,
    "CPDSTMP" timestamp,
    "CPTSTMP" timestamp,
    "CPCCVND" text
);

CREATE TABLE "APM_MASTER_DISTRIBUTION" (
    "ODVND" text,
    "ODINV" text
);

CREATE TABLE "APM_MASTER_DIST_PAYMENT" (
    "PDVND" text,
    "PDPMTID" double precision,
    "PDPTYPE" smallint,
    "PDBANK" text,
    "PDCHECK" integer,
    "PDAMTPD" double precision,
    "PDDSCT" double precision,
    "PDGLCSH" text,
    "PDCCPA" text
);

CREATE TABLE "APM_MASTER_ELECTRONIC_PAYMENT" (
    "EPBANK" text,
    "EPREF" text,
    "EPPMTID" double precision,
    "EPDATE" timestamp
);

CREATE TABLE "APM_MASTER_INVOICE" (
    "OIVND" text,
    "OIINV" text,
    "OIPNDNG" boolean,
    "OISTAT" smallint
);

CREATE TABLE "APM_MASTER_INVOICE_PAYMENT" (
    "PIVND" text,
    "PIINV" text,
    "PICHECK" integer
);

CREATE TABLE "APM_MASTER_PREFIX_TOTAL" (
    "FPREFIX" text,
    "FLEVEL" smallint,
    "FGLA" text,
    "FGLAB" text,
    "FYTDAMT" double precision,
    "FLYAMT" double precision,
    "FVENDOR" text
);

CREATE TABLE "APM_MASTER_TAX_DISTRIBUTION" (
    "OTVND" text,
    "OTINV" text
);

CREATE TABLE "APM_MASTER_VENDOR" (
    "VNAME" text,
    "VENDOR" text,
    "VADDR1" text,
    "VADDR2" text,
    "VCITY" text,
    "VSTATE" text,
    "VZIP" text,
    "VPHONE" text,
    "VFAX" text,
    "VCNAME1" text,
    "VCTELE1" text,
    "VCEXT1" text,
    "VTYPE" smallint,
    "VCUST" text,
    "VDSCPCT" double precision,
    "VDSCDAY" uint2,
    "VPMTDAY" uint2,
    "VDAYTYP" smallint,
    "VGLEXP" text,
    "VTAXGRP" text,
    "VFEDID" text,
    "VTIDNAM" text,
    "V1099" smallint,
    "VFM1099" boolean,
    "VYTDPD" double precision,
    "VTY1099" double precision,
    "VYTDAMT" double precision,
    "VABN" text,
    "VCOMPID" text,
    "VPRATTY" boolean,
    "VSCNTIN" boolean,
    "VCANFMT" boolean,
    "VCANRCT" smallint,
    "VCANBN1" text,
    "VCANBN2" text,
    "VCANFIR" text,
    "VCANMI" text,
    "VCANLST" text,
    "VCANRAN" text,
    "VCANSIN" uint4,
    "V1099EL" boolean,
    "V1099EM" text,
    "VLY1099" double precision,
    "VOAMT" double precision,
    "VINACT" text,
    "VGLIPR" text,
    "VGLIEXP" timestamp,
    "VAIPR" text,
    "VAIEXP" timestamp,
    "VWCIPR" text,
    "VWCIEXP" timestamp,
    "VUIPR" text,
    "VUIEXP" timestamp
);
