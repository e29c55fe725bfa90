namespace Sage.Data.CRE.AccountsPayable
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Collections.Specialized;

	public partial class StoredProcedures
	{
		/// <summary>
		///Locates items that match the supplied primary key values and updates them with the supplied input values.
		/// </summary>
		/// <param name="__paramAPLCurrentFile">Name of the WA_TABLE Table where this stored procedure is defined.</param>
		/// <param name="__paramNonStandardFileLocation">Name of the WA_TABLE Table where this stored procedure is defined.</param>
		/// <param name="__paramLJOB">The job number.</param>
		/// <param name="__paramOriginal_LJOB">used as a criteria for the update statement.</param>
		/// <param name="__paramLVENDOR">The Lien Vendor the lien was created against.</param>
		/// <param name="__paramOriginal_LVENDOR">used as a criteria for the update statement.</param>
		/// <param name="__paramLCNTRCT">The sub contract.</param>
		/// <param name="__paramOriginal_LCNTRCT">used as a criteria for the update statement.</param>
		/// <param name="__paramOriginal_LPO">used as a criteria for the update statement.</param>
		/// <param name="__paramLPMTID">Payment Application Identifier.</param>
		/// <param name="__paramOriginal_LPMTID">used as a criteria for the update statement.</param>
		/// <param name="__paramLPRNTD">Whether or not the lien waiver has been printed.</param>
		/// <param name="__paramLPTYPE">The application/payment type ( manual=1, pay apL=2, pay app reverse = 3)</param>
		/// <param name="__paramLBANK">The bank account.</param>
		/// <param name="__paramLCHECK">The check number.</param>
		/// <param name="__paramLCCID">The credit card identifier.</param>
		/// <param name="__paramLCPREF">The credit card payment reference number.</param>
		/// <param name="__paramLEPREF">The electronic payment reference number.</param>
		/// <param name="__paramLAMT">The lien amount.</param>
		/// <param name="__paramLDTISSD">The lien waiver issued date.</param>
		/// <param name="__paramLRTNDT">The lien waiver return date.</param>
		/// <param name="__paramLTYPE">The lien waiver type.</param>
		/// <param name="__paramLWID">An internal identifier for the lien waiver (auto-generated).</param>
		/// <param name="__paramOriginal_LWID">used as a criteria for the update statement.</param>
		/// <param name="__paramLOSTMP">The operator that created the record.</param>
		/// <param name="__paramLDSTMP">The creation date.</param>
		/// <param name="__paramLTSTMP">The creation time.</param>
		/// <param name="dbconnection">Defines the connection that will be used when the stored procedure is executed. This should be a compatible data bridge object.</param>
		/// <param name="recordsaffected">if the procedure ran successfully this will contain the number of records that matched the supplied criteria.</param>
		[StoredProcedureAliasInformation(new String[] { }, new String[] { }, new String[] {"__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>"}, new String[] { "__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>" })]
		[StoredProcedureTableName("__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetCurrentLienWaivers_UPDATE (@APLCurrentFile String, @NonStandardFileLocation String, @LJOB System.String, @Original_LJOB System.String, @LVENDOR System.String, @Original_LVENDOR System.String, @LCNTRCT System.String, @Original_LCNTRCT System.String, @Original_LPO System.String, @LPMTID System.Double, @Original_LPMTID System.Double, @LPRNTD System.Boolean, @LPTYPE System.Int16, @LBANK System.String, @LCHECK System.UInt32, @LCCID System.Double, @LCPREF System.String, @LEPREF System.String, @LAMT System.Double, @LDTISSD System.DateTime, @LRTNDT System.DateTime, @LTYPE System.Int16, @LWID System.Double, @Original_LWID System.Double, @LOSTMP System.String, @LDSTMP System.DateTime, @LTSTMP System.DateTime) AS UPDATE @APLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER> SET LJOB=@LJOB, LVENDOR=@LVENDOR, LCNTRCT=@LCNTRCT, LPMTID=@LPMTID, LPRNTD=@LPRNTD, LPTYPE=@LPTYPE, LBANK=@LBANK, LCHECK=@LCHECK, LCCID=@LCCID, LCPREF=@LCPREF, LEPREF=@LEPREF, LAMT=@LAMT, LDTISSD=@LDTISSD, LRTNDT=@LRTNDT, LTYPE=@LTYPE, LWID=@LWID, LOSTMP=@LOSTMP, LDSTMP=@LDSTMP, LTSTMP=@LTSTMP WHERE LJOB=@Original_LJOB and LVENDOR=@Original_LVENDOR and LCNTRCT=@Original_LCNTRCT and LPMTID=@Original_LPMTID and LWID=@Original_LWID")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetCurrentLienWaivers_UPDATE [!String:APLCurrentFile:Default:@APLCurrentFile], [!String:NonStandardFileLocation:Default:@NonStandardFileLocation], [!String:LJOB:Default:@LJOB], [!String:LJOB:Original:@Original_LJOB], [!String:LVENDOR:Default:@LVENDOR], [!String:LVENDOR:Original:@Original_LVENDOR], [!String:LCNTRCT:Default:@LCNTRCT], [!String:LCNTRCT:Original:@Original_LCNTRCT], [!String:LPO:Original:@Original_LPO], [!Double:LPMTID:Default:@LPMTID], [!Double:LPMTID:Original:@Original_LPMTID], [!Boolean:LPRNTD:Default:@LPRNTD], [!Int16:LPTYPE:Default:@LPTYPE], [!String:LBANK:Default:@LBANK], [!UInt32:LCHECK:Default:@LCHECK], [!Double:LCCID:Default:@LCCID], [!String:LCPREF:Default:@LCPREF], [!String:LEPREF:Default:@LEPREF], [!Double:LAMT:Default:@LAMT], [!DateTime:LDTISSD:Default:@LDTISSD], [!DateTime:LRTNDT:Default:@LRTNDT], [!Int16:LTYPE:Default:@LTYPE], [!Double:LWID:Default:@LWID], [!Double:LWID:Original:@Original_LWID], [!String:LOSTMP:Default:@LOSTMP], [!DateTime:LDSTMP:Default:@LDSTMP], [!DateTime:LTSTMP:Default:@LTSTMP]")]
		public static DataTable spGetCurrentLienWaivers_UPDATE(
										String __paramAPLCurrentFile, 
										String __paramNonStandardFileLocation, 
										String __paramLJOB, 
										String __paramOriginal_LJOB, 
										String __paramLVENDOR, 
										String __paramOriginal_LVENDOR, 
										String __paramLCNTRCT, 
										String __paramOriginal_LCNTRCT, 
										String __paramOriginal_LPO, 
										Double __paramLPMTID, 
										Double __paramOriginal_LPMTID, 
										Boolean __paramLPRNTD, 
										Int16 __paramLPTYPE, 
										String __paramLBANK, 
										UInt32 __paramLCHECK, 
										Double __paramLCCID, 
										String __paramLCPREF, 
										String __paramLEPREF, 
										Double __paramLAMT, 
										object __paramLDTISSD, 
										object __paramLRTNDT, 
										Int16 __paramLTYPE, 
										Double __paramLWID, 
										Double __paramOriginal_LWID, 
										String __paramLOSTMP, 
										object __paramLDSTMP, 
										object __paramLTSTMP, 
										IDataBridge dbconnection, 
										out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			// This SP contains output paramaters, this means that it should be called 
			// via the SPService to handle passing the out paramaters to and from the Stub.
			recordsaffected = 0;
			
			// Declare the ColumnParamToValueHashtable
			// This hashtable will contain input, output and return column values that exist in a pk mapped WHERE clause
			System.Collections.Hashtable ColumnParamToValueHashtable = new System.Collections.Hashtable();
			ColumnParamToValueHashtable.Add("LJOB", __paramLJOB);
			ColumnParamToValueHashtable.Add("LVENDOR", __paramLVENDOR);
			ColumnParamToValueHashtable.Add("LCNTRCT", __paramLCNTRCT);
			ColumnParamToValueHashtable.Add("LPMTID", (double)__paramLPMTID);
			ColumnParamToValueHashtable.Add("LPRNTD", __paramLPRNTD);
			ColumnParamToValueHashtable.Add("LPTYPE", __paramLPTYPE);
			ColumnParamToValueHashtable.Add("LBANK", __paramLBANK);
			ColumnParamToValueHashtable.Add("LCHECK", __paramLCHECK);
			ColumnParamToValueHashtable.Add("LCCID", (double)__paramLCCID);
			ColumnParamToValueHashtable.Add("LCPREF", __paramLCPREF);
			ColumnParamToValueHashtable.Add("LEPREF", __paramLEPREF);
			ColumnParamToValueHashtable.Add("LAMT", (double)__paramLAMT);
			ColumnParamToValueHashtable.Add("LDTISSD", __paramLDTISSD == null || __paramLDTISSD is DBNull ? __paramLDTISSD : Convert.ToDateTime(__paramLDTISSD));
			ColumnParamToValueHashtable.Add("LRTNDT", __paramLRTNDT == null || __paramLRTNDT is DBNull ? __paramLRTNDT : Convert.ToDateTime(__paramLRTNDT));
			ColumnParamToValueHashtable.Add("LTYPE", __paramLTYPE);
			ColumnParamToValueHashtable.Add("LWID", (double)__paramLWID);
			ColumnParamToValueHashtable.Add("LOSTMP", __paramLOSTMP);
			ColumnParamToValueHashtable.Add("LDSTMP", __paramLDSTMP == null || __paramLDSTMP is DBNull ? __paramLDSTMP : Convert.ToDateTime(__paramLDSTMP));
			ColumnParamToValueHashtable.Add("LTSTMP", __paramLTSTMP == null || __paramLTSTMP is DBNull ? __paramLTSTMP : Convert.ToDateTime(__paramLTSTMP));
            // replace the __paramAPLCurrentFile with a real table.
            __paramAPLCurrentFile = dbconnection.GetTableName(__paramAPLCurrentFile, "LIEN_WAIVER");

			// Declare the ParamToValueHashtable, will be used to replace parameters defined in our Where clause and query.
			Hashtable ParamToValueHashtable = new Hashtable();
			ParamToValueHashtable.Add("__paramAPLCurrentFile", __paramAPLCurrentFile);
			ParamToValueHashtable.Add("__paramNonStandardFileLocation", __paramNonStandardFileLocation);
			ParamToValueHashtable.Add("__paramLJOB", __paramLJOB);
			ParamToValueHashtable.Add("__paramOriginal_LJOB", __paramOriginal_LJOB);
			ParamToValueHashtable.Add("__paramLVENDOR", __paramLVENDOR);
			ParamToValueHashtable.Add("__paramOriginal_LVENDOR", __paramOriginal_LVENDOR);
			ParamToValueHashtable.Add("__paramLCNTRCT", __paramLCNTRCT);
			ParamToValueHashtable.Add("__paramOriginal_LCNTRCT", __paramOriginal_LCNTRCT);
			ParamToValueHashtable.Add("__paramOriginal_LPO", __paramOriginal_LPO);
			ParamToValueHashtable.Add("__paramLPMTID", __paramLPMTID);
			ParamToValueHashtable.Add("__paramOriginal_LPMTID", __paramOriginal_LPMTID);
			ParamToValueHashtable.Add("__paramLPRNTD", __paramLPRNTD);
			ParamToValueHashtable.Add("__paramLPTYPE", __paramLPTYPE);
			ParamToValueHashtable.Add("__paramLBANK", __paramLBANK);
			ParamToValueHashtable.Add("__paramLCHECK", __paramLCHECK);
			ParamToValueHashtable.Add("__paramLCCID", __paramLCCID);
			ParamToValueHashtable.Add("__paramLCPREF", __paramLCPREF);
			ParamToValueHashtable.Add("__paramLEPREF", __paramLEPREF);
			ParamToValueHashtable.Add("__paramLAMT", __paramLAMT);
			ParamToValueHashtable.Add("__paramLDTISSD", __paramLDTISSD);
			ParamToValueHashtable.Add("__paramLRTNDT", __paramLRTNDT);
			ParamToValueHashtable.Add("__paramLTYPE", __paramLTYPE);
			ParamToValueHashtable.Add("__paramLWID", __paramLWID);
			ParamToValueHashtable.Add("__paramOriginal_LWID", __paramOriginal_LWID);
			ParamToValueHashtable.Add("__paramLOSTMP", __paramLOSTMP);
			ParamToValueHashtable.Add("__paramLDSTMP", __paramLDSTMP);
			ParamToValueHashtable.Add("__paramLTSTMP", __paramLTSTMP);

			// Initialize the ReturnData variable.  This will be returned from the procedure
			DataTable ReturnData = new DataTable();
			
			dbconnection.ExecuteNonQuery("__paramAPLCurrentFile", " LJOB = __paramOriginal_LJOB   AND   LVENDOR = __paramOriginal_LVENDOR   AND   LCNTRCT = __paramOriginal_LCNTRCT   AND   LPMTID = __paramOriginal_LPMTID   AND   LWID = __paramOriginal_LWID ", ParamToValueHashtable, ColumnParamToValueHashtable, QueryType.Update, ReturnData, out recordsaffected);

			if( ReturnData.Columns.Count > 0 )
			{
				return ReturnData;
			}
			return null;
		}

		/// <summary>
		///Locates the item that matches the given primary key criteria and deletes it from the database.
		/// </summary>
		/// <param name="__paramAPLCurrentFile">Name of the WA_TABLE Table where this stored procedure is defined.</param>
		/// <param name="__paramNonStandardFileLocation">Name of the WA_TABLE Table where this stored procedure is defined.</param>
		/// <param name="__paramOriginal_LWID">used as a criteria for the delete statement.</param>
		/// <param name="dbconnection">Defines the connection that will be used when the stored procedure is executed. This should be a compatible data bridge object.</param>
		/// <param name="recordsaffected">if the procedure ran successfully this will contain the number of records that matched the supplied criteria.</param>
		[StoredProcedureAliasInformation(new String[] { }, new String[] { }, new String[] {"__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>"}, new String[] { "__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>" })]
		[StoredProcedureTableName("__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetCurrentLienWaivers_DELETE (@APLCurrentFile String, @NonStandardFileLocation String, @Original_LWID System.Double) AS DELETE FROM @APLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER> WHERE LWID=@Original_LWID")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetCurrentLienWaivers_DELETE [!String:APLCurrentFile:Default:@APLCurrentFile], [!String:NonStandardFileLocation:Default:@NonStandardFileLocation], [!Double:LWID:Original:@Original_LWID]")]
		public static void spGetCurrentLienWaivers_DELETE(
										String __paramAPLCurrentFile, 
										String __paramNonStandardFileLocation, 
										Double __paramOriginal_LWID, 
										IDataBridge dbconnection, 
										out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			// This SP contains output paramaters, this means that it should be called 
			// via the SPService to handle passing the out paramaters to and from the Stub.
            // replace the __paramAPLCurrentFile with a real table.
            __paramAPLCurrentFile = dbconnection.GetTableName(__paramAPLCurrentFile, "LIEN_WAIVER");

			// Declare the ParamToValueHashtable, will be used to replace parameters defined in our Where clause and query.
			Hashtable ParamToValueHashtable = new Hashtable();
			ParamToValueHashtable.Add("__paramAPLCurrentFile", __paramAPLCurrentFile);
			ParamToValueHashtable.Add("__paramNonStandardFileLocation", __paramNonStandardFileLocation);
			ParamToValueHashtable.Add("__paramOriginal_LWID", __paramOriginal_LWID);
			recordsaffected = 0;

			dbconnection.ExecuteNonQuery("__paramAPLCurrentFile", " LWID = __paramOriginal_LWID ", ParamToValueHashtable, null, QueryType.Delete, out recordsaffected);
		}
		
		/// <summary>
		/// Locates the item based on the supplied primary keys and returns it to the method caller.
		/// </summary>
        /// <param name="__paramAPLCurrentFile">Name of the WA_TABLE Table where this stored procedure is defined.</param>
        /// <param name="__paramNonStandardFileLocation">Name of the WA_TABLE Table where this stored procedure is defined.</param>
        /// <param name="__paramLJOB">An identifer used to specify the job for the associated lien waiver.</param>
        /// <param name="__paramLVENDOR">An identifier used to specify the vendor for the associated lien waiver.</param>
        /// <param name="__paramLCNTRCT">An identifier used to specify the sub contract for the associated lien waiver.</param>
        /// <param name="__paramLPMTID">An identifier that specifies the payment for the associated lien waiver.</param>
		/// <param name="dbconnection">Defines the connection that will be used when the stored procedure is executed. This should be a compatible data bridge object.</param>
		/// <param name="recordsaffected">if the procedure ran successfully this will contain the number of records that matched the supplied criteria.</param>
		/// <returns>The requested DataSet is returned unless an exception is thrown.</returns>
		[StoredProcedureAliasInformation(new String[] { "*" }, new String[] { "*" }, new String[] {"__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>"}, new String[] { "__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>" })]
		[StoredProcedureTableName("__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetLienWaiverByPrimaryKey (@APLCurrentFile String, @NonStandardFileLocation String, @LJOB System.String, @LVENDOR System.String, @LCNTRCT System.String, @LPMTID System.Double) AS SELECT * FROM @APLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER> WHERE LJOB=@LJOB AND LVENDOR=@LVENDOR AND LCNTRCT=@LCNTRCT AND LPMTID=@LPMTID")]
		[StoredProcedureColumns(new String[] { "*" })]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetLienWaiverByPrimaryKey [!String:APLCurrentFile:Default:@APLCurrentFile], [!String:NonStandardFileLocation:Default:@NonStandardFileLocation], [!String:LJOB:Default:@LJOB], [!String:LVENDOR:Default:@LVENDOR], [!String:LCNTRCT:Default:@LCNTRCT], [!Double:LPMTID:Default:@LPMTID]")]
		public static DataSet spGetLienWaiverByPrimaryKey(
										String __paramAPLCurrentFile, 
										String __paramNonStandardFileLocation, 
										String __paramLJOB, 
										String __paramLVENDOR, 
										String __paramLCNTRCT, 
										Double __paramLPMTID, 
										IDataBridge dbconnection, 
										out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			//Declare the ReturnHandler
			DataSet ReturnHandler = new DataSet ();

			//Declare the requestedcolumns StringCollection which will contain a list of columns that we will return if the columns are found in the query.
			StringCollection requestedcolumns = new StringCollection ();

    		__paramAPLCurrentFile = dbconnection.GetTableName(__paramAPLCurrentFile, "LIEN_WAIVER");

			// Declare the ParamToValueHashtable, will be used to replace parameters defined in our Where clause and query.
			Hashtable ParamToValueHashtable1 = new Hashtable();
			ParamToValueHashtable1.Add("__paramAPLCurrentFile", __paramAPLCurrentFile);
			ParamToValueHashtable1.Add("__paramNonStandardFileLocation", __paramNonStandardFileLocation);
			ParamToValueHashtable1.Add("__paramLJOB", __paramLJOB);
			ParamToValueHashtable1.Add("__paramLVENDOR", __paramLVENDOR);
			ParamToValueHashtable1.Add("__paramLCNTRCT", __paramLCNTRCT);
			ParamToValueHashtable1.Add("__paramLPMTID", __paramLPMTID);
			//declare the ColumnParamToReplacedValueHashtable which will allow string replacement of input values in the select statement
            Hashtable ColumnParamToReplacedValueHashtable1 = new Hashtable();
			//Declare the OrderByHashtable
			Hashtable OrderByHashtable1 = new Hashtable();
			// initialize the out params
			recordsaffected = 0;

			DataTable resultset1 = null;
			resultset1 = dbconnection.ExecuteScan("__paramAPLCurrentFile", " LJOB = __paramLJOB   AND   LVENDOR = __paramLVENDOR   AND   LCNTRCT = __paramLCNTRCT   AND   LPMTID = __paramLPMTID ", ParamToValueHashtable1, ColumnParamToReplacedValueHashtable1, requestedcolumns, OrderByHashtable1, LockAction.None, "");

			ReturnHandler.Tables.Add(resultset1);

			if (resultset1 != null)
			{
				ReturnHandler.Tables[0].DefaultView.Sort = "";
				recordsaffected = ReturnHandler.Tables[0].Rows.Count;
			}

			return ReturnHandler;

		}
		
		/// <summary>
		/// Locates the item based on the supplied primary key and returns it to the method caller.
		/// </summary>
		/// <param name="__paramAPLCurrentFile">Name of the WA_TABLE Table where this stored procedure is defined.</param>
		/// <param name="__paramNonStandardFileLocation">Name of the WA_TABLE Table where this stored procedure is defined.</param>
		/// <param name="__paramLWID">An internal identifier for the lien waiver (auto-generated).</param>
		/// <param name="dbconnection">Defines the connection that will be used when the stored procedure is executed. This should be a compatible data bridge object.</param>
		/// <param name="recordsaffected">if the procedure ran successfully this will contain the number of records that matched the supplied criteria.</param>
		/// <returns>The requested DataSet is returned unless an exception is thrown.</returns>
		[StoredProcedureAliasInformation(new String[] { "*" }, new String[] { "*" }, new String[] {"__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>"}, new String[] { "__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>" })]
		[StoredProcedureTableName("__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetLienWaiver (@APLCurrentFile String, @NonStandardFileLocation String, @LWID System.Double) AS SELECT * FROM @APLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER> WHERE LWID=@LWID")]
		[StoredProcedureColumns(new String[] { "*" })]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetLienWaiver [!String:APLCurrentFile:Default:@APLCurrentFile], [!String:NonStandardFileLocation:Default:@NonStandardFileLocation], [!Double:LWID:Default:@LWID]")]
		public static DataSet spGetLienWaiver(
										String __paramAPLCurrentFile, 
										String __paramNonStandardFileLocation, 
										Double __paramLWID, 
										IDataBridge dbconnection, 
										out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			//Declare the ReturnHandler
			DataSet ReturnHandler = new DataSet ();

			//Declare the requestedcolumns StringCollection which will contain a list of columns that we will return if the columns are found in the query.
			StringCollection requestedcolumns = new StringCollection ();

    		__paramAPLCurrentFile = dbconnection.GetTableName(__paramAPLCurrentFile, "LIEN_WAIVER");

			// Declare the ParamToValueHashtable, will be used to replace parameters defined in our Where clause and query.
			Hashtable ParamToValueHashtable1 = new Hashtable();
			ParamToValueHashtable1.Add("__paramAPLCurrentFile", __paramAPLCurrentFile);
			ParamToValueHashtable1.Add("__paramNonStandardFileLocation", __paramNonStandardFileLocation);
			ParamToValueHashtable1.Add("__paramLWID", __paramLWID);
			//declare the ColumnParamToReplacedValueHashtable which will allow string replacement of input values in the select statement
            Hashtable ColumnParamToReplacedValueHashtable1 = new Hashtable();
			//Declare the OrderByHashtable
			Hashtable OrderByHashtable1 = new Hashtable();
			// initialize the out params
			recordsaffected = 0;

			DataTable resultset1 = null;
			resultset1 = dbconnection.ExecuteScan("__paramAPLCurrentFile", " LWID = __paramLWID ", ParamToValueHashtable1, ColumnParamToReplacedValueHashtable1, requestedcolumns, OrderByHashtable1, LockAction.None, "");

			ReturnHandler.Tables.Add(resultset1);

			if (resultset1 != null)
			{
				ReturnHandler.Tables[0].DefaultView.Sort = "";
				recordsaffected = ReturnHandler.Tables[0].Rows.Count;
			}

			return ReturnHandler;

		}
		
		/// <summary>
		/// Returns all the open jobs
		/// </summary>
		/// <param name="dbconnection">Defines the connection that will be used when the stored procedure is executed. This should be a compatible data bridge object.</param>
		/// <param name="recordsaffected">if the procedure ran successfully this will contain the number of records that matched the supplied criteria.</param>
		/// <returns>The requested DataSet is returned unless an exception is thrown.</returns>
		[StoredProcedureAliasInformation(new String[] { "JOB", "JDESC", "JSTATUS" }, new String[] { "JOB", "JDESC", "JSTATUS" }, new String[] {"JCM_MASTER_JOB"}, new String[] { "JCM_MASTER_JOB" })]
		[StoredProcedureTableName("JCM_MASTER_JOB")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spJCJobsNotClosed () AS SELECT JOB, JDESC, JSTATUS FROM JCM_MASTER_JOB WHERE JSTATUS <> 3")]
		[StoredProcedureColumns(new String[] { "JOB", "JDESC", "JSTATUS" })]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spJCJobsNotClosed ")]
		public static DataSet spJCJobsNotClosed(
										IDataBridge dbconnection, 
										out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			//Declare the ReturnHandler
			DataSet ReturnHandler = new DataSet ();

			//Declare the requestedcolumns StringCollection which will contain a list of columns that we will return if the columns are found in the query.
			StringCollection requestedcolumns = new StringCollection ();
			requestedcolumns.Add("JOB");
			requestedcolumns.Add("JDESC");
			requestedcolumns.Add("JSTATUS");

			// Declare the ParamToValueHashtable, will be used to replace parameters defined in our Where clause and query.
			Hashtable ParamToValueHashtable1 = new Hashtable();
			//declare the ColumnParamToReplacedValueHashtable which will allow string replacement of input values in the select statement
            Hashtable ColumnParamToReplacedValueHashtable1 = new Hashtable();
			//Declare the OrderByHashtable
			Hashtable OrderByHashtable1 = new Hashtable();
			// initialize the out params
			recordsaffected = 0;

			DataTable resultset1 = null;
			resultset1 = dbconnection.ExecuteScan("JCM_MASTER_JOB", " JSTATUS <> 3 ", ParamToValueHashtable1, ColumnParamToReplacedValueHashtable1, requestedcolumns, OrderByHashtable1, LockAction.None, "");

			ReturnHandler.Tables.Add(resultset1);

			if (resultset1 != null)
			{
				ReturnHandler.Tables[0].DefaultView.Sort = "";
				recordsaffected = ReturnHandler.Tables[0].Rows.Count;
			}

			return ReturnHandler;

		}
		
		/// <summary>
		/// Returns information for a job: number, description, and status
		/// </summary>
		/// <param name="__paramJOB">The job number.</param>
		/// <param name="dbconnection">Defines the connection that will be used when the stored procedure is executed. This should be a compatible data bridge object.</param>
		/// <param name="recordsaffected">if the procedure ran successfully this will contain the number of records that matched the supplied criteria.</param>
		/// <returns>The requested DataSet is returned unless an exception is thrown.</returns>
		[StoredProcedureAliasInformation(new String[] { "JOB", "JDESC", "JSTATUS" }, new String[] { "JOB", "JDESC", "JSTATUS" }, new String[] {"JCM_MASTER_JOB"}, new String[] { "JCM_MASTER_JOB" })]
		[StoredProcedureTableName("JCM_MASTER_JOB")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spJCJob(@JOB System.String) AS SELECT JOB, JDESC, JSTATUS FROM JCM_MASTER_JOB WHERE JOB=@JOB")]
		[StoredProcedureColumns(new String[] { "JOB", "JDESC", "JSTATUS" })]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spJCJob [!String:JOB:Default:@JOB]")]
		public static DataSet spJCJob(
										String __paramJOB, 
										IDataBridge dbconnection, 
										out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			//Declare the ReturnHandler
			DataSet ReturnHandler = new DataSet ();

			//Declare the requestedcolumns StringCollection which will contain a list of columns that we will return if the columns are found in the query.
			StringCollection requestedcolumns = new StringCollection ();
			requestedcolumns.Add("JOB");
			requestedcolumns.Add("JDESC");
			requestedcolumns.Add("JSTATUS");

			// Declare the ParamToValueHashtable, will be used to replace parameters defined in our Where clause and query.
			Hashtable ParamToValueHashtable1 = new Hashtable();
			ParamToValueHashtable1.Add("__paramJOB", __paramJOB);
			//declare the ColumnParamToReplacedValueHashtable which will allow string replacement of input values in the select statement
            Hashtable ColumnParamToReplacedValueHashtable1 = new Hashtable();
			//Declare the OrderByHashtable
			Hashtable OrderByHashtable1 = new Hashtable();
			// initialize the out params
			recordsaffected = 0;

			DataTable resultset1 = null;
			resultset1 = dbconnection.ExecuteScan("JCM_MASTER_JOB", " JOB = __paramJOB ", ParamToValueHashtable1, ColumnParamToReplacedValueHashtable1, requestedcolumns, OrderByHashtable1, LockAction.None, "");

			ReturnHandler.Tables.Add(resultset1);

			if (resultset1 != null)
			{
				ReturnHandler.Tables[0].DefaultView.Sort = "";
				recordsaffected = ReturnHandler.Tables[0].Rows.Count;
			}

			return ReturnHandler;

		}
		
		/// <summary>
		/// Returns commitments by vendor number
		/// </summary>
		/// <param name="__paramSVENDOR">The vendor number.</param>
		/// <param name="dbconnection">Defines the connection that will be used when the stored procedure is executed. This should be a compatible data bridge object.</param>
		/// <param name="recordsaffected">if the procedure ran successfully this will contain the number of records that matched the supplied criteria.</param>
		/// <returns>The requested DataSet is returned unless an exception is thrown.</returns>
		[StoredProcedureAliasInformation(new String[] { "SUB", "SDESC" }, new String[] { "SUB", "SDESC" }, new String[] {"JCM_MASTER_COMMITMENT"}, new String[] { "JCM_MASTER_COMMITMENT" })]
		[StoredProcedureTableName("JCM_MASTER_COMMITMENT")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spCommitmentListByVendor (@SVENDOR System.String) AS SELECT SUB, SDESC FROM JCM_MASTER_COMMITMENT WHERE SVENDOR=@SVENDOR")]
		[StoredProcedureColumns(new String[] { "SUB", "SDESC" })]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spCommitmentListByVendor [!String:SVENDOR:Default:@SVENDOR]")]
		public static DataSet spCommitmentListByVendor(
										String __paramSVENDOR, 
										IDataBridge dbconnection, 
										out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			//Declare the ReturnHandler
			DataSet ReturnHandler = new DataSet ();

			//Declare the requestedcolumns StringCollection which will contain a list of columns that we will return if the columns are found in the query.
			StringCollection requestedcolumns = new StringCollection ();
			requestedcolumns.Add("SUB");
			requestedcolumns.Add("SDESC");

			// Declare the ParamToValueHashtable, will be used to replace parameters defined in our Where clause and query.
			Hashtable ParamToValueHashtable1 = new Hashtable();
			ParamToValueHashtable1.Add("__paramSVENDOR", __paramSVENDOR);
			//declare the ColumnParamToReplacedValueHashtable which will allow string replacement of input values in the select statement
            Hashtable ColumnParamToReplacedValueHashtable1 = new Hashtable();
			//Declare the OrderByHashtable
			Hashtable OrderByHashtable1 = new Hashtable();
			// initialize the out params
			recordsaffected = 0;

			DataTable resultset1 = null;
			resultset1 = dbconnection.ExecuteScan("JCM_MASTER_COMMITMENT", " SVENDOR = __paramSVENDOR ", ParamToValueHashtable1, ColumnParamToReplacedValueHashtable1, requestedcolumns, OrderByHashtable1, LockAction.None, "");

			ReturnHandler.Tables.Add(resultset1);

			if (resultset1 != null)
			{
				ReturnHandler.Tables[0].DefaultView.Sort = "";
				recordsaffected = ReturnHandler.Tables[0].Rows.Count;
			}

			return ReturnHandler;

		}
		
		/// <summary>
		/// Returns a commitment based on the sub contract number
		/// </summary>
		/// <param name="__paramSUB">The contract number.</param>
		/// <param name="dbconnection">Defines the connection that will be used when the stored procedure is executed. This should be a compatible data bridge object.</param>
		/// <param name="recordsaffected">if the procedure ran successfully this will contain the number of records that matched the supplied criteria.</param>
		/// <returns>The requested DataSet is returned unless an exception is thrown.</returns>
		[StoredProcedureAliasInformation(new String[] { "SUB", "SDESC", "SWCEXPD", "SATEXPD", "SGLEXPD", "SUMEXPD" }, new String[] { "SUB", "SDESC", "SWCEXPD", "SATEXPD", "SGLEXPD", "SUMEXPD" }, new String[] {"JCM_MASTER_COMMITMENT"}, new String[] { "JCM_MASTER_COMMITMENT" })]
		[StoredProcedureTableName("JCM_MASTER_COMMITMENT")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spCommitmentBySub (@SUB System.String) AS SELECT SUB, SDESC, SWCEXPD, SATEXPD, SGLEXPD, SUMEXPD FROM JCM_MASTER_COMMITMENT WHERE SUB=@SUB")]
		[StoredProcedureColumns(new String[] { "SUB", "SDESC", "SWCEXPD", "SATEXPD", "SGLEXPD", "SUMEXPD" })]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spCommitmentBySub [!String:SUB:Default:@SUB]")]
		public static DataSet spCommitmentBySub(
										String __paramSUB, 
										IDataBridge dbconnection, 
										out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			//Declare the ReturnHandler
			DataSet ReturnHandler = new DataSet ();

			//Declare the requestedcolumns StringCollection which will contain a list of columns that we will return if the columns are found in the query.
			StringCollection requestedcolumns = new StringCollection ();
			requestedcolumns.Add("SUB");
			requestedcolumns.Add("SDESC");
			requestedcolumns.Add("SWCEXPD");
			requestedcolumns.Add("SATEXPD");
			requestedcolumns.Add("SGLEXPD");
			requestedcolumns.Add("SUMEXPD");

			// Declare the ParamToValueHashtable, will be used to replace parameters defined in our Where clause and query.
			Hashtable ParamToValueHashtable1 = new Hashtable();
			ParamToValueHashtable1.Add("__paramSUB", __paramSUB);
			//declare the ColumnParamToReplacedValueHashtable which will allow string replacement of input values in the select statement
            Hashtable ColumnParamToReplacedValueHashtable1 = new Hashtable();
			//Declare the OrderByHashtable
			Hashtable OrderByHashtable1 = new Hashtable();
			// initialize the out params
			recordsaffected = 0;

			DataTable resultset1 = null;
			resultset1 = dbconnection.ExecuteScan("JCM_MASTER_COMMITMENT", " SUB = __paramSUB ", ParamToValueHashtable1, ColumnParamToReplacedValueHashtable1, requestedcolumns, OrderByHashtable1, LockAction.None, "");

			ReturnHandler.Tables.Add(resultset1);

			if (resultset1 != null)
			{
				ReturnHandler.Tables[0].DefaultView.Sort = "";
				recordsaffected = ReturnHandler.Tables[0].Rows.Count;
			}

			return ReturnHandler;

		}
		
		/// <summary>
		/// Returns a list of validated bank accounts
		/// </summary>
		/// <param name="dbconnection">Defines the connection that will be used when the stored procedure is executed. This should be a compatible data bridge object.</param>
		/// <param name="recordsaffected">if the procedure ran successfully this will contain the number of records that matched the supplied criteria.</param>
		/// <returns>The requested DataSet is returned unless an exception is thrown.</returns>
		[StoredProcedureTableName("CMM_MASTER_BANK_ACCOUNT")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spAPBankAccountsList () AS SELECT BANKACC, BDESC FROM CMM_MASTER_BANK_ACCOUNT WHERE BAPVALD = True")]
		[StoredProcedureColumns(new String[] { "BANKACC", "BDESC" })]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spAPBankAccountsList ")]
		[StoredProcedureAliasInformation(new String[] {"BANKACC", "BDESC" }, new String[] {"BANKACC", "BDESC" }, new String[] {"CMM_MASTER_BANK_ACCOUNT"}, new String[] { "CMM_MASTER_BANK_ACCOUNT" })]
		public static DataSet spAPBankAccountsList(
										IDataBridge dbconnection, 
										out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			//Declare the ReturnHandler
			DataSet ReturnHandler = new DataSet ();

			//Declare the requestedcolumns StringCollection which will contain a list of columns that we will return if the columns are found in the query.
			StringCollection requestedcolumns = new StringCollection ();
			requestedcolumns.Add("BANKACC");
			requestedcolumns.Add("BDESC");

			// Declare the ParamToValueHashtable, will be used to replace parameters defined in our Where clause and query.
			Hashtable ParamToValueHashtable1 = new Hashtable();
			//declare the ColumnParamToReplacedValueHashtable which will allow string replacement of input values in the select statement
            Hashtable ColumnParamToReplacedValueHashtable1 = new Hashtable();
			//Declare the OrderByHashtable
			Hashtable OrderByHashtable1 = new Hashtable();
			// initialize the out params
			recordsaffected = 0;

			DataTable resultset1 = null;
			resultset1 = dbconnection.ExecuteScan("CMM_MASTER_BANK_ACCOUNT", " BAPVALD = True ", ParamToValueHashtable1, ColumnParamToReplacedValueHashtable1, requestedcolumns, OrderByHashtable1, LockAction.None, "");

			ReturnHandler.Tables.Add(resultset1);

			if (resultset1 != null)
			{
				ReturnHandler.Tables[0].DefaultView.Sort = "";
				recordsaffected = ReturnHandler.Tables[0].Rows.Count;
			}

			return ReturnHandler;

		}
		
		/// <summary>
		/// Gets the validated bank account based on the bank account primary key
		/// </summary>
		/// <param name="__paramBANKACC">The bank account primary key.</param>
		/// <param name="dbconnection">Defines the connection that will be used when the stored procedure is executed. This should be a compatible data bridge object.</param>
		/// <param name="recordsaffected">if the procedure ran successfully this will contain the number of records that matched the supplied criteria.</param>
		/// <returns>The requested DataSet is returned unless an exception is thrown.</returns>
		[StoredProcedureTableName("CMM_MASTER_BANK_ACCOUNT")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spAPBankAccountByBankAccount (@BANKACC System.String) AS SELECT BANKACC, BDESC FROM CMM_MASTER_BANK_ACCOUNT WHERE BANKACC=@BANKACC")]
		[StoredProcedureColumns(new String[] { "BANKACC", "BDESC" })]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spAPBankAccountByBankAccount [!String:BANKACC:Default:@BANKACC]")]
		[StoredProcedureAliasInformation(new String[] {"BANKACC", "BDESC" }, new String[] {"BANKACC", "BDESC" }, new String[] {"CMM_MASTER_BANK_ACCOUNT"}, new String[] { "CMM_MASTER_BANK_ACCOUNT" })]
		public static DataSet spAPBankAccountByBankAccount(
										String __paramBANKACC, 
										IDataBridge dbconnection, 
										out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			//Declare the ReturnHandler
			DataSet ReturnHandler = new DataSet ();

			//Declare the requestedcolumns StringCollection which will contain a list of columns that we will return if the columns are found in the query.
			StringCollection requestedcolumns = new StringCollection ();
			requestedcolumns.Add("BANKACC");
			requestedcolumns.Add("BDESC");

			// Declare the ParamToValueHashtable, will be used to replace parameters defined in our Where clause and query.
			Hashtable ParamToValueHashtable1 = new Hashtable();
			ParamToValueHashtable1.Add("__paramBANKACC", __paramBANKACC);
			//declare the ColumnParamToReplacedValueHashtable which will allow string replacement of input values in the select statement
            Hashtable ColumnParamToReplacedValueHashtable1 = new Hashtable();
			//Declare the OrderByHashtable
			Hashtable OrderByHashtable1 = new Hashtable();
			// initialize the out params
			recordsaffected = 0;

			DataTable resultset1 = null;
			resultset1 = dbconnection.ExecuteScan("CMM_MASTER_BANK_ACCOUNT", " BANKACC = __paramBANKACC ", ParamToValueHashtable1, ColumnParamToReplacedValueHashtable1, requestedcolumns, OrderByHashtable1, LockAction.None, "");

			ReturnHandler.Tables.Add(resultset1);

			if (resultset1 != null)
			{
				ReturnHandler.Tables[0].DefaultView.Sort = "";
				recordsaffected = ReturnHandler.Tables[0].Rows.Count;
			}

			return ReturnHandler;

		}
		
		/// <summary>
		/// Return All Credit Card Payments
		/// </summary>
		/// <param name="dbconnection">Defines the connection that will be used when the stored procedure is executed. This should be a compatible data bridge object.</param>
		/// <param name="recordsaffected">if the procedure ran successfully this will contain the number of records that matched the supplied criteria.</param>
		/// <returns>The requested DataSet is returned unless an exception is thrown.</returns>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetAllCreditCardPayments() AS SELECT * FROM APM_MASTER_CREDIT_CARD_PAYMENT")]
		[StoredProcedureTableName("APM_MASTER_CREDIT_CARD_PAYMENT")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetAllCreditCardPayments ")]
		[StoredProcedureAliasInformation(new String[] { "*" }, new String[] { "*" }, new String[] {"APM_MASTER_CREDIT_CARD_PAYMENT"}, new String[] { "APM_MASTER_CREDIT_CARD_PAYMENT" })]
		[StoredProcedureColumns(new String[] { "*" })]
		public static DataSet spGetAllCreditCardPayments(
										IDataBridge dbconnection, 
										out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			//Declare the ReturnHandler
			DataSet ReturnHandler = new DataSet ();

			//Declare the requestedcolumns StringCollection which will contain a list of columns that we will return if the columns are found in the query.
			StringCollection requestedcolumns = new StringCollection ();

			// Declare the ParamToValueHashtable, will be used to replace parameters defined in our Where clause and query.
			Hashtable ParamToValueHashtable1 = new Hashtable();
			//declare the ColumnParamToReplacedValueHashtable which will allow string replacement of input values in the select statement
            Hashtable ColumnParamToReplacedValueHashtable1 = new Hashtable();
			//Declare the OrderByHashtable
			Hashtable OrderByHashtable1 = new Hashtable();
			// initialize the out params
			recordsaffected = 0;

			DataTable resultset1 = null;
			resultset1 = dbconnection.ExecuteScan("APM_MASTER_CREDIT_CARD_PAYMENT", "", ParamToValueHashtable1, ColumnParamToReplacedValueHashtable1, requestedcolumns, OrderByHashtable1, LockAction.None, "");

			ReturnHandler.Tables.Add(resultset1);

			if (resultset1 != null)
			{
				ReturnHandler.Tables[0].DefaultView.Sort = "";
				recordsaffected = ReturnHandler.Tables[0].Rows.Count;
			}

			return ReturnHandler;

		}
		
	} //end of root class
}
