/*
 * Reads, deletes and inserts rows of the yearly retail sales-volume tables through an IDataBridge.
 * PMR_RETAIL_LEASE_SALES_VOL_CAL_YEAR and PMR_RETAIL_LEASE_SALES_VOL_TNT_YEAR are each read whole
 * or for one lease. For the reads, ExecuteScan gets an empty column list, matching the "*" in
 * their attributes, and the single result table is wrapped in a DataSet. The deletes pass
 * ExecuteNonQuery a filter that must match every original key and stamp value of a row. The insert
 * builds a column-to-value map plus a parameter map, sends an Insert for
 * PMR_ARCHIVE_LEASE_SALES_VOL_CAL_YEAR, and returns whatever table the bridge filled. No method
 * keeps state between calls, and each needs a non-null bridge.
 */
namespace Sage.Data.CRE.PropertyManagement
{
  using System.Collections;
  using System.Data;
  using System;
  using System.Collections.Specialized;
  
  /// <summary>
  /// store procedures
  /// </summary>
  public partial class StoredProcedures
  {
    /// <summary>
    /// The attributes describe a procedure with no arguments that selects every column and row of
    /// the calendar-year table.
    /// </summary>
    [
    StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseSalesVolCalYr ")
    ,StoredProcedureTableName(@"PMR_RETAIL_LEASE_SALES_VOL_CAL_YEAR")
    ,StoredProcedureOriginalQuery( @"CREATE PROCEDURE spLeaseSalesVolCalYr () AS SELECT * FROM PMR_RETAIL_LEASE_SALES_VOL_CAL_YEAR")
    ,StoredProcedureAliasInformation( new string[] { "*" }, new string[] { "*" }, new string[] { @"PMR_RETAIL_LEASE_SALES_VOL_CAL_YEAR" }, new string[] { "PMR_RETAIL_LEASE_SALES_VOL_CAL_YEAR" })
    ,StoredProcedureColumns( new string[] { "*" })
    ]
    public static System.Data.DataSet spLeaseSalesVolCalYr(IDataBridge dbconnection, out int recordsaffected) 
    {
      // A null bridge throws StoredProcedureException before anything is built, so no empty
      // DataSet is returned in its place.
      if(dbconnection == null)
      {
        throw new StoredProcedureException(@"Bad Connection");
      }
      DataSet snippetdataset = new DataSet();
      // The column list is left empty, matching the "*" in the attributes. It is not filled with
      // named columns.
      StringCollection selectcolumns = new StringCollection();
      Hashtable parameterlist = new Hashtable();
      Hashtable selectlist = new Hashtable();
      // All three hashtables stay empty here. The filter below has no placeholder to resolve, so
      // parameterlist needs no entries.
      Hashtable ordercolumns = new Hashtable();
      recordsaffected = 0;
      DataTable selecttable = null;
      // The empty filter applies no condition to the scan, and LockAction.None is passed as the
      // lock mode.
      selecttable = dbconnection.ExecuteScan(@"PMR_RETAIL_LEASE_SALES_VOL_CAL_YEAR", @"", parameterlist, selectlist, selectcolumns, ordercolumns, Sage.Data.CRE.LockAction.None, "");
      // The scanned table becomes Tables[0], the only table in the DataSet.
      snippetdataset.Tables.Add(selecttable);
      if(selecttable != null)
      {
        // Clearing the sort keeps the returned row order. The number of rows read becomes
        // recordsaffected.
        snippetdataset.Tables[0].DefaultView.Sort = "";
        recordsaffected = snippetdataset.Tables[0].Rows.Count;
      }
      // The result may hold zero rows. In that case recordsaffected is 0.
      return snippetdataset;
    }

