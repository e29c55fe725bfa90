using System;
using System.Data;
using Npgsql;

namespace Sage.ELNETIA.FieldReportsBusiness
{
    /// <summary>
    /// The company's field report settings: which sections a report holds (table "FieldReportSettings",
    /// one row per setting named as the property; a setting without a row is on).
    /// </summary>
    public class PJSettings
    {
        public bool IncludeWeatherSiteConditions { get; set; }
        public bool IncludeLabor { get; set; }
        public bool IncludePayrollTime { get; set; }
        public bool IncludeSubcontractors { get; set; }
        public bool IncludeEquipment { get; set; }
        public bool IncludeMaterials { get; set; }
        public bool IncludeWorkActivitiesAndProgress { get; set; }
        public bool IncludeExtrasWorkOrdersChangeOrders { get; set; }
        public bool IncludeEvents { get; set; }
        public bool IncludeVisitors { get; set; }
        public bool IncludeJournalEntries { get; set; }

        /// <summary>The settings of the session's company.</summary>
        public static PJSettings Load()
        {
            PJSettings settings = new PJSettings();
            using (NpgsqlConnection connection = FieldReportStore.Open())
            {
                DataTable rows = FieldReportStore.Read(connection, null, "FieldReportSettings", null, null);
                foreach (System.Reflection.PropertyInfo property in typeof(PJSettings).GetProperties())
                {
                    DataRow[] found = rows.Select("Name = '" + property.Name + "'");
                    property.SetValue(settings, found.Length == 0 || Convert.ToBoolean(found[0]["Value"]), null);
                }
            }
            return settings;
        }
    }
}
