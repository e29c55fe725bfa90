-- Compliance records of the accounts payable (APM, API) and job cost (JCM) files, read and written by the
-- accounting repositories (Sage.CRE300.Accounting). One table per record, named DICTIONARY_FILE_RECORD as the
-- engine names tables; the fields are the repositories' record properties, upper case as the engine matches
-- them. A vendor's type and a job's status are the engine's own records (APM_MASTER_VENDOR.VTYPE,
-- JCM_MASTER_JOB.JSTATUS).

-- The AP compliance settings (one record).
CREATE TABLE "APM_MASTER_AP_COMPLIANCE_SETTINGS" (
    "WARNINSATINVOICEENTRY" boolean,
    "WARNINSATSELECTTOPAY" boolean,
    "ERRORINSATPAYMENT" boolean,
    "WARNMISCATINVOICEENTRY" boolean,
    "WARNMISCATSELECTTOPAY" boolean,
    "ERRORMISCATPAYMENT" boolean,
    "WARNLWATINVOICEENTRY" boolean,
    "WARNLWATSELECTTOPAY" boolean,
    "ERRORLWATPAYMENT" boolean,
    "WARNCRATINVOICEENTRY" boolean,
    "WARNCRATSELECTTOPAY" boolean,
    "ERRORCRATPAYMENT" boolean,
    "CRCOMPLIANCECUTOFFDATE" smallint,
    "OVERRIDEVENDORLW" boolean,
    "GENERATECONDLW" smallint,
    "GENERATEUNCONDLW" smallint,
    "FINALCONDLWAMT" smallint,
    "FINALUNCONDLWAMT" smallint
);

-- The Canadian EFT settings (one record).
CREATE TABLE "APM_MASTER_EFT_SETTINGS" (
    "ORIGINATORSID" text,
    "DESTINATIONDATACENTRE" bigint,
    "RETURNSINSTITUTIONID" integer,
    "RETURNSBRANCHROUTINGNUMBER" bigint,
    "RETURNSACCOUNTNUMBER" text,
    "SETTLEMENTINSTITUTIONID" integer,
    "SETTLEMENTBRANCHROUTINGNUMBER" bigint,
    "SETTLEMENTACCOUNTNUMBER" text,
    "INCLUDEOPTIONALHARDRETURN" boolean,
    "INCLUDEITEMTRACE" boolean
);

-- A vendor's insurance (one record per VENDOR of APM_MASTER_VENDOR).
CREATE TABLE "APM_MASTER_VENDOR_INSURANCE" (
    "VENDOR" text,
    "GLINSEXPIRATIONDT" timestamp,
    "AUTOINSEXPIRDT" timestamp,
    "WORKCOMPEXPIRDT" timestamp,
    "UMBINSEXPIRDT" timestamp,
    "MISCELLANES1INSEXPRDT" timestamp,
    "MISCELLANES2INSEXPRDT" timestamp,
    "GENLIABINSPROOFREQ" boolean,
    "AUTOINSPROOFREQ" boolean,
    "WORKCOMPINSPROOFREQ" boolean,
    "UMBRELLAINSPROOFREQ" boolean,
    "MISCELLANES1INSPRFREQ" boolean,
    "MISCELLANES2INSPRFREQ" boolean,
    "GENLIABINSOVERRIDE" boolean,
    "AUTOINSOVERRIDE" boolean,
    "WORKCOMPINSOVERRIDE" boolean,
    "UMBRELLAINSOVERRIDE" boolean,
    "MISCELLANEOUS1INSOVRRD" boolean,
    "MISCELLANEOUS2INSOVRRD" boolean,
    "RECEIVESLIENWAIVER" boolean
);

-- A vendor's miscellaneous compliance items.
CREATE TABLE "APM_MASTER_VENDOR_MISC" (
    "VMVENDOR" text,
    "VMID" double precision,
    "VMCOMPLIANCETYPE" text,
    "VMDESCRIPTION" text,
    "VMCERTIFICATENUMBER" text,
    "VMDATEEXPIRED" timestamp,
    "VMREQUIRED" boolean,
    "VMRECEIVED" boolean,
    "VMOVERRIDE" boolean,
    "VMREQUIREDONJOB" boolean,
    "VMREQUIREDFORFINALCOMPLIANCE" boolean,
    "VMJURISDICTION" text
);

