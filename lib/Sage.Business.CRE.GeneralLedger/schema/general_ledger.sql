-- General ledger records (GLM master file), read and written by the GL services (GL_Entity_Commands)
-- and read by the year-end forms' queries for the payer. One table per record of a company data file,
-- named DICTIONARY_FILE_RECORD.
--   FISCAL_CONTROLS: the GL's settings, one record: the company's federal ID and foreign-entity flag,
--     the fiscal year end and current entry month, the retained earnings and suspense accounts, the intercompany payable/receivable base accounts.
--   ACCOUNT_PREFIX_A / _AB / _ABC: the account prefixes of each level (company; company-division; ...),
--     fields PA…, PB…, PC…: name, address, federal ID (ABN), foreign-entity flag, intercompany
--     accounts; a division also its fiscal year end and current month.
--   BASE_ACCOUNT: the chart of base accounts (title, type, used for intercompany); ACCOUNT: the full
--     accounts (prefix and base account).

CREATE TABLE "GLM_MASTER_FISCAL_CONTROLS" (
    "FEDID" text,
    "FORENT" boolean,
    "FYEND" timestamp,
    "CURMTH" smallint,
    "REACCT" text,
    "SUSPACC" text,
    "ICPAYBS" text,
    "ICRECBS" text
);
COMMENT ON TABLE "GLM_MASTER_FISCAL_CONTROLS" IS 'control record';

CREATE TABLE "GLM_MASTER_ACCOUNT_PREFIX_A" (
    "PAPRFX" text, "PADESC" text, "PAADDR1" text, "PAADDR2" text, "PACITY" text, "PASTATE" text,
    "PAZIP" text, "PAPHONE" text, "PAFEDID" text, "PAFOREN" boolean, "PAABN" text, "PAICPAY" text, "PAICREC" text
);

CREATE TABLE "GLM_MASTER_ACCOUNT_PREFIX_AB" (
    "PBPRFX" text, "PBDESC" text, "PBADDR1" text, "PBADDR2" text, "PBCITY" text, "PBSTATE" text,
    "PBZIP" text, "PBPHONE" text, "PBFEDID" text, "PBFOREN" boolean, "PBABN" text, "PBICPAY" text, "PBICREC" text,
    "PBFYEND" timestamp, "PBCURMTH" smallint
);

CREATE TABLE "GLM_MASTER_ACCOUNT_PREFIX_ABC" (
    "PCPRFX" text, "PCDESC" text, "PCADDR1" text, "PCADDR2" text, "PCCITY" text, "PCSTATE" text,
    "PCZIP" text, "PCPHONE" text, "PCFEDID" text, "PCFOREN" boolean
);

CREATE TABLE "GLM_MASTER_BASE_ACCOUNT" (
    "BSBASE" text,
    "BSTITLE" text,
    "BSTYPE" smallint,
    "BSICUSE" boolean
);

CREATE TABLE "GLM_MASTER_ACCOUNT" (
    "ACCOUNT" text,
    "ATITLE" text,
    "ATYPE" smallint
);
