-- Company information (CTL).
-- One table per record of a company data file, named DICTIONARY_FILE_RECORD as the stored procedures
-- name it; fields and types as the procedures read and write them. The tables of one record in other
-- files (NEW/CURRENT/HISTORY, ARCHIVE) have the same fields; run-time files are made like them.

CREATE TABLE "CTL_TS_COMPANY_INFORMATION" (
    "CMPNAME" text,
    "ADDR1" text,
    "ADDR2" text,
    "CMPCITY" text,
    "CMPSTAT" text,
    "CMPZIP" text,
    "CMPPHN" text,
    "ACTMTHD" smallint,
    "BTCHTOT" boolean,
    "SECID" text,
    "DFTYPE" smallint,
    "CMPFAX" text,
    "CMPEML" text,
    "CMPWA" text,
    "DATAFID" text,
    "DFDESC" text
);

-- The company's formatting of code fields: the sections of each field code (FLEN characters each, in
-- order), and the fields that hold a code of a field code.
CREATE TABLE "CTL_TS_FORMAT_SECTION" (
    "FCODE" smallint,
    "FSECT" smallint,
    "FLEN" smallint
);

CREATE TABLE "CTL_TS_FORMAT_FIELD" (
    "FTABLE" text,
    "FFIELD" text,
    "FCODE" smallint
);

-- The company's custom lists: the values a field of a field code may take (ID, DESCRIPTION), one of
-- them the default.
CREATE TABLE "CTL_TS_CUSTOM_LIST" (
    "FCODE" smallint,
    "ID" smallint,
    "DESCRIPTION" text,
    "ISDEFAULT" boolean
);

-- The security ID of a company data file (the name of the activity that guards it), by file name in upper case.
CREATE TABLE "XIO_DATA_FILE_SECURITY" (
    "FILE_NAME" text PRIMARY KEY,
    "SECID" text
);