    /// <summary>
    /// This is the same read as spLeaseSalesVolCalYr, limited to rows whose CYLEASE equals the
    /// given lease ID.
    /// </summary>
    [
    StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseSalesVolCalYrForLease [!String:leaseID:Default:@leaseID]")
    ,StoredProcedureTableName(@"PMR_RETAIL_LEASE_SALES_VOL_CAL_YEAR")
    ,StoredProcedureOriginalQuery( @"CREATE PROCEDURE spLeaseSalesVolCalYrForLease (@leaseID String) AS SELECT * FROM PMR_RETAIL_LEASE_SALES_VOL_CAL_YEAR WHERE CYLEASE=@leaseID")
    ,StoredProcedureAliasInformation( new string[] { "*" }, new string[] { "*" }, new string[] { @"PMR_RETAIL_LEASE_SALES_VOL_CAL_YEAR" }, new string[] { "PMR_RETAIL_LEASE_SALES_VOL_CAL_YEAR" })
    ,StoredProcedureColumns( new string[] { "*" })
    ]
    public static System.Data.DataSet spLeaseSalesVolCalYrForLease(string __paramleaseID, IDataBridge dbconnection, out int recordsaffected) 
    {
      // Same guard as the other procedures.
      if(dbconnection == null)
      {
        throw new StoredProcedureException(@"Bad Connection");
      }
      DataSet snippetdataset = new DataSet();
      StringCollection selectcolumns = new StringCollection();
      Hashtable parameterlist = new Hashtable();
      // The key "__paramleaseID" is the same text as the token in the filter below, so the two
      // must be renamed together.
      parameterlist.Add("__paramleaseID", __paramleaseID);
      Hashtable selectlist = new Hashtable();
      Hashtable ordercolumns = new Hashtable();
      recordsaffected = 0;
      DataTable selecttable = null;
      // The filter compares CYLEASE with the lease ID token and selects all columns of the
      // calendar-year table.
      selecttable = dbconnection.ExecuteScan(@"PMR_RETAIL_LEASE_SALES_VOL_CAL_YEAR", @" CYLEASE = __paramleaseID ", parameterlist, selectlist, selectcolumns, ordercolumns, Sage.Data.CRE.LockAction.None, "");
      snippetdataset.Tables.Add(selecttable);
      // recordsaffected keeps its 0 unless a table came back. Then it becomes that table's row
      // count.
      if(selecttable != null)
      {
        snippetdataset.Tables[0].DefaultView.Sort = "";
        recordsaffected = snippetdataset.Tables[0].Rows.Count;
      }
      return snippetdataset;
    }

    /// <summary>
    /// The attributes describe a delete that takes the original values of seven columns of a
    /// calendar-year row, all bound as Original parameters.
    /// </summary>
    [
    StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseSalesVolCalYr_DELETE [!String:CYLEASE:Original:@Original_CYLEASE], [!UInt16:CYREV:Original:@Original_CYREV], [!String:CYSLCAT:Original:@Original_CYSLCAT], [!UInt16:CYYEAR:Original:@Original_CYYEAR], [!String:CYOSTMP:Original:@Original_CYOSTMP], [!DateTime:CYDSTMP:Original:@Original_CYDSTMP], [!DateTime:CYTSTMP:Original:@Original_CYTSTMP]")
    ,StoredProcedureTableName(@"PMR_RETAIL_LEASE_SALES_VOL_CAL_YEAR")
    ,StoredProcedureOriginalQuery( @"CREATE PROCEDURE spLeaseSalesVolCalYr_DELETE (@Original_CYLEASE System.String, @Original_CYREV System.UInt16, @Original_CYSLCAT System.String, @Original_CYYEAR System.UInt16, @Original_CYOSTMP System.String, @Original_CYDSTMP System.DateTime, @Original_CYTSTMP System.DateTime) AS DELETE FROM PMR_RETAIL_LEASE_SALES_VOL_CAL_YEAR WHERE CYLEASE=@Original_CYLEASE and CYREV=@Original_CYREV and CYSLCAT=@Original_CYSLCAT and CYYEAR=@Original_CYYEAR and CYOSTMP=@Original_CYOSTMP and CYDSTMP=@Original_CYDSTMP and CYTSTMP=@Original_CYTSTMP")
    ,StoredProcedureAliasInformation( new string[] {}, new string[] {}, new string[] { "PMR_RETAIL_LEASE_SALES_VOL_CAL_YEAR"}, new string[] { "PMR_RETAIL_LEASE_SALES_VOL_CAL_YEAR"})
    ]
    public static void spLeaseSalesVolCalYr_DELETE(string __paramOriginal_CYLEASE, System.UInt16 __paramOriginal_CYREV, string __paramOriginal_CYSLCAT, ushort __paramOriginal_CYYEAR, string __paramOriginal_CYOSTMP, object __paramOriginal_CYDSTMP, object __paramOriginal_CYTSTMP, IDataBridge dbconnection, out int recordsaffected) 
    {
      // Same guard as the other procedures.
      if(dbconnection == null)
      {
        throw new StoredProcedureException(@"Bad Connection");
      }
      // Each key is the placeholder text used in the delete filter, so all seven entries must be
      // present for the filter to resolve.
      Hashtable parameterlist = new Hashtable();
      parameterlist.Add("__paramOriginal_CYLEASE", (string)__paramOriginal_CYLEASE);
      parameterlist.Add("__paramOriginal_CYREV", (System.UInt16)__paramOriginal_CYREV);
      parameterlist.Add("__paramOriginal_CYSLCAT", (string)__paramOriginal_CYSLCAT);
      // The ushort parameter is the same type as System.UInt16, so this cast changes nothing.
      parameterlist.Add("__paramOriginal_CYYEAR", (UInt16)__paramOriginal_CYYEAR);
      parameterlist.Add("__paramOriginal_CYOSTMP", (string)__paramOriginal_CYOSTMP);
      // The two date values are passed as objects, unconverted, so whatever the caller supplies,
      // such as a DateTime or DBNull, reaches the bridge as is.
      parameterlist.Add("__paramOriginal_CYDSTMP", (object)__paramOriginal_CYDSTMP);
      parameterlist.Add("__paramOriginal_CYTSTMP", (object)__paramOriginal_CYTSTMP);
      // This zero is overwritten by the out argument of ExecuteNonQuery on the next line.
      recordsaffected = 0;
      // Every one of the seven conditions is joined with AND, so a row is deleted only if its
      // lease, revision, category, year and all three stamp columns still equal the original
      // values. If any of them changed, nothing matches.
      dbconnection.ExecuteNonQuery(@"PMR_RETAIL_LEASE_SALES_VOL_CAL_YEAR", @" CYLEASE = __paramOriginal_CYLEASE   AND   CYREV = __paramOriginal_CYREV   AND   CYSLCAT = __paramOriginal_CYSLCAT   AND   CYYEAR = __paramOriginal_CYYEAR   AND   CYOSTMP = __paramOriginal_CYOSTMP   AND   CYDSTMP = __paramOriginal_CYDSTMP   AND   CYTSTMP = __paramOriginal_CYTSTMP ", parameterlist, null, Sage.Data.CRE.QueryType.Delete, out recordsaffected);
    }

