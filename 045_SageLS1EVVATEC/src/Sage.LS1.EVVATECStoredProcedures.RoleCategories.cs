/*
 * Runs read-only lookups over two link tables: one joins security roles to activity categories,
 * the other joins roles to users. Each query is a static method on the partial StoredProcedures
 * class. Every method rejects a null IDataBridge, then builds a column list, an empty sort table,
 * a parameter table and, for two-table joins, a map from qualified column to short alias. It
 * passes all of these to one ExecuteScan call with LockAction.None, wraps the resulting table in a
 * new DataSet, clears its view sort and reports the row count through recordsaffected. The
 * attributes restate each query as SQL text plus column and alias lists, so they and the body
 * describe the same query twice and must be kept in step.
 */
namespace Sage.LS1.EVVATEC
{
    using Sage.Data.CRE;

    using System.Collections.Specialized;
    using System.Collections;
    using System.Data;

public partial class StoredProcedures
{
    /// <summary>
    /// The attributes describe this method as a callable procedure taking one String parameter. The
    /// original query shows the SQL it stands for: link rows for one activity category, joined to
    /// the role table so each row also carries the role name and description.
    /// StoredProcedureColumns lists the same seven qualified columns, in the same order, that the
    /// body adds to __fieldList, so a column change has to be made in both places.
    /// </summary>
    [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivityCategory__SelectByFKSecurityActivityCategoryIdWithName [!String:SecurityActivityCategoryId:Default:@SecurityActivityCategoryId]")]

    [StoredProcedureOriginalQuery(@"create procedure SecurityRole_SecurityActivityCategory__SelectByFKSecurityActivityCategoryIdWithName (@SecurityActivityCategoryId System.String) AS SELECT QXM_MASTER_SECURITYROLE.SRRLNAM AS SRRLNAM, QXM_MASTER_SECURITYROLE.SRDESC AS SRDESC, QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI AS SRSACRI, QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI AS SRSACCI, QXM_MASTER_SECURITYROLE_CATEGORY.SRSACOS AS SRSACOS, QXM_MASTER_SECURITYROLE_CATEGORY.SRSACDS AS SRSACDS, QXM_MASTER_SECURITYROLE_CATEGORY.SRSACTS AS SRSACTS FROM QXM_MASTER_SECURITYROLE_CATEGORY, QXM_MASTER_SECURITYROLE WHERE QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI=@SecurityActivityCategoryId AND QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI=QXM_MASTER_SECURITYROLE.SRRLID")]
    [StoredProcedureColumns(new string[]{"QXM_MASTER_SECURITYROLE.SRRLNAM","QXM_MASTER_SECURITYROLE.SRDESC","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACOS","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACDS","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACTS"})]
    [StoredProcedureAliasInformation(new string[]{"SRRLNAM","SRDESC","SRSACRI","SRSACCI","SRSACOS","SRSACDS","SRSACTS"},new string[]{"QXM_MASTER_SECURITYROLE.SRRLNAM","QXM_MASTER_SECURITYROLE.SRDESC","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACOS","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACDS","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACTS"},new string[]{"QXM_MASTER_SECURITYROLE_CATEGORY","QXM_MASTER_SECURITYROLE"},new string[]{"QXM_MASTER_SECURITYROLE_CATEGORY","QXM_MASTER_SECURITYROLE"})]
    [StoredProcedureTableName("QXM_MASTER_SECURITYROLE_CATEGORY")]
    public static System.Data.DataSet SecurityRole_SecurityActivityCategory__SelectByFKSecurityActivityCategoryIdWithName(System.String __paramSecurityActivityCategoryId,IDataBridge dbconnection,out int recordsaffected)
    { 
          // The connection check is the only argument validation; the category id is passed
          // through to the filter as given, null included.
          if(dbconnection == null)
          { throw new StoredProcedureException("Bad Connection"); }
            
            System.Data.DataSet __returnResultSet = new System.Data.DataSet();

            // These are the columns ExecuteScan is asked to return. Names are qualified with their
            // table because both tables in the join are scanned, and a bare name could be
            // ambiguous.
            System.Collections.Specialized.StringCollection __fieldList = new StringCollection();
            __fieldList.Add("QXM_MASTER_SECURITYROLE.SRRLNAM");
            __fieldList.Add("QXM_MASTER_SECURITYROLE.SRDESC");
            __fieldList.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI");
            __fieldList.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI");
            __fieldList.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACOS");
            __fieldList.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACDS");
            __fieldList.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACTS");
       
           
            // It stays empty, so no ordering is requested, matching the original query, which has
            // no ORDER BY clause.
            System.Collections.Hashtable __sortOrder = new Hashtable();
           
            System.Collections.Hashtable __paramData = new Hashtable();
            // The key must match the token __paramSecurityActivityCategoryId written in the filter
            // text passed to ExecuteScan, which refers to the value by this name; renaming one
            // without the other leaves the filter without its value.
            __paramData.Add("__paramSecurityActivityCategoryId",__paramSecurityActivityCategoryId);
      
            // This maps each qualified column to the short name given by AS in the original query,
            // so callers read columns such as SRRLNAM rather than QXM_MASTER_SECURITYROLE.SRRLNAM.
            // Entries are looked up by key, so their order here differs from __fieldList without
            // effect.
            System.Collections.Hashtable __resultTableAliasNameHashtable = new Hashtable();
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI","SRSACRI");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACOS","SRSACOS");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI","SRSACCI");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACDS","SRSACDS");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE.SRDESC","SRDESC");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACTS","SRSACTS");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE.SRRLNAM","SRRLNAM");