-- Open invoices.
CREATE TABLE "APM_MASTER_OPEN_INVOICE" (
    "VENDOR" text,
    "INVOICE" text,
    "INVOICEDATE" timestamp,
    "PAYMENTDATE" timestamp,
    "AMOUNT" double precision
);

-- Distribution lines of open invoices and their lien waivers.
CREATE TABLE "APM_MASTER_OPEN_DISTRIBUTION" (
    "RECORDID" serial,
    "VENDOR" text,
    "INVOICE" text,
    "JOB" text,
    "COMMITMENT" text,
    "INCLUDEDFORPAYMENT" boolean,
    "PAYMENTAMOUNT" double precision,
    "OVERRIDEINCLUDEDFORPMT" boolean,
    "OVERRIDEPMTAMOUNT" double precision,
    "MISCDEDUCTION2PERCENT" double precision,
    "LIENWAIVERMAKEFINAL" boolean,
    "POSTCONDLIENWAIVERID" double precision,
    "POSTUNCONDLIENWAIVERID" double precision,
    "SELECTCONDLIENWAIVERID" double precision,
    "SELECTUNCONDLIENWAIVERID" double precision,
    "OVERRIDECONDLIENWAIVERID" double precision,
    "OVERRIDEUNCONDLIENWAIVERID" double precision
);

-- Paid distribution lines and the lien waivers of their payments.
CREATE TABLE "APM_MASTER_PAID_DISTRIBUTION" (
    "VENDOR" text,
    "INVOICE" text,
    "CONDLIENWAIVERID" double precision,
    "UNCONDLIENWAIVERID" double precision
);

-- Quick receive choices for the lien waivers of invoices being entered.
CREATE TABLE "API_NEW_QUICK_RECEIVE_LIEN_WAIVER" (
    "RECORDID" serial,
    "PRIMARYVENDOR" text,
    "SECONDARYVENDORID" double precision,
    "SECONDARYVENDORRELATIONSHIP" text,
    "VENDORLEVEL" smallint,
    "JOB" text,
    "COMMITMENT" text,
    "INVOICE" text,
    "LIENWAIVERTYPE" smallint,
    "LIENWAIVERAMOUNT" double precision,
    "INVOICEAMOUNT" double precision,
    "DATEISSUED" timestamp,
    "THROUGHDATE" timestamp,
    "RECEIVED" boolean,
    "DATERECEIVED" timestamp,
    "RECEIVEDBY" text
);

-- A job's compliance settings (one record per JOB of JCM_MASTER_JOB).
CREATE TABLE "JCM_MASTER_JOB_COMPLIANCE" (
    "JOB" text,
    "JURISDICTION" text,
    "REQSUBCNTRCTRCRTFDRPTS" boolean,
    "REQSUPPLIERCERTIFDRPTS" boolean,
    "REQOTHERCERTIFIEDRPTS" boolean,
    "REQEQPSUPPLRCRTFDRPTS" boolean,
    "REQSBCNTRCTRMSTRAPPRVL" boolean,
    "REQSUPPLIERMASTRAPPRVL" boolean,
    "REQOTHERMASTERAPPROVAL" boolean,
    "REQEQPSUPPLRMSTRAPPRV" boolean,
    "MASTERCMPLNCTOLERANCE" double precision,
    "PRODUCESUBCNTRCTRLNWVR" boolean,
    "PRODUCESUPPLIERLIENWVR" boolean,
    "PRODUCEOTHERLIENWAIVER" boolean,
    "PRODUCEEQPSUPPLRLNWVR" boolean,
    "MINSUBCONTRACTORLWAMNT" double precision,
    "MINSUPPLIERLWAMOUNT" double precision,
    "MINOTHERLWAMOUNT" double precision,
    "MINEQUIPSUPPLRLWAMUNT" double precision,
    "USESBCNTRCTRCOMMLWAMN" boolean,
    "MINSBCNTRCTRCOMMLWAMN" double precision,
    "USESUPPLRCOMMTMNLWAMN" boolean,
    "MINSUPPLRCOMMTMNLWAMN" double precision,
    "USEOTHRCOMMTMNTLWAMNT" boolean,
    "MINOTHRCOMMTMNTLWAMNT" double precision,
    "USEEQPSUPPLRCOMLWAMN" boolean,
    "MINEQPSUPPLRCOMLWAMN" double precision,
    "LWCONDITIONALTHRUDATE" smallint,
    "LWUNCONDTHRUDATE" smallint,
    "LASTDAYOFMONTH" smallint,
    "DAYOFWEEKENDFORCERTRPT" smallint
);

