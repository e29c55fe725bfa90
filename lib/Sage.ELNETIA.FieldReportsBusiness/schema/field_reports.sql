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
    "Time" text, "Weather" text, "Sky" text, "Wind" text, "Humidity" text, "GroundConditions" text,
    "Temperature" double precision,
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
    "Equipment" text, "Description" text, "OwnershipOrRental" text, "RentingParty" text,
    "Reading" double precision, "ReadingUOM" text, "Hours" double precision,
    "FRCUSTFLDTXT1" text, "FRCUSTFLDDATE1" timestamp, "FRCUSTFLDCHKBX1" boolean, "FRCUSTFLDMONY1" numeric(14,2)
);

CREATE TABLE "FieldReportMaterial" (
    "FieldReportId" double precision, "LineNumber" integer,
    "Description" text, "Quantity" double precision, "QuantityUOM" text, "PurchasedFrom" text,
    "FreightCompany" text, "ReceivedBy" text,
    "FRCUSTFLDTXT1" text, "FRCUSTFLDDATE1" timestamp, "FRCUSTFLDCHKBX1" boolean, "FRCUSTFLDMONY1" numeric(14,2)
);

CREATE TABLE "FieldReportWorkActivitiesAndProgress" (
    "FieldReportId" double precision, "LineNumber" integer,
    "CostCode" text, "Category" text, "Extra" text, "Description" text, "StartDate" timestamp, "EndDate" timestamp,
    "PercentComplete" double precision, "CurrentPercentComplete" double precision,
    "ProductionUnitsInPlace" double precision, "CurrentProductionUnitsInPlace" double precision,
    "ProductionUnitsUOM" text, "ResponsibleCompany" text, "Processed" boolean NOT NULL DEFAULT false,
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
    "VisitingCompany" text, "PersonVisited" text, "InternalFollowUpContact" text, "Description" text,
    "FRCUSTFLDTXT1" text, "FRCUSTFLDDATE1" timestamp, "FRCUSTFLDCHKBX1" boolean, "FRCUSTFLDMONY1" numeric(14,2)
);

CREATE TABLE "FieldReportJournalEntry" (
    "FieldReportId" double precision, "LineNumber" integer,
    "Category" text, "Entry" text,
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
