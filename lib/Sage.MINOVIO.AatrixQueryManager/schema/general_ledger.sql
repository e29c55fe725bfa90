-- General ledger records (GLM) that the year-end forms' queries read for the payer: the company's fiscal
-- controls (its federal ID, foreign entity) and the GL account prefix records of each level (A, AB, ABC:
-- fields PA…, PB…, PC…), each with the payer's name, address, federal ID and foreign-entity flag.

CREATE TABLE "GLM_MASTER_FISCAL_CONTROLS" (
    "FEDID" text,
    "FORENT" boolean
);

CREATE TABLE "GLM_MASTER_ACCOUNT_PREFIX_A" (
    "PAPRFX" text, "PADESC" text, "PAADDR1" text, "PAADDR2" text, "PACITY" text, "PASTATE" text,
    "PAZIP" text, "PAPHONE" text, "PAFEDID" text, "PAFOREN" boolean
);

CREATE TABLE "GLM_MASTER_ACCOUNT_PREFIX_AB" (
    "PBPRFX" text, "PBDESC" text, "PBADDR1" text, "PBADDR2" text, "PBCITY" text, "PBSTATE" text,
    "PBZIP" text, "PBPHONE" text, "PBFEDID" text, "PBFOREN" boolean
);

CREATE TABLE "GLM_MASTER_ACCOUNT_PREFIX_ABC" (
    "PCPRFX" text, "PCDESC" text, "PCADDR1" text, "PCADDR2" text, "PCCITY" text, "PCSTATE" text,
    "PCZIP" text, "PCPHONE" text, "PCFEDID" text, "PCFOREN" boolean
);