-- Miscellaneous compliance items of vendors on jobs.
CREATE TABLE "JCM_MASTER_JOB_MISC" (
    "JOBMISCCOMPLIANCEID" double precision,
    "JOB" text,
    "VENDOR" text,
    "COMPLIANCETYPE" text,
    "DESCRIPTION" text,
    "CERTIFICATENUMBER" text,
    "DATEEXPIRED" timestamp,
    "REQUIRED" boolean,
    "REQUIREDFORFINALCOMPLIANCE" boolean,
    "RECEIVED" boolean,
    "OVERRIDE" boolean
);

-- Commitments.
CREATE TABLE "JCM_MASTER_COMMITMENT_DETAIL" (
    "COMMITMENT" text,
    "VENDOR" text,
    "ACTUALSTARTDATE" timestamp,
    "COMPLETIONDATE" timestamp,
    "CLOSED" boolean,
    "MASTERCOMPLIANCEAPPROVAL" boolean,
    "AMOUNTPAID" double precision,
    "REVISEDAMOUNT" double precision,
    "LASTCERTIFIEDREPORTGENDATE" timestamp
);

-- The insurance a commitment requires (one record per COMMITMENT).
CREATE TABLE "JCM_MASTER_COMMITMENT_INSURANCE" (
    "COMMITMENT" text,
    "GENLIABILITYREQUIRED" boolean,
    "GENLIABILITYRECEIVED" boolean,
    "GENLIABILITYEXPDATE" timestamp,
    "GENLIABILITYOVERRIDE" boolean,
    "AUTOMOBILEREQUIRED" boolean,
    "AUTOMOBILERECEIVED" boolean,
    "AUTOMOBILEEXPDATE" timestamp,
    "AUTOMOBILEOVERRIDE" boolean,
    "WORKERSCOMPREQUIRED" boolean,
    "WORKERSCOMPRECEIVED" boolean,
    "WORKERSCOMPEXPDATE" timestamp,
    "WORKERSCOMPOVERRIDE" boolean,
    "UMBRELLAREQUIRED" boolean,
    "UMBRELLARECEIVED" boolean,
    "UMBRELLAEXPIRATIONDATE" timestamp,
    "UMBRELLAOVERRIDE" boolean,
    "MISCELLANEOUS1REQUIRED" boolean,
    "MISCELLANEOUS1RECEIVED" boolean,
    "MISCELLANES1EXPIRTNDAT" timestamp,
    "MISCELLANEOUS1OVERRIDE" boolean,
    "MISCELLANEOUS2REQUIRED" boolean,
    "MISCELLANEOUS2RECEIVED" boolean,
    "MISCELLANES2EXPIRTNDAT" timestamp,
    "MISCELLANEOUS2OVERRIDE" boolean
);

-- Secondary vendors of commitments.
CREATE TABLE "JCM_MASTER_SECONDARY_VENDOR" (
    "SECONDARYVENDORID" double precision,
    "COMMITMENT" text,
    "PRIMARYVENDOR" text,
    "SECONDARYVENDORNAME" text,
    "RELATIONSHIP" text,
    "CREATELIENWAIVERS" boolean,
    "REQUIRECERTIFIEDREPORTS" boolean
);

