/*
 * Five static lookups on the partial StoredProcedures class read rows of
 * QXM_MASTER_SECURITYACTIVITY through IDataBridge.ExecuteScan and return them as a one-table
 * DataSet, with the row count passed back through recordsaffected. Two lookups join through
 * QXM_MASTER_ACTIVITY_TO_CATEGORY: one keeps categories whose SACLNUM/SACRNUM lie within a numeric
 * range and removes duplicate rows, and the other matches a single category id. The other three
 * filter the activity table alone on one column. Every method runs the same steps in order: reject
 * a null connection, list the columns, fill the parameter and substitution tables, scan, wrap the
 * result and count it.
 */
using System;
using System.Data;
using Sage.LiveCode.CodeSpace;
using Sage.Data.CRE;

namespace Sage.LS1.EVVATEC
{
	public partial class StoredProcedures
	{

	    /// <summary>
	    /// The attributes restate, as metadata, the query this method carries out by hand: the SQL
	    /// text with its DISTINCT, the fourteen output columns, a table name, a call string that
	    /// binds LeftNum and RightNum as Double, and the alias-to-column and table pairs. Editing
	    /// the ExecuteScan filter or column list below without editing these leaves the two
	    /// describing different queries.
	    /// </summary>
	    [StoredProcedureOriginalQuery(@"create procedure SecurityActivity__SelectByActivityCategoryId (@LeftNum System.Double, @RightNum System.Double) AS SELECT DISTINCT QXM_MASTER_SECURITYACTIVITY.SAACTID AS SAACTID, QXM_MASTER_SECURITYACTIVITY.SAACTNM AS SAACTNM, QXM_MASTER_SECURITYACTIVITY.SADPLNM AS SADPLNM, QXM_MASTER_SECURITYACTIVITY.SADESC AS SADESC, QXM_MASTER_SECURITYACTIVITY.SADSBL AS SADSBL, QXM_MASTER_SECURITYACTIVITY.SALV1DS AS SALV1DS, QXM_MASTER_SECURITYACTIVITY.SALV2DS AS SALV2DS, QXM_MASTER_SECURITYACTIVITY.SALV1DF AS SALV1DF, QXM_MASTER_SECURITYACTIVITY.SALV2DF AS SALV2DF, QXM_MASTER_SECURITYACTIVITY.SAALTAI AS SAALTAI, QXM_MASTER_SECURITYACTIVITY.SACMPID AS SACMPID, QXM_MASTER_SECURITYACTIVITY.SAOSTMP AS SAOSTMP, QXM_MASTER_SECURITYACTIVITY.SADSTMP AS SADSTMP, QXM_MASTER_SECURITYACTIVITY.SATSTMP AS SATSTMP FROM QXM_MASTER_SECURITYACTIVITYCATEGORY, QXM_MASTER_ACTIVITY_TO_CATEGORY, QXM_MASTER_SECURITYACTIVITY WHERE QXM_MASTER_SECURITYACTIVITY.SAACTID=QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI AND QXM_MASTER_SECURITYACTIVITYCATEGORY.SACID=QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI AND (QXM_MASTER_SECURITYACTIVITYCATEGORY.SACLNUM >= @LeftNum) AND (QXM_MASTER_SECURITYACTIVITYCATEGORY.SACRNUM <= @RightNum)")]
		[StoredProcedureColumns(new String[] {"QXM_MASTER_SECURITYACTIVITY.SAACTID", "QXM_MASTER_SECURITYACTIVITY.SAACTNM", "QXM_MASTER_SECURITYACTIVITY.SADPLNM", "QXM_MASTER_SECURITYACTIVITY.SADESC", "QXM_MASTER_SECURITYACTIVITY.SADSBL", "QXM_MASTER_SECURITYACTIVITY.SALV1DS", "QXM_MASTER_SECURITYACTIVITY.SALV2DS", "QXM_MASTER_SECURITYACTIVITY.SALV1DF", "QXM_MASTER_SECURITYACTIVITY.SALV2DF", "QXM_MASTER_SECURITYACTIVITY.SAALTAI", "QXM_MASTER_SECURITYACTIVITY.SACMPID", "QXM_MASTER_SECURITYACTIVITY.SAOSTMP", "QXM_MASTER_SECURITYACTIVITY.SADSTMP", "QXM_MASTER_SECURITYACTIVITY.SATSTMP"} )]
		[StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITYCATEGORY")]
		[StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityActivity__SelectByActivityCategoryId [!Double:LeftNum:Default:@LeftNum], [!Double:RightNum:Default:@RightNum]")]
		[StoredProcedureAliasInformation(new string[] {"SAACTID", "SAACTNM", "SADPLNM", "SADESC", "SADSBL", "SALV1DS", "SALV2DS", "SALV1DF", "SALV2DF", "SAALTAI", "SACMPID", "SAOSTMP", "SADSTMP", "SATSTMP"}, new String[] {"QXM_MASTER_SECURITYACTIVITY.SAACTID", "QXM_MASTER_SECURITYACTIVITY.SAACTNM", "QXM_MASTER_SECURITYACTIVITY.SADPLNM", "QXM_MASTER_SECURITYACTIVITY.SADESC", "QXM_MASTER_SECURITYACTIVITY.SADSBL", "QXM_MASTER_SECURITYACTIVITY.SALV1DS", "QXM_MASTER_SECURITYACTIVITY.SALV2DS", "QXM_MASTER_SECURITYACTIVITY.SALV1DF", "QXM_MASTER_SECURITYACTIVITY.SALV2DF", "QXM_MASTER_SECURITYACTIVITY.SAALTAI", "QXM_MASTER_SECURITYACTIVITY.SACMPID", "QXM_MASTER_SECURITYACTIVITY.SAOSTMP", "QXM_MASTER_SECURITYACTIVITY.SADSTMP", "QXM_MASTER_SECURITYACTIVITY.SATSTMP"}, new String[] {"QXM_MASTER_SECURITYACTIVITYCATEGORY", "QXM_MASTER_ACTIVITY_TO_CATEGORY", "QXM_MASTER_SECURITYACTIVITY"}, new String[] {"QXM_MASTER_SECURITYACTIVITYCATEGORY", "QXM_MASTER_ACTIVITY_TO_CATEGORY", "QXM_MASTER_SECURITYACTIVITY"})]
		public static DataSet SecurityActivity__SelectByActivityCategoryId(double __paramLeftNum,double __paramRightNum, IDataBridge dbconnection, out Int32 recordsaffected)
        {
			// A null bridge throws StoredProcedureException before anything is built, so the
			// caller gets an exception rather than an empty DataSet, and recordsaffected is never
			// assigned.
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			}

		DataSet ds = new DataSet();
		// Names are table-qualified because three tables take part in the scan. They are added in
		// the same order as the StoredProcedureColumns attribute lists them.
		System.Collections.Specialized.StringCollection columnList = new System.Collections.Specialized.StringCollection();
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SAACTID");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SAACTNM");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SADPLNM");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SADESC");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SADSBL");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SALV1DS");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SALV2DS");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SALV1DF");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SALV2DF");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SAALTAI");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SACMPID");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SAOSTMP");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SADSTMP");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SATSTMP");
			
		// Each key is spelled exactly like the token in the filter text passed to ExecuteScan, so
		// keep a key and its token in step when editing either.
		System.Collections.Hashtable inputParameters = new System.Collections.Hashtable();
		inputParameters.Add("__paramLeftNum",__paramLeftNum); 
		inputParameters.Add("__paramRightNum",__paramRightNum); 
					
		System.Collections.Hashtable outputParameters = new System.Collections.Hashtable();	
		// Maps each qualified column to the bare alias that the alias attribute also lists. The
		// insertion order differs from columnList, which does not matter because a Hashtable keeps
		// no order. Hashtable.Add throws ArgumentException on a duplicate key, so listing a column
		// twice fails at run time.
		System.Collections.Hashtable percentSubstitutes = new System.Collections.Hashtable();
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SALV1DS","SALV1DS");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SAOSTMP","SAOSTMP");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SADESC","SADESC");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SAACTNM","SAACTNM");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SADSTMP","SADSTMP");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SATSTMP","SATSTMP");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SALV2DS","SALV2DS");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SAACTID","SAACTID");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SADPLNM","SADPLNM");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SALV1DF","SALV1DF");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SACMPID","SACMPID");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SALV2DF","SALV2DF");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SADSBL","SADSBL");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SAALTAI","SAALTAI");
		// Zeroed here so the out parameter holds 0 whenever no result table comes back.
		recordsaffected = 0;
		System.Data.DataTable aResultTable = null;
     
		// The filter joins SACID to SASACCI and SAACTID to SASACAI, and it keeps a category only
		// when both bounds hold inclusively. Example: a category with SACLNUM 4 and SACRNUM 9
		// passes for LeftNum 1 and RightNum 10. It fails for LeftNum 5, because 4 < 5, and for
		// RightNum 8, because 9 > 8. The tables are passed as one comma-separated string, with no
		// lock and an empty final argument.
		aResultTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITYCATEGORY,QXM_MASTER_ACTIVITY_TO_CATEGORY,QXM_MASTER_SECURITYACTIVITY"," (   QXM_MASTER_SECURITYACTIVITYCATEGORY.SACLNUM >= __paramLeftNum   AND   QXM_MASTER_SECURITYACTIVITYCATEGORY.SACID = QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI   AND   QXM_MASTER_SECURITYACTIVITY.SAACTID = QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI   AND   QXM_MASTER_SECURITYACTIVITYCATEGORY.SACRNUM <= __paramRightNum   ) ", inputParameters, outputParameters, columnList, percentSubstitutes, LockAction.None, "");
     
		// The scanned table becomes the first table of ds, which is why the code below reads it as
		// Tables[0].
		ds.Tables.Add(aResultTable);     
		if(aResultTable!=null)
		{
			// The join yields one row per matching link, so an activity linked to two categories
			// that both fall inside the range arrives twice. ApplyDistinct is meant to collapse
			// such repeats, matching the DISTINCT in the query text. Its returned DataSet replaces
			// ds. Of the five lookups, only this one makes the call.
			ds=Distinct.ApplyDistinct(ds);
			// An empty sort string clears any sort on the default view, so the view shows the rows
			// in table order.
			ds.Tables[0].DefaultView.Sort = "";
			// The count is taken after the distinct step, so in the two-link example above the
			// caller gets 1, not 2.
			recordsaffected = ds.Tables[0].Rows.Count;
		}
		return ds;
	}


	    /// <summary>
	    /// Single-level variant: the attributes describe a DISTINCT-free join that matches only
	    /// link rows whose SASACCI equals one category id, with no range bounds. The call string
	    /// binds that id as a String.
	    /// </summary>
	    [StoredProcedureAliasInformation(new string[] {"SAACTID", "SAACTNM", "SADPLNM", "SADESC", "SADSBL", "SALV1DS", "SALV2DS", "SALV1DF", "SALV2DF", "SAALTAI", "SACMPID", "SAOSTMP", "SADSTMP", "SATSTMP"}, new String[] {"QXM_MASTER_SECURITYACTIVITY.SAACTID", "QXM_MASTER_SECURITYACTIVITY.SAACTNM", "QXM_MASTER_SECURITYACTIVITY.SADPLNM", "QXM_MASTER_SECURITYACTIVITY.SADESC", "QXM_MASTER_SECURITYACTIVITY.SADSBL", "QXM_MASTER_SECURITYACTIVITY.SALV1DS", "QXM_MASTER_SECURITYACTIVITY.SALV2DS", "QXM_MASTER_SECURITYACTIVITY.SALV1DF", "QXM_MASTER_SECURITYACTIVITY.SALV2DF", "QXM_MASTER_SECURITYACTIVITY.SAALTAI", "QXM_MASTER_SECURITYACTIVITY.SACMPID", "QXM_MASTER_SECURITYACTIVITY.SAOSTMP", "QXM_MASTER_SECURITYACTIVITY.SADSTMP", "QXM_MASTER_SECURITYACTIVITY.SATSTMP"}, new String[] {"QXM_MASTER_ACTIVITY_TO_CATEGORY", "QXM_MASTER_SECURITYACTIVITY"}, new String[] {"QXM_MASTER_ACTIVITY_TO_CATEGORY", "QXM_MASTER_SECURITYACTIVITY"})]
		[StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityActivity__SelectByActivityCategoryIdSingleLevelOnly [!String:SecurityActivityCategoryId:Default:@SecurityActivityCategoryId]")]
		[StoredProcedureOriginalQuery(@"create procedure SecurityActivity__SelectByActivityCategoryIdSingleLevelOnly (@SecurityActivityCategoryId System.String) AS SELECT QXM_MASTER_SECURITYACTIVITY.SAACTID AS SAACTID, QXM_MASTER_SECURITYACTIVITY.SAACTNM AS SAACTNM, QXM_MASTER_SECURITYACTIVITY.SADPLNM AS SADPLNM, QXM_MASTER_SECURITYACTIVITY.SADESC AS SADESC, QXM_MASTER_SECURITYACTIVITY.SADSBL AS SADSBL, QXM_MASTER_SECURITYACTIVITY.SALV1DS AS SALV1DS, QXM_MASTER_SECURITYACTIVITY.SALV2DS AS SALV2DS, QXM_MASTER_SECURITYACTIVITY.SALV1DF AS SALV1DF, QXM_MASTER_SECURITYACTIVITY.SALV2DF AS SALV2DF, QXM_MASTER_SECURITYACTIVITY.SAALTAI AS SAALTAI, QXM_MASTER_SECURITYACTIVITY.SACMPID AS SACMPID, QXM_MASTER_SECURITYACTIVITY.SAOSTMP AS SAOSTMP, QXM_MASTER_SECURITYACTIVITY.SADSTMP AS SADSTMP, QXM_MASTER_SECURITYACTIVITY.SATSTMP AS SATSTMP FROM QXM_MASTER_ACTIVITY_TO_CATEGORY, QXM_MASTER_SECURITYACTIVITY WHERE QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI=@SecurityActivityCategoryId and QXM_MASTER_SECURITYACTIVITY.SAACTID=QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI")]
		[StoredProcedureColumns(new String[] {"QXM_MASTER_SECURITYACTIVITY.SAACTID", "QXM_MASTER_SECURITYACTIVITY.SAACTNM", "QXM_MASTER_SECURITYACTIVITY.SADPLNM", "QXM_MASTER_SECURITYACTIVITY.SADESC", "QXM_MASTER_SECURITYACTIVITY.SADSBL", "QXM_MASTER_SECURITYACTIVITY.SALV1DS", "QXM_MASTER_SECURITYACTIVITY.SALV2DS", "QXM_MASTER_SECURITYACTIVITY.SALV1DF", "QXM_MASTER_SECURITYACTIVITY.SALV2DF", "QXM_MASTER_SECURITYACTIVITY.SAALTAI", "QXM_MASTER_SECURITYACTIVITY.SACMPID", "QXM_MASTER_SECURITYACTIVITY.SAOSTMP", "QXM_MASTER_SECURITYACTIVITY.SADSTMP", "QXM_MASTER_SECURITYACTIVITY.SATSTMP"} )]
		[StoredProcedureTableName("QXM_MASTER_ACTIVITY_TO_CATEGORY")]
		public static DataSet SecurityActivity__SelectByActivityCategoryIdSingleLevelOnly(String __paramSecurityActivityCategoryId, IDataBridge dbconnection, out Int32 recordsaffected)
        {
			// The same guard as the range lookup: no bridge, no query.
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			}

		DataSet ds = new DataSet();
		// The list holds the same fourteen qualified columns as the range lookup, because two
		// tables take part here.
		System.Collections.Specialized.StringCollection columnList = new System.Collections.Specialized.StringCollection();
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SAACTID");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SAACTNM");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SADPLNM");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SADESC");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SADSBL");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SALV1DS");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SALV2DS");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SALV1DF");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SALV2DF");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SAALTAI");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SACMPID");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SAOSTMP");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SADSTMP");
		columnList.Add("QXM_MASTER_SECURITYACTIVITY.SATSTMP");
			
		System.Collections.Hashtable inputParameters = new System.Collections.Hashtable();
		// The key matches the __paramSecurityActivityCategoryId token in the filter text below.
		inputParameters.Add("__paramSecurityActivityCategoryId",__paramSecurityActivityCategoryId); 
					
		System.Collections.Hashtable outputParameters = new System.Collections.Hashtable();	
		// These are the same fourteen qualified-to-alias substitutions as in the range lookup.
		System.Collections.Hashtable percentSubstitutes = new System.Collections.Hashtable();
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SALV1DS","SALV1DS");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SAOSTMP","SAOSTMP");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SADESC","SADESC");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SAACTNM","SAACTNM");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SADSTMP","SADSTMP");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SATSTMP","SATSTMP");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SALV2DS","SALV2DS");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SAACTID","SAACTID");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SADPLNM","SADPLNM");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SALV1DF","SALV1DF");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SACMPID","SACMPID");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SALV2DF","SALV2DF");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SADSBL","SADSBL");
		percentSubstitutes.Add("QXM_MASTER_SECURITYACTIVITY.SAALTAI","SAALTAI");
		// Stays 0 if the scan hands back no table.
		recordsaffected = 0;
		System.Data.DataTable aResultTable = null;
     
		// This is a two-table join with no distinct step. If the link table held the same
		// SASACCI/SASACAI pair twice, the activity would appear twice in the result and in
		// recordsaffected.
		aResultTable = dbconnection.ExecuteScan("QXM_MASTER_ACTIVITY_TO_CATEGORY,QXM_MASTER_SECURITYACTIVITY"," QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI = __paramSecurityActivityCategoryId   AND   QXM_MASTER_SECURITYACTIVITY.SAACTID = QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI ", inputParameters, outputParameters, columnList, percentSubstitutes, LockAction.None, "");
     
		// The result is placed at Tables[0] of a fresh DataSet.
		ds.Tables.Add(aResultTable);     
		if(aResultTable!=null)
		{
			// Clears any view sort, as in the other lookups.
			ds.Tables[0].DefaultView.Sort = "";
			// The count covers every joined row, repeats included.
			recordsaffected = ds.Tables[0].Rows.Count;
		}
		return ds;
	}


	    /// <summary>
	    /// The attributes describe a single-table query on SAALTAI. The column and alias lists use
	    /// bare names because only one table is involved.
	    /// </summary>
	    [StoredProcedureOriginalQuery(@"create procedure SecurityActivity__SelectByAlternateActivityId (@AlternateActivityId System.String) AS SELECT SAACTID, SAACTNM, SADPLNM, SADESC, SADSBL, SALV1DS, SALV2DS, SALV1DF, SALV2DF, SAALTAI, SACMPID, SAOSTMP, SADSTMP, SATSTMP FROM QXM_MASTER_SECURITYACTIVITY WHERE SAALTAI=@AlternateActivityId")]
		[StoredProcedureAliasInformation(new string[] {"SAACTID", "SAACTNM", "SADPLNM", "SADESC", "SADSBL", "SALV1DS", "SALV2DS", "SALV1DF", "SALV2DF", "SAALTAI", "SACMPID", "SAOSTMP", "SADSTMP", "SATSTMP"}, new String[] {"SAACTID", "SAACTNM", "SADPLNM", "SADESC", "SADSBL", "SALV1DS", "SALV2DS", "SALV1DF", "SALV2DF", "SAALTAI", "SACMPID", "SAOSTMP", "SADSTMP", "SATSTMP"}, new String[] {"QXM_MASTER_SECURITYACTIVITY"}, new String[] {"QXM_MASTER_SECURITYACTIVITY"})]
		[StoredProcedureColumns(new String[] {"SAACTID", "SAACTNM", "SADPLNM", "SADESC", "SADSBL", "SALV1DS", "SALV2DS", "SALV1DF", "SALV2DF", "SAALTAI", "SACMPID", "SAOSTMP", "SADSTMP", "SATSTMP"} )]
		[StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITY")]
		[StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityActivity__SelectByAlternateActivityId [!String:AlternateActivityId:Default:@AlternateActivityId]")]
		public static DataSet SecurityActivity__SelectByAlternateActivityId(String __paramAlternateActivityId, IDataBridge dbconnection, out Int32 recordsaffected)
        {
			// A null bridge ends the call with StoredProcedureException.
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			}

		DataSet ds = new DataSet();
		// Bare column names are enough here, since no other table could make a name ambiguous.
		System.Collections.Specialized.StringCollection columnList = new System.Collections.Specialized.StringCollection();
		columnList.Add("SAACTID");
		columnList.Add("SAACTNM");
		columnList.Add("SADPLNM");
		columnList.Add("SADESC");
		columnList.Add("SADSBL");
		columnList.Add("SALV1DS");
		columnList.Add("SALV2DS");
		columnList.Add("SALV1DF");
		columnList.Add("SALV2DF");
		columnList.Add("SAALTAI");
		columnList.Add("SACMPID");
		columnList.Add("SAOSTMP");
		columnList.Add("SADSTMP");
		columnList.Add("SATSTMP");
			
		System.Collections.Hashtable inputParameters = new System.Collections.Hashtable();
		// The key matches the __paramAlternateActivityId token in the filter text.
		inputParameters.Add("__paramAlternateActivityId",__paramAlternateActivityId); 
					
		System.Collections.Hashtable outputParameters = new System.Collections.Hashtable();	
		// Left empty: with bare column names there is nothing to map to an alias.
		System.Collections.Hashtable percentSubstitutes = new System.Collections.Hashtable();
		// Stays 0 if no table comes back.
		recordsaffected = 0;
		System.Data.DataTable aResultTable = null;
     
		// The filter tests SAALTAI for equality. Nothing here limits the result to one row, so
		// several activities sharing a value all come back, and recordsaffected counts each of
		// them.
		aResultTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITY"," SAALTAI = __paramAlternateActivityId ", inputParameters, outputParameters, columnList, percentSubstitutes, LockAction.None, "");
     
		// The result is placed at Tables[0].
		ds.Tables.Add(aResultTable);     
		if(aResultTable!=null)
		{
			// Clears any view sort so rows show in table order.
			ds.Tables[0].DefaultView.Sort = "";
			// A count of 0 tells the caller that no row carried that SAALTAI value.
			recordsaffected = ds.Tables[0].Rows.Count;
		}
		return ds;
	}


	    /// <summary>
	    /// The attributes describe a single-table query on SAACTID, with a call string that binds
	    /// the id as a String.
	    /// </summary>
	    [StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityActivity__SelectBySecurityActivityId [!String:SecurityActivityId:Default:@SecurityActivityId]")]
		[StoredProcedureOriginalQuery(@"create procedure SecurityActivity__SelectBySecurityActivityId (@SecurityActivityId System.String) AS SELECT SAACTID, SAACTNM, SADPLNM, SADESC, SADSBL, SALV1DS, SALV2DS, SALV1DF, SALV2DF, SAALTAI, SACMPID, SAOSTMP, SADSTMP, SATSTMP FROM QXM_MASTER_SECURITYACTIVITY WHERE SAACTID=@SecurityActivityId")]
		[StoredProcedureAliasInformation(new string[] {"SAACTID", "SAACTNM", "SADPLNM", "SADESC", "SADSBL", "SALV1DS", "SALV2DS", "SALV1DF", "SALV2DF", "SAALTAI", "SACMPID", "SAOSTMP", "SADSTMP", "SATSTMP"}, new String[] {"SAACTID", "SAACTNM", "SADPLNM", "SADESC", "SADSBL", "SALV1DS", "SALV2DS", "SALV1DF", "SALV2DF", "SAALTAI", "SACMPID", "SAOSTMP", "SADSTMP", "SATSTMP"}, new String[] {"QXM_MASTER_SECURITYACTIVITY"}, new String[] {"QXM_MASTER_SECURITYACTIVITY"})]
		[StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITY")]
		[StoredProcedureColumns(new String[] {"SAACTID", "SAACTNM", "SADPLNM", "SADESC", "SADSBL", "SALV1DS", "SALV2DS", "SALV1DF", "SALV2DF", "SAALTAI", "SACMPID", "SAOSTMP", "SADSTMP", "SATSTMP"} )]
		public static DataSet SecurityActivity__SelectBySecurityActivityId(String __paramSecurityActivityId, IDataBridge dbconnection, out Int32 recordsaffected)
        {
			// The null-bridge guard throws before any collection is built.
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			}

		DataSet ds = new DataSet();
		// These are the same fourteen bare column names as the SAALTAI lookup.
		System.Collections.Specialized.StringCollection columnList = new System.Collections.Specialized.StringCollection();
		columnList.Add("SAACTID");
		columnList.Add("SAACTNM");
		columnList.Add("SADPLNM");
		columnList.Add("SADESC");
		columnList.Add("SADSBL");
		columnList.Add("SALV1DS");
		columnList.Add("SALV2DS");
		columnList.Add("SALV1DF");
		columnList.Add("SALV2DF");
		columnList.Add("SAALTAI");
		columnList.Add("SACMPID");
		columnList.Add("SAOSTMP");
		columnList.Add("SADSTMP");
		columnList.Add("SATSTMP");
			
		System.Collections.Hashtable inputParameters = new System.Collections.Hashtable();
		// The key matches the __paramSecurityActivityId token in the filter text.
		inputParameters.Add("__paramSecurityActivityId",__paramSecurityActivityId); 
					
		System.Collections.Hashtable outputParameters = new System.Collections.Hashtable();	
		// Empty for the same reason as in the SAALTAI lookup: the columns already carry their bare
		// names.
		System.Collections.Hashtable percentSubstitutes = new System.Collections.Hashtable();
		// Stays 0 when no table is produced.
		recordsaffected = 0;
		System.Data.DataTable aResultTable = null;
     
		// The filter compares SAACTID for equality. The code does not check that at most one row
		// matches, so callers that expect a single row should read recordsaffected rather than
		// assume it.
		aResultTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITY"," SAACTID = __paramSecurityActivityId ", inputParameters, outputParameters, columnList, percentSubstitutes, LockAction.None, "");
     
		// The result is placed at Tables[0].
		ds.Tables.Add(aResultTable);     
		if(aResultTable!=null)
		{
			// Clears any view sort.
			ds.Tables[0].DefaultView.Sort = "";
			// A count of 0 means no row has that SAACTID.
			recordsaffected = ds.Tables[0].Rows.Count;
		}
		return ds;
	}


	    /// <summary>
	    /// The attributes describe a single-table query on SAACTNM, with bare column names and a
	    /// String parameter.
	    /// </summary>
	    [StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITY")]
		[StoredProcedureColumns(new String[] {"SAACTID", "SAACTNM", "SADPLNM", "SADESC", "SADSBL", "SALV1DS", "SALV2DS", "SALV1DF", "SALV2DF", "SAALTAI", "SACMPID", "SAOSTMP", "SADSTMP", "SATSTMP"} )]
		[StoredProcedureAliasInformation(new string[] {"SAACTID", "SAACTNM", "SADPLNM", "SADESC", "SADSBL", "SALV1DS", "SALV2DS", "SALV1DF", "SALV2DF", "SAALTAI", "SACMPID", "SAOSTMP", "SADSTMP", "SATSTMP"}, new String[] {"SAACTID", "SAACTNM", "SADPLNM", "SADESC", "SADSBL", "SALV1DS", "SALV2DS", "SALV1DF", "SALV2DF", "SAALTAI", "SACMPID", "SAOSTMP", "SADSTMP", "SATSTMP"}, new String[] {"QXM_MASTER_SECURITYACTIVITY"}, new String[] {"QXM_MASTER_SECURITYACTIVITY"})]
		[StoredProcedureOriginalQuery(@"create procedure SecurityActivity__SelectBySecurityActivityName (@SecurityActivityName System.String) AS SELECT SAACTID, SAACTNM, SADPLNM, SADESC, SADSBL, SALV1DS, SALV2DS, SALV1DF, SALV2DF, SAALTAI, SACMPID, SAOSTMP, SADSTMP, SATSTMP FROM QXM_MASTER_SECURITYACTIVITY WHERE SAACTNM=@SecurityActivityName")]
		[StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityActivity__SelectBySecurityActivityName [!String:SecurityActivityName:Default:@SecurityActivityName]")]
		public static DataSet SecurityActivity__SelectBySecurityActivityName(String __paramSecurityActivityName, IDataBridge dbconnection, out Int32 recordsaffected)
        {
			// A null bridge throws StoredProcedureException and nothing is returned.
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			}

		DataSet ds = new DataSet();
		// These are the same fourteen bare columns as the other single-table lookups.
		System.Collections.Specialized.StringCollection columnList = new System.Collections.Specialized.StringCollection();
		columnList.Add("SAACTID");
		columnList.Add("SAACTNM");
		columnList.Add("SADPLNM");
		columnList.Add("SADESC");
		columnList.Add("SADSBL");
		columnList.Add("SALV1DS");
		columnList.Add("SALV2DS");
		columnList.Add("SALV1DF");
		columnList.Add("SALV2DF");
		columnList.Add("SAALTAI");
		columnList.Add("SACMPID");
		columnList.Add("SAOSTMP");
		columnList.Add("SADSTMP");
		columnList.Add("SATSTMP");
			
		System.Collections.Hashtable inputParameters = new System.Collections.Hashtable();
		// The key matches the __paramSecurityActivityName token in the filter text.
		inputParameters.Add("__paramSecurityActivityName",__paramSecurityActivityName); 
					
		System.Collections.Hashtable outputParameters = new System.Collections.Hashtable();	
		// Empty, since no qualified names need mapping.
		System.Collections.Hashtable percentSubstitutes = new System.Collections.Hashtable();
		// Stays 0 if no table comes back.
		recordsaffected = 0;
		System.Data.DataTable aResultTable = null;
     
		// The filter uses = on SAACTNM rather than a pattern. Every row whose name compares equal
		// is returned, so duplicate names give more than one row.
		aResultTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITY"," SAACTNM = __paramSecurityActivityName ", inputParameters, outputParameters, columnList, percentSubstitutes, LockAction.None, "");
     
		// The result is placed at Tables[0].
		ds.Tables.Add(aResultTable);     
		if(aResultTable!=null)
		{
			// Clears any view sort.
			ds.Tables[0].DefaultView.Sort = "";
			// The caller can tell a missing name (0) from duplicate names (more than 1) by this
			// count.
			recordsaffected = ds.Tables[0].Rows.Count;
		}
		// The DataSet is returned with its single table and the count already set in
		// recordsaffected.
		return ds;
	}



	}
}
