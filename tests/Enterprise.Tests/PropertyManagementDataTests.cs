/*
 * Calls property management stored procedures by name through CompanyData.Call. One inserts an
 * archived lease under a new key, and the listing procedure must then return it with its property
 * and start date. The other inserts lease recovery controls, and that row is read straight from
 * PMV_ARCHIVE_LEASE_RECOV_CONTROLS with a filtered ExecuteScan.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using Sage.Data.CRE;
using Xunit;
using PropertyManagement = Sage.Data.CRE.PropertyManagement;

namespace Enterprise.Tests
{
    /// <summary>
    /// Property management procedures (041).
    /// </summary>
    [Collection("CompanyData")]
    public class PropertyManagementDataTests
    {
        private static readonly Type Procedures = typeof(PropertyManagement.StoredProcedures);

        [Fact]
        public void ArchivedLeasePutInTheLeaseFileIsListed()
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                string lease = CompanyData.Key("L");
                CompanyData.Call(Procedures, "spArchivedLeaseInLeasePML_INSERT", bridge, "ALEASE", lease, "ALPROP", "P1", "ALACTST", new DateTime(2020, 1, 1));
                // The listing returns every archived lease, so Single on this test's key picks out
                // its own row.
                DataRow row = CompanyData.Call(Procedures, "spArchivedLeaseInLeasePML", bridge).Rows.Cast<DataRow>().Single(r => (string)r["ALEASE"] == lease);
                Assert.Equal("P1", row["ALPROP"]);
                Assert.Equal(new DateTime(2020, 1, 1), row["ALACTST"]);
            }
        }

        [Fact]
        public void RecoveryControlsAreWrittenToTheArchive()
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                string lease = CompanyData.Key("L");
                CompanyData.Call(Procedures, "spLeaseRecovControls_INSERT", bridge, "RCLEASE", lease, "RCREV", 2, "RCCT", "CAM", "RCFREQ", 4);
                // The filter names the parameter __paramLease, whose value comes from the
                // Hashtable that follows.
                DataTable archived = bridge.ExecuteScan("PMV_ARCHIVE_LEASE_RECOV_CONTROLS", " RCLEASE = __paramLease ", new Hashtable { { "__paramLease", lease } },
                    null, new StringCollection { "RCREV", "RCCT", "RCFREQ" }, null);
                DataRow row = Assert.Single(archived.Rows.Cast<DataRow>());
                // The int values given to the insert read back as a ushort and a byte.
                Assert.Equal((ushort)2, row["RCREV"]);
                Assert.Equal((byte)4, row["RCFREQ"]);
            }
        }
    }
}