-- Lien waivers owed by vendors.
CREATE TABLE "JCM_MASTER_LIEN_WAIVER_COMPLIANCE" (
    "LIENWAIVERID" double precision,
    "PRIMARYVENDOR" text,
    "SECONDARYVENDORID" double precision,
    "SECONDARYVENDORRELATIONSHIP" text,
    "VENDORLEVEL" smallint,
    "JOB" text,
    "COMMITMENT" text,
    "INVOICE" text,
    "LIENWAIVERTYPE" smallint,
    "LIENWAIVERAMOUNT" double precision,
    "INVOICEAMOUNT" double precision,
    "DATEISSUED" timestamp,
    "THROUGHDATE" timestamp,
    "RECEIVED" boolean,
    "DATERECEIVED" timestamp,
    "RECEIVEDBY" text,
    "OVERRIDE" boolean,
    "VOIDED" boolean,
    "PAYMENTID" double precision,
    "PAYMENTTYPE" smallint,
    "BANKACCOUNT" text,
    "CHECK" bigint,
    "EFTREFNUM" text,
    "CREDITCARDREFNUM" text,
    "CREDITCARDID" double precision,
    "ORIGINALLWSOURCE" text,
    "PRIMARYLIENWAIVERID" double precision
);

-- Certified reports owed by vendors.
CREATE TABLE "JCM_MASTER_CERTIFIED_REPORT" (
    "CERTIFIEDREPORTID" double precision,
    "PRIMARYVENDOR" text,
    "SECONDARYVENDORID" double precision,
    "SECONDARYVENDORRELATIONSHIP" text,
    "JOB" text,
    "COMMITMENT" text,
    "VENDORLEVEL" smallint,
    "RECEIVED" boolean,
    "DATERECEIVED" timestamp,
    "RECEIVEDBY" text,
    "FINAL" boolean,
    "NOWORK" boolean,
    "OVERRIDE" boolean,
    "COMPLIANT" boolean,
    "WEEKENDINGDATE" timestamp
);

-- The lines of commitments: the jobs a commitment is for.
CREATE TABLE "JCM_MASTER_COMMITMENT_ITEM" (
    "COMMITMENT" text,
    "JOB" text
);

-- The last numbers given to lien waivers, certified reports and job compliance items (one record).
CREATE TABLE "JCM_MASTER_COMPLIANCE_CONTROLS" (
    "LASTLIENWAIVERID" double precision,
    "LASTCERTIFIEDREPORTID" double precision,
    "LASTJOBMISCCOMPLIANCEID" double precision
);

INSERT INTO "JCM_MASTER_COMPLIANCE_CONTROLS" VALUES (0, 0, 0);

-- The descriptions the company gives its terms, by code ("[16]" in a text), singular and plural. The
-- terms that the suite's texts name, where the texts show what the term is, come with their usual
-- descriptions.
CREATE TABLE "CTL_TS_CUSTOM_DESCRIPTION" (
    "CODE" integer,
    "DESCRIPTION" text,
    "PLURAL" text
);

INSERT INTO "CTL_TS_CUSTOM_DESCRIPTION" VALUES (16, 'job', 'jobs'), (18, 'cost code', 'cost codes'), (20, 'commitment', 'commitments');
INSERT INTO "CTL_TS_CUSTOM_DESCRIPTION" VALUES (6, 'vendor', 'vendors'), (7, 'bank account', 'bank accounts'), (8, 'check', 'checks'),
    (9, 'account', 'accounts'), (12, 'category', 'categories'), (15, 'extra', 'extras'), (37, 'tax group', 'tax groups'),
    (38, 'authorization', 'authorizations'), (44, 'workers'' comp', 'workers'' comp'), (49, 'local', 'locals'), (53, 'state', 'states'),
    (64, 'retainage', 'retainage'), (69, 'equipment', 'equipment'), (200, 'credit card', 'credit cards'),
    (206, 'compliance type', 'compliance types'), (300, 'customer', 'customers'), (303, 'contract', 'contracts'), (304, 'item', 'items'),
    (306, 'invoice', 'invoices'), (307, 'cash receipt', 'cash receipts'), (311, 'finance charge', 'finance charges'),
    (341, 'contract type', 'contract types'), (400, 'property', 'properties'), (401, 'unit', 'units'), (402, 'tenant', 'tenants'),
    (403, 'lease', 'leases'), (535, 'labor', 'labor'), (567, 'preliminary lien notice', 'preliminary lien notices'),
    (586, 'weather', 'weather'), (587, 'humidity', 'humidity'), (588, 'wind', 'winds'), (589, 'sky', 'skies'),
    (590, 'ground conditions', 'ground conditions'), (700, 'location', 'locations'), (704, 'agreement', 'agreements'),
    (706, 'work order', 'work orders'), (707, 'invoice', 'invoices'), (750, 'purchase order', 'purchase orders'),
    (761, 'time entry', 'time entries'), (763, 'transaction', 'transactions');

