-- Contracts (CNS settings, CNC contracts, CNA derived amounts).
-- One table per record of a company data file, named DICTIONARY_FILE_RECORD as the stored procedures
-- name it; fields and types as the procedures read and write them. The tables of one record in other
-- files (NEW/CURRENT/HISTORY, ARCHIVE) have the same fields; run-time files are made like them.

CREATE TABLE "CNA_ACTIVE_CONTRACT_DERIVED" (
    "CC" text,
    "COCN" double precision,
    "CRCN" double precision
);

CREATE TABLE "CNA_ACTIVE_CONTRACT_ITEM_DERIVED" (
    "IC" text,
    "ICI" text,
    "IRCN" double precision
);

CREATE TABLE "CNC_ACTIVE_CONTRACT" (
    "CCC" text,
    "CCDESC" text,
    "CCTYPE" text,
    "CCSTAT" smallint,
    "CCCOMET" boolean,
    "CCBLWV" text,
    "CCPREFX" text
);

CREATE TABLE "CNC_ACTIVE_CONTRACT_ITEM" (
    "IIC" text,
    "IIJOB" text,
    "IIEXTRA" text,
    "IICI" text,
    "IIDESC" text,
    "IICS" text,
    "IISTAT" smallint,
    "IIINVF" text,
    "IIRPCT" double precision,
    "IIOCNT" double precision,
    "IITAXG" text,
    "IIAPRDT" timestamp
);

CREATE TABLE "CNS_SETTINGS_CN_SETTINGS" (
    "SYED" timestamp,
    "SMONTH" smallint
);
