-- Field reports (project management): a job's daily reports and the lines of each section of a report.
-- Table and column names are those of the field reports' data set (Constants.cs). A section's lines
-- belong to the report of their FieldReportId and are numbered by LineNumber.

CREATE TABLE "FieldReport" (
    "FieldReportId" double precision PRIMARY KEY,
    "ReportNumber" text,
    "Description" text,
    "Job" text,
    "ReportType" text,
    "ReportDate" timestamp,
    "Finalized" boolean NOT NULL DEFAULT false,
    "StartLogging" boolean NOT NULL DEFAULT false
);

CREATE TABLE "FieldReportWeatherSiteCondition" (
    "FieldReportId" double precision, "LineNumber" integer,
    "WTFRTIM" text, "WTTOTIM" text, "WTWTHR" text, "WTPRCPT" double precision, "WTPRUOM" text,
    "WTHMDTY" text, "WTWIND" text, "WTSKY" text, "WTTMP" double precision, "WTTMUOM" text, "WTGDCDN" text,
    "FRCUSTFLDTXT1" text, "FRCUSTFLDDATE1" timestamp, "FRCUSTFLDCHKBX1" boolean, "FRCUSTFLDMONY1" numeric(14,2)
);

CREATE TABLE "FieldReportLabor" (
    "FieldReportId" double precision, "LineNumber" integer,
    "Company" text, "Trade" text, "Workers" integer, "Hours" double precision, "Description" text
);

CREATE TABLE "FieldReportPayrollTime" (
    "FieldReportId" double precision, "LineNumber" integer,
    "Employee" text, "Date" timestamp, "CostCode" text, "Category" text, "Hours" double precision
);

CREATE TABLE "FieldReportSubcontractor" (
    "FieldReportId" double precision, "LineNumber" integer,
    "Vendor" text, "Workers" integer, "Hours" double precision, "Description" text
);

CREATE TABLE "FieldReportEquipment" (
    "FieldReportId" double precision, "LineNumber" integer,
    "EQUIP" text, "EQDESC" text, "EQOR" text, "EQRENT" text, "EQREAD" double precision, "EQRDUOM" text,
    "EQAHRS" double precision, "EQIHRS" double precision,
    "FRCUSTFLDTXT1" text, "FRCUSTFLDDATE1" timestamp, "FRCUSTFLDCHKBX1" boolean, "FRCUSTFLDMONY1" numeric(14,2)
);

CREATE TABLE "FieldReportMaterial" (
    "FieldReportId" double precision, "LineNumber" integer,
    "MTTNUM" text, "MTDESC" text, "MTQTY" double precision, "MTQTUOM" text, "MTPO" text, "MTPFROM" text,
    "MTFRTCO" text, "MTRCDBY" text, "MTRDDTM" timestamp,
    "FRCUSTFLDTXT1" text, "FRCUSTFLDDATE1" timestamp, "FRCUSTFLDCHKBX1" boolean, "FRCUSTFLDMONY1" numeric(14,2)
);

CREATE TABLE "FieldReportWorkActivitiesAndProgress" (
    "FieldReportId" double precision, "LineNumber" integer,
    "WRCC" text, "WRCAT" text, "WREXTRA" text, "WRDESC" text, "WRSTDT" timestamp, "WRENDDT" timestamp,
    "WRPCTCP" double precision, "CurrentPercentComplete" double precision,
    "WRPRUNT" double precision, "CurrentProductionUnitsInPlace" double precision,
    "ProductionUnitsUOM" text, "WRRESCO" text, "Processed" boolean NOT NULL DEFAULT false,
    "FRCUSTFLDTXT1" text, "FRCUSTFLDDATE1" timestamp, "FRCUSTFLDCHKBX1" boolean, "FRCUSTFLDMONY1" numeric(14,2)
);

CREATE TABLE "FieldReportExtra" (
    "FieldReportId" double precision, "LineNumber" integer,
    "Number" text, "Description" text
);

CREATE TABLE "FieldReportEvent" (
    "FieldReportId" double precision, "LineNumber" integer,
    "Time" text, "Description" text
);

CREATE TABLE "FieldReportVisitor" (
    "FieldReportId" double precision, "LineNumber" integer,
    "VSNAMES" text, "VSCMPNY" text, "VSPERSN" text, "VSINTRN" text, "VSARTIM" timestamp, "VSDTTIM" timestamp,
    "FRCUSTFLDTXT1" text, "FRCUSTFLDDATE1" timestamp, "FRCUSTFLDCHKBX1" boolean, "FRCUSTFLDMONY1" numeric(14,2)
);

CREATE TABLE "FieldReportJournalEntry" (
    "FieldReportId" double precision, "LineNumber" integer,
    "JTIME" timestamp, "JCAT" text, "JDESC" text,
    "FRCUSTFLDTXT1" text, "FRCUSTFLDDATE1" timestamp, "FRCUSTFLDCHKBX1" boolean, "FRCUSTFLDMONY1" numeric(14,2)
);

-- The titles of the custom fields (FRCUSTFLD* columns) of a section table.
CREATE TABLE "FieldReportCustomField" (
    "TableName" text,
    "ColumnName" text,
    "Title" text
);

-- The field reports' settings of the company: which sections a report holds.
CREATE TABLE "FieldReportSettings" (
    "Name" text PRIMARY KEY,
    "Value" boolean NOT NULL
);

-- The contacts of a job (its address-book list): companies and persons that the sections name.
CREATE TABLE "FieldReportJobContact" (
    "Job" text,
    "Name" text,
    "IsCompany" boolean NOT NULL DEFAULT true
);