-- The compliance management screens' records: policies of vendors and commitments (one record per
-- policy; a save also sets the kind's fields of the flat insurance records above), the notes and links
-- (ATTACHMENTS) and last save (DATETIMESTAMP) of the records they edit, vendors' e-mail addresses and
-- their companies in the address book.
CREATE TABLE "APM_MASTER_VENDOR_INSURANCE_POLICY" (
    "INSURANCEID" double precision,
    "VENDOR" text,
    "INSURANCETYPE" smallint,
    "COMPANY" text,
    "POLICY" text,
    "EFFECTIVEDATE" timestamp,
    "EXPIRATIONDATE" timestamp,
    "LIMIT" double precision,
    "REQUIRED" boolean,
    "REQUIREDPERCOMMITMENT" boolean,
    "RECEIVEDDATE" timestamp,
    "OVERRIDE" boolean,
    "ATTACHMENTS" text,
    "DATETIMESTAMP" timestamp DEFAULT now()
);

CREATE TABLE "JCM_MASTER_COMMITMENT_INSURANCE_POLICY" (
    "INSURANCEID" double precision,
    "JOB" text,
    "VENDOR" text,
    "COMMITMENT" text,
    "INSURANCETYPE" smallint,
    "COMPANY" text,
    "POLICY" text,
    "EFFECTIVEDATE" timestamp,
    "EXPIRATIONDATE" timestamp,
    "LIMIT" double precision,
    "REQUIRED" boolean,
    "RECEIVED" boolean,
    "RECEIVEDDATE" timestamp,
    "RECEIVEDBY" text,
    "OVERRIDE" boolean,
    "ATTACHMENTS" text,
    "DATETIMESTAMP" timestamp DEFAULT now()
);

CREATE TABLE "APM_MASTER_COMPLIANCE_CONTROLS" (
    "LASTINSURANCEID" double precision,
    "LASTVENDORMISCID" double precision
);

CREATE TABLE "APM_MASTER_VENDOR_EMAIL" (
    "VENDOR" text,
    "CONTACTEMAIL" text,
    "BILLINGEMAIL" text,
    "ABGUID" text
);

CREATE TABLE "ABM_MASTER_COMPANY" (
    "GUID" text,
    "EMAILADDRESS" text
);

ALTER TABLE "APM_MASTER_VENDOR_MISC" ADD "VMEFFECTIVEDATE" timestamp, ADD "VMDATERECEIVED" timestamp, ADD "VMRECEIVEDBY" text,
    ADD "ATTACHMENTS" text, ADD "DATETIMESTAMP" timestamp DEFAULT now();
ALTER TABLE "JCM_MASTER_LIEN_WAIVER_COMPLIANCE" ADD "ATTACHMENTS" text, ADD "DATETIMESTAMP" timestamp DEFAULT now();
ALTER TABLE "JCM_MASTER_CERTIFIED_REPORT" ADD "ATTACHMENTS" text, ADD "DATETIMESTAMP" timestamp DEFAULT now();
ALTER TABLE "JCM_MASTER_JOB_MISC" ADD "EFFECTIVEDATE" timestamp, ADD "DATERECEIVED" timestamp, ADD "RECEIVEDBY" text,
    ADD "ATTACHMENTS" text, ADD "DATETIMESTAMP" timestamp DEFAULT now();
ALTER TABLE "APM_MASTER_AP_COMPLIANCE_SETTINGS" ADD "CONDITIONALPARTIALFORMAT" text, ADD "UNCONDITIONALPARTIALFORMAT" text,
    ADD "CONDITIONALFINALFORMAT" text, ADD "UNCONDITIONALFINALFORMAT" text;
ALTER TABLE "JCM_MASTER_COMPLIANCE_CONTROLS" ADD "LASTCOMMITMENTINSURANCEID" double precision DEFAULT 0;
