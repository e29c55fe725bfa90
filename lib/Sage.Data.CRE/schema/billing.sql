-- Billing (BLM master file, BLS standard file).
-- One table per record of a company data file, named DICTIONARY_FILE_RECORD as the stored procedures
-- name it; fields and types as the procedures read and write them. The tables of one record in other
-- files (NEW/CURRENT/HISTORY, ARCHIVE) have the same fields; run-time files are made like them.

CREATE TABLE "BLM_MASTER_BL_SETTINGS" (
    "SGLJRN" uint1,
    "SATXT" text,
    "SLANUM" uint4,
    "SADUSGE" smallint,
    "SAQBCJ" boolean,
    "SPRNORD" smallint,
    "SBILLID" smallint,
    "SFPPI" boolean,
    "SFPAI" boolean,
    "SFPMEI" boolean,
    "SHTCNS" text,
    "SHTCUS" uint1,
    "SHTDEF" text,
    "SLSTS" text,
    "SMSTS" text,
    "SESTS" text,
    "SSSTS" text,
    "SOVSTS" text,
    "SOTSTS" text,
    "SINSTS" text,
    "SFTCNS" text,
    "SFTCUS" uint1,
    "SFTDEF" text,
    "SLOGO" text,
    "SCBIDSN" text,
    "SGIDSN" text,
    "SPRIDSN" text,
    "SPOIDSN" text,
    "SUBIFRM" text,
    "SNUIFRM" text,
    "SRETFRM" text,
    "SPQBJRN" boolean,
    "STMARGN" uint2,
    "SBMARGN" uint2,
    "SLMARGN" uint2,
    "SRMARGN" uint2
);

CREATE TABLE "BLS_STANDARD_INVOICE_FORMAT" (
    "IFORMAT" text,
    "IFBTYPE" smallint
);

CREATE TABLE "BLS_STANDARD_STANDARD_ADD_ON" (
    "ADDON" text,
    "ADESC" text,
    "ATEXT" text,
    "AMETH" smallint,
    "ATYPE" smallint,
    "AAMT" double precision,
    "APCT" double precision,
    "AGLACCT" text,
    "AHRET" boolean,
    "AEXSTA" text,
    "AEXFOLL" boolean
);
