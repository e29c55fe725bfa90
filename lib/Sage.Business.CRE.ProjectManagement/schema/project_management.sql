-- Project management (PJ): the records of its files that the PJ services read and write. One table per record
-- of a company data file, named DICTIONARY_FILE_RECORD (master.pjm).

-- A PJ job: its number and the fields that it shares, under the same names, with JC's job (JCM_MASTER_JOB).
CREATE TABLE "PJM_MASTER_JOB" (
    "JOB" text,
    "JDESC" text,
    "JADDR1" text,
    "JADDR2" text,
    "JCITY" text,
    "JSTATE" text,
    "JZIP" text
);
