-- Payroll: the records of its files that the PR services read and write. One table per record of a company
-- data file, named DICTIONARY_FILE_RECORD (system.prs, tax.prx); the GL entry settings record holds one row.

-- The GL accounts that payroll's entries post to (earnings, deductions/taxes, fringes/burden, accruals) and
-- whether payroll posts to the companies of an intercompany set.
CREATE TABLE "PRS_SYSTEM_GL_ENTRY_SETTINGS" (
    "HEARN" text,
    "HDED" text,
    "HFRINGE" text,
    "HACRUL" text,
    "HDME" boolean
);
COMMENT ON TABLE "PRS_SYSTEM_GL_ENTRY_SETTINGS" IS 'control record';

-- The cost code workers' comp tables (a job's and a standard cost code's workers' comp group).
CREATE TABLE "PRS_SYSTEM_COST_CODE_WORKERS_COMP" (
    "WCGROUP" text,
    "WCDESC" text
);

CREATE TABLE "PRX_TAX_STATE_TAX_GROUP" (
    "STGROUP" text,
    "STDESC" text
);

CREATE TABLE "PRX_TAX_LOCAL_TAX_GROUP" (
    "LTGROUP" text,
    "LTDESC" text
);