    /// <summary>
    /// The attributes describe an insert of 38 values: six key and identity fields, ten groups of
    /// month, report date and amount, then CYSFTG and CYRWID. The table named as the target is
    /// PMR_ARCHIVE_LEASE_SALES_VOL_CAL_YEAR.
    /// </summary>
    [
    StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseSalesVolCalYr_INSERT [!String:CYLEASE:Default:@CYLEASE], [!UInt16:CYREV:Default:@CYREV], [!String:CYSLCAT:Default:@CYSLCAT], [!UInt16:CYYEAR:Default:@CYYEAR], [!String:CYPROP:Default:@CYPROP], [!String:CYSTORE:Default:@CYSTORE], [!Int16:CYRM1:Default:@CYRM1], [!DateTime:CYRPTD1:Default:@CYRPTD1], [!Double:CYAMT1:Default:@CYAMT1], [!Int16:CYRM2:Default:@CYRM2], [!DateTime:CYRPTD2:Default:@CYRPTD2], [!Double:CYAMT2:Default:@CYAMT2], [!Int16:CYRM3:Default:@CYRM3], [!DateTime:CYRPTD3:Default:@CYRPTD3], [!Double:CYAMT3:Default:@CYAMT3], [!Int16:CYRM4:Default:@CYRM4], [!DateTime:CYRPTD4:Default:@CYRPTD4], [!Double:CYAMT4:Default:@CYAMT4], [!Int16:CYRM5:Default:@CYRM5], [!DateTime:CYRPTD5:Default:@CYRPTD5], [!Double:CYAMT5:Default:@CYAMT5], [!Int16:CYRM6:Default:@CYRM6], [!DateTime:CYRPTD6:Default:@CYRPTD6], [!Double:CYAMT6:Default:@CYAMT6], [!Int16:CYRM7:Default:@CYRM7], [!DateTime:CYRPTD7:Default:@CYRPTD7], [!Double:CYAMT7:Default:@CYAMT7], [!Int16:CYRM8:Default:@CYRM8], [!DateTime:CYRPTD8:Default:@CYRPTD8], [!Double:CYAMT8:Default:@CYAMT8], [!Int16:CYRM9:Default:@CYRM9], [!Double:CYRPTD9:Default:@CYRPTD9], [!Double:CYAMT9:Default:@CYAMT9], [!Int16:CYRM10:Default:@CYRM10], [!DateTime:CYRPT10:Default:@CYRPT10], [!Double:CYAMT10:Default:@CYAMT10], [!Double:CYSFTG:Default:@CYSFTG], [!String:CYRWID:Default:@CYRWID]")
    ,StoredProcedureOriginalQuery( @"CREATE PROCEDURE spLeaseSalesVolCalYr_INSERT (@CYLEASE System.String, @CYREV System.UInt16, @CYSLCAT System.String, @CYYEAR System.UInt16, @CYPROP System.String, @CYSTORE System.String, @CYRM1 System.Int16, @CYRPTD1 System.DateTime, @CYAMT1 System.Double, @CYRM2 System.Int16, @CYRPTD2 System.DateTime, @CYAMT2 System.Double, @CYRM3 System.Int16, @CYRPTD3 System.DateTime, @CYAMT3 System.Double, @CYRM4 System.Int16, @CYRPTD4 System.DateTime, @CYAMT4 System.Double, @CYRM5 System.Int16, @CYRPTD5 System.DateTime, @CYAMT5 System.Double, @CYRM6 System.Int16, @CYRPTD6 System.DateTime, @CYAMT6 System.Double, @CYRM7 System.Int16, @CYRPTD7 System.DateTime, @CYAMT7 System.Double, @CYRM8 System.Int16, @CYRPTD8 System.DateTime, @CYAMT8 System.Double, @CYRM9 System.Int16, @CYRPTD9 System.Double, @CYAMT9 System.Double, @CYRM10 System.Int16, @CYRPT10 System.DateTime, @CYAMT10 System.Double, @CYSFTG System.Double, @CYRWID System.String) AS INSERT INTO PMR_ARCHIVE_LEASE_SALES_VOL_CAL_YEAR (CYLEASE, CYREV, CYSLCAT, CYYEAR, CYPROP, CYSTORE, CYRM1, CYRPTD1, CYAMT1, CYRM2, CYRPTD2, CYAMT2, CYRM3, CYRPTD3, CYAMT3, CYRM4, CYRPTD4, CYAMT4, CYRM5, CYRPTD5, CYAMT5, CYRM6, CYRPTD6, CYAMT6, CYRM7, CYRPTD7, CYAMT7, CYRM8, CYRPTD8, CYAMT8, CYRM9, CYRPTD9, CYAMT9, CYRM10, CYRPT10, CYAMT10, CYSFTG, CYRWID) VALUES(@CYLEASE, @CYREV, @CYSLCAT, @CYYEAR, @CYPROP, @CYSTORE, @CYRM1, @CYRPTD1, @CYAMT1, @CYRM2, @CYRPTD2, @CYAMT2, @CYRM3, @CYRPTD3, @CYAMT3, @CYRM4, @CYRPTD4, @CYAMT4, @CYRM5, @CYRPTD5, @CYAMT5, @CYRM6, @CYRPTD6, @CYAMT6, @CYRM7, @CYRPTD7, @CYAMT7, @CYRM8, @CYRPTD8, @CYAMT8, @CYRM9, @CYRPTD9, @CYAMT9, @CYRM10, @CYRPT10, @CYAMT10, @CYSFTG, @CYRWID)")
    ,StoredProcedureTableName(@"PMR_ARCHIVE_LEASE_SALES_VOL_CAL_YEAR")
    ,StoredProcedureAliasInformation( new string[] {}, new string[] {}, new string[] { "PMR_ARCHIVE_LEASE_SALES_VOL_CAL_YEAR"}, new string[] { "PMR_ARCHIVE_LEASE_SALES_VOL_CAL_YEAR"})
    ]
    public static System.Data.DataTable spLeaseSalesVolCalYr_INSERT(string __paramCYLEASE, System.UInt16 __paramCYREV, string __paramCYSLCAT, System.UInt16 __paramCYYEAR, string __paramCYPROP, string __paramCYSTORE, System.Int16 __paramCYRM1, object __paramCYRPTD1, double __paramCYAMT1, System.Int16 __paramCYRM2, object __paramCYRPTD2, double __paramCYAMT2, System.Int16 __paramCYRM3, object __paramCYRPTD3, double __paramCYAMT3, System.Int16 __paramCYRM4, object __paramCYRPTD4, double __paramCYAMT4, System.Int16 __paramCYRM5, object __paramCYRPTD5, double __paramCYAMT5, System.Int16 __paramCYRM6, object __paramCYRPTD6, double __paramCYAMT6, System.Int16 __paramCYRM7, object __paramCYRPTD7, double __paramCYAMT7, System.Int16 __paramCYRM8, object __paramCYRPTD8, double __paramCYAMT8, System.Int16 __paramCYRM9, double __paramCYRPTD9, double __paramCYAMT9, System.Int16 __paramCYRM10, object __paramCYRPT10, double __paramCYAMT10, double __paramCYSFTG, string __paramCYRWID, IDataBridge dbconnection, out int recordsaffected) 
    {
      // Same guard as the other procedures.
      if(dbconnection == null)
      {
        throw new StoredProcedureException(@"Bad Connection");
      }
      // This zero stands until ExecuteNonQuery sets the real count through its out argument.
      recordsaffected = 0;
      // The first map is keyed by column name and holds the values the insert writes. The second
      // map built below is keyed by parameter placeholder.
      Hashtable dictionarylist = new Hashtable();
      dictionarylist.Add("CYLEASE", (string)__paramCYLEASE);
      dictionarylist.Add("CYREV", (System.UInt16)__paramCYREV);
      dictionarylist.Add("CYSLCAT", (string)__paramCYSLCAT);
      dictionarylist.Add("CYYEAR", (System.UInt16)__paramCYYEAR);
      dictionarylist.Add("CYPROP", (string)__paramCYPROP);
      dictionarylist.Add("CYSTORE", (string)__paramCYSTORE);
      dictionarylist.Add("CYRM1", (System.Int16)__paramCYRM1);
      // A null or DBNull report date is stored unchanged, so the column can be left empty. Any
      // other value goes through Convert.ToDateTime: a DateTime keeps its value, a string is
      // parsed, and a string that cannot be parsed throws FormatException before the bridge is
      // called.
      dictionarylist.Add("CYRPTD1", (__paramCYRPTD1 == null || __paramCYRPTD1 is System.DBNull) ? __paramCYRPTD1 : (object)Convert.ToDateTime(__paramCYRPTD1));
      dictionarylist.Add("CYAMT1", (double)__paramCYAMT1);
      dictionarylist.Add("CYRM2", (System.Int16)__paramCYRM2);
      dictionarylist.Add("CYRPTD2", (__paramCYRPTD2 == null || __paramCYRPTD2 is System.DBNull) ? __paramCYRPTD2 : (object)Convert.ToDateTime(__paramCYRPTD2));
      dictionarylist.Add("CYAMT2", (double)__paramCYAMT2);
      dictionarylist.Add("CYRM3", (System.Int16)__paramCYRM3);
      dictionarylist.Add("CYRPTD3", (__paramCYRPTD3 == null || __paramCYRPTD3 is System.DBNull) ? __paramCYRPTD3 : (object)Convert.ToDateTime(__paramCYRPTD3));
      dictionarylist.Add("CYAMT3", (double)__paramCYAMT3);
      dictionarylist.Add("CYRM4", (System.Int16)__paramCYRM4);
      dictionarylist.Add("CYRPTD4", (__paramCYRPTD4 == null || __paramCYRPTD4 is System.DBNull) ? __paramCYRPTD4 : (object)Convert.ToDateTime(__paramCYRPTD4));
      dictionarylist.Add("CYAMT4", (double)__paramCYAMT4);
      dictionarylist.Add("CYRM5", (System.Int16)__paramCYRM5);
      dictionarylist.Add("CYRPTD5", (__paramCYRPTD5 == null || __paramCYRPTD5 is System.DBNull) ? __paramCYRPTD5 : (object)Convert.ToDateTime(__paramCYRPTD5));
      dictionarylist.Add("CYAMT5", (double)__paramCYAMT5);
      dictionarylist.Add("CYRM6", (System.Int16)__paramCYRM6);
      dictionarylist.Add("CYRPTD6", (__paramCYRPTD6 == null || __paramCYRPTD6 is System.DBNull) ? __paramCYRPTD6 : (object)Convert.ToDateTime(__paramCYRPTD6));
      dictionarylist.Add("CYAMT6", (double)__paramCYAMT6);
      dictionarylist.Add("CYRM7", (System.Int16)__paramCYRM7);
      dictionarylist.Add("CYRPTD7", (__paramCYRPTD7 == null || __paramCYRPTD7 is System.DBNull) ? __paramCYRPTD7 : (object)Convert.ToDateTime(__paramCYRPTD7));
      dictionarylist.Add("CYAMT7", (double)__paramCYAMT7);
      dictionarylist.Add("CYRM8", (System.Int16)__paramCYRM8);
      dictionarylist.Add("CYRPTD8", (__paramCYRPTD8 == null || __paramCYRPTD8 is System.DBNull) ? __paramCYRPTD8 : (object)Convert.ToDateTime(__paramCYRPTD8));
      dictionarylist.Add("CYAMT8", (double)__paramCYAMT8);
      dictionarylist.Add("CYRM9", (System.Int16)__paramCYRM9);
      dictionarylist.Add("CYRPTD9", (double)__paramCYRPTD9);
      dictionarylist.Add("CYAMT9", (double)__paramCYAMT9);
      dictionarylist.Add("CYRM10", (System.Int16)__paramCYRM10);
      // The tenth report date follows the same null, DBNull or convert rule, under the column name
      // CYRPT10.
      dictionarylist.Add("CYRPT10", (__paramCYRPT10 == null || __paramCYRPT10 is System.DBNull) ? __paramCYRPT10 : (object)Convert.ToDateTime(__paramCYRPT10));
      dictionarylist.Add("CYAMT10", (double)__paramCYAMT10);
      dictionarylist.Add("CYSFTG", (double)__paramCYSFTG);
      // The Hashtable keys here are fixed and distinct, so Add never meets a duplicate key.
      dictionarylist.Add("CYRWID", (string)__paramCYRWID);
      // The parameter map repeats every value under its __param name. Report dates are added here
      // without conversion, unlike in the column map above.
      Hashtable parameterlist = new Hashtable();
      parameterlist.Add("__paramCYLEASE", (string)__paramCYLEASE);
      parameterlist.Add("__paramCYREV", (System.UInt16)__paramCYREV);
      parameterlist.Add("__paramCYSLCAT", (string)__paramCYSLCAT);
      parameterlist.Add("__paramCYYEAR", (System.UInt16)__paramCYYEAR);
      parameterlist.Add("__paramCYPROP", (string)__paramCYPROP);
      parameterlist.Add("__paramCYSTORE", (string)__paramCYSTORE);
      parameterlist.Add("__paramCYRM1", (System.Int16)__paramCYRM1);
      // This is the raw caller object, not the converted DateTime stored in dictionarylist.
      parameterlist.Add("__paramCYRPTD1", (object)__paramCYRPTD1);
      parameterlist.Add("__paramCYAMT1", (double)__paramCYAMT1);
      parameterlist.Add("__paramCYRM2", (System.Int16)__paramCYRM2);
      parameterlist.Add("__paramCYRPTD2", (object)__paramCYRPTD2);
      parameterlist.Add("__paramCYAMT2", (double)__paramCYAMT2);
      parameterlist.Add("__paramCYRM3", (System.Int16)__paramCYRM3);
      parameterlist.Add("__paramCYRPTD3", (object)__paramCYRPTD3);
      parameterlist.Add("__paramCYAMT3", (double)__paramCYAMT3);
      parameterlist.Add("__paramCYRM4", (System.Int16)__paramCYRM4);
      parameterlist.Add("__paramCYRPTD4", (object)__paramCYRPTD4);
      parameterlist.Add("__paramCYAMT4", (double)__paramCYAMT4);
      parameterlist.Add("__paramCYRM5", (System.Int16)__paramCYRM5);
      parameterlist.Add("__paramCYRPTD5", (object)__paramCYRPTD5);
      parameterlist.Add("__paramCYAMT5", (double)__paramCYAMT5);
      parameterlist.Add("__paramCYRM6", (System.Int16)__paramCYRM6);
      parameterlist.Add("__paramCYRPTD6", (object)__paramCYRPTD6);
      parameterlist.Add("__paramCYAMT6", (double)__paramCYAMT6);
      parameterlist.Add("__paramCYRM7", (System.Int16)__paramCYRM7);
      parameterlist.Add("__paramCYRPTD7", (object)__paramCYRPTD7);
      parameterlist.Add("__paramCYAMT7", (double)__paramCYAMT7);
      parameterlist.Add("__paramCYRM8", (System.Int16)__paramCYRM8);
      parameterlist.Add("__paramCYRPTD8", (object)__paramCYRPTD8);
      parameterlist.Add("__paramCYAMT8", (double)__paramCYAMT8);
      parameterlist.Add("__paramCYRM9", (System.Int16)__paramCYRM9);
      parameterlist.Add("__paramCYRPTD9", (double)__paramCYRPTD9);
      parameterlist.Add("__paramCYAMT9", (double)__paramCYAMT9);
      parameterlist.Add("__paramCYRM10", (System.Int16)__paramCYRM10);
      parameterlist.Add("__paramCYRPT10", (object)__paramCYRPT10);
      parameterlist.Add("__paramCYAMT10", (double)__paramCYAMT10);
      parameterlist.Add("__paramCYSFTG", (double)__paramCYSFTG);
      parameterlist.Add("__paramCYRWID", (string)__paramCYRWID);
      // An empty table is handed to the bridge so that it can put any result of the insert into
      // it.
      DataTable resultsTable = new DataTable();
      // The filter is empty because an insert selects no existing rows. The column map supplies
      // the values for QueryType.Insert.
      dbconnection.ExecuteNonQuery(@"PMR_ARCHIVE_LEASE_SALES_VOL_CAL_YEAR", "" , parameterlist, dictionarylist, Sage.Data.CRE.QueryType.Insert, resultsTable, out recordsaffected);
      // The method returns the table only if the bridge gave it at least one column. A table left
      // with zero columns turns into a null return.
      if (resultsTable.Columns.Count > 0) return resultsTable;
      else return null;    }