            // The out parameter is given a value before the scan so that the method always has one
            // to return alongside the DataSet.
            recordsaffected = 0;
            System.Data.DataTable __resultDataTable = null;

             // The comma-separated table list and the equality on SRSACRI = SRRLID form an inner
             // join. A link row whose role id has no matching role row yields nothing, and a
             // category linked to roles R1 and R2 yields two rows.
             __resultDataTable = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE_CATEGORY,QXM_MASTER_SECURITYROLE", @" QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI = __paramSecurityActivityCategoryId   AND   QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI = QXM_MASTER_SECURITYROLE.SRRLID ", __paramData, __sortOrder, __fieldList, __resultTableAliasNameHashtable, LockAction.None,"");
            // The scanned table becomes the single table of the returned DataSet, which is why the
            // lines below can address it as Tables[0].
            __returnResultSet.Tables.Add(__resultDataTable);

            if( __resultDataTable != null)
            { 
              // The view sort is set to the empty string, so the default view keeps rows in the
              // order the scan delivered them.
              __returnResultSet.Tables[0].DefaultView.Sort = @"";
              // The count is the number of rows actually returned. For the two-role example above
              // it is 2, and for a category with no links it is 0.
              recordsaffected = __returnResultSet.Tables[0].Rows.Count;
            }

