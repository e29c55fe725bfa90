/*
 * Holds the names that the field report code uses to find its data set, tables and columns, and
 * the numbers of the custom lists that some columns draw on. FieldReportDataManager reads each
 * section's table into one data set under these names, and keys each line to its report by the id
 * column. It also checks the report's Job, Finalized, StartLogging and ReportDate columns while
 * saving, deleting and making reports. Renaming a value here changes the table or column that
 * every such read and write looks for, in the data set and in the store alike.
 */
namespace Sage.ELNETIA.FieldReportsBusiness
{
    /// <summary>
    /// Names of the field report's data set, its tables (one per section of a report, each also the
    /// table of the data store, see schema/field_reports.sql) and their columns, and the field codes of
    /// the company's custom lists that the sections offer.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Load names a new data set with this value and also stores the data set in the task
        /// session under it, so code that takes the data set from the session must use the same
        /// key.
        /// </summary>
        public const string DataSetName = "FieldReportDataSet";

        /// <summary>The column of every section table that holds the report's id, and the line's number.</summary>
        public const string FieldReportIdColumn = "FieldReportId";
        public const string LineNumber = "LineNumber";

        public static class FieldReport
        {
            public const string TableName = "FieldReport";
            /// <summary>
            /// Save gives a new report the largest stored id plus one (1 when none is stored), and
            /// Load sets 0 until then. FieldReportIdColumn holds the same text, but only the report
            /// table is found through this constant.
            /// </summary>
            public const string FieldReportId = "FieldReportId";
            public const string ReportNumber = "ReportNumber";
            public const string Description = "Description";
            /// <summary>
            /// Save refuses a report whose job is empty. The job contact lists are read by this
            /// value, and jobCostData is made again whenever it differs from the job last read.
            /// </summary>
            public const string Job = "Job";
            public const string ReportType = "ReportType";
            /// <summary>
            /// A new report starts with today's date.
            /// </summary>
            public const string ReportDate = "ReportDate";
            /// <summary>
            /// While this is true, SetReadOnlyValues makes every column of the section tables
            /// read-only, so the lines can no longer be edited.
            /// </summary>
            public const string Finalized = "Finalized";
            /// <summary>
            /// Save sets this whenever Finalized is true. Once both stored values are true, Delete
            /// refuses the report. Save also refuses it while it stays finalized, unless
            /// finalizeBeforeSaving is passed.
            /// </summary>
            public const string StartLogging = "StartLogging";
            public const int UOMCustomListFieldCode = 2200;
        }

        public static class FieldReportWeatherSiteCondition
        {
            public const string TableName = "FieldReportWeatherSiteCondition";
            /// <summary>
            /// The weather section keeps the store's short column names as they stand, so these
            /// must match the store's columns exactly.
            /// </summary>
            public const string FromTime = "WTFRTIM";
            public const string ToTime = "WTTOTIM";
            public const string Weather = "WTWTHR";
            public const string Precipitation = "WTPRCPT";
            public const string PrecipitationUOM = "WTPRUOM";
            public const string Humidity = "WTHMDTY";
            public const string Wind = "WTWIND";
            public const string Sky = "WTSKY";
            public const string Temperature = "WTTMP";
            public const string TemperatureUOM = "WTTMUOM";
            public const string GroundConditions = "WTGDCDN";
            public const int WeatherCustomListFieldCode = 2201;
            public const int SkyCustomListFieldCode = 2202;
            public const int WindCustomListFieldCode = 2203;
            public const int HumidityCustomListFieldCode = 2204;
            public const int GroundConditionsCustomListFieldCode = 2205;
        }

        public static class FieldReportLabor
        {
            public const string TableName = "FieldReportLabor";
            public const string Company = "Company";
            public const string Trade = "Trade";
            public const string Workers = "Workers";
            public const string Hours = "Hours";
            public const string Description = "Description";
        }

        public static class FieldReportPayrollTime
        {
            public const string TableName = "FieldReportPayrollTime";
            public const string Employee = "Employee";
            /// <summary>
            /// ValidatePayrollTime compares this date, with its time dropped, to the task session's
            /// pay period and skips empty dates. With a period of the 1st to the 15th, a line on
            /// the 16th is refused, and the exception carries the line's index and this column's
            /// name.
            /// </summary>
            public const string Date = "Date";
            public const string CostCode = "CostCode";
            public const string Category = "Category";
            public const string Hours = "Hours";
        }