    /// <summary>
    /// The attributes describe a procedure with no arguments that selects every column and row of
    /// the tenant-year table.
    /// </summary>
    [
    StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseSalesVolTntYr ")
    ,StoredProcedureTableName(@"PMR_RETAIL_LEASE_SALES_VOL_TNT_YEAR")
    ,StoredProcedureOriginalQuery( @"CREATE PROCEDURE spLeaseSalesVolTntYr () AS SELECT * FROM PMR_RETAIL_LEASE_SALES_VOL_TNT_YEAR")
    ,StoredProcedureAliasInformation( new string[] { "*" }, new string[] { "*" }, new string[] { @"PMR_RETAIL_LEASE_SALES_VOL_TNT_YEAR" }, new string[] { "PMR_RETAIL_LEASE_SALES_VOL_TNT_YEAR" })
    ,StoredProcedureColumns( new string[] { "*" })
    ]
    public static System.Data.DataSet spLeaseSalesVolTntYr(IDataBridge dbconnection, out int recordsaffected) 
    {
      // Same guard as the other procedures.
      if(dbconnection == null)
      {
        throw new StoredProcedureException(@"Bad Connection");
      }
      DataSet snippetdataset = new DataSet();
      // An empty column list and empty hashtables give a scan with no named columns, parameters or
      // ordering entries.
      StringCollection selectcolumns = new StringCollection();
      Hashtable parameterlist = new Hashtable();
      Hashtable selectlist = new Hashtable();
      Hashtable ordercolumns = new Hashtable();
      recordsaffected = 0;
      DataTable selecttable = null;
      // The empty filter applies no condition, and LockAction.None is passed as the lock mode.
      selecttable = dbconnection.ExecuteScan(@"PMR_RETAIL_LEASE_SALES_VOL_TNT_YEAR", @"", parameterlist, selectlist, selectcolumns, ordercolumns, Sage.Data.CRE.LockAction.None, "");
      snippetdataset.Tables.Add(selecttable);
      // recordsaffected becomes the row count only when a table came back. Otherwise it stays 0.
      if(selecttable != null)
      {
        snippetdataset.Tables[0].DefaultView.Sort = "";
        recordsaffected = snippetdataset.Tables[0].Rows.Count;
      }
      return snippetdataset;
    }

