/*
 * Deletes rows from PMV_RECOVERY_LEASE_RECOV_CONTROLS whose four lease key columns and three stamp
 * columns all equal the caller's original values. The method packs those values into a hashtable
 * and hands it, with the table name and a match clause, to the supplied IDataBridge.
 */
namespace Sage.Data.CRE.PropertyManagement
{
	using System;
	using System.Collections;

	public partial class StoredProcedures
	{
		/// <summary>
		/// These attributes describe the procedure without running it. Its alias lists leave the
		/// first two arrays empty and put the table name in the last two. The call string has one
		/// token per C# parameter, in signature order, each read as type, column, the word
		/// Original, then the @ parameter name.
		/// </summary>
		[StoredProcedureTableName("PMV_RECOVERY_LEASE_RECOV_CONTROLS")]
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PMV_RECOVERY_LEASE_RECOV_CONTROLS"}, new string[] {"PMV_RECOVERY_LEASE_RECOV_CONTROLS"})]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spLeaseRecovControls_DELETE (@Original_RCLEASE System.String, @Original_RCREV System.UInt16, @Original_RCCT System.String, @Original_RCUNIT System.String, @Original_RCOSTMP System.String, @Original_RCDSTMP System.DateTime, @Original_RCTSTMP System.DateTime) AS DELETE FROM PMV_RECOVERY_LEASE_RECOV_CONTROLS WHERE RCLEASE=@Original_RCLEASE and RCREV=@Original_RCREV and RCCT=@Original_RCCT and RCUNIT=@Original_RCUNIT and RCOSTMP=@Original_RCOSTMP and RCDSTMP=@Original_RCDSTMP and RCTSTMP=@Original_RCTSTMP")]
		[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovControls_DELETE [!String:RCLEASE:Original:@Original_RCLEASE], [!UInt16:RCREV:Original:@Original_RCREV], [!String:RCCT:Original:@Original_RCCT], [!String:RCUNIT:Original:@Original_RCUNIT], [!String:RCOSTMP:Original:@Original_RCOSTMP], [!DateTime:RCDSTMP:Original:@Original_RCDSTMP], [!DateTime:RCTSTMP:Original:@Original_RCTSTMP]")]
		public static void spLeaseRecovControls_DELETE(string __paramOriginal_RCLEASE, ushort __paramOriginal_RCREV, string __paramOriginal_RCCT, string __paramOriginal_RCUNIT, string __paramOriginal_RCOSTMP, object __paramOriginal_RCDSTMP, object __paramOriginal_RCTSTMP, IDataBridge dbconnection, out int recordsaffected)
		{
            // A null bridge is rejected before any parameter is packed, so nothing reaches the
            // database.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // Each key repeats a C# parameter name exactly, and the clause string below spells its
            // placeholders the same way, so renaming only one side leaves a placeholder with no
            // matching key. The two date objects are stored as received, with no conversion.
            System.Collections.Hashtable __paramhash = new Hashtable();
            __paramhash.Add("__paramOriginal_RCLEASE", __paramOriginal_RCLEASE);
            __paramhash.Add("__paramOriginal_RCREV", __paramOriginal_RCREV);
            __paramhash.Add("__paramOriginal_RCCT", __paramOriginal_RCCT);
            __paramhash.Add("__paramOriginal_RCUNIT", __paramOriginal_RCUNIT);
            __paramhash.Add("__paramOriginal_RCOSTMP", __paramOriginal_RCOSTMP);
            __paramhash.Add("__paramOriginal_RCDSTMP", __paramOriginal_RCDSTMP);
            __paramhash.Add("__paramOriginal_RCTSTMP", __paramOriginal_RCTSTMP);
            recordsaffected = 0;
            // The seven tests are joined by AND, so a row is removed only when every column
            // matches; if any one differs, for example RCTSTMP, no row meets the clause. The null
            // fourth argument fills the slot where the insert passes its column-keyed table.
            dbconnection.ExecuteNonQuery("PMV_RECOVERY_LEASE_RECOV_CONTROLS", @" RCLEASE = __paramOriginal_RCLEASE   AND   RCREV = __paramOriginal_RCREV   AND   RCCT = __paramOriginal_RCCT   AND   RCUNIT = __paramOriginal_RCUNIT   AND   RCOSTMP = __paramOriginal_RCOSTMP   AND   RCDSTMP = __paramOriginal_RCDSTMP   AND   RCTSTMP = __paramOriginal_RCTSTMP ", __paramhash, null, QueryType.Delete, out recordsaffected);
		}
	}
}
