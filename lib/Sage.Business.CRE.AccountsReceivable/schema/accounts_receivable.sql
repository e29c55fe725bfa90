-- Accounts receivable (ARM master file): the records that the AR services read and write.
-- One table per record of a company data file, named DICTIONARY_FILE_RECORD; the settings record holds
-- one row.

CREATE TABLE "ARM_MASTER_AR_SETTINGS" (
    "SFCS" boolean,
    "STAXES" boolean,
    "STAXRET" boolean,
    "SDEFPRE" text,
    "STBACT" text,
    "SFCACT" text,
    "SUPRACT" text,
    "SUARACT" text,
    "SRBACT" text,
    "SARACT" text,
    "SRRACT" text,
    "SUPACT" text,
    "SOBLACT" text,
    "SMRACT" text,
    "SWOACT" text,
    "SBDACT" text,
    "SUCRACT" text,
    "SUCHACT" text,
    "SREFACT" text,
    "SNSFACT" text,
    "SFWOACT" text
);

CREATE TABLE "ARM_MASTER_CUSTOMER" (
    "CUSTOMER" text,
    "CNAME" text
);