    /// <summary>
    /// This is the same read as spLeaseSalesVolTntYr, limited to rows whose TYLEASE equals the
    /// given lease ID.
    /// </summary>
    [
    StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseSalesVolTntYrForLease [!String:leaseID:Default:@leaseID]")
    ,StoredProcedureTableName(@"PMR_RETAIL_LEASE_SALES_VOL_TNT_YEAR")
    ,StoredProcedureOriginalQuery( @"CREATE PROCEDURE spLeaseSalesVolTntYrForLease (@leaseID String) AS SELECT * FROM PMR_RETAIL_LEASE_SALES_VOL_TNT_YEAR WHERE TYLEASE=@leaseID")
    ,StoredProcedureAliasInformation( new string[] { "*" }, new string[] { "*" }, new string[] { @"PMR_RETAIL_LEASE_SALES_VOL_TNT_YEAR" }, new string[] { "PMR_RETAIL_LEASE_SALES_VOL_TNT_YEAR" })
    ,StoredProcedureColumns( new string[] { "*" })
    ]
    public static System.Data.DataSet spLeaseSalesVolTntYrForLease(string __paramleaseID, IDataBridge dbconnection, out int recordsaffected) 
    {
      // Same guard as the other procedures.
      if(dbconnection == null)
      {
        throw new StoredProcedureException(@"Bad Connection");
      }
      DataSet snippetdataset = new DataSet();
      StringCollection selectcolumns = new StringCollection();
      Hashtable parameterlist = new Hashtable();
      // The key matches the token in the TYLEASE filter below.
      parameterlist.Add("__paramleaseID", __paramleaseID);
      Hashtable selectlist = new Hashtable();
      Hashtable ordercolumns = new Hashtable();
      recordsaffected = 0;
      DataTable selecttable = null;
      // The filter compares TYLEASE, not CYLEASE, with the lease ID token.
      selecttable = dbconnection.ExecuteScan(@"PMR_RETAIL_LEASE_SALES_VOL_TNT_YEAR", @" TYLEASE = __paramleaseID ", parameterlist, selectlist, selectcolumns, ordercolumns, Sage.Data.CRE.LockAction.None, "");
      snippetdataset.Tables.Add(selecttable);
      if(selecttable != null)
      {
        snippetdataset.Tables[0].DefaultView.Sort = "";
        // The number of tenant-year rows for the lease becomes recordsaffected.
        recordsaffected = snippetdataset.Tables[0].Rows.Count;
      }
      return snippetdataset;
    }