        // The caller owns the DataSet; nothing in this class keeps a reference to it.
        return __returnResultSet;
    }

    /// <summary>
    /// These attributes describe a procedure reading the role and category link table alone,
    /// filtered by role id. There is no join, so the five columns are bare names and each alias
    /// equals its column.
    /// </summary>
    [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivityCategory__SelectByFKSecurityRoleId [!String:SecurityRoleId:Default:@SecurityRoleId]")]

    [StoredProcedureOriginalQuery(@"create procedure SecurityRole_SecurityActivityCategory__SelectByFKSecurityRoleId (@SecurityRoleId System.String) AS SELECT SRSACRI, SRSACCI, SRSACOS, SRSACDS, SRSACTS FROM QXM_MASTER_SECURITYROLE_CATEGORY WHERE SRSACRI=@SecurityRoleId")]
    [StoredProcedureColumns(new string[]{"SRSACRI","SRSACCI","SRSACOS","SRSACDS","SRSACTS"})]
    [StoredProcedureAliasInformation(new string[]{"SRSACRI","SRSACCI","SRSACOS","SRSACDS","SRSACTS"},new string[]{"SRSACRI","SRSACCI","SRSACOS","SRSACDS","SRSACTS"},new string[]{"QXM_MASTER_SECURITYROLE_CATEGORY"},new string[]{"QXM_MASTER_SECURITYROLE_CATEGORY"})]
    [StoredProcedureTableName("QXM_MASTER_SECURITYROLE_CATEGORY")]
    public static System.Data.DataSet SecurityRole_SecurityActivityCategory__SelectByFKSecurityRoleId(System.String __paramSecurityRoleId,IDataBridge dbconnection,out int recordsaffected)
    { 
          if(dbconnection == null)
          { throw new StoredProcedureException("Bad Connection"); }
            
            System.Data.DataSet __returnResultSet = new System.Data.DataSet();

            // Unqualified names suffice because only QXM_MASTER_SECURITYROLE_CATEGORY is scanned.
            // They must match the StoredProcedureColumns list above.
            System.Collections.Specialized.StringCollection __fieldList = new StringCollection();
            __fieldList.Add("SRSACRI");
            __fieldList.Add("SRSACCI");
            __fieldList.Add("SRSACOS");
            __fieldList.Add("SRSACDS");
            __fieldList.Add("SRSACTS");
       
           
            System.Collections.Hashtable __sortOrder = new Hashtable();
           
            System.Collections.Hashtable __paramData = new Hashtable();
            // The key matches the __paramSecurityRoleId token in the filter text below.
            __paramData.Add("__paramSecurityRoleId",__paramSecurityRoleId);
      
            // It is left empty on purpose: with one table and bare column names there is nothing
            // to rename, and result columns keep names like SRSACCI.
            System.Collections.Hashtable __resultTableAliasNameHashtable = new Hashtable();

            recordsaffected = 0;
            System.Data.DataTable __resultDataTable = null;

             // All link rows for the given role come back, one per linked category. A role linked
             // to categories C1, C2 and C3 gives three rows, and recordsaffected is 3.
             __resultDataTable = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE_CATEGORY", @" SRSACRI = __paramSecurityRoleId ", __paramData, __sortOrder, __fieldList, __resultTableAliasNameHashtable, LockAction.None,"");
            __returnResultSet.Tables.Add(__resultDataTable);

            if( __resultDataTable != null)
            { 
              // The same steps as the other methods follow: the sort is cleared, rows keep their
              // scan order, and the row count becomes recordsaffected.
              __returnResultSet.Tables[0].DefaultView.Sort = @"";
              recordsaffected = __returnResultSet.Tables[0].Rows.Count;
            }

        return __returnResultSet;
    }

    /// <summary>
    /// These attributes describe the role-side view with names. Link rows for one role are joined
    /// to the activity category table, so each row also carries the category name fields SACNAME,
    /// SACDNAM and SACDESC. The three header lists and __fieldList below hold the same eight
    /// columns in the same order.
    /// </summary>
    [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivityCategory__SelectByFKSecurityRoleIdWithName [!String:SecurityRoleId:Default:@SecurityRoleId]")]

    [StoredProcedureOriginalQuery(@"create procedure SecurityRole_SecurityActivityCategory__SelectByFKSecurityRoleIdWithName (@SecurityRoleId System.String) AS SELECT QXM_MASTER_SECURITYACTIVITYCATEGORY.SACNAME AS SACNAME, QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDNAM AS SACDNAM, QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDESC AS SACDESC, QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI AS SRSACRI, QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI AS SRSACCI, QXM_MASTER_SECURITYROLE_CATEGORY.SRSACOS AS SRSACOS, QXM_MASTER_SECURITYROLE_CATEGORY.SRSACDS AS SRSACDS, QXM_MASTER_SECURITYROLE_CATEGORY.SRSACTS AS SRSACTS FROM QXM_MASTER_SECURITYROLE_CATEGORY, QXM_MASTER_SECURITYACTIVITYCATEGORY WHERE QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI=@SecurityRoleId AND QXM_MASTER_SECURITYACTIVITYCATEGORY.SACID=QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI")]
    [StoredProcedureColumns(new string[]{"QXM_MASTER_SECURITYACTIVITYCATEGORY.SACNAME","QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDNAM","QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDESC","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACOS","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACDS","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACTS"})]
    [StoredProcedureAliasInformation(new string[]{"SACNAME","SACDNAM","SACDESC","SRSACRI","SRSACCI","SRSACOS","SRSACDS","SRSACTS"},new string[]{"QXM_MASTER_SECURITYACTIVITYCATEGORY.SACNAME","QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDNAM","QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDESC","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACOS","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACDS","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACTS"},new string[]{"QXM_MASTER_SECURITYROLE_CATEGORY","QXM_MASTER_SECURITYACTIVITYCATEGORY"},new string[]{"QXM_MASTER_SECURITYROLE_CATEGORY","QXM_MASTER_SECURITYACTIVITYCATEGORY"})]
    [StoredProcedureTableName("QXM_MASTER_SECURITYROLE_CATEGORY")]
    public static System.Data.DataSet SecurityRole_SecurityActivityCategory__SelectByFKSecurityRoleIdWithName(System.String __paramSecurityRoleId,IDataBridge dbconnection,out int recordsaffected)
    { 
          if(dbconnection == null)
          { throw new StoredProcedureException("Bad Connection"); }
            
            System.Data.DataSet __returnResultSet = new System.Data.DataSet();

            System.Collections.Specialized.StringCollection __fieldList = new StringCollection();
            // Category columns come first, then the five link-table columns, all qualified because
            // two tables are scanned.
            __fieldList.Add("QXM_MASTER_SECURITYACTIVITYCATEGORY.SACNAME");
            __fieldList.Add("QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDNAM");
            __fieldList.Add("QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDESC");
            __fieldList.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI");
            __fieldList.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI");
            __fieldList.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACOS");
            __fieldList.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACDS");
            __fieldList.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACTS");
       
           
            System.Collections.Hashtable __sortOrder = new Hashtable();
           
            System.Collections.Hashtable __paramData = new Hashtable();
            __paramData.Add("__paramSecurityRoleId",__paramSecurityRoleId);
      
            // All eight qualified names map to their short AS names from the original query, so
            // result columns read SACNAME, SRSACCI and so on.
            System.Collections.Hashtable __resultTableAliasNameHashtable = new Hashtable();
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI","SRSACRI");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACOS","SRSACOS");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI","SRSACCI");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDESC","SACDESC");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYACTIVITYCATEGORY.SACNAME","SACNAME");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDNAM","SACDNAM");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACTS","SRSACTS");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACDS","SRSACDS");

            recordsaffected = 0;
            System.Data.DataTable __resultDataTable = null;

             // The first condition picks the role; the second joins on SACID = SRSACCI, so a link
             // row pointing at a category id absent from the category table is dropped. Role R1
             // with links to C1 and C2, where only C1 exists, returns one row.
             __resultDataTable = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE_CATEGORY,QXM_MASTER_SECURITYACTIVITYCATEGORY", @" QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI = __paramSecurityRoleId   AND   QXM_MASTER_SECURITYACTIVITYCATEGORY.SACID = QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI ", __paramData, __sortOrder, __fieldList, __resultTableAliasNameHashtable, LockAction.None,"");
            __returnResultSet.Tables.Add(__resultDataTable);

            if( __resultDataTable != null)
            { 
              __returnResultSet.Tables[0].DefaultView.Sort = @"";
              // recordsaffected counts joined rows, so it can be lower than the number of link
              // rows for the role when some category ids find no match.
              recordsaffected = __returnResultSet.Tables[0].Rows.Count;
            }

        return __returnResultSet;
    }

    /// <summary>
    /// The call string declares two String parameters, role id then category id, in the same order
    /// as the C# parameters. The query reads the link table filtered on both keys, without a join.
    /// </summary>
    [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivityCategory__SelectBySecurityRoleIdSecurityActivityCategoryId [!String:SecurityRoleId:Default:@SecurityRoleId], [!String:SecurityActivityCategoryId:Default:@SecurityActivityCategoryId]")]

    [StoredProcedureOriginalQuery(@"create procedure SecurityRole_SecurityActivityCategory__SelectBySecurityRoleIdSecurityActivityCategoryId (@SecurityRoleId System.String, @SecurityActivityCategoryId System.String) AS SELECT SRSACRI, SRSACCI, SRSACOS, SRSACDS, SRSACTS FROM QXM_MASTER_SECURITYROLE_CATEGORY WHERE SRSACRI=@SecurityRoleId AND SRSACCI=@SecurityActivityCategoryId")]
    [StoredProcedureColumns(new string[]{"SRSACRI","SRSACCI","SRSACOS","SRSACDS","SRSACTS"})]
    [StoredProcedureAliasInformation(new string[]{"SRSACRI","SRSACCI","SRSACOS","SRSACDS","SRSACTS"},new string[]{"SRSACRI","SRSACCI","SRSACOS","SRSACDS","SRSACTS"},new string[]{"QXM_MASTER_SECURITYROLE_CATEGORY"},new string[]{"QXM_MASTER_SECURITYROLE_CATEGORY"})]
    [StoredProcedureTableName("QXM_MASTER_SECURITYROLE_CATEGORY")]
    public static System.Data.DataSet SecurityRole_SecurityActivityCategory__SelectBySecurityRoleIdSecurityActivityCategoryId(System.String __paramSecurityRoleId,System.String __paramSecurityActivityCategoryId,IDataBridge dbconnection,out int recordsaffected)
    { 
          if(dbconnection == null)
          { throw new StoredProcedureException("Bad Connection"); }
            
            System.Data.DataSet __returnResultSet = new System.Data.DataSet();

            System.Collections.Specialized.StringCollection __fieldList = new StringCollection();
            __fieldList.Add("SRSACRI");
            __fieldList.Add("SRSACCI");
            __fieldList.Add("SRSACOS");
            __fieldList.Add("SRSACDS");
            __fieldList.Add("SRSACTS");
       
           
            System.Collections.Hashtable __sortOrder = new Hashtable();
           
            System.Collections.Hashtable __paramData = new Hashtable();
            // Two entries are added, one per filter token. Each key must match its token in the
            // filter text, and both values are bound independently.
            __paramData.Add("__paramSecurityRoleId",__paramSecurityRoleId);
            __paramData.Add("__paramSecurityActivityCategoryId",__paramSecurityActivityCategoryId);
      
            System.Collections.Hashtable __resultTableAliasNameHashtable = new Hashtable();

            recordsaffected = 0;
            System.Data.DataTable __resultDataTable = null;

             // Both conditions must hold, so a row appears only when its role id and its category
             // id both equal the arguments. An id pair with no link row returns an empty table and
             // recordsaffected 0.
             __resultDataTable = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE_CATEGORY", @" SRSACRI = __paramSecurityRoleId   AND   SRSACCI = __paramSecurityActivityCategoryId ", __paramData, __sortOrder, __fieldList, __resultTableAliasNameHashtable, LockAction.None,"");
            __returnResultSet.Tables.Add(__resultDataTable);

            if( __resultDataTable != null)
            { 
              __returnResultSet.Tables[0].DefaultView.Sort = @"";
              // How many rows one pair can return depends on the table's data and keys; the code
              // puts no limit on it, so callers should read the count rather than assume a single
              // row.
              recordsaffected = __returnResultSet.Tables[0].Rows.Count;
            }

        return __returnResultSet;
    }

    /// <summary>
    /// This procedure takes no parameters. The call string ends after the procedure name, and the
    /// query returns every link row joined to its role, with role name and description.
    /// </summary>
    [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivityCategory__SelectWithName ")]

    [StoredProcedureOriginalQuery(@"create procedure SecurityRole_SecurityActivityCategory__SelectWithName() AS SELECT QXM_MASTER_SECURITYROLE.SRRLNAM AS SRRLNAM, QXM_MASTER_SECURITYROLE.SRDESC AS SRDESC, QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI AS SRSACRI, QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI AS SRSACCI, QXM_MASTER_SECURITYROLE_CATEGORY.SRSACOS AS SRSACOS, QXM_MASTER_SECURITYROLE_CATEGORY.SRSACDS AS SRSACDS, QXM_MASTER_SECURITYROLE_CATEGORY.SRSACTS AS SRSACTS FROM QXM_MASTER_SECURITYROLE_CATEGORY, QXM_MASTER_SECURITYROLE WHERE QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI=QXM_MASTER_SECURITYROLE.SRRLID")]
    [StoredProcedureColumns(new string[]{"QXM_MASTER_SECURITYROLE.SRRLNAM","QXM_MASTER_SECURITYROLE.SRDESC","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACOS","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACDS","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACTS"})]
    [StoredProcedureAliasInformation(new string[]{"SRRLNAM","SRDESC","SRSACRI","SRSACCI","SRSACOS","SRSACDS","SRSACTS"},new string[]{"QXM_MASTER_SECURITYROLE.SRRLNAM","QXM_MASTER_SECURITYROLE.SRDESC","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACOS","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACDS","QXM_MASTER_SECURITYROLE_CATEGORY.SRSACTS"},new string[]{"QXM_MASTER_SECURITYROLE_CATEGORY","QXM_MASTER_SECURITYROLE"},new string[]{"QXM_MASTER_SECURITYROLE_CATEGORY","QXM_MASTER_SECURITYROLE"})]
    [StoredProcedureTableName("QXM_MASTER_SECURITYROLE_CATEGORY")]
    public static System.Data.DataSet SecurityRole_SecurityActivityCategory__SelectWithName(IDataBridge dbconnection,out int recordsaffected)
    { 
          if(dbconnection == null)
          { throw new StoredProcedureException("Bad Connection"); }
            
            System.Data.DataSet __returnResultSet = new System.Data.DataSet();

            System.Collections.Specialized.StringCollection __fieldList = new StringCollection();
            __fieldList.Add("QXM_MASTER_SECURITYROLE.SRRLNAM");
            __fieldList.Add("QXM_MASTER_SECURITYROLE.SRDESC");
            __fieldList.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI");
            __fieldList.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI");
            __fieldList.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACOS");
            __fieldList.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACDS");
            __fieldList.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACTS");
       
           
            System.Collections.Hashtable __sortOrder = new Hashtable();
           
            // No parameters exist, so the table is passed empty; the filter below contains only
            // the join condition and no parameter tokens.
            System.Collections.Hashtable __paramData = new Hashtable();
      
            System.Collections.Hashtable __resultTableAliasNameHashtable = new Hashtable();
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI","SRSACRI");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACOS","SRSACOS");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI","SRSACCI");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACDS","SRSACDS");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE.SRDESC","SRDESC");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE_CATEGORY.SRSACTS","SRSACTS");
            __resultTableAliasNameHashtable.Add("QXM_MASTER_SECURITYROLE.SRRLNAM","SRRLNAM");

            recordsaffected = 0;
            System.Data.DataTable __resultDataTable = null;

             // With no parameter filter, the result is the whole link table restricted by the
             // inner join on role id. Its size grows with the table, since no row limit or sort is
             // applied.
             __resultDataTable = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE_CATEGORY,QXM_MASTER_SECURITYROLE", @" QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI = QXM_MASTER_SECURITYROLE.SRRLID ", __paramData, __sortOrder, __fieldList, __resultTableAliasNameHashtable, LockAction.None,"");
            __returnResultSet.Tables.Add(__resultDataTable);

            if( __resultDataTable != null)
            { 
              __returnResultSet.Tables[0].DefaultView.Sort = @"";
              // For a link table of ten rows whose role ids all resolve, recordsaffected is 10.
              // Rows with unresolved role ids are not counted.
              recordsaffected = __returnResultSet.Tables[0].Rows.Count;
            }

        return __returnResultSet;
    }

    /// <summary>
    /// These attributes describe a lookup on a different table, the role and user link table,
    /// filtered by role id. It returns five bare columns with no join and no name fields.
    /// </summary>
    [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityUser__SelectByFKSecurityRoleId [!String:SecurityRoleId:Default:@SecurityRoleId]")]

    [StoredProcedureOriginalQuery(@"create procedure SecurityRole_SecurityUser__SelectByFKSecurityRoleId (@SecurityRoleId System.String) AS SELECT SRSURID, SRSUUID, SRSUOST, SRSUDST, SRSUTST FROM QXM_MASTER_SECURITYROLE_SECURITYUSER WHERE SRSURID=@SecurityRoleId")]
    [StoredProcedureColumns(new string[]{"SRSURID","SRSUUID","SRSUOST","SRSUDST","SRSUTST"})]
    [StoredProcedureAliasInformation(new string[]{"SRSURID","SRSUUID","SRSUOST","SRSUDST","SRSUTST"},new string[]{"SRSURID","SRSUUID","SRSUOST","SRSUDST","SRSUTST"},new string[]{"QXM_MASTER_SECURITYROLE_SECURITYUSER"},new string[]{"QXM_MASTER_SECURITYROLE_SECURITYUSER"})]
    [StoredProcedureTableName("QXM_MASTER_SECURITYROLE_SECURITYUSER")]
    public static System.Data.DataSet SecurityRole_SecurityUser__SelectByFKSecurityRoleId(System.String __paramSecurityRoleId,IDataBridge dbconnection,out int recordsaffected)
    { 
          if(dbconnection == null)
          { throw new StoredProcedureException("Bad Connection"); }
            
            System.Data.DataSet __returnResultSet = new System.Data.DataSet();

            System.Collections.Specialized.StringCollection __fieldList = new StringCollection();
            // The column names follow the SRSU prefix of the user link table, not the SRSAC prefix
            // used by the category methods. They must match the StoredProcedureColumns list above.
            __fieldList.Add("SRSURID");
            __fieldList.Add("SRSUUID");
            __fieldList.Add("SRSUOST");
            __fieldList.Add("SRSUDST");
            __fieldList.Add("SRSUTST");
       
           
            System.Collections.Hashtable __sortOrder = new Hashtable();
           
            System.Collections.Hashtable __paramData = new Hashtable();
            __paramData.Add("__paramSecurityRoleId",__paramSecurityRoleId);
      
            System.Collections.Hashtable __resultTableAliasNameHashtable = new Hashtable();

            recordsaffected = 0;
            System.Data.DataTable __resultDataTable = null;

             // SRSURID is this table's role id column, so each returned row is one user link for
             // the given role. A role with two users gives two rows.
             __resultDataTable = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE_SECURITYUSER", @" SRSURID = __paramSecurityRoleId ", __paramData, __sortOrder, __fieldList, __resultTableAliasNameHashtable, LockAction.None,"");
            __returnResultSet.Tables.Add(__resultDataTable);

            if( __resultDataTable != null)
            { 
              __returnResultSet.Tables[0].DefaultView.Sort = @"";
              // As in the other methods, recordsaffected is only a count of rows read; the scan
              // runs with LockAction.None and changes nothing.
              recordsaffected = __returnResultSet.Tables[0].Rows.Count;
            }

        return __returnResultSet;
    }
}
}
