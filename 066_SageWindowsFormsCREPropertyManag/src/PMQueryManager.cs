using System.Collections.Generic;
using System.Data;
using Sage.AOF;
using Sage.MINOVIO.AatrixQueryManager;

namespace Sage.Windows.Forms.CRE.PropertyManagement
{
    /// <summary>
    /// The queries of the property-management 1099-INT wizard on the session's company: the properties
    /// (PMP_PROPERTY_PROPERTY), the leases of the properties chosen (PML_LEASE_LEASE) and a lease's
    /// deposits with the interest paid on them this year and last year (PML_LEASE_LEASE_DEPOSIT); the
    /// payer look-ups and the formatting come from the year-end queries' base.
    /// </summary>
    internal class PMQueryManager : AatrixDataRetriever
    {
        /// <summary>The properties: ID PROP, name PNAME, GL prefix PGLPFX, period end PPEREND.</summary>
        public DataTable GetReportableProperties()
        {
            return PervasiveData.GetDataTable("select PROP, PNAME, PGLPFX, PPEREND from PMP_PROPERTY_PROPERTY");
        }

        /// <summary>The leases (each revision) of the properties.</summary>
        public DataRow[] GetLeasesForProperties(List<string> properties)
        {
            List<DataRow> leases = new List<DataRow>();
            foreach (string property in properties)
            {
                WorkingSet values = new WorkingSet();
                values.AddValue("@__param0", property);
                DataTable table = PervasiveData.GetDataTable("select * from PML_LEASE_LEASE where LPROP = [!String:@__param0]", values);
                foreach (DataRow row in table.Rows)
                {
                    leases.Add(row);
                }
            }
            return leases.ToArray();
        }

        /// <summary>The deposits of a lease's revision.</summary>
        public DataRow[] GetLeaseDepositsForLease(string lease, ushort revision)
        {
            WorkingSet values = new WorkingSet();
            values.AddValue("@__param0", lease);
            values.AddValue("@__param1", revision);
            return PervasiveData.GetDataTable("select * from PML_LEASE_LEASE_DEPOSIT where LDLEASE = [!String:@__param0] and LDREV = [!UInt16:@__param1]", values).Select();
        }
    }
}