    /// <summary>
    /// The attributes describe a delete on the tenant-year table keyed by lease, revision,
    /// category, the date-typed TYTFYE and three stamp columns.
    /// </summary>
    [
    StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseSalesVolTntYr_DELETE [!String:TYLEASE:Original:@Original_TYLEASE], [!UInt16:TYREV:Original:@Original_TYREV], [!String:TYSCAT:Original:@Original_TYSCAT], [!DateTime:TYTFYE:Original:@Original_TYTFYE], [!String:TYOSTMP:Original:@Original_TYOSTMP], [!DateTime:TYDSTMP:Original:@Original_TYDSTMP], [!DateTime:TYTSTMP:Original:@Original_TYTSTMP]")
    ,StoredProcedureTableName(@"PMR_RETAIL_LEASE_SALES_VOL_TNT_YEAR")
    ,StoredProcedureOriginalQuery( @"CREATE PROCEDURE spLeaseSalesVolTntYr_DELETE (@Original_TYLEASE System.String, @Original_TYREV System.UInt16, @Original_TYSCAT System.String, @Original_TYTFYE System.DateTime, @Original_TYOSTMP System.String, @Original_TYDSTMP System.DateTime, @Original_TYTSTMP System.DateTime) AS DELETE FROM PMR_RETAIL_LEASE_SALES_VOL_TNT_YEAR WHERE TYLEASE=@Original_TYLEASE and TYREV=@Original_TYREV and TYSCAT=@Original_TYSCAT and TYTFYE=@Original_TYTFYE and TYOSTMP=@Original_TYOSTMP and TYDSTMP=@Original_TYDSTMP and TYTSTMP=@Original_TYTSTMP")
    ,StoredProcedureAliasInformation( new string[] {}, new string[] {}, new string[] { "PMR_RETAIL_LEASE_SALES_VOL_TNT_YEAR"}, new string[] { "PMR_RETAIL_LEASE_SALES_VOL_TNT_YEAR"})
    ]
    public static void spLeaseSalesVolTntYr_DELETE(string __paramOriginal_TYLEASE, System.UInt16 __paramOriginal_TYREV, string __paramOriginal_TYSCAT, object __paramOriginal_TYTFYE, string __paramOriginal_TYOSTMP, object __paramOriginal_TYDSTMP, object __paramOriginal_TYTSTMP, IDataBridge dbconnection, out int recordsaffected) 
    {
      // Same guard as the other procedures.
      if(dbconnection == null)
      {
        throw new StoredProcedureException(@"Bad Connection");
      }
      // The keys must match the seven placeholders in the delete filter below.
      Hashtable parameterlist = new Hashtable();
      parameterlist.Add("__paramOriginal_TYLEASE", (string)__paramOriginal_TYLEASE);
      parameterlist.Add("__paramOriginal_TYREV", (System.UInt16)__paramOriginal_TYREV);
      parameterlist.Add("__paramOriginal_TYSCAT", (string)__paramOriginal_TYSCAT);
      // TYTFYE is date-typed in the attributes. Like the stamp dates, it is passed as an
      // unconverted object.
      parameterlist.Add("__paramOriginal_TYTFYE", (object)__paramOriginal_TYTFYE);
      parameterlist.Add("__paramOriginal_TYOSTMP", (string)__paramOriginal_TYOSTMP);
      parameterlist.Add("__paramOriginal_TYDSTMP", (object)__paramOriginal_TYDSTMP);
      parameterlist.Add("__paramOriginal_TYTSTMP", (object)__paramOriginal_TYTSTMP);
      // This zero is replaced by the count ExecuteNonQuery returns through its out argument.
      recordsaffected = 0;
      // All seven original values are ANDed, so a row whose stamp columns changed after it was
      // read no longer matches and is not deleted.
      dbconnection.ExecuteNonQuery(@"PMR_RETAIL_LEASE_SALES_VOL_TNT_YEAR", @" TYLEASE = __paramOriginal_TYLEASE   AND   TYREV = __paramOriginal_TYREV   AND   TYSCAT = __paramOriginal_TYSCAT   AND   TYTFYE = __paramOriginal_TYTFYE   AND   TYOSTMP = __paramOriginal_TYOSTMP   AND   TYDSTMP = __paramOriginal_TYDSTMP   AND   TYTSTMP = __paramOriginal_TYTSTMP ", parameterlist, null, Sage.Data.CRE.QueryType.Delete, out recordsaffected);
    }
  }
}
