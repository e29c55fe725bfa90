/*
 * Gives stored-procedure-style entry points for three tables: broker commission controls, lease
 * relationships and unit-lease rows. Each table gets a full scan, a scan filtered by one lease ID,
 * a delete matched on key columns and an insert. Reads call IDataBridge.ExecuteScan and wrap the
 * returned DataTable in a new one-table DataSet, while deletes and inserts call ExecuteNonQuery
 * with a QueryType. The inserts target the PML_ARCHIVE_/PMP_ARCHIVE_ tables named in their
 * attributes, not the tables the scans and deletes use. The methods share no state; each rejects a
 * null bridge, then zeroes the out count before calling the bridge.
 */
namespace Sage.Data.CRE.PropertyManagement {
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

public partial class StoredProcedures {
  /// <summary>
  /// Returns every row of PML_LEASE_LEASE_BROKER_COM_CONTROLS with no filter, metric, column
  /// request or sort. The attributes record the equivalent SELECT * text, the call string and the
  /// table name, with "*" standing for all columns. On return, recordsaffected holds the row count
  /// of the scanned table.
  /// </summary>
  [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseBrokerComControls () AS SELECT * FROM PML_LEASE_LEASE_BROKER_COM_CONTROLS")]
  [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseBrokerComControls ")]
  [StoredProcedureColumnsAttribute(new String[] {"*"})]
  [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_BROKER_COM_CONTROLS")]
  [StoredProcedureAliasInformationAttribute(new String[] {"*"}, new String[] {"*"}, new String[] {"PML_LEASE_LEASE_BROKER_COM_CONTROLS"}, new String[] {"PML_LEASE_LEASE_BROKER_COM_CONTROLS"})]
  public static DataSet spLeaseBrokerComControls(IDataBridge dbconnection, out int recordsaffected) {
    // The null bridge is rejected before any collection is built, so callers get a
    // StoredProcedureException with a fixed message instead of a failure deeper in the method.
    if (dbconnection == null) {
      throw new StoredProcedureException("Bad Connection");
    }

    // The result goes back as a DataSet holding exactly one table, the one ExecuteScan returns, so
    // callers read it as Tables[0].
    DataSet returnSet = new DataSet();

    // The request, metric and sort collections are passed empty, so this method asks for no
    // particular columns, aggregates or ordering.
    StringCollection requestSet = new StringCollection();

    Hashtable appfilterSet = new Hashtable();

    Hashtable appmetricSet = new Hashtable();

    Hashtable appsortSet = new Hashtable();

    // The out parameter gets a value before the scan, and the row count replaces it afterwards.
    recordsaffected = 0;




    DataTable m_PML_LEASE_LEASE_BROKER_COM_CONTROLS = null;

    // An empty second argument is the filter text, so no condition limits the rows read from the
    // table.
    m_PML_LEASE_LEASE_BROKER_COM_CONTROLS = dbconnection.ExecuteScan(@"PML_LEASE_LEASE_BROKER_COM_CONTROLS", @"", appfilterSet, appmetricSet, requestSet, appsortSet, LockAction.NoLockOnRead,"");

    returnSet.Tables.Add(m_PML_LEASE_LEASE_BROKER_COM_CONTROLS);

    if (m_PML_LEASE_LEASE_BROKER_COM_CONTROLS != null) {

      // Clearing the default view's sort leaves DefaultView in the row order the bridge returned,
      // for anyone binding to the view.
      returnSet.Tables[0].DefaultView.Sort = "";

      // This is the row count of the single table: a scan returning 12 rows sets recordsaffected
      // to 12, and an empty table gives 0.
      recordsaffected = returnSet.Tables[0].Rows.Count;

    }



    return returnSet;
  }

  /// <summary>
  /// Works the same way as spLeaseBrokerComControls, but keeps only rows whose BCLEASE equals the
  /// given lease ID. recordsaffected becomes the number of matching rows, and an empty result table
  /// gives zero.
  /// </summary>
  [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseBrokerComControlsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_BROKER_COM_CONTROLS WHERE BCLEASE=@leaseID")]
  [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseBrokerComControlsForLease [!String:leaseID:Default:@leaseID]")]
  [StoredProcedureColumnsAttribute(new String[] {"*"})]
  [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_BROKER_COM_CONTROLS")]
  [StoredProcedureAliasInformationAttribute(new String[] {"*"}, new String[] {"*"}, new String[] {"PML_LEASE_LEASE_BROKER_COM_CONTROLS"}, new String[] {"PML_LEASE_LEASE_BROKER_COM_CONTROLS"})]
  public static DataSet spLeaseBrokerComControlsForLease(String __paramleaseID, IDataBridge dbconnection, out int recordsaffected) {
    if (dbconnection == null) {
      throw new StoredProcedureException("Bad Connection");
    }

    DataSet returnSet = new DataSet();

    StringCollection requestSet = new StringCollection();

    Hashtable appfilterSet = new Hashtable();
    // The key __paramleaseID is the same token that appears in the filter text below; keep the two
    // spelled alike when changing either one.
    appfilterSet.Add(@"__paramleaseID", __paramleaseID);

    Hashtable appmetricSet = new Hashtable();

    Hashtable appsortSet = new Hashtable();

    recordsaffected = 0;




    DataTable m_PML_LEASE_LEASE_BROKER_COM_CONTROLS = null;

    // The filter compares BCLEASE to the named token instead of embedding the lease ID in the
    // string, so the value reaches the bridge only through appfilterSet.
    m_PML_LEASE_LEASE_BROKER_COM_CONTROLS = dbconnection.ExecuteScan(@"PML_LEASE_LEASE_BROKER_COM_CONTROLS", @" BCLEASE = __paramleaseID ", appfilterSet, appmetricSet, requestSet, appsortSet, LockAction.NoLockOnRead,"");

    returnSet.Tables.Add(m_PML_LEASE_LEASE_BROKER_COM_CONTROLS);

    if (m_PML_LEASE_LEASE_BROKER_COM_CONTROLS != null) {

      returnSet.Tables[0].DefaultView.Sort = "";

      recordsaffected = returnSet.Tables[0].Rows.Count;

    }



    return returnSet;
  }

  /// <summary>
  /// Deletes the PML_LEASE_LEASE_BROKER_COM_CONTROLS rows whose BCLEASE, BCREV and BCBA all equal
  /// the given original values. Nothing is returned, so callers read recordsaffected, filled by the
  /// bridge, to learn how many rows went.
  /// </summary>
  [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseBrokerComControls_DELETE [!String:BCLEASE:Original:@Original_BCLEASE], [!UInt16:BCREV:Original:@Original_BCREV], [!String:BCBA:Original:@Original_BCBA]")]
  [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_BROKER_COM_CONTROLS")]
  [StoredProcedureAliasInformationAttribute(new String[] {}, new String[] {}, new String[] {"PML_LEASE_LEASE_BROKER_COM_CONTROLS"}, new String[] {"PML_LEASE_LEASE_BROKER_COM_CONTROLS"})]
  [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseBrokerComControls_DELETE (@Original_BCLEASE System.String, @Original_BCREV System.UInt16, @Original_BCBA System.String) AS DELETE FROM PML_LEASE_LEASE_BROKER_COM_CONTROLS WHERE BCLEASE=@Original_BCLEASE and BCREV=@Original_BCREV and BCBA=@Original_BCBA")]
  public static void spLeaseBrokerComControls_DELETE(String __paramOriginal_BCLEASE, UInt16 __paramOriginal_BCREV, String __paramOriginal_BCBA, IDataBridge dbconnection, out int recordsaffected) {
    if (dbconnection == null) {
      throw new StoredProcedureException("Bad Connection");
    }

    // Each key value is stored under the __param name that the filter text refers to; BCREV goes
    // in as a boxed UInt16.
    Hashtable appfilterSet = new Hashtable();
    appfilterSet.Add(@"__paramOriginal_BCLEASE", __paramOriginal_BCLEASE);
    appfilterSet.Add(@"__paramOriginal_BCREV", __paramOriginal_BCREV);
    appfilterSet.Add(@"__paramOriginal_BCBA", __paramOriginal_BCBA);

    // Assigned before the call; ExecuteNonQuery then writes its own count through the same out
    // parameter.
    recordsaffected = 0;


    // The three conditions are joined with AND, so a row matching only the lease and revision but
    // with a different BCBA is kept. The column-value table is null because a delete has no values
    // to write.
    dbconnection.ExecuteNonQuery(@"PML_LEASE_LEASE_BROKER_COM_CONTROLS", @" BCLEASE = __paramOriginal_BCLEASE   AND   BCREV = __paramOriginal_BCREV   AND   BCBA = __paramOriginal_BCBA ", appfilterSet, null, QueryType.Delete, out recordsaffected);


  }

  /// <summary>
  /// Inserts one broker commission control row, built from 26 column arguments, into
  /// PML_ARCHIVE_LEASE_BROKER_COM_CONTROLS. The four date columns are typed object so that null or
  /// DBNull can be passed for them. The method returns the table the bridge filled, or null when
  /// that table has no columns.
  /// </summary>
  [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseBrokerComControls_INSERT (@BCLEASE System.String, @BCREV System.UInt16, @BCBA System.String, @BCPT System.Int16, @BCPF System.Byte, @BCYB System.Int16, @BCNPD System.DateTime, @BCASL System.Double, @BCSD System.DateTime, @BCED System.DateTime, @BCLPD System.DateTime, @BCLPB System.Double, @BCLPA System.Double, @BCFORM System.String, @BCACCUM System.String, @BCPOT System.Double, @BCFP System.Double, @BCBAMT System.Double, @BCMIN System.Double, @BCCAP System.Double, @MPGLD System.String, @BCGLC System.String, @BCAPV System.String, @BCAPID System.String, @BCPRE System.String, @BRWID System.String) AS INSERT INTO PML_ARCHIVE_LEASE_BROKER_COM_CONTROLS (BCLEASE, BCREV, BCBA, BCPT, BCPF, BCYB, BCNPD, BCASL, BCSD, BCED, BCLPD, BCLPB, BCLPA, BCFORM, BCACCUM, BCPOT, BCFP, BCBAMT, BCMIN, BCCAP, MPGLD, BCGLC, BCAPV, BCAPID, BCPRE, BRWID) VALUES(@BCLEASE, @BCREV, @BCBA, @BCPT, @BCPF, @BCYB, @BCNPD, @BCASL, @BCSD, @BCED, @BCLPD, @BCLPB, @BCLPA, @BCFORM, @BCACCUM, @BCPOT, @BCFP, @BCBAMT, @BCMIN, @BCCAP, @MPGLD, @BCGLC, @BCAPV, @BCAPID, @BCPRE, @BRWID)")]
  [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseBrokerComControls_INSERT [!String:BCLEASE:Default:@BCLEASE], [!UInt16:BCREV:Default:@BCREV], [!String:BCBA:Default:@BCBA], [!Int16:BCPT:Default:@BCPT], [!Byte:BCPF:Default:@BCPF], [!Int16:BCYB:Default:@BCYB], [!DateTime:BCNPD:Default:@BCNPD], [!Double:BCASL:Default:@BCASL], [!DateTime:BCSD:Default:@BCSD], [!DateTime:BCED:Default:@BCED], [!DateTime:BCLPD:Default:@BCLPD], [!Double:BCLPB:Default:@BCLPB], [!Double:BCLPA:Default:@BCLPA], [!String:BCFORM:Default:@BCFORM], [!String:BCACCUM:Default:@BCACCUM], [!Double:BCPOT:Default:@BCPOT], [!Double:BCFP:Default:@BCFP], [!Double:BCBAMT:Default:@BCBAMT], [!Double:BCMIN:Default:@BCMIN], [!Double:BCCAP:Default:@BCCAP], [!String:MPGLD:Default:@MPGLD], [!String:BCGLC:Default:@BCGLC], [!String:BCAPV:Default:@BCAPV], [!String:BCAPID:Default:@BCAPID], [!String:BCPRE:Default:@BCPRE], [!String:BRWID:Default:@BRWID]")]
  [StoredProcedureTableNameAttribute("PML_ARCHIVE_LEASE_BROKER_COM_CONTROLS")]
  [StoredProcedureAliasInformationAttribute(new String[] {}, new String[] {}, new String[] {"PML_ARCHIVE_LEASE_BROKER_COM_CONTROLS"}, new String[] {"PML_ARCHIVE_LEASE_BROKER_COM_CONTROLS"})]
  public static DataTable spLeaseBrokerComControls_INSERT(String __paramBCLEASE, UInt16 __paramBCREV, String __paramBCBA, Int16 __paramBCPT, Byte __paramBCPF, Int16 __paramBCYB, object __paramBCNPD, Double __paramBCASL, object __paramBCSD, object __paramBCED, object __paramBCLPD, Double __paramBCLPB, Double __paramBCLPA, String __paramBCFORM, String __paramBCACCUM, Double __paramBCPOT, Double __paramBCFP, Double __paramBCBAMT, Double __paramBCMIN, Double __paramBCCAP, String __paramMPGLD, String __paramBCGLC, String __paramBCAPV, String __paramBCAPID, String __paramBCPRE, String __paramBRWID, IDataBridge dbconnection, out int recordsaffected) {
    if (dbconnection == null) {
      throw new StoredProcedureException("Bad Connection");
    }

    recordsaffected = 0;



    // parameters maps each column name, without prefix, to the value written for that column;
    // dates are converted here, while appfilterSet below keeps the raw arguments.
    Hashtable parameters = new Hashtable();
    parameters.Add(@"BCLEASE", __paramBCLEASE);
    parameters.Add(@"BCREV", __paramBCREV);
    parameters.Add(@"BCBA", __paramBCBA);
    parameters.Add(@"BCPT", __paramBCPT);
    parameters.Add(@"BCPF", __paramBCPF);
    parameters.Add(@"BCYB", __paramBCYB);
    // A null or DBNull date is passed through unchanged; anything else goes through
    // Convert.ToDateTime. A boxed DateTime keeps its value, a parsable string becomes a DateTime,
    // and an unconvertible value throws before the bridge is reached. The same rule is used for
    // BCSD, BCED and BCLPD.
    parameters.Add(@"BCNPD", ((__paramBCNPD == null) || (__paramBCNPD is DBNull) ? __paramBCNPD : Convert.ToDateTime(__paramBCNPD)));
    parameters.Add(@"BCASL", (Double)__paramBCASL);
    parameters.Add(@"BCSD", ((__paramBCSD == null) || (__paramBCSD is DBNull) ? __paramBCSD : Convert.ToDateTime(__paramBCSD)));
    parameters.Add(@"BCED", ((__paramBCED == null) || (__paramBCED is DBNull) ? __paramBCED : Convert.ToDateTime(__paramBCED)));
    parameters.Add(@"BCLPD", ((__paramBCLPD == null) || (__paramBCLPD is DBNull) ? __paramBCLPD : Convert.ToDateTime(__paramBCLPD)));
    parameters.Add(@"BCLPB", (Double)__paramBCLPB);
    parameters.Add(@"BCLPA", (Double)__paramBCLPA);
    parameters.Add(@"BCFORM", __paramBCFORM);
    parameters.Add(@"BCACCUM", __paramBCACCUM);
    parameters.Add(@"BCPOT", (Double)__paramBCPOT);
    parameters.Add(@"BCFP", (Double)__paramBCFP);
    parameters.Add(@"BCBAMT", (Double)__paramBCBAMT);
    parameters.Add(@"BCMIN", (Double)__paramBCMIN);
    parameters.Add(@"BCCAP", (Double)__paramBCCAP);
    parameters.Add(@"MPGLD", __paramMPGLD);
    parameters.Add(@"BCGLC", __paramBCGLC);
    parameters.Add(@"BCAPV", __paramBCAPV);
    parameters.Add(@"BCAPID", __paramBCAPID);
    parameters.Add(@"BCPRE", __paramBCPRE);
    parameters.Add(@"BRWID", __paramBRWID);

    // appfilterSet repeats every argument under its __param name, with date arguments still in
    // their raw, unconverted form. The filter text passed alongside it is empty.
    Hashtable appfilterSet = new Hashtable();
    appfilterSet.Add(@"__paramBCLEASE", __paramBCLEASE);
    appfilterSet.Add(@"__paramBCREV", __paramBCREV);
    appfilterSet.Add(@"__paramBCBA", __paramBCBA);
    appfilterSet.Add(@"__paramBCPT", __paramBCPT);
    appfilterSet.Add(@"__paramBCPF", __paramBCPF);
    appfilterSet.Add(@"__paramBCYB", __paramBCYB);
    appfilterSet.Add(@"__paramBCNPD", __paramBCNPD);
    appfilterSet.Add(@"__paramBCASL", __paramBCASL);
    appfilterSet.Add(@"__paramBCSD", __paramBCSD);
    appfilterSet.Add(@"__paramBCED", __paramBCED);
    appfilterSet.Add(@"__paramBCLPD", __paramBCLPD);
    appfilterSet.Add(@"__paramBCLPB", __paramBCLPB);
    appfilterSet.Add(@"__paramBCLPA", __paramBCLPA);
    appfilterSet.Add(@"__paramBCFORM", __paramBCFORM);
    appfilterSet.Add(@"__paramBCACCUM", __paramBCACCUM);
    appfilterSet.Add(@"__paramBCPOT", __paramBCPOT);
    appfilterSet.Add(@"__paramBCFP", __paramBCFP);
    appfilterSet.Add(@"__paramBCBAMT", __paramBCBAMT);
    appfilterSet.Add(@"__paramBCMIN", __paramBCMIN);
    appfilterSet.Add(@"__paramBCCAP", __paramBCCAP);
    appfilterSet.Add(@"__paramMPGLD", __paramMPGLD);
    appfilterSet.Add(@"__paramBCGLC", __paramBCGLC);
    appfilterSet.Add(@"__paramBCAPV", __paramBCAPV);
    appfilterSet.Add(@"__paramBCAPID", __paramBCAPID);
    appfilterSet.Add(@"__paramBCPRE", __paramBCPRE);
    appfilterSet.Add(@"__paramBRWID", __paramBRWID);

    // This empty table is handed to the bridge to fill, and its column count alone decides what
    // the method returns.
    DataTable returnTable = new DataTable();
    dbconnection.ExecuteNonQuery(@"PML_ARCHIVE_LEASE_BROKER_COM_CONTROLS", @"", appfilterSet, parameters, QueryType.Insert, returnTable, out recordsaffected);

    // A table with at least one column goes back to the caller. If the bridge left it without
    // columns, the method returns null, so callers must test for null before reading the result,
    // even when recordsaffected is 1.
    if (returnTable.Columns.Count > 0) {
      return returnTable;
    } else {
      return null;
    }
  }

  /// <summary>
  /// Returns all rows of PML_LEASE_LEASE_RELATIONSHIP in a one-table DataSet, built the same way as
  /// the broker-control scan; recordsaffected is the row count.
  /// </summary>
  [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseRelationships () AS SELECT * FROM PML_LEASE_LEASE_RELATIONSHIP")]
  [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRelationships ")]
  [StoredProcedureColumnsAttribute(new String[] {"*"})]
  [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_RELATIONSHIP")]
  [StoredProcedureAliasInformationAttribute(new String[] {"*"}, new String[] {"*"}, new String[] {"PML_LEASE_LEASE_RELATIONSHIP"}, new String[] {"PML_LEASE_LEASE_RELATIONSHIP"})]
  public static DataSet spLeaseRelationships(IDataBridge dbconnection, out int recordsaffected) {
    if (dbconnection == null) {
      throw new StoredProcedureException("Bad Connection");
    }

    DataSet returnSet = new DataSet();

    StringCollection requestSet = new StringCollection();

    Hashtable appfilterSet = new Hashtable();

    Hashtable appmetricSet = new Hashtable();

    Hashtable appsortSet = new Hashtable();

    recordsaffected = 0;




    DataTable m_PML_LEASE_LEASE_RELATIONSHIP = null;

    // No filter text is given, so every relationship row is read.
    m_PML_LEASE_LEASE_RELATIONSHIP = dbconnection.ExecuteScan(@"PML_LEASE_LEASE_RELATIONSHIP", @"", appfilterSet, appmetricSet, requestSet, appsortSet, LockAction.NoLockOnRead,"");

    returnSet.Tables.Add(m_PML_LEASE_LEASE_RELATIONSHIP);

    if (m_PML_LEASE_LEASE_RELATIONSHIP != null) {

      // An empty sort string keeps DefaultView in the order the bridge returned.
      returnSet.Tables[0].DefaultView.Sort = "";

      recordsaffected = returnSet.Tables[0].Rows.Count;

    }



    return returnSet;
  }

  /// <summary>
  /// Reads the relationship rows whose NWLEASE equals the lease ID. The match is on the NW column
  /// only, so rows where the lease appears only as OLLEASE are not returned.
  /// </summary>
  [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseRelationshipsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_RELATIONSHIP WHERE NWLEASE=@leaseID")]
  [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRelationshipsForLease [!String:leaseID:Default:@leaseID]")]
  [StoredProcedureColumnsAttribute(new String[] {"*"})]
  [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_RELATIONSHIP")]
  [StoredProcedureAliasInformationAttribute(new String[] {"*"}, new String[] {"*"}, new String[] {"PML_LEASE_LEASE_RELATIONSHIP"}, new String[] {"PML_LEASE_LEASE_RELATIONSHIP"})]
  public static DataSet spLeaseRelationshipsForLease(String __paramleaseID, IDataBridge dbconnection, out int recordsaffected) {
    if (dbconnection == null) {
      throw new StoredProcedureException("Bad Connection");
    }

    DataSet returnSet = new DataSet();

    StringCollection requestSet = new StringCollection();

    Hashtable appfilterSet = new Hashtable();
    // The key must match the __paramleaseID token in the NWLEASE filter text below.
    appfilterSet.Add(@"__paramleaseID", __paramleaseID);

    Hashtable appmetricSet = new Hashtable();

    Hashtable appsortSet = new Hashtable();

    recordsaffected = 0;




    DataTable m_PML_LEASE_LEASE_RELATIONSHIP = null;

    // The single equality condition means one call returns every revision stored for that NWLEASE.
    m_PML_LEASE_LEASE_RELATIONSHIP = dbconnection.ExecuteScan(@"PML_LEASE_LEASE_RELATIONSHIP", @" NWLEASE = __paramleaseID ", appfilterSet, appmetricSet, requestSet, appsortSet, LockAction.NoLockOnRead,"");

    returnSet.Tables.Add(m_PML_LEASE_LEASE_RELATIONSHIP);

    if (m_PML_LEASE_LEASE_RELATIONSHIP != null) {

      returnSet.Tables[0].DefaultView.Sort = "";

      // The count covers every returned row: a lease with rows at revisions 1, 2 and 3 gives 3.
      recordsaffected = returnSet.Tables[0].Rows.Count;

    }



    return returnSet;
  }

  /// <summary>
  /// Deletes relationship rows matched on NWLEASE and NWREV only. OLLEASE and OLREV take no part,
  /// so every row with that lease and revision is removed, whatever old lease it names.
  /// </summary>
  [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseRelationships_DELETE (@Original_NWLEASE System.String, @Original_NWREV System.UInt16) AS DELETE FROM PML_LEASE_LEASE_RELATIONSHIP WHERE NWLEASE=@Original_NWLEASE and NWREV=@Original_NWREV")]
  [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_RELATIONSHIP")]
  [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRelationships_DELETE [!String:NWLEASE:Original:@Original_NWLEASE], [!UInt16:NWREV:Original:@Original_NWREV]")]
  [StoredProcedureAliasInformationAttribute(new String[] {}, new String[] {}, new String[] {"PML_LEASE_LEASE_RELATIONSHIP"}, new String[] {"PML_LEASE_LEASE_RELATIONSHIP"})]
  public static void spLeaseRelationships_DELETE(String __paramOriginal_NWLEASE, UInt16 __paramOriginal_NWREV, IDataBridge dbconnection, out int recordsaffected) {
    if (dbconnection == null) {
      throw new StoredProcedureException("Bad Connection");
    }

    Hashtable appfilterSet = new Hashtable();
    appfilterSet.Add(@"__paramOriginal_NWLEASE", __paramOriginal_NWLEASE);
    appfilterSet.Add(@"__paramOriginal_NWREV", __paramOriginal_NWREV);

    recordsaffected = 0;


    // Both conditions must hold: with revision 3, only rows for that lease at revision 3 are
    // deleted, and rows at revision 2 stay.
    dbconnection.ExecuteNonQuery(@"PML_LEASE_LEASE_RELATIONSHIP", @" NWLEASE = __paramOriginal_NWLEASE   AND   NWREV = __paramOriginal_NWREV ", appfilterSet, null, QueryType.Delete, out recordsaffected);


  }

  /// <summary>
  /// Inserts one relationship row into PML_ARCHIVE_LEASE_RELATIONSHIP, pairing NWLEASE/NWREV with
  /// OLLEASE/OLREV and storing the LRPENDG flag and R20RWID. It returns the filled table or null,
  /// following the same rule as the broker-control insert.
  /// </summary>
  [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRelationships_INSERT [!String:NWLEASE:Default:@NWLEASE], [!UInt16:NWREV:Default:@NWREV], [!String:OLLEASE:Default:@OLLEASE], [!UInt16:OLREV:Default:@OLREV], [!Boolean:LRPENDG:Default:@LRPENDG], [!String:R20RWID:Default:@R20RWID]")]
  [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseRelationships_INSERT (@NWLEASE System.String, @NWREV System.UInt16, @OLLEASE System.String, @OLREV System.UInt16, @LRPENDG System.Boolean, @R20RWID System.String) AS INSERT INTO PML_ARCHIVE_LEASE_RELATIONSHIP (NWLEASE, NWREV, OLLEASE, OLREV, LRPENDG, R20RWID) VALUES(@NWLEASE, @NWREV, @OLLEASE, @OLREV, @LRPENDG, @R20RWID)")]
  [StoredProcedureTableNameAttribute("PML_ARCHIVE_LEASE_RELATIONSHIP")]
  [StoredProcedureAliasInformationAttribute(new String[] {}, new String[] {}, new String[] {"PML_ARCHIVE_LEASE_RELATIONSHIP"}, new String[] {"PML_ARCHIVE_LEASE_RELATIONSHIP"})]
  public static DataTable spLeaseRelationships_INSERT(String __paramNWLEASE, UInt16 __paramNWREV, String __paramOLLEASE, UInt16 __paramOLREV, Boolean __paramLRPENDG, String __paramR20RWID, IDataBridge dbconnection, out int recordsaffected) {
    if (dbconnection == null) {
      throw new StoredProcedureException("Bad Connection");
    }

    recordsaffected = 0;



    // Values are stored as given, with no conversion. The UInt16 and Boolean arguments are value
    // types, so only the three strings can arrive as null.
    Hashtable parameters = new Hashtable();
    parameters.Add(@"NWLEASE", __paramNWLEASE);
    parameters.Add(@"NWREV", __paramNWREV);
    parameters.Add(@"OLLEASE", __paramOLLEASE);
    parameters.Add(@"OLREV", __paramOLREV);
    parameters.Add(@"LRPENDG", __paramLRPENDG);
    parameters.Add(@"R20RWID", __paramR20RWID);

    // The same six arguments are repeated under __param names for the bridge, and the filter text
    // stays empty.
    Hashtable appfilterSet = new Hashtable();
    appfilterSet.Add(@"__paramNWLEASE", __paramNWLEASE);
    appfilterSet.Add(@"__paramNWREV", __paramNWREV);
    appfilterSet.Add(@"__paramOLLEASE", __paramOLLEASE);
    appfilterSet.Add(@"__paramOLREV", __paramOLREV);
    appfilterSet.Add(@"__paramLRPENDG", __paramLRPENDG);
    appfilterSet.Add(@"__paramR20RWID", __paramR20RWID);

    DataTable returnTable = new DataTable();
    // The bridge writes the insert count into recordsaffected and may put columns into
    // returnTable.
    dbconnection.ExecuteNonQuery(@"PML_ARCHIVE_LEASE_RELATIONSHIP", @"", appfilterSet, parameters, QueryType.Insert, returnTable, out recordsaffected);

    // A column-less result means null is returned, so callers must check for null rather than for
    // an empty table.
    if (returnTable.Columns.Count > 0) {
      return returnTable;
    } else {
      return null;
    }
  }

  /// <summary>
  /// Returns every row of PMP_PROPERTY_UNIT_LEASE in a one-table DataSet, built the same way as the
  /// other full scans; recordsaffected is the row count.
  /// </summary>
  [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spUnitLease () AS SELECT * FROM PMP_PROPERTY_UNIT_LEASE")]
  [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spUnitLease ")]
  [StoredProcedureColumnsAttribute(new String[] {"*"})]
  [StoredProcedureTableNameAttribute("PMP_PROPERTY_UNIT_LEASE")]
  [StoredProcedureAliasInformationAttribute(new String[] {"*"}, new String[] {"*"}, new String[] {"PMP_PROPERTY_UNIT_LEASE"}, new String[] {"PMP_PROPERTY_UNIT_LEASE"})]
  public static DataSet spUnitLease(IDataBridge dbconnection, out int recordsaffected) {
    if (dbconnection == null) {
      throw new StoredProcedureException("Bad Connection");
    }

    DataSet returnSet = new DataSet();

    StringCollection requestSet = new StringCollection();

    Hashtable appfilterSet = new Hashtable();

    Hashtable appmetricSet = new Hashtable();

    Hashtable appsortSet = new Hashtable();

    recordsaffected = 0;




    DataTable m_PMP_PROPERTY_UNIT_LEASE = null;

    // An empty filter string means all property, unit and lease combinations are read.
    m_PMP_PROPERTY_UNIT_LEASE = dbconnection.ExecuteScan(@"PMP_PROPERTY_UNIT_LEASE", @"", appfilterSet, appmetricSet, requestSet, appsortSet, LockAction.NoLockOnRead,"");

    returnSet.Tables.Add(m_PMP_PROPERTY_UNIT_LEASE);

    if (m_PMP_PROPERTY_UNIT_LEASE != null) {

      returnSet.Tables[0].DefaultView.Sort = "";

      recordsaffected = returnSet.Tables[0].Rows.Count;

    }



    return returnSet;
  }

  /// <summary>
  /// Limits the unit-lease scan to rows whose LULEASE equals the lease ID. recordsaffected counts
  /// every matching row, whatever property, unit or revision it carries.
  /// </summary>
  [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spUnitLeaseForLease (@leaseID String) AS SELECT * FROM PMP_PROPERTY_UNIT_LEASE WHERE LULEASE=@leaseID")]
  [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spUnitLeaseForLease [!String:leaseID:Default:@leaseID]")]
  [StoredProcedureColumnsAttribute(new String[] {"*"})]
  [StoredProcedureTableNameAttribute("PMP_PROPERTY_UNIT_LEASE")]
  [StoredProcedureAliasInformationAttribute(new String[] {"*"}, new String[] {"*"}, new String[] {"PMP_PROPERTY_UNIT_LEASE"}, new String[] {"PMP_PROPERTY_UNIT_LEASE"})]
  public static DataSet spUnitLeaseForLease(String __paramleaseID, IDataBridge dbconnection, out int recordsaffected) {
    if (dbconnection == null) {
      throw new StoredProcedureException("Bad Connection");
    }

    DataSet returnSet = new DataSet();

    StringCollection requestSet = new StringCollection();

    Hashtable appfilterSet = new Hashtable();
    // The key must match the __paramleaseID token in the LULEASE filter text.
    appfilterSet.Add(@"__paramleaseID", __paramleaseID);

    Hashtable appmetricSet = new Hashtable();

    Hashtable appsortSet = new Hashtable();

    recordsaffected = 0;




    DataTable m_PMP_PROPERTY_UNIT_LEASE = null;

    m_PMP_PROPERTY_UNIT_LEASE = dbconnection.ExecuteScan(@"PMP_PROPERTY_UNIT_LEASE", @" LULEASE = __paramleaseID ", appfilterSet, appmetricSet, requestSet, appsortSet, LockAction.NoLockOnRead,"");

    returnSet.Tables.Add(m_PMP_PROPERTY_UNIT_LEASE);

    if (m_PMP_PROPERTY_UNIT_LEASE != null) {

      returnSet.Tables[0].DefaultView.Sort = "";

      // Rows.Count is read from the DataSet's first table, which is the one just added from the
      // scan.
      recordsaffected = returnSet.Tables[0].Rows.Count;

    }



    return returnSet;
  }

  /// <summary>
  /// Deletes unit-lease rows matched on all four columns LUPROP, LUUNIT, LULEASE and LUREV. Rows of
  /// the same lease that differ in property, unit or revision are left in place.
  /// </summary>
  [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spUnitLease_DELETE [!String:LUPROP:Original:@Original_LUPROP], [!String:LUUNIT:Original:@Original_LUUNIT], [!String:LULEASE:Original:@Original_LULEASE], [!UInt16:LUREV:Original:@Original_LUREV]")]
  [StoredProcedureTableNameAttribute("PMP_PROPERTY_UNIT_LEASE")]
  [StoredProcedureAliasInformationAttribute(new String[] {}, new String[] {}, new String[] {"PMP_PROPERTY_UNIT_LEASE"}, new String[] {"PMP_PROPERTY_UNIT_LEASE"})]
  [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spUnitLease_DELETE (@Original_LUPROP System.String, @Original_LUUNIT System.String, @Original_LULEASE System.String, @Original_LUREV System.UInt16) AS DELETE FROM PMP_PROPERTY_UNIT_LEASE WHERE LUPROP=@Original_LUPROP and LUUNIT=@Original_LUUNIT and LULEASE=@Original_LULEASE and LUREV=@Original_LUREV")]
  public static void spUnitLease_DELETE(String __paramOriginal_LUPROP, String __paramOriginal_LUUNIT, String __paramOriginal_LULEASE, UInt16 __paramOriginal_LUREV, IDataBridge dbconnection, out int recordsaffected) {
    if (dbconnection == null) {
      throw new StoredProcedureException("Bad Connection");
    }

    // Each original key value goes under the __param name used in the delete filter, with LUREV as
    // a boxed UInt16.
    Hashtable appfilterSet = new Hashtable();
    appfilterSet.Add(@"__paramOriginal_LUPROP", __paramOriginal_LUPROP);
    appfilterSet.Add(@"__paramOriginal_LUUNIT", __paramOriginal_LUUNIT);
    appfilterSet.Add(@"__paramOriginal_LULEASE", __paramOriginal_LULEASE);
    appfilterSet.Add(@"__paramOriginal_LUREV", __paramOriginal_LUREV);

    recordsaffected = 0;


    // The filter joins four equality tests with AND, and null stands for the column values because
    // a delete writes none.
    dbconnection.ExecuteNonQuery(@"PMP_PROPERTY_UNIT_LEASE", @" LUPROP = __paramOriginal_LUPROP   AND   LUUNIT = __paramOriginal_LUUNIT   AND   LULEASE = __paramOriginal_LULEASE   AND   LUREV = __paramOriginal_LUREV ", appfilterSet, null, QueryType.Delete, out recordsaffected);


  }

  /// <summary>
  /// Inserts one unit-lease row into PMP_ARCHIVE_UNIT_LEASE from six arguments, LUDUMMY included,
  /// which is passed through like the others. It returns the filled table or null.
  /// </summary>
  [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spUnitLease_INSERT [!String:LUPROP:Default:@LUPROP], [!String:LUUNIT:Default:@LUUNIT], [!String:LULEASE:Default:@LULEASE], [!UInt16:LUREV:Default:@LUREV], [!String:LUDUMMY:Default:@LUDUMMY], [!String:LURWID:Default:@LURWID]")]
  [StoredProcedureTableNameAttribute("PMP_ARCHIVE_UNIT_LEASE")]
  [StoredProcedureAliasInformationAttribute(new String[] {}, new String[] {}, new String[] {"PMP_ARCHIVE_UNIT_LEASE"}, new String[] {"PMP_ARCHIVE_UNIT_LEASE"})]
  [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spUnitLease_INSERT (@LUPROP System.String, @LUUNIT System.String, @LULEASE System.String, @LUREV System.UInt16, @LUDUMMY System.String, @LURWID System.String) AS INSERT INTO PMP_ARCHIVE_UNIT_LEASE (LUPROP, LUUNIT, LULEASE, LUREV, LUDUMMY, LURWID) VALUES(@LUPROP, @LUUNIT, @LULEASE, @LUREV, @LUDUMMY, @LURWID)")]
  public static DataTable spUnitLease_INSERT(String __paramLUPROP, String __paramLUUNIT, String __paramLULEASE, UInt16 __paramLUREV, String __paramLUDUMMY, String __paramLURWID, IDataBridge dbconnection, out int recordsaffected) {
    if (dbconnection == null) {
      throw new StoredProcedureException("Bad Connection");
    }

    recordsaffected = 0;



    // Column names map directly to the arguments, with no conversion, since none of these columns
    // is a date or a double.
    Hashtable parameters = new Hashtable();
    parameters.Add(@"LUPROP", __paramLUPROP);
    parameters.Add(@"LUUNIT", __paramLUUNIT);
    parameters.Add(@"LULEASE", __paramLULEASE);
    parameters.Add(@"LUREV", __paramLUREV);
    parameters.Add(@"LUDUMMY", __paramLUDUMMY);
    parameters.Add(@"LURWID", __paramLURWID);

    // The prefixed copies in appfilterSet mirror parameters one for one, so adding a column means
    // adding it to both tables.
    Hashtable appfilterSet = new Hashtable();
    appfilterSet.Add(@"__paramLUPROP", __paramLUPROP);
    appfilterSet.Add(@"__paramLUUNIT", __paramLUUNIT);
    appfilterSet.Add(@"__paramLULEASE", __paramLULEASE);
    appfilterSet.Add(@"__paramLUREV", __paramLUREV);
    appfilterSet.Add(@"__paramLUDUMMY", __paramLUDUMMY);
    appfilterSet.Add(@"__paramLURWID", __paramLURWID);

    DataTable returnTable = new DataTable();
    // Empty filter text with QueryType.Insert makes this call an insert; the bridge sets
    // recordsaffected and may fill returnTable.
    dbconnection.ExecuteNonQuery(@"PMP_ARCHIVE_UNIT_LEASE", @"", appfilterSet, parameters, QueryType.Insert, returnTable, out recordsaffected);

    // The method returns null whenever the bridge added no columns, so a successful insert can
    // still yield a null result.
    if (returnTable.Columns.Count > 0) {
      return returnTable;
    } else {
      return null;
    }
  }
}

}
