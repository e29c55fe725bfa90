-- Job cost transactions not yet posted (JCT NEW file) by the commitment they cost, read by
-- Sage.CRE300.AcctgInfrastructure's JCTransactionRepository; amounts in dollars.
CREATE TABLE "JCT_NEW_COMMITMENT_TRANSACTION" (
    "COMMITMENT" text,
    "AMOUNT" double precision
);