        public static class FieldReportSubcontractor
        {
            public const string TableName = "FieldReportSubcontractor";
            public const string Vendor = "Vendor";
            public const string Workers = "Workers";
            public const string Hours = "Hours";
            public const string Description = "Description";
        }

        public static class FieldReportEquipment
        {
            public const string TableName = "FieldReportEquipment";
            public const string Equipment = "EQUIP";
            public const string Description = "EQDESC";
            public const string OwnershipOrRental = "EQOR";
            public const string RentingParty = "EQRENT";
            public const string Reading = "EQREAD";
            public const string ReadingUOM = "EQRDUOM";
            public const string ActiveHours = "EQAHRS";
            public const string IdleHours = "EQIHRS";
            public const int ReadingUOMCustomListFieldCode = 2206;
        }

        public static class FieldReportMaterial
        {
            public const string TableName = "FieldReportMaterial";
            public const string TicketNumber = "MTTNUM";
            public const string Description = "MTDESC";
            public const string Quantity = "MTQTY";
            public const string QuantityUOM = "MTQTUOM";
            public const string PurchaseOrder = "MTPO";
            public const string PurchasedFrom = "MTPFROM";
            public const string FreightCompany = "MTFRTCO";
            public const string ReceivedBy = "MTRCDBY";
            public const string ReceivedDateTime = "MTRDDTM";
        }

        public static class FieldReportWorkActivitiesAndProgress
        {
            public const string TableName = "FieldReportWorkActivitiesAndProgress";
            public const string CostCode = "WRCC";
            public const string Category = "WRCAT";
            public const string Extra = "WREXTRA";
            public const string Description = "WRDESC";
            public const string StartDate = "WRSTDT";
            public const string EndDate = "WRENDDT";
            public const string PercentComplete = "WRPCTCP";
            /// <summary>
            /// Unlike the prefixed store columns beside it, this column and the two Current and UOM
            /// names below are plain names, so they must match the data set's table as written.
            /// </summary>
            public const string CurrentPercentComplete = "CurrentPercentComplete";
            public const string ProductionUnitsInPlace = "WRPRUNT";
            public const string CurrentProductionUnitsInPlace = "CurrentProductionUnitsInPlace";
            public const string ProductionUnitsUOM = "ProductionUnitsUOM";
            public const string ResponsibleCompany = "WRRESCO";
            /// <summary>True once the line's progress went to Job Cost.</summary>
            public const string Processed = "Processed";
        }

        public static class FieldReportExtra
        {
            public const string TableName = "FieldReportExtra";
            public const string Number = "Number";
            public const string Description = "Description";
        }

        public static class FieldReportEvent
        {
            public const string TableName = "FieldReportEvent";
            public const string Time = "Time";
            public const string Description = "Description";
        }

        public static class FieldReportVisitor
        {
            public const string TableName = "FieldReportVisitor";
            public const string VisitorNames = "VSNAMES";
            public const string VisitingCompany = "VSCMPNY";
            public const string PersonVisited = "VSPERSN";
            public const string InternalFollowUpContact = "VSINTRN";
            public const string ArrivalTime = "VSARTIM";
            public const string DepartureTime = "VSDTTIM";
        }

        public static class FieldReportJournalEntry
        {
            public const string TableName = "FieldReportJournalEntry";
            public const string Time = "JTIME";
            public const string Category = "JCAT";
            public const string Entry = "JDESC";
            public const int CategoryCustomListFieldCode = 2207;
        }

        /// <summary>
        /// The entities of the sections whose lines carry notes: the name of each one's notes command.
        /// </summary>
        public static class Entities
        {
            /// <summary>
            /// Each command name is its section's table name followed by "_GetNotes", so a renamed
            /// table leaves its command name unchanged unless both are changed together.
            /// </summary>
            public static class WeatherSiteCondition
            {
                public const string GetNotes = "FieldReportWeatherSiteCondition_GetNotes";
            }

            public static class Equipment
            {
                public const string GetNotes = "FieldReportEquipment_GetNotes";
            }

            public static class Material
            {
                public const string GetNotes = "FieldReportMaterial_GetNotes";
            }

            public static class WorkActivitiesAndProgress
            {
                public const string GetNotes = "FieldReportWorkActivitiesAndProgress_GetNotes";
            }

            public static class Visitor
            {
                public const string GetNotes = "FieldReportVisitor_GetNotes";
            }

            public static class JournalEntry
            {
                public const string GetNotes = "FieldReportJournalEntry_GetNotes";
            }
        }
    }
}
