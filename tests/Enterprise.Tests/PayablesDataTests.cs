/*
 * Tests two accounts payable stored procedures, each called by name through CompanyData.Call on a
 * bridge opened to the company data. One inserts a vendor under a new key and reads it back by its
 * ID. The other replaces the controls table with a single row of its own, updates it, and reads it
 * back.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Sage.Data.CRE;
using Xunit;
using Payables = Sage.Data.CRE.AccountsPayable;

namespace Enterprise.Tests
{
    /// <summary>
    /// Accounts payable procedures (009).
    /// </summary>
    [Collection("CompanyData")]
    public class PayablesDataTests
    {
        /// <summary>
        /// The procedures class passed to CompanyData.Call together with each procedure's name.
        /// </summary>
        private static readonly Type Procedures = typeof(Payables.StoredProcedures);

        [Fact]
        public void VendorPutInIsReadBackById()
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                string vendor = CompanyData.Key("V");
                CompanyData.Call(Procedures, "spVendors_INSERT", bridge, "VENDOR", vendor, "VNAME", "Acme Supply", "VTYPE", 1, "VDSCDAY", 10);
                DataTable vendors = CompanyData.Call(Procedures, "spVendorsByVendorID", bridge, "vendorID", vendor);
                Assert.Equal("Acme Supply", Assert.Single(vendors.Rows.Cast<DataRow>())["VNAME"]);
            }
        }

        [Fact]
        public void ControlsUpdateChangesTheOneControlsRecord()
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                int count;
                // An empty filter with Delete removes every controls row, so the update and
                // Assert.Single below act only on the row inserted next.
                bridge.ExecuteNonQuery("APM_MASTER_AP_CONTROLS", "", null, null, QueryType.Delete, out count);
                bridge.ExecuteNonQuery("APM_MASTER_AP_CONTROLS", "", null, new Hashtable { { "YR1099", (ushort)2023 } }, QueryType.Insert, out count);
                CompanyData.Call(Procedures, "spAPControls_UPDATE", bridge, "YR1099", 2024, "YREND", new DateTime(2024, 12, 31));
                DataRow controls = Assert.Single(CompanyData.Call(Procedures, "spAPControls", bridge).Rows.Cast<DataRow>());
                // The update was given the int 2024, but the column reads back as a ushort.
                Assert.Equal((ushort)2024, controls["YR1099"]);
                Assert.Equal(new DateTime(2024, 12, 31), controls["YREND"]);
            }
        }
    }
}
