-- Security store (QXM master file): users, roles, activities, categories, permissions, password history and policy.
-- One table per record of a company data file, named DICTIONARY_FILE_RECORD as the stored procedures
-- name it; fields and types as the procedures read and write them. The tables of one record in other
-- files (NEW/CURRENT/HISTORY, ARCHIVE) have the same fields; run-time files are made like them.

CREATE TABLE "QXM_MASTER_ACTIVITY_TO_CATEGORY" (
    "SASACAI" text,
    "SASACCI" text,
    "SASACOS" text,
    "SASACDS" timestamp,
    "SASACTS" timestamp
);

CREATE TABLE "QXM_MASTER_AUTHENTICATION_POLICY" (
    "ATHEBL" boolean,
    "USEWND" boolean,
    "CUSTPWD" boolean,
    "RATHWND" boolean,
    "MINPWDL" double precision,
    "MAXPWDL" double precision,
    "PWDWARN" double precision,
    "PWDEXPR" double precision,
    "MINPWDD" double precision,
    "ENFPWDC" boolean,
    "PWDHSTC" double precision,
    "ACTRTRL" double precision,
    "ACTLOD" double precision,
    "RLSGBLE" boolean,
    "RLSBLNK" boolean,
    "PLCYOST" text,
    "PLCYDST" timestamp,
    "PLCYTST" timestamp
);

CREATE TABLE "QXM_MASTER_SECURITYACTIVITY" (
    "SAACTNM" text,
    "SADSBL" boolean,
    "SAACTID" text,
    "SADPLNM" text,
    "SADESC" text,
    "SALV1DS" text,
    "SALV2DS" text,
    "SALV1DF" text,
    "SALV2DF" text,
    "SAALTAI" text,
    "SACMPID" text,
    "SAOSTMP" text,
    "SADSTMP" timestamp,
    "SATSTMP" timestamp
);

CREATE TABLE "QXM_MASTER_SECURITYACTIVITYCATEGORY" (
    "SACNAME" text,
    "SACDNAM" text,
    "SACDESC" text,
    "SACID" text,
    "SACRORD" double precision,
    "SACPACI" text,
    "SACLNUM" double precision,
    "SACRNUM" double precision,
    "SACDSPL" boolean,
    "SACTRCK" boolean,
    "SACOSTM" text,
    "SACDSTM" timestamp,
    "SACTSTM" timestamp
);

CREATE TABLE "QXM_MASTER_SECURITYROLE" (
    "SRRLID" text,
    "SRDSBL" boolean,
    "SRRLNAM" text,
    "SRDESC" text,
    "SRSYSRL" boolean,
    "SRDISPL" boolean,
    "SRRGUID" text,
    "SROSTMP" text,
    "SRDSTMP" timestamp,
    "SRTSTMP" timestamp
);

CREATE TABLE "QXM_MASTER_SECURITYROLE_ACTIVITY" (
    "SRSAAID" text,
    "SRSARID" text,
    "SRSALV1" text,
    "SRSALV2" text,
    "SRSAOST" text,
    "SRSADST" timestamp,
    "SRSATST" timestamp
);

CREATE TABLE "QXM_MASTER_SECURITYROLE_CATEGORY" (
    "SRSACRI" text,
    "SRSACCI" text,
    "SRSACOS" text,
    "SRSACDS" timestamp,
    "SRSACTS" timestamp
);

CREATE TABLE "QXM_MASTER_SECURITYROLE_SECURITYUSER" (
    "SRSURID" text,
    "SRSUUID" text,
    "SRSUOST" text,
    "SRSUDST" timestamp,
    "SRSUTST" timestamp
);

CREATE TABLE "QXM_MASTER_SECURITYUSER" (
    "SUUSRID" text,
    "SUDSBL" boolean,
    "SUUSRNM" text,
    "SUPWHSH" text,
    "SUDESC" text,
    "SUINIT" text,
    "SULCKD" boolean,
    "SUSYSUR" boolean,
    "SULWUSR" text,
    "SULDUSR" text,
    "SUGUID" text,
    "SUOSTMP" text,
    "SUDSTMP" timestamp,
    "SUTSTMP" timestamp
);

CREATE TABLE "QXM_MASTER_USERAUTHENTICATION" (
    "UAUSRID" text,
    "UALFLD" timestamp,
    "UALFLT" timestamp,
    "UALSLD" timestamp,
    "UALSLT" timestamp,
    "UALFCT" double precision,
    "UALILD" timestamp,
    "UALILT" timestamp,
    "UALLOD" timestamp,
    "UALLOT" timestamp,
    "UAENBLD" timestamp,
    "UADBLD" timestamp,
    "UAFPWUD" boolean,
    "UAEPWCG" boolean,
    "UAPWNE" boolean,
    "UAOSTMP" text,
    "UADSTMP" timestamp,
    "UATSTMP" timestamp
);

CREATE TABLE "QXM_MASTER_USERPASSWORDHISTORY" (
    "UPHUID" text,
    "UPHVER" double precision,
    "UPHPWH" text,
    "UPHPCD" timestamp,
    "UPHOST" text,
    "UPHDST" timestamp,
    "UPHTST" timestamp
);
